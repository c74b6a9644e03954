/*
 * Base wrapper for native Unearth leader entities, with ElectricUnearth and FiberUnearth deriving
 * from it. It exposes a length that is read and written through GetImpObj and one NativeMethods
 * call per access, followed by GC.KeepAlive(this) so the wrapper outlives the call.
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

  [Description("CJX电光缆出土")]
  [Wrapper("GARLETORAcDbUnearth")]
  public class Unearth : DBLeader
  {
    internal Unearth(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
    {
    }

    internal unsafe GARLETORAcDbUnearth* GetImpObj()
    {
      IntPtr ptr = base.UnmanagedObject;
      void* pointer = ptr.ToPointer();
      GC.KeepAlive(this);
      return (GARLETORAcDbUnearth*) pointer;
    }

    /// <summary>
    /// Not cached on the managed side; each get or set goes straight to the native object, with no
    /// check on the value.
    /// </summary>
    public unsafe double length
    {
      get
      {
        double num = NativeMethods.UnearthGetLength(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
      set
      {
        NativeMethods.UnearthSetLength(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    
    }
}
