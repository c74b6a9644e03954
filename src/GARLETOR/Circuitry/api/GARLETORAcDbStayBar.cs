/*
 * Wraps a native StayBar block-reference entity, exposing its diameter, material, length and
 * length-marking flag. Each member gets the typed pointer through GetImpObj, makes one
 * NativeMethods call and keeps the wrapper alive until it returns. Nothing is cached on the
 * managed side, so every read reflects the native object's current values.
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

  [Wrapper("GARLETORAcDbStayBar")]
  public sealed class StayBar : DBBlockReference
  {
    internal StayBar(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
    {
    }

    internal unsafe GARLETORAcDbStayBar* GetImpObj()
    {
      IntPtr ptr = base.UnmanagedObject;
      void* pointer = ptr.ToPointer();
      GC.KeepAlive(this);
      return (GARLETORAcDbStayBar*) pointer;
    }

    /// <summary>
    /// Stored as uint, so it cannot be negative. A negative int must be cast by the caller, which
    /// then wraps to a large value.
    /// </summary>
    public unsafe uint topDiameter
    {
      get
      {
        uint num = NativeMethods.StayBarGetTopDiameter(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.StayBarSetTopDiameter(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe string material
    {
      get
      {
        // The native pointer-to-pointer is dereferenced once and the bytes up to the first zero
        // are copied with Encoding.Default; the property is read-only.
        string str = new string(*((sbyte**) NativeMethods.StayBarGetMaterial(this.GetImpObj())));
        GC.KeepAlive(this);
        return str;
      }
    }

    public unsafe double Length
    {
      get
      {
        double num = NativeMethods.StayBarGetLength(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.StayBarSetLength(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool isMarkLength
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag = NativeMethods.StayBarGetIsMarkLength(this.GetImpObj());
        GC.KeepAlive(this);
        return flag;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        NativeMethods.StayBarSetIsMarkLength(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
  }
}
