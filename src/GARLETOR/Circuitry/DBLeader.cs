/*
 * Managed wrapper over a native leader object that adds an arrow-drawing flag to the circuitry
 * entity wrapper; the cable-defend wrapper builds on it.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbLeader")]
    public class DBLeader : DBEntity
    {
        internal DBLeader(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
        {
        }

        /// <summary>
        /// Retypes the same unmanaged pointer as the leader struct.
        /// </summary>
        internal unsafe GARLETORAcDbLeader* GetImpObj()
        {
            void* voidPtr = this.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbLeader*)voidPtr;
        }

        public unsafe bool DrawArrow
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The native accessor uses an integer flag: any nonzero value reads as true, and
                // the setter writes exactly 1 or 0.
                bool result = Module1.GARLETORAcDbLeader_DrawArrow_get(GetImpObj()) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.GARLETORAcDbLeader_DrawArrow_set(GetImpObj(), value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }
    }
}
