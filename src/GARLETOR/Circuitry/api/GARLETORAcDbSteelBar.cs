/*
 * Wraps a native SteelBar leader entity, exposing a length, a flag for marking that length, and a
 * way to load a polyline into the bar. Each member gets the typed pointer from GetImpObj, makes
 * one NativeMethods call and keeps the wrapper alive until it returns.
 */
namespace GARLETOR.Circuitry
{
  using Acad;
  using Autodesk.AutoCAD.DatabaseServices;
  using Autodesk.AutoCAD.Geometry;
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Wrapper("GARLETORAcDbSteelBar")]
  public sealed class SteelBar : DBLeader
  {
    internal SteelBar(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
    {
    }

    /// <summary>
    /// Hides DBLeader's accessor, if it has one, with a pointer typed for this class.
    /// </summary>
    internal unsafe GARLETORAcDbSteelBar* GetImpObj()
    {
      IntPtr ptr = base.UnmanagedObject;
      void* pointer = ptr.ToPointer();
      GC.KeepAlive(this);
      return (GARLETORAcDbSteelBar*) pointer;
    }

    public unsafe bool isMarkLength
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag = NativeMethods.SteelBarGetIsMarkLength(this.GetImpObj());
        GC.KeepAlive(this);
        return flag;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        NativeMethods.SteelBarSetIsMarkLength(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double length
    {
      get
      {
        double num = NativeMethods.SteelBarGetLength(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.SteelBarSetLength(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// pPoly must be non-null; reading UnmanagedObject on null throws NullReferenceException before
    /// native code runs. The caller still owns and disposes pPoly, and only its native pointer is
    /// passed.
    /// </summary>
    public unsafe void SetPolyline(Autodesk.AutoCAD.DatabaseServices.Polyline pPoly)
    {
      IntPtr ptr = pPoly.UnmanagedObject;
      NativeMethods.SteelBarSetPolyline(this.GetImpObj(), (AcDbPolyline*) ptr.ToPointer());
      GC.KeepAlive(this);
    }
  }
}
