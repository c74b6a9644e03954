/*
 * Managed wrapper for a native FiberUnearth entity; it adds only a typed pointer accessor, so its
 * length and leader behaviour come from Unearth.
 */
namespace GARLETOR.Circuitry
{
  using Acad;
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Runtime.InteropServices;

  [Wrapper("GARLETORAcDbFiberUnearth")]
  public sealed class FiberUnearth : Unearth
  {
    internal FiberUnearth(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
    {
    }

    /// <summary>
    /// Hides Unearth.GetImpObj; both return the same address, typed differently.
    /// </summary>
    internal unsafe GARLETORAcDbFiberUnearth* GetImpObj()
    {
      IntPtr ptr = base.UnmanagedObject;
      void* pointer = ptr.ToPointer();
      GC.KeepAlive(this);
      return (GARLETORAcDbFiberUnearth*) pointer;
    }
  }
}
