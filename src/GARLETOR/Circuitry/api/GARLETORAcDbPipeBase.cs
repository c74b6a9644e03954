/*
 * Base wrapper for native pipe entities: it exposes the arc flag, the polyline-shape style, the
 * stored point data and a PipeBaseInfo view, and Pipe and ClusteredPipe derive from it. Each
 * member gets the typed pointer from GetImpObj, makes one NativeMethods call and keeps the wrapper
 * alive until it returns. The polyline methods take a caller-created AutoCAD Polyline and pass its
 * native pointer across. SetPolyline hands the points to the pipe, while the Get methods have
 * native code work on the caller's polyline.
 */
namespace GARLETOR.Circuitry
{
  using Acad;
  using Autodesk.AutoCAD.DatabaseServices;
  using Autodesk.AutoCAD.Geometry;
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Description("管道基类")]
  [Wrapper("GARLETORAcDbPipeBase")]
  public class PipeBase : SinglePolyline
  {
    internal PipeBase(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
    {
    }

    internal unsafe GARLETORAcDbPipeBase* GetImpObj()
    {
      IntPtr ptr = base.UnmanagedObject;
      void* pointer = ptr.ToPointer();
      GC.KeepAlive(this);
      return (GARLETORAcDbPipeBase*) pointer;
    }

    public unsafe bool isArc
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag = NativeMethods.PipeBaseGetIsArc(this.GetImpObj());
        GC.KeepAlive(this);
        return flag;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        NativeMethods.PipeBaseSetIsArc(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe PipePolyStyle PipePolyCurStyle
    {
      get
      {
        // The native enum value is cast numerically to the managed PipePolyStyle, so both enums
        // must keep the same member order.
        GARLETORAcDbPipeBase.PipePolyStyle style = NativeMethods.PipeBaseGetPolyCurStyle(this.GetImpObj());
        GC.KeepAlive(this);
        return (PipePolyStyle) style;
      }
    }

    /// <summary>
    /// poly must be non-null; a null reference throws NullReferenceException when UnmanagedObject
    /// is read, before any native call. The caller keeps ownership of poly.
    /// </summary>
    public unsafe void SetPolyline(Autodesk.AutoCAD.DatabaseServices.Polyline poly)
    {
      IntPtr ptr = poly.UnmanagedObject;
      NativeMethods.PipeBaseSetPolyline(this.GetImpObj(), (AcDbPolyline*) ptr.ToPointer());
      GC.KeepAlive(this);
    }

    /// <summary>
    /// The result goes into the caller-supplied polyline rather than being returned, so the caller
    /// creates and disposes it.
    /// </summary>
    public unsafe void GetPolyline(Autodesk.AutoCAD.DatabaseServices.Polyline poly)
    {
      IntPtr ptr = poly.UnmanagedObject;
      NativeMethods.PipeBaseGetPolyline(this.GetImpObj(), (AcDbPolyline*) ptr.ToPointer());
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Same pattern as GetPolyline but using the world-draw point set, whose count
    /// WorldDrawPointsCount reports separately from PointsCount.
    /// </summary>
    public unsafe void GetWorldDrawPolyline(Autodesk.AutoCAD.DatabaseServices.Polyline poly)
    {
      IntPtr ptr = poly.UnmanagedObject;
      NativeMethods.PipeBaseGetWorldDrawPolyline(this.GetImpObj(), (AcDbPolyline*) ptr.ToPointer());
      GC.KeepAlive(this);
    }

    public unsafe void ClearPolyline()
    {
      NativeMethods.PipeBaseClearPolyline(this.GetImpObj());
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Unsigned, so an empty pipe reads 0 and the value can never be negative.
    /// </summary>
    public unsafe uint PointsCount
    {
      get
      {
        uint num = NativeMethods.PipeBaseGetPointsCount(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
    }

    public unsafe uint WorldDrawPointsCount
    {
      get
      {
        uint num = NativeMethods.PipeBaseGetWorldDrawPointsCount(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
    }

    public unsafe PipeBaseInfo PipeBaseInfo
    {
      get
      {
        PipeBaseInfo info = new PipeBaseInfo((IntPtr) NativeMethods.PipeBaseGetPipeBaseInfo(this.GetImpObj()));
        GC.KeepAlive(this);
        return info;
      }
    }

    /// <summary>
    /// Values run 0 to 4 in declaration order: OnlyOneLine is 0 and ArcAndLine is 4.
    /// </summary>
    public enum PipePolyStyle
    {
      PipePolyStyle_OnlyOneLine,
      PipePolyStyle_OnlyOneArc,
      PipePolyStyle_OnlyLine,
      PipePolyStyle_OnlyArc,
      PipePolyStyle_ArcAndLine
    }
    }
}
