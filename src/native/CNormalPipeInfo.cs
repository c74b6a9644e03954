/*
 * Lays out the hole information of ordinary and clustered pipes and gives the wrapper classes
 * `NormalPipeInfo` and `ClusteredPipeInfo` static accessors that take a pointer to the struct held
 * inside the pipe entity. For a clustered pipe, the single pipes sit in one native buffer whose
 * length is kept in the byte `pipeCount`. `resize` is the one place that grows or shrinks that
 * buffer, and insert, set, remove and append keep the pipes in order on top of it. `PipeInfo` owns
 * a zeroed native pipe and frees it when deleted.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

// The hole information of an ordinary pipe (普通管线信息).
internal unsafe struct CNormalPipeInfo
{
    /// <summary>
    /// Native string pointers that the getters below hand out as they are; nothing here writes
    /// them.
    /// </summary>
    public char* caliber, stuff, combinedMode, type;
    public int tubeOrificeNumber;
}

// The hole information of a clustered pipe (包管线信息): its single pipes, in order.
internal unsafe struct CClusteredPipeInfo
{
    // One pipe of the cluster; the managed side hands it in whole and reads nothing of it.
    internal struct GARLETORPipeInfo
    {
    }

    /// <summary>
    /// A byte, so a cluster holds at most 255 pipes; `InsertPipeInfoAt` refuses to go past that.
    /// </summary>
    public byte pipeCount;
    /// <summary>
    /// Holds at least `pipeCount` entries; removing pipes lowers the count without shrinking this
    /// buffer.
    /// </summary>
    public GARLETORPipeInfo* pipes;

    internal static void resize(CClusteredPipeInfo* p, int n)
    {
        // `Realloc` may move the buffer and keeps the first min(old, n) entries, so any pointer
        // held into the old buffer is stale afterwards.
        p->pipes = (GARLETORPipeInfo*)NativeMemory.Realloc(p->pipes, (nuint)(n * sizeof(GARLETORPipeInfo)));
        // Only growth needs this, because `Realloc` leaves the new bytes undefined. For example,
        // going from 2 to 3 pipes zeroes only slot 2.
        if (n > p->pipeCount) NativeMemory.Clear(p->pipes + p->pipeCount, (nuint)((n - p->pipeCount) * sizeof(GARLETORPipeInfo)));
        // The cast truncates, so callers keep n at or below 255.
        p->pipeCount = (byte)n;
    }
}

namespace Acad
{
    internal static unsafe partial class NativeMethods
    {
        /// <summary>
        /// These return addresses inside the entity, so writing through them changes the entity
        /// itself.
        /// </summary>
        internal static CNormalPipeInfo* PipeGetNormalPipeInfo(GARLETORAcDbPipe* p) => &p->normalPipeInfo;
        internal static CClusteredPipeInfo* ClusteredPipeGetClusteredPipeInfo(GARLETORAcDbClusteredPipe* p) => &p->clusteredPipeInfo;
    }
}

namespace GARLETOR.Circuitry
{
    public sealed partial class NormalPipeInfo
    {
        internal static unsafe char* CNormalPipeInfo_caliber_get(CNormalPipeInfo* p) => p->caliber;
        internal static unsafe int CNormalPipeInfo_tubeOrificeNumber_get(CNormalPipeInfo* p) => p->tubeOrificeNumber;
        internal static unsafe void CNormalPipeInfo_tubeOrificeNumber_set(CNormalPipeInfo* p, int v) => p->tubeOrificeNumber = v;
        internal static unsafe char* CNormalPipeInfo_stuff_get(CNormalPipeInfo* p) => p->stuff;
        internal static unsafe char* CNormalPipeInfo_combinedMode_get(CNormalPipeInfo* p) => p->combinedMode;
        internal static unsafe char* CNormalPipeInfo_type_get(CNormalPipeInfo* p) => p->type;
    }

    public sealed partial class ClusteredPipeInfo
    {
        internal static unsafe byte CClusteredPipeInfo_PipeCount_get(CClusteredPipeInfo* p) => p->pipeCount;
        /// <summary>
        /// Setting the count cuts off the tail or adds zeroed pipes at the end.
        /// </summary>
        internal static unsafe void CClusteredPipeInfo_PipeCount_set(CClusteredPipeInfo* p, byte v) => CClusteredPipeInfo.resize(p, v);

        // Copies the pipe in before the one at nIndex; refuses a place past the end, or a 256th pipe.
        internal static unsafe ErrorStatus CClusteredPipeInfo_InsertPipeInfoAt(CClusteredPipeInfo* p, byte nIndex, CClusteredPipeInfo.GARLETORPipeInfo* pInfo)
        {
            // An index equal to the count is allowed and means append.
            if (nIndex > p->pipeCount || p->pipeCount == byte.MaxValue) return ErrorStatus.InvalidIndex;
            // The buffer grows first so the shift below has room for the last pipe.
            CClusteredPipeInfo.resize(p, p->pipeCount + 1);
            // Shifts from the back so no entry is overwritten before it moves. With 3 pipes and an
            // insert at 1: p[3]=p[2], p[2]=p[1], then slot 1 gets the new pipe.
            for (int i = p->pipeCount - 1; i > nIndex; i--) p->pipes[i] = p->pipes[i - 1];
            p->pipes[nIndex] = *pInfo;
            return ErrorStatus.OK;
        }

        // Copies the pipe over the one at nIndex; refuses a place with no pipe.
        internal static unsafe ErrorStatus CClusteredPipeInfo_SetPipeInfoAt(CClusteredPipeInfo* p, int nIndex, CClusteredPipeInfo.GARLETORPipeInfo* pInfo)
        {
            // The index is an int here, so negatives are refused too.
            if (nIndex < 0 || nIndex >= p->pipeCount) return ErrorStatus.InvalidIndex;
            p->pipes[nIndex] = *pInfo;
            return ErrorStatus.OK;
        }

        internal static unsafe ErrorStatus CClusteredPipeInfo_RemovePipeInfoAt(CClusteredPipeInfo* p, byte nIndex)
        {
            if (nIndex >= p->pipeCount) return ErrorStatus.InvalidIndex;
            // Moves the later pipes down by one. With 4 pipes and a remove at 1: p[1]=p[2],
            // p[2]=p[3], and the count becomes 3.
            for (int i = nIndex + 1; i < p->pipeCount; i++) p->pipes[i - 1] = p->pipes[i];
            p->pipeCount--;
            return ErrorStatus.OK;
        }

        /// <summary>
        /// Inserts at the count, so it shares the 255-pipe limit.
        /// </summary>
        internal static unsafe ErrorStatus CClusteredPipeInfo_AppendPipeInfoAt(CClusteredPipeInfo* p, CClusteredPipeInfo.GARLETORPipeInfo* pInfo) =>
            CClusteredPipeInfo_InsertPipeInfoAt(p, p->pipeCount, pInfo);

        public sealed partial class PipeInfo
        {
            /// <summary>
            /// Allocates one zeroed native pipe for the wrapper; `DeleteUnmanagedObject` releases
            /// it.
            /// </summary>
            public unsafe PipeInfo() : base((IntPtr)NativeMemory.AllocZeroed((nuint)sizeof(CClusteredPipeInfo.GARLETORPipeInfo)), true)
            {
            }

            override protected sealed unsafe void DeleteUnmanagedObject()
            {
                // Frees the block allocated in the constructor.
                NativeMemory.Free(GetImpObj());
            }
        }
    }
}
