/*
 * Sealed managed wrapper over a native burrow object on the block-reference wrapper chain,
 * exposing three read-only text values. Each getter resolves the native pointer, calls its Module1
 * accessor, copies the text into a new managed string, and keeps the wrapper alive past the call.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GARLETOR.Circuitry
{
    [Description("洞口")]
    [Wrapper("GARLETORAcDbBurrow")]
    public sealed class Burrow : DBBlockReference
    {
        internal Burrow(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool bAutoDelete)
            : base(unmanagedPointer, bAutoDelete)
        {
        }

        internal unsafe GARLETORAcDbBurrow* GetImpObj()
        {
            void* ptr = this.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbBurrow*)ptr;
        }

        public unsafe string specification
        {
            get
            {
                // The accessor's result is read as the address of a stored character pointer, and
                // the text that pointer refers to is copied up to its terminating null.
                string result = new string((char*)*(long*)Module1.GARLETORAcDbBurrow_specification_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe string type
        {
            get
            {
                string result = new string((char*)*(long*)Module1.GARLETORAcDbBurrow_type_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe string kind
        {
            get
            {
                string result = new string((char*)*(long*)Module1.GARLETORAcDbBurrow_kind_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
