/*
 * Wraps a native fiber plate as a block reference and forwards its length, its mark flag and a
 * read-only type string to native accessors. It also hands the mark-text position calculation to
 * native code.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbFiberPlate")]
    public sealed class FiberPlate : DBBlockReference
    {
        internal unsafe FiberPlate(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbFiberPlate* GetImpObj()
        {
            return (GARLETORAcDbFiberPlate*)(this.UnmanagedObject.ToPointer());
        }

        public unsafe double Length 
        {
            get
            {
                double res = Module1.GARLETORAcDbFiberPlate_Length_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbFiberPlate_Length_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe string Type 
        {
            get
            {
                // The native getter returns a pointer to a character pointer. It is dereferenced
                // once, and the characters up to the terminating null are copied into a new
                // managed string, so later native changes do not alter a string already returned.
                string res = new string((char*)*Module1.GARLETORAcDbFiberPlate_Type_get(this.GetImpObj())); GC.KeepAlive(this);return res;
            }
        }

        public unsafe bool Mark 
        {
            get
            {
                bool res = Module1.GARLETORAcDbFiberPlate_Mark_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbFiberPlate_Mark_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// bMarkTop is passed through unchanged to the native calculation, which is spelled
        /// CalMarkTextPosition on that side.
        /// </summary>
        public unsafe void CalMarkTextPostion(bool bMarkTop) 
        {
            Module1.GARLETORAcDbFiberPlate_CalMarkTextPosition(this.GetImpObj(), bMarkTop); GC.KeepAlive(this);
        }
    }
}
