/*
 * Wraps a native helper built from a join-sign block reference and reports, through read-only
 * flags, whether the block's annotation is on the first sheet of a join and which attributes it
 * carries. Construction, pointer access and disposal follow the same ownership pattern as the
 * other wrappers: the native object is created from the block's pointer, reached through
 * GetImpObj, and destroyed then freed in DeleteUnmanagedObject. The nested DataInfo class is a
 * plain holder for one attribute's id, tag, text and visibility, with no link to the native
 * object.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace GARLETOR.Circuitry
{
    /// <summary>
    /// 此类用于获取或设置接缝标注块的属性。
    /// </summary>
    public sealed class JoinSignHelper : DisposableWrapper
    {
        /// <summary>
        /// 为接缝标注块创建此类的对象。
        /// </summary>
        public unsafe JoinSignHelper(BlockReference blockRef)
            : base((IntPtr)Module1.CreateJoinSignHelper((AcDbBlockReference*)blockRef.UnmanagedObject), true)
        {
            // Holds the block reference alive until the native helper has been created from its
            // pointer.
            GC.KeepAlive(blockRef);
        }

        private unsafe CJoinSignHelper* GetImpObj()
        {
            IntPtr intPtr = base.UnmanagedObject;
            void* result = intPtr.ToPointer();
            GC.KeepAlive(this);
            return (CJoinSignHelper*)result;
        }

        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            CJoinSignHelper* impObj = this.GetImpObj();
            if (impObj != null)
            {
                Module1.DestroyJoinSignHelper(impObj);
                // Destroy runs before the memory is freed; a null pointer skips both.
                Module1.delete((void*)impObj, 104UL);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// 获取一个值，该值指示该块中标注的文字是否在接缝的第一张。
        /// </summary>
        public unsafe bool IsFirst
        {
            get
            {
                // Each flag read calls into the native helper; the wrapper caches nothing.
                bool result = Module1.JoinSignHelperIsFirst(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// 获取一个值，该值指示该块中是否有“图号”的属性。
        /// </summary>
        public unsafe bool HasDrawingNumber
        {
            get
            {
                bool result = Module1.JoinSignHelperHasDrawingNumber(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// 获取一个值，该值指示该块中是否有“图名或编号1”的属性。
        /// </summary>
        public unsafe bool HasDrawingName1
        {
            get
            {
                bool result = Module1.JoinSignHelperHasDrawingName1(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// 获取一个值，该值指示该块中是否有“图名或编号2”的属性。
        /// </summary>
        public unsafe bool HasDrawingName2
        {
            get
            {
                bool result = Module1.JoinSignHelperHasDrawingName2(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// 此类用于获取或设置标注块中属性块的属性。
        /// </summary>
        public sealed class DataInfo
        {
            /// <summary>
            /// Backing fields; ObjIdId defaults to ObjectId.Null, the strings to null and BVisible
            /// to false until set.
            /// </summary>
            private ObjectId ObjIdId;
            private string StrTag;
            private string StrText;
            private bool BVisible;

            /// <summary>
            /// Creates an empty holder; callers fill each property through its setter.
            /// </summary>
            public DataInfo()
            {
            }

            /// <summary>
            /// 获取或设置属性块定义的Id。
            /// </summary>
            public ObjectId Id
            {
                get
                {
                    return this.ObjIdId;
                }
                set
                {
                    this.ObjIdId = value;
                }
            }

            /// <summary>
            /// 获取或设置属性块的属性名。
            /// </summary>
            public string Tag
            {
                get
                {
                    return this.StrTag;
                }
                set
                {
                    this.StrTag = value;
                }
            }

            /// <summary>
            /// 获取或设置属性块的属性值。
            /// </summary>
            public string Text
            {
                get
                {
                    return this.StrText;
                }
                set
                {
                    this.StrText = value;
                }
            }

            /// <summary>
            /// 获取或设置属性块的属性值是否可见。
            /// </summary>
            public bool Visible
            {
                // Marshals as a one-byte value when this property crosses into native code.
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return this.BVisible;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    this.BVisible = value;
                }
            }
        }
    };
}
