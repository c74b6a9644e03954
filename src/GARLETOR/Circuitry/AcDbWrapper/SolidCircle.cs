/*
 * Wraps a native filled circle and exposes its radius. The class is unsealed, and MunicipalPipe
 * and RoadElevation both derive from it, each adding its own GetImpObj that retypes the same
 * pointer.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Colors;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbSolidCircle")]
    public class SolidCircle : EntityBase
    {
        internal unsafe SolidCircle(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbSolidCircle* GetImpObj()
        {
            return (GARLETORAcDbSolidCircle*)(this.UnmanagedObject.ToPointer());
        }

        public unsafe double Radius 
        {
            get
            {
                // The radius is not validated here, so zero or negative values go to native code
                // unchanged.
                double res = Module1.GARLETORAcDbSolidCircle_Radius_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbSolidCircle_Radius_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
    }
}
