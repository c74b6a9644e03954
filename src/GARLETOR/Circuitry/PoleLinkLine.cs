/*
 * Sealed managed wrapper over a native pole link line that adds no members beyond a GetImpObj
 * retyping the shared native pointer, so all of its behaviour comes from SinglePolyline and its
 * bases.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbPoleLinkLine")]
    public sealed class PoleLinkLine : SinglePolyline
    {
        internal PoleLinkLine(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
        {
        }

        internal unsafe GARLETORAcDbPoleLinkLine* GetImpObj()
        {
            void* voidPtr = this.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbPoleLinkLine*)voidPtr;
        }
    }
}
