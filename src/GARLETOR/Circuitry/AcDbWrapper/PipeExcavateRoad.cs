/*
 * Wraps a native pipe excavation entity derived from ExcavateRoad without adding members. Unlike
 * most wrappers here it is not sealed, and its GetImpObj only retypes the same pointer as the pipe
 * variant.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbPipeExcavateRoad")]
    public class PipeExcavateRoad : ExcavateRoad
    {
        internal unsafe PipeExcavateRoad(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbPipeExcavateRoad* GetImpObj()
        {
            return (GARLETORAcDbPipeExcavateRoad*)(this.UnmanagedObject.ToPointer());
        }
    }
}
