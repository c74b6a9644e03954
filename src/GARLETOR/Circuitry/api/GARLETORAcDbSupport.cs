/*
 * Wraps a native Support entity, exposing its width, its specification and type text, and a
 * termination query. Every member gets the typed pointer through GetImpObj, makes a single
 * NativeMethods call and keeps the wrapper alive until it returns. Only width can be written from
 * managed code.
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

  [Wrapper("GARLETORAcDbSupport")]
  public sealed class Support : DBEntity
  {
    internal Support(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
    {
    }

    internal unsafe GARLETORAcDbSupport* GetImpObj()
    {
      IntPtr ptr = base.UnmanagedObject;
      void* pointer = ptr.ToPointer();
      GC.KeepAlive(this);
      return (GARLETORAcDbSupport*) pointer;
    }

    public unsafe double width
    {
      get
      {
        double num = NativeMethods.SupportGetWidth(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.SupportSetWidth(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe string specification
    {
      get
      {
        // The specification and type getters each copy a zero-terminated native string, reached
        // through one pointer dereference, into a new managed string.
        string str = new string(*((sbyte**) NativeMethods.SupportGetSpecification(this.GetImpObj())));
        GC.KeepAlive(this);
        return str;
      }
    }

    public unsafe string type
    {
      get
      {
        string str = new string(*((sbyte**) NativeMethods.SupportGetType(this.GetImpObj())));
        GC.KeepAlive(this);
        return str;
      }
    }

    public unsafe bool IsTermination
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // The integer result maps to bool, with nonzero as true, so 1 gives true and 0 gives
        // false.
        bool flag = NativeMethods.SupportIsTermination(this.GetImpObj()) != 0;
        GC.KeepAlive(this);
        return flag;
      }
    }
  }
}
