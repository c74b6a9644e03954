/*
 * Wraps a native entity holding an angle, a side length and a standard flag. Each value is read
 * from and written to the native object through its own Module1 getter and setter, with
 * GC.KeepAlive after every call.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbPipeCitedOn")]
    public sealed class PipeCitedOn : DBEntity
    {
        internal unsafe PipeCitedOn(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbPipeCitedOn* GetImpObj()
        {
            return (GARLETORAcDbPipeCitedOn*)(this.UnmanagedObject.ToPointer());
        }

        public unsafe double Angle 
        {
            get
            {
                // No range check or unit conversion happens here, so the angle reaches native code
                // exactly as the caller supplies it, in whatever unit the native side uses.
                double res = Module1.GARLETORAcDbPipeCitedOn_Angle_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbPipeCitedOn_Angle_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe double SideLength 
        {
            get
            {
                double res = Module1.GARLETORAcDbPipeCitedOn_SideLength_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbPipeCitedOn_SideLength_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe bool Standard 
        {
            get
            {
                bool res = Module1.GARLETORAcDbPipeCitedOn_Standard_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbPipeCitedOn_Standard_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
    }
}
