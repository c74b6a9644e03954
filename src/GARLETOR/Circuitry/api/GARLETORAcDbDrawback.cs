/*
 * Wraps a native Drawback block-reference entity whose size, elevation and marking settings live
 * entirely on the native side. Each property is a direct pass-through: GetImpObj supplies the
 * typed pointer, one NativeMethods call reads or writes the value, and GC.KeepAlive(this) holds
 * the wrapper alive until that call returns. Nothing is cached in managed fields, so every read
 * reflects the native object's current state, and a set takes effect on the native entity at once.
 * Text values are copied out of native memory on each read.
 */
namespace GARLETOR.Circuitry
{
  using Acad;
  using Autodesk.AutoCAD.DatabaseServices;
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The Description attribute supplies a display label for System.ComponentModel consumers; it
  /// does not change runtime behaviour.
  /// </summary>
  [Wrapper("GARLETORAcDbDrawback"), Description("障碍")]
  public sealed class Drawback : DBBlockReference
  {
    /// <summary>
    /// bAutoDelete is forwarded unchanged to the base constructor, which decides how the native
    /// object's lifetime is handled.
    /// </summary>
    internal Drawback(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
    {
    }

    /// <summary>
    /// GC.KeepAlive(this) runs after UnmanagedObject is read, so the wrapper stays reachable until
    /// the raw pointer exists; callers then keep it alive again after their own native call.
    /// </summary>
    internal unsafe GARLETORAcDbDrawback* GetImpObj()
    {
      IntPtr ptr = base.UnmanagedObject;
      void* pointer = ptr.ToPointer();
      GC.KeepAlive(this);
      return (GARLETORAcDbDrawback*) pointer;
    }

    /// <summary>
    /// MarshalAs U1 makes the bool cross the boundary as a single byte rather than a four-byte
    /// Win32 BOOL, on both the getter's return and the setter's parameter.
    /// </summary>
    public unsafe bool isMark
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag = NativeMethods.DrawbackGetIsMark(this.GetImpObj());
        GC.KeepAlive(this);
        return flag;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        NativeMethods.DrawbackSetIsMark(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double horScale
    {
      get
      {
        double num = NativeMethods.DrawbackGetHorScale(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.DrawbackSetHorScale(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe string type
    {
      get
      {
        // The native return is treated as a pointer to a char pointer: it is dereferenced once,
        // then new string(sbyte*) copies bytes up to the first zero byte, decoding them with
        // Encoding.Default. The result is a managed copy, so later native changes do not alter it.
        string str = new string(*((sbyte**) NativeMethods.DrawbackGetType(this.GetImpObj())));
        GC.KeepAlive(this);
        return str;
      }
    }

    public unsafe double elevation
    {
      get
      {
        double num = NativeMethods.DrawbackGetElevation(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.DrawbackSetElevation(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool useBottomElevation
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag = NativeMethods.DrawbackGetUseBottomElevation(this.GetImpObj());
        GC.KeepAlive(this);
        return flag;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        NativeMethods.DrawbackSetUseBottomElevation(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// RealWidth and Width, and RealHeight and Height, are separate native values, each with its
    /// own getter and setter; setting one is not mirrored into the other by this class.
    /// </summary>
    public unsafe double RealWidth
    {
      get
      {
        double num = NativeMethods.DrawbackGetRealWidth(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.DrawbackSetRealWidth(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double RealHeight
    {
      get
      {
        double num = NativeMethods.DrawbackGetRealHeight(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.DrawbackSetRealHeight(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Width
    {
      get
      {
        double num = NativeMethods.DrawbackGetWidth(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.DrawbackSetWidth(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Height
    {
      get
      {
        double num = NativeMethods.DrawbackGetHeight(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.DrawbackSetHeight(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Read-only here; no setter is exposed for TopElevation or BottomElevation.
    /// </summary>
    public unsafe double TopElevation
    {
      get
      {
        double num = NativeMethods.DrawbackGetTopElevation(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
    }

    public unsafe double BottomElevation
    {
      get
      {
        double num = NativeMethods.DrawbackGetBottomElevation(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
    }
  }
}
