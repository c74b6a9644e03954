/*
 * Wraps a native helper created from a drawing-border block reference and exposes its title-block
 * text lists and integer layout settings. The constructor hands the block's native pointer to
 * Module1.CreateDrawingBorderHelper, and the wrapper takes ownership of the result. Every property
 * then passes the pointer from GetImpObj to a matching Module1 getter or setter. Disposing the
 * wrapper runs DeleteUnmanagedObject, which destroys and frees the native object, so properties
 * should not be used afterwards.
 */
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace GARLETOR.Circuitry
{
    /// <summary>
    /// 此类用于获取或设置标准图框标注块中属性块的属性。
    /// </summary>
    public sealed class DrawingBorderHelper : DisposableWrapper
    {
        /// <summary>
        /// 为标准图框标注块创建此类的对象。
        /// </summary>
        public unsafe DrawingBorderHelper(BlockReference blockRef)
            : base((IntPtr)Module1.CreateDrawingBorderHelper((AcDbBlockReference*)blockRef.UnmanagedObject), true)
        {
            // Keeps the managed block reference reachable until the native helper has been created
            // from its pointer, so the block wrapper cannot be finalized mid-call.
            GC.KeepAlive(blockRef);
        }

        /// <summary>
        /// Converts the wrapper's stored IntPtr to the typed native pointer; GC.KeepAlive stops the
        /// wrapper from being collected, and its native object freed, before the pointer is
        /// obtained.
        /// </summary>
        private unsafe CDrawingBorderHelper* GetImpObj()
        {
            IntPtr intPtr = base.UnmanagedObject;
            void* result = intPtr.ToPointer();
            GC.KeepAlive(this);
            return (CDrawingBorderHelper*)result;
        }

        /// <summary>
        /// Called by the DisposableWrapper base when the wrapper owns the native object; it runs
        /// the native destroy routine first, then releases the memory, and does nothing for a null
        /// pointer.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            CDrawingBorderHelper* impObj = this.GetImpObj();
            if (impObj != null)
            {
                Module1.DestroyDrawingBorderHelper(impObj);
                Module1.delete((void*)impObj, 24UL);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// 获取标注块中的图签内容。
        /// </summary>
        public unsafe List<string> TuQians
        {
            get
            {
                // Each read goes to the native helper again and converts its string array into a
                // List, so repeated reads repeat that work.
                List<string> result = Module1.ConvertGARLETORStringArray2StringCollection(Module1.DrawingBorderHelperGetTuQians(this.GetImpObj()));
                // Keeps the wrapper alive until the native call returns; otherwise it could be
                // finalized and its native object freed while the call still uses the pointer.
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// 获取标注块中的绘签内容。
        /// </summary>
        public unsafe List<string> HuiQians
        {
            get
            {
                List<string> result = Module1.ConvertGARLETORStringArray2StringCollection(Module1.DrawingBorderHelperGetHuiQians(this.GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// 获取或设置方向标志。
        /// </summary>
        public unsafe int DrawingMark
        {
            get
            {
                // Same pattern for every integer property below: the getter returns the native
                // value and the setter passes the value through unchanged, with no range check on
                // this side.
                int result = Module1.DrawingBorderHelperGetDrawingMark(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Each setter call reaches the native helper immediately; nothing is buffered in
                // the wrapper.
                Module1.DrawingBorderHelperSetDrawingMark(this.GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 获取或设置图层的图接缝（分几个部分）。
        /// </summary>
        public unsafe int JoinSign
        {
            get
            {
                int result = Module1.DrawingBorderHelperGetJoinSign(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.DrawingBorderHelperSetJoinSign(this.GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 获取或设置图纸侧边装订的宽度。
        /// </summary>
        public unsafe int BindWidth
        {
            get
            {
                int result = Module1.DrawingBorderHelperGetBindWidth(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.DrawingBorderHelperSetBindWidth(this.GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 获取或设置绘图边线厚度。
        /// </summary>
        public unsafe int LineThick
        {
            get
            {
                int result = Module1.DrawingBorderHelperGetLineThick(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.DrawingBorderHelperSetLineThick(this.GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 获取或设置图纸幅面宽度。
        /// </summary>
        public unsafe int FrameWidth
        {
            get
            {
                int result = Module1.DrawingBorderHelperGetFrameWidth(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.DrawingBorderHelperSetFrameWidth(this.GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 获取或设置当前影响的尺寸。
        /// </summary>
        public unsafe int AppendSizeIndex
        {
            get
            {
                int result = Module1.DrawingBorderHelperGetAppendSizeIndex(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.DrawingBorderHelperSetAppendSizeIndex(this.GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 获取或设置装订边位置的索引号。
        /// </summary>
        public unsafe int BindPositionIndex
        {
            get
            {
                int result = Module1.DrawingBorderHelperGetBindPositionIndex(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.DrawingBorderHelperSetBindPositionIndex(this.GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 获取或设置图幅尺寸的索引值。
        /// </summary>
        public unsafe int StandardSizeIndex
        {
            get
            {
                // Index values are meaningful only to the native side; this wrapper never maps
                // them to sizes.
                int result = Module1.DrawingBorderHelperGetStandardSizeIndex(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.DrawingBorderHelperSetStandardSizeIndex(this.GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 获取或设置出图边框的状态。
        /// </summary>
        public unsafe int PrintBorder
        {
            get
            {
                int result = Module1.DrawingBorderHelperGetPrintBorder(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.DrawingBorderHelperSetPrintBorder(this.GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
}
