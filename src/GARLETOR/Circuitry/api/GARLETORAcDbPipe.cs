/*
 * Exposes a native Pipe entity, adding mark-related settings and a NormalPipeInfo view to the
 * polyline and pipe members of PipeBase. Every member resolves the typed native pointer through
 * GetImpObj, makes one NativeMethods call and then calls GC.KeepAlive(this). No state is held on
 * the managed side, so values are always read from, and written to, the native object directly.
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

  [Wrapper("GARLETORAcDbPipe")]
  public sealed class Pipe : PipeBase
  {
    internal Pipe(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
    {
    }

    /// <summary>
    /// Hides PipeBase.GetImpObj with a pointer typed for this class; both read the same
    /// UnmanagedObject.
    /// </summary>
    internal unsafe GARLETORAcDbPipe* GetImpObj()
    {
      IntPtr ptr = base.UnmanagedObject;
      void* pointer = ptr.ToPointer();
      GC.KeepAlive(this);
      return (GARLETORAcDbPipe*) pointer;
    }

    public unsafe bool isMarkCombineMode
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag = NativeMethods.PipeGetIsMarkCombineMode(this.GetImpObj());
        GC.KeepAlive(this);
        return flag;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        NativeMethods.PipeSetIsMarkCombineMode(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// The short is passed through unchanged, with no range check here, so any value, negative ones
    /// included, reaches native code as is.
    /// </summary>
    public unsafe short markStyle
    {
      get
      {
        short num = NativeMethods.PipeGetMarkStyle(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.PipeSetMarkStyle(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool IsNormalMark
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // The native query returns an integer; any nonzero value maps to true, for example 2 gives
        // true and 0 gives false. IsLeaderMark converts in the same way.
        bool flag = NativeMethods.PipeIsNormalMark(this.GetImpObj()) != 0;
        GC.KeepAlive(this);
        return flag;
      }
    }

    public unsafe bool IsLeaderMark
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag = NativeMethods.PipeIsLeaderMark(this.GetImpObj()) != 0;
        GC.KeepAlive(this);
        return flag;
      }
    }

    public unsafe NormalPipeInfo NormalPipeInfo
    {
      get
      {
        // A new NormalPipeInfo wrapper is made around the returned pointer on each read.
        NormalPipeInfo info = new NormalPipeInfo((IntPtr) NativeMethods.PipeGetNormalPipeInfo(this.GetImpObj()));
        GC.KeepAlive(this);
        return info;
      }
    }
  }
}
