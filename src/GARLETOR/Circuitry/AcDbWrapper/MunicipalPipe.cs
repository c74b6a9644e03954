/*
 * Wraps a native municipal pipe drawn as a SolidCircle and adds no properties, so its Radius comes
 * from the base class. Its GetImpObj only retypes the same pointer as the pipe's native class.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbMunicipalPipe")]
    public sealed class MunicipalPipe : SolidCircle
    {
        internal unsafe MunicipalPipe(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbMunicipalPipe* GetImpObj()
        {
            return (GARLETORAcDbMunicipalPipe*)(this.UnmanagedObject.ToPointer());
        }
    }
}
