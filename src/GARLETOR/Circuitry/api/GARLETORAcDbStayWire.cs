/*
 * Wraps a native StayWire block-reference entity. It exposes several text attributes read as
 * copied strings, angle and radius values, two marking flags, a style enum with a Count, and a
 * total angle. Every member resolves the typed pointer through GetImpObj, makes one NativeMethods
 * call and calls GC.KeepAlive(this) afterwards. The text properties have no setters, so on the
 * managed side only the numeric, flag and style members can be changed.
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

  [Wrapper("GARLETORAcDbStayWire")]
  public sealed class StayWire : DBBlockReference
  {
    internal StayWire(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
    {
    }

    internal unsafe GARLETORAcDbStayWire* GetImpObj()
    {
      IntPtr ptr = base.UnmanagedObject;
      void* pointer = ptr.ToPointer();
      GC.KeepAlive(this);
      return (GARLETORAcDbStayWire*) pointer;
    }

    public unsafe string linePosition
    {
      get
      {
        // Each string getter dereferences the returned pointer-to-pointer once, then copies the
        // bytes up to the first zero into a new managed string using Encoding.Default.
        string str = new string(*((sbyte**) NativeMethods.StayWireGetLinePosition(this.GetImpObj())));
        GC.KeepAlive(this);
        return str;
      }
    }

    public unsafe string topDiameter
    {
      get
      {
        string str = new string(*((sbyte**) NativeMethods.StayWireGetTopDiameter(this.GetImpObj())));
        GC.KeepAlive(this);
        return str;
      }
    }

    public unsafe string fixStyle
    {
      get
      {
        string str = new string(*((sbyte**) NativeMethods.StayWireGetFixStyle(this.GetImpObj())));
        GC.KeepAlive(this);
        return str;
      }
    }

    public unsafe double rotation
    {
      get
      {
        double num = NativeMethods.StayWireGetRotation(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.StayWireSetRotation(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double radius
    {
      get
      {
        double num = NativeMethods.StayWireGetRadius(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.StayWireSetRadius(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool isMarkPattern
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag = NativeMethods.StayWireGetIsMarkPattern(this.GetImpObj());
        GC.KeepAlive(this);
        return flag;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        NativeMethods.StayWireSetIsMarkPattern(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool isDowntown
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag = NativeMethods.StayWireGetIsDowntown(this.GetImpObj());
        GC.KeepAlive(this);
        return flag;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        NativeMethods.StayWireSetIsDowntown(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe string pattern
    {
      get
      {
        string str = new string(*((sbyte**) NativeMethods.StayWireGetPattern(this.GetImpObj())));
        GC.KeepAlive(this);
        return str;
      }
    }

    public unsafe string type
    {
      get
      {
        string str = new string(*((sbyte**) NativeMethods.StayWireGetType(this.GetImpObj())));
        GC.KeepAlive(this);
        return str;
      }
    }

    public unsafe StayWireStyleEnum style
    {
      get
      {
        // The native enum is cast numerically in both directions, so the managed and native enums
        // must keep the same integer values.
        GARLETORAcDbStayWire.StayWireStyleEnum enum2 = NativeMethods.StayWireGetStyle(this.GetImpObj());
        GC.KeepAlive(this);
        return (StayWireStyleEnum) enum2;
      }
      set
      {
        NativeMethods.StayWireSetStyle(this.GetImpObj(), (GARLETORAcDbStayWire.StayWireStyleEnum) value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Read-only int taken straight from native code; this class does not derive it from style.
    /// </summary>
    public unsafe int Count
    {
      get
      {
        int num = NativeMethods.StayWireGetCount(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
    }

    public unsafe double TotalAngle
    {
      get
      {
        double num = NativeMethods.StayWireGetTotalAngle(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.StayWireSetTotalAngle(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe string installMethod
    {
      get
      {
        string str = new string(*((sbyte**) NativeMethods.StayWireGetInstallMethod(this.GetImpObj())));
        GC.KeepAlive(this);
        return str;
      }
    }

    /// <summary>
    /// Minimize shares 0 with AnglePole and Maximize shares 4 with FourDirection, so the valid
    /// range is 0 to 4. Because of these aliases, ToString on a value of 0 may print either name,
    /// and a switch statement cannot have cases for both names of the same value.
    /// </summary>
    public enum StayWireStyleEnum
    {
      Style_Minimize = 0,
      Style_AnglePole = 0,
      Style_Termination = 1,
      Style_TwoDirection = 2,
      Style_ThreeDirection = 3,
      Style_FourDirection = 4,
      Style_Maximize = 4
    }
    }
}
