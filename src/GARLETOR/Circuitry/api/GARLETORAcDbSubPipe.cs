/*
 * Wraps a native SubPipe leader entity, exposing its length, sub-pipe count and construction-mode
 * text. Each member resolves the typed pointer through GetImpObj, makes one NativeMethods call and
 * then calls GC.KeepAlive(this).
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

  [Wrapper("GARLETORAcDbSubPipe")]
  public sealed class SubPipe : DBLeader
  {
    internal SubPipe(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
    {
    }

    internal unsafe GARLETORAcDbSubPipe* GetImpObj()
    {
      IntPtr ptr = base.UnmanagedObject;
      void* pointer = ptr.ToPointer();
      GC.KeepAlive(this);
      return (GARLETORAcDbSubPipe*) pointer;
    }

    public unsafe double length
    {
      get
      {
        double num = NativeMethods.SubPipeGetLength(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.SubPipeSetLength(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Unsigned count: 0 is the lowest value, and it is passed to native code without any range
    /// check.
    /// </summary>
    public unsafe uint subPipeCount
    {
      get
      {
        uint num = NativeMethods.SubPipeGetSubPipeCount(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.SubPipeSetSubPipeCount(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe string constructMode
    {
      get
      {
        // Dereferences the returned pointer-to-pointer once and copies the zero-terminated bytes
        // with Encoding.Default; read-only.
        string str = new string(*((sbyte**) NativeMethods.SubPipeGetConstructMode(this.GetImpObj())));
        GC.KeepAlive(this);
        return str;
      }
    }
  }
}
