/*
 * Gives managed access to native pipe-information objects. Each wrapper holds a native pointer.
 * GetImpObj casts that pointer to the native struct type, and every property or method passes the
 * result to a native accessor. Each then calls GC.KeepAlive so the wrapper stays reachable until
 * the native call has returned. NormalPipeInfo exposes the fields of a single pipe, mostly as
 * read-only strings copied out of native character buffers. ClusteredPipeInfo edits an indexed set
 * of nested PipeInfo entries, turning native ErrorStatus results into an exception or a boolean.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace GARLETOR.Circuitry
{
    /// <summary>
    /// 普通管线信息类
    /// </summary>
    public sealed partial class NormalPipeInfo : DisposableWrapper
    {
        /// <summary>
        /// Passing false as autoDelete, together with the empty DeleteUnmanagedObject below, means
        /// disposing this wrapper never frees the native object it points to.
        /// </summary>
        internal NormalPipeInfo(IntPtr ptr) : base(ptr, false)
        {

        }
        internal unsafe CNormalPipeInfo* GetImpObj()
        {
            void* voidptr = base.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ((CNormalPipeInfo*)voidptr);
        }
        override protected sealed void DeleteUnmanagedObject()
        {
        }
        public unsafe string caliber
        {
            // new string(char*) copies the null-terminated native text, so the returned string
            // does not follow later changes to the native value.
            get { string r = new string(CNormalPipeInfo_caliber_get(GetImpObj())); GC.KeepAlive(this); return r; }
        }
        public unsafe int tubeOrificeNumber
        {
            get { int r = CNormalPipeInfo_tubeOrificeNumber_get(GetImpObj()); GC.KeepAlive(this); return r; }
            set { CNormalPipeInfo_tubeOrificeNumber_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        

		/// <summary>
        /// 获取管线材质
        /// </summary>
        public unsafe string stuff
        {
            get { string r = new string(CNormalPipeInfo_stuff_get(GetImpObj())); GC.KeepAlive(this); return r; }
        }
        


		/// <summary>
        /// 获取组合方式
        /// </summary>
        public unsafe string combinedMode
        {
            get { string r = new string(CNormalPipeInfo_combinedMode_get(GetImpObj())); GC.KeepAlive(this); return r; }
        }
        

		/// <summary>
        /// 管线管种
        /// </summary>
        public unsafe string type
        {
            get { string r = new string(CNormalPipeInfo_type_get(GetImpObj())); GC.KeepAlive(this); return r; }
        }
        
    }
    /// <summary>
    /// 包管线信息类
    /// </summary>
    public sealed partial class ClusteredPipeInfo : DisposableWrapper
    {
        internal ClusteredPipeInfo(IntPtr ptr) : base(ptr, false)
        {

        }
        internal unsafe CClusteredPipeInfo* GetImpObj()
        {
            void* voidptr = base.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ((CClusteredPipeInfo*)voidptr);
        }
        override protected sealed void DeleteUnmanagedObject()
        {
        }
        public unsafe byte PipeCount
        {
            // The count is a byte, so only 0 to 255 can be read or written; the setter hands the
            // value to native code without any check here.
            get { byte r = CClusteredPipeInfo_PipeCount_get(GetImpObj()); GC.KeepAlive(this); return r; }
            set { CClusteredPipeInfo_PipeCount_set(GetImpObj(), value); GC.KeepAlive(this); }
        }

        public unsafe PipeInfo this[int Index]
        {
            // Write-only indexer: any native status other than OK is reported as
            // ArgumentOutOfRangeException naming Index, whatever the native reason was.
            set { if (CClusteredPipeInfo_SetPipeInfoAt(GetImpObj(), Index, value.GetImpObj()) != ErrorStatus.OK) throw new ArgumentOutOfRangeException(nameof(Index)); GC.KeepAlive(this); }
        }
        

		/// <summary>
        /// 按下标插入管线信息
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool InsertPipeInfoAt(byte nIndex, PipeInfo pInfo)
        {
            // Unlike the indexer, this reports failure as false instead of throwing; nIndex is a
            // byte, so positions run from 0 to 255.
            bool r = CClusteredPipeInfo_InsertPipeInfoAt(GetImpObj(), nIndex, pInfo.GetImpObj()) == ErrorStatus.OK; GC.KeepAlive(this);
            return r;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RemovePipeInfoAt(byte nIndex)
        {
            bool r = CClusteredPipeInfo_RemovePipeInfoAt(GetImpObj(), nIndex) == ErrorStatus.OK; GC.KeepAlive(this);
            return r;
        }

		/// <summary>
        /// 追加管线信息
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AppendPipeInfoAt(PipeInfo pInfo)
        {
            bool r = CClusteredPipeInfo_AppendPipeInfoAt(GetImpObj(), pInfo.GetImpObj()) == ErrorStatus.OK; GC.KeepAlive(this);
            return r;
        }

        /// <summary>
        /// 包管线中的单根管线信息类
        /// </summary>
        public sealed partial class PipeInfo : DisposableWrapper
        {
            /// <summary>
            /// The insert, append and indexer methods of the enclosing class pass this pointer to
            /// native code.
            /// </summary>
            internal unsafe CClusteredPipeInfo.GARLETORPipeInfo* GetImpObj()
            {
                void* voidptr = base.UnmanagedObject.ToPointer();
                GC.KeepAlive(this);
                return ((CClusteredPipeInfo.GARLETORPipeInfo*)voidptr);
            }
        }
        
    }
}
