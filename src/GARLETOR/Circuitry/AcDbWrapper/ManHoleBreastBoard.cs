/*
 * Wraps a native breast board entity and exposes one count, amount, which each get and set reads
 * from or writes to the native object directly.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbManHoleBreastBoard")]
    public sealed class ManHoleBreastBoard : DBEntity
    {
        internal unsafe ManHoleBreastBoard(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbManHoleBreastBoard* GetImpObj()
        {
            return (GARLETORAcDbManHoleBreastBoard*)(this.UnmanagedObject.ToPointer());
        }

        public unsafe ushort amount 
        {
            get
            {
                // As a ushort the value ranges from 0 to 65535, and C# code can only assign a
                // wider number with an explicit narrowing cast.
                ushort res = Module1.GARLETORAcDbManHoleBreastBoard_amount_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbManHoleBreastBoard_amount_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
    }
}
