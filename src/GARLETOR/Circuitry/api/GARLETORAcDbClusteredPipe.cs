/*
 * Exposes a native clustered-pipe entity to managed code, on top of the polyline and pipe members
 * inherited from PipeBase. Each member gets the typed native pointer from GetImpObj, forwards to
 * one NativeMethods entry point and then calls GC.KeepAlive(this), so the wrapper cannot be
 * finalized while native code still uses its object.
 */
namespace GARLETOR.Circuitry
{
  using Acad;
  using Autodesk.AutoCAD.DatabaseServices;
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Wrapper("GARLETORAcDbClusteredPipe")]
  public sealed class ClusteredPipe : PipeBase
  {
    internal ClusteredPipe(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
    {
    }

    /// <summary>
    /// Hides PipeBase.GetImpObj with a pointer typed for this class; both read the same
    /// UnmanagedObject address.
    /// </summary>
    internal unsafe GARLETORAcDbClusteredPipe* GetImpObj()
    {
      IntPtr ptr = base.UnmanagedObject;
      void* pointer = ptr.ToPointer();
      GC.KeepAlive(this);
      return (GARLETORAcDbClusteredPipe*) pointer;
    }

    public unsafe bool isMarkType
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag = NativeMethods.ClusteredPipeGetIsMarkType(this.GetImpObj());
        GC.KeepAlive(this);
        return flag;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        NativeMethods.ClusteredPipeSetIsMarkType(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe ClusteredPipeInfo ClusteredPipeInfo
    {
      get
      {
        // Every read builds a fresh ClusteredPipeInfo around the returned native pointer, so two
        // reads give two distinct managed objects.
        ClusteredPipeInfo info = new ClusteredPipeInfo((IntPtr) NativeMethods.ClusteredPipeGetClusteredPipeInfo(this.GetImpObj()));
        GC.KeepAlive(this);
        return info;
      }
    }
  }
}
