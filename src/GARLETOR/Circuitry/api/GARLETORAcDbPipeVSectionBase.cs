/*
 * Base wrapper for native pipe-section entities, with ClusteredPipeVSection and PipeVSection as
 * subclasses. It exposes scalar settings (length, horScale, lineWidth), the center polyline, the
 * left and right manhole half widths, envelope extraction and recalculation calls. Every member
 * resolves the typed pointer through GetImpObj, makes one NativeMethods call and then calls
 * GC.KeepAlive(this). Methods that take a Polyline pass the native pointer of a caller-owned
 * object, so the caller creates it beforehand and disposes of it afterwards. Where a native call
 * returns a status code, success is taken to mean a return of zero.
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

  [Description("CJX管道纵断面基类")]
  [Wrapper("GARLETORAcDbPipeVSectionBase")]
  public class PipeVSectionBase : DBEntity
  {
    internal PipeVSectionBase(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
    {
    }

    internal unsafe GARLETORAcDbPipeVSectionBase* GetImpObj()
    {
      IntPtr ptr = base.UnmanagedObject;
      void* pointer = ptr.ToPointer();
      GC.KeepAlive(this);
      return (GARLETORAcDbPipeVSectionBase*) pointer;
    }

    public unsafe double length
    {
      get
      {
        double num = NativeMethods.PipeVSectionBaseGetLength(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.PipeVSectionBaseSetLength(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double horScale
    {
      get
      {
        double num = NativeMethods.PipeVSectionBaseGetHorScale(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.PipeVSectionBaseSetHorScale(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double lineWidth
    {
      get
      {
        double num = NativeMethods.PipeVSectionBaseGetLineWidth(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.PipeVSectionBaseSetLineWidth(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Returns true only when the native call returns 0; any nonzero code, such as 3, yields false.
    /// The two half widths are passed alongside the polyline in a single call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetCenterPolyLine(Autodesk.AutoCAD.DatabaseServices.Polyline poly, double dLeftManHoleHalfWidth, double dRightManHoleHalfWidth)
    {
      IntPtr ptr = poly.UnmanagedObject;
      bool flag = NativeMethods.PipeVSectionBaseSetCenterPolyLine(this.GetImpObj(), (AcDbPolyline*) ptr.ToPointer(), dLeftManHoleHalfWidth, dRightManHoleHalfWidth) == 0;
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetRealCenterPolyLine(Autodesk.AutoCAD.DatabaseServices.Polyline poly)
    {
      IntPtr ptr = poly.UnmanagedObject;
      // Native code fills the caller's polyline; the return value is true only when the native
      // result is 0.
      bool flag = NativeMethods.PipeVSectionBaseGetRealCenterPolyLine(this.GetImpObj(), (AcDbPolyline*) ptr.ToPointer()) == 0;
      GC.KeepAlive(this);
      return flag;
    }

    public unsafe bool HasArc
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Any nonzero native result counts as true.
        bool flag = NativeMethods.PipeVSectionBaseHasArc(this.GetImpObj()) != 0;
        GC.KeepAlive(this);
        return flag;
      }
    }

    public unsafe void ReCalculateElevation()
    {
      NativeMethods.PipeVSectionBaseReCalculateElevation(this.GetImpObj());
      GC.KeepAlive(this);
    }

    /// <summary>
    /// bLeft is sent as the integer 1 for the left side and 0 for the right side.
    /// </summary>
    public unsafe double GetManHoleHalfWidth([MarshalAs(UnmanagedType.U1)] bool bLeft)
    {
      double num = NativeMethods.PipeVSectionBaseGetManHoleHalfWidth(this.GetImpObj(), bLeft ? 1 : 0);
      GC.KeepAlive(this);
      return num;
    }

    public unsafe void SetManHoleHalfWidth([MarshalAs(UnmanagedType.U1)] bool bLeft, double dHalfWidth)
    {
      // The native entry point takes the width before the side flag, which is the reverse of this
      // method's parameter order, so keep them in this order when editing.
      NativeMethods.PipeVSectionBaseSetManHoleHalfWidth(this.GetImpObj(), dHalfWidth, bLeft ? 1 : 0);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// GetEnvelope and GetPipeEnvelope both write into the caller's polyline through separate
    /// native calls; neither returns a status.
    /// </summary>
    public unsafe void GetEnvelope(Autodesk.AutoCAD.DatabaseServices.Polyline poly)
    {
      IntPtr ptr = poly.UnmanagedObject;
      NativeMethods.PipeVSectionBaseGetEnvelope(this.GetImpObj(), (AcDbPolyline*) ptr.ToPointer());
      GC.KeepAlive(this);
    }

    public unsafe void GetPipeEnvelope(Autodesk.AutoCAD.DatabaseServices.Polyline poly)
    {
      IntPtr ptr = poly.UnmanagedObject;
      NativeMethods.PipeVSectionBaseGetPipeEnvelope(this.GetImpObj(), (AcDbPolyline*) ptr.ToPointer());
      GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool OnGradeStyleChange()
    {
      // true only when the native call returns 0.
      bool flag = NativeMethods.PipeVSectionBaseOnGradeStyleChange(this.GetImpObj()) == 0;
      GC.KeepAlive(this);
      return flag;
    }

    public unsafe PipeBaseInfo PipeBaseInfo
    {
      get
      {
        // A fresh PipeBaseInfo wrapper is made around the returned pointer on every read.
        PipeBaseInfo info = new PipeBaseInfo((IntPtr) NativeMethods.PipeVSectionBaseGetPipeBaseInfo(this.GetImpObj()));
        GC.KeepAlive(this);
        return info;
      }
    }

    /// <summary>
    /// Numeric values are 0 for Pipe through 3 for Steel, in declaration order.
    /// </summary>
    public enum GSMarkerType
    {
      Pipe,
      Envelop,
      Base,
      Steel
    }
    }
}
