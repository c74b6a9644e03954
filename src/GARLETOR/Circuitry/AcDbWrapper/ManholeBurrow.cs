/*
 * Wraps a native burrow object derived from DBLeader and exposes one integer, Number, which each
 * get and set reads from or writes to the native object.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbManholeBurrow")]
    public sealed class ManholeBurrow : DBLeader
    {
        internal unsafe ManholeBurrow(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbManholeBurrow* GetImpObj()
        {
            return (GARLETORAcDbManholeBurrow*)(this.UnmanagedObject.ToPointer());
        }

        public unsafe int Number 
        {
            get
            {
                // Nothing is validated on the managed side, so zero or negative numbers reach
                // native code as given.
                int res = Module1.GARLETORAcDbManholeBurrow_Number_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbManholeBurrow_Number_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
    }
}
