/*
 * Exposes a native border entity to .NET as an AutoCAD Entity. Every property and method passes
 * straight to a native accessor in Module1 through the raw pointer the wrapper holds. Each call
 * first turns the wrapper into a typed native pointer with GetImpObj, then invokes the native
 * function, then calls GC.KeepAlive. No value is cached on the managed side, so each read goes
 * back to the native object and each write lands there at once. The bind side is read through one
 * property and written through another.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbBorder")]
    public sealed class Border : Autodesk.AutoCAD.DatabaseServices.Entity
    {
        /// <summary>
        /// Members take the implicit values 0 to 3 in declared order, and the bind-side accessors
        /// exchange only that number with native code, so reordering the members changes what the
        /// native side receives.
        /// </summary>
        public enum BorderBindSideEnum
        {
            BORDER_Left,
            BORDER_Bottom,
            BORDER_Right,
            BORDER_Top
        }
        /// <summary>
        /// Wraps an existing native object; bAutoDelete is handed to the base class, which decides
        /// whether the native object is deleted along with the wrapper.
        /// </summary>
        internal unsafe Border(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        /// <summary>
        /// Reinterprets the wrapped pointer as the native border type without any check, so the
        /// result is only usable while the wrapper still points at a live native border.
        /// </summary>
        internal unsafe GARLETORAcDbBorder* GetImpObj()
        {
            return (GARLETORAcDbBorder*)(this.UnmanagedObject.ToPointer());
        }

        public unsafe bool isPlotOuterFrame 
        {
            get
            {
                // Once GetImpObj has yielded the raw pointer, nothing else references this
                // wrapper, so without KeepAlive the collector could finalize it during the native
                // call. The same pattern follows every native call in these wrappers.
                bool res = Module1.GARLETORAcDbBorder_isPlotOuterFrame_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbBorder_isPlotOuterFrame_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe BorderBindSideEnum eBindSide
        {
            // This is the read-only half of the bind side. The native number is cast to the enum
            // without a range check, so a native 2 reads as BORDER_Right and anything above 3
            // becomes an unnamed enum value rather than an error.
            get { BorderBindSideEnum res = (Border.BorderBindSideEnum)Module1.GARLETORAcDbBorder_bindSide_get(this.GetImpObj()); GC.KeepAlive(this); return res; }
        }

        public unsafe BorderBindSideEnum bindSide
        {
            // This is the write-only half, paired with eBindSide; the value is narrowed to a byte,
            // so BORDER_Top is sent as 3.
            set { Module1.GARLETORAcDbBorder_bindSide_set(this.GetImpObj(), (byte)value); GC.KeepAlive(this); }
        }

        public unsafe double Scale 
        {
            get
            {
                double res = Module1.GARLETORAcDbBorder_Scale_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbBorder_Scale_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe bool isJoinSignInUp 
        {
            get
            {
                bool res = Module1.GARLETORAcDbBorder_isJoinSignInUp_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbBorder_isJoinSignInUp_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe double VerLength 
        {
            get
            {
                double res = Module1.GARLETORAcDbBorder_VerLength_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbBorder_VerLength_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe double HorLength 
        {
            get
            {
                double res = Module1.GARLETORAcDbBorder_HorLength_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbBorder_HorLength_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe double BoderLineWidth 
        {
            get
            {
                // Forwards to the native BorderLineWidth accessors, whatever the property's own
                // spelling.
                double res = Module1.GARLETORAcDbBorder_BorderLineWidth_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbBorder_BorderLineWidth_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe double BorderWidth 
        {
            get
            {
                double res = Module1.GARLETORAcDbBorder_BorderWidth_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbBorder_BorderWidth_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe double BindWidth 
        {
            get
            {
                double res = Module1.GARLETORAcDbBorder_BindWidth_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbBorder_BindWidth_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Both Move methods pass only this border to native code and return nothing, so whatever
        /// they change shows only in the border's native state afterwards.
        /// </summary>
        public unsafe void MoveDrawingSign() 
        {
            Module1.GARLETORAcDbBorder_MoveDrawingSign(this.GetImpObj()); GC.KeepAlive(this);
        }

        public unsafe void MoveJoinSign() 
        {
            Module1.GARLETORAcDbBorder_MoveJoinSign(this.GetImpObj()); GC.KeepAlive(this);
        }
    }
}
