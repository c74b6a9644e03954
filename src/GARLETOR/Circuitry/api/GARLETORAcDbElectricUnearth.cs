/*
 * Managed wrapper for a native ElectricUnearth entity; it adds only a typed pointer accessor, so
 * its length and leader behaviour come from Unearth.
 */
namespace GARLETOR.Circuitry
{
  using Acad;
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Runtime.InteropServices;

  [Wrapper("GARLETORAcDbElectricUnearth")]
  public sealed class ElectricUnearth : Unearth
  {
    internal ElectricUnearth(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
    {
    }

    /// <summary>
    /// Hides Unearth.GetImpObj; both return the same address under different pointer types.
    /// </summary>
    internal unsafe GARLETORAcDbElectricUnearth* GetImpObj()
    {
      IntPtr ptr = base.UnmanagedObject;
      void* pointer = ptr.ToPointer();
      GC.KeepAlive(this);
      return (GARLETORAcDbElectricUnearth*) pointer;
    }
  }
}
