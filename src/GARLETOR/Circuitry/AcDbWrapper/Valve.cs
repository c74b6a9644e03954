/*
 * Wraps a native valve derived from ChargeValve without adding members. GetImpObj only retypes the
 * wrapped pointer, and the class carries a ComponentModel Description attribute beside its Wrapper
 * attribute.
 */
using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;


namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbValve")]
    [Description("气门")]
    public sealed class Valve : ChargeValve
    {
        internal unsafe Valve(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbValve* GetImpObj()
        {
            return (GARLETORAcDbValve*)(this.UnmanagedObject.ToPointer());
        }
    }
}
