/*
 * Managed wrapper over a native single polyline with width, visibility, length marking and a
 * mark-position setting. Scalar fields are forwarded to Module1 accessors. The two methods defined
 * here are shortcuts onto other members of this partial class: one clears an attached entity by
 * setting it to ObjectId.Null, and the other calls the three-argument SetWorldDrawPoint with
 * false.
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
    [Wrapper("GARLETORAcDbSinglePolyline")]
    public partial class SinglePolyline : DBEntity
    {
        /// <summary>
        /// The values are 0, 1 and 2 in declaration order, and they must stay in the same order as
        /// the native MarkPositionEnum because conversion is a plain cast.
        /// </summary>
        public enum MarkPositionEnum
        {
            Side_Up,
            Side_Mid,
            Side_Down
        }

        internal SinglePolyline(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
        {
        }

        internal unsafe GARLETORAcDbSinglePolyline* GetImpObj()
        {
            void* voidPtr = this.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbSinglePolyline*)voidPtr;
        }

        /// <summary>
        /// Width is passed through without a check, so a zero or negative width goes to native code
        /// unchanged.
        /// </summary>
        public unsafe double Width
        {
            get
            {
                double result = Module1.GARLETORAcDbSinglePolyline_Width_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbSinglePolyline_Width_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe MarkPositionEnum MarkPosition
        {
            get
            {
                // The cast copies the underlying number, so native value 1 becomes Side_Mid; a
                // native value outside 0 to 2 comes through as an unnamed enum value rather than
                // an error.
                GARLETORAcDbSinglePolyline.MarkPositionEnum result = Module1.GARLETORAcDbSinglePolyline_MarkPosition_get(GetImpObj());
                GC.KeepAlive(this);
                return (MarkPositionEnum)result;
            }
            set
            {
                Module1.GARLETORAcDbSinglePolyline_MarkPosition_set(GetImpObj(), (GARLETORAcDbSinglePolyline.MarkPositionEnum)value);
                GC.KeepAlive(this);
            }
        }

        public unsafe bool IsVisible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.GARLETORAcDbSinglePolyline_IsVisible_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.GARLETORAcDbSinglePolyline_IsVisible_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe bool IsMarkLength
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.GARLETORAcDbSinglePolyline_IsMarkLength_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.GARLETORAcDbSinglePolyline_IsMarkLength_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double Length
        {
            get
            {
                double result = Module1.GARLETORAcDbSinglePolyline_Length_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbSinglePolyline_Length_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Read-only text copied from native memory; the prefix cannot be set through this wrapper.
        /// </summary>
        public unsafe string LengthPrefix
        {
            get
            {
                string result = new string((char*)*(long*)Module1.GARLETORAcDbSinglePolyline_LengthPrefix_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// bStart is passed unchanged to SetAttachedEntity together with ObjectId.Null, so removing
        /// an attachment is the same call as attaching a null id.
        /// </summary>
        public void RemoveAttachedEntity([MarshalAs(UnmanagedType.U1)] bool bStart)
        {
            ObjectId id = ObjectId.Null;
            this.SetAttachedEntity(id, bStart);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// This form always passes false as the third argument; use the three-argument overload
        /// when that option is needed.
        /// </summary>
        public void SetWorldDrawPoint(Point3d sp, Point3d ep)
        {
            this.SetWorldDrawPoint(sp, ep, false);
        }
    }
}
