/*
 * Wraps a native road elevation marker built on SolidCircle. It adds a design elevation and a
 * current elevation to the inherited radius, each forwarded to its own native getter and setter.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbRoadElevation")]
    public sealed class RoadElevation : SolidCircle
    {
        internal unsafe RoadElevation(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbRoadElevation* GetImpObj()
        {
            return (GARLETORAcDbRoadElevation*)(this.UnmanagedObject.ToPointer());
        }

        public unsafe double Design 
        {
            get
            {
                // Design and Current have separate native accessors, and this class computes
                // nothing from the pair.
                double res = Module1.GARLETORAcDbRoadElevation_Design_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbRoadElevation_Design_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe double Current 
        {
            get
            {
                double res = Module1.GARLETORAcDbRoadElevation_Current_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbRoadElevation_Current_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
    }
}
