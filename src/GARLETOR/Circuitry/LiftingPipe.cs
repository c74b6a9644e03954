/*
 * Wraps a native lifting pipe entity on top of DBLeader. Each property gets the typed pointer from
 * GetImpObj, calls the matching Module1 function and then GC.KeepAlive. Radius and amount can be
 * read and written, while specification, stuff and type have getters only.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry {
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Runtime.InteropServices;
  
  
  [Autodesk.AutoCAD.Runtime.WrapperAttribute("GARLETORAcDbLiftingPipe")]
  public sealed class LiftingPipe : DBLeader {
    
    internal LiftingPipe(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAutoDelete) : 
            base(unmanagedPointer, bAutoDelete) {
    }
    
    internal unsafe GARLETORAcDbLiftingPipe* GetImpObj() {
      GARLETORAcDbLiftingPipe* __retVal = ((GARLETORAcDbLiftingPipe*)(this.UnmanagedObject.ToPointer()));
      GC.KeepAlive(this);
      return __retVal;
    }
    
    /// <summary>
    /// Passed through unchanged; zero or negative radii are not rejected here.
    /// </summary>
    public unsafe double radius {
      get {
        double __retVal = Module1.GARLETORAcDbLiftingPipe_radius_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDbLiftingPipe_radius_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Because the type is ushort, the managed side can only hand 0 to 65535 to the native setter.
    /// </summary>
    public unsafe ushort amount {
      get {
        ushort __retVal = Module1.GARLETORAcDbLiftingPipe_amount_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDbLiftingPipe_amount_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Getter-only, like stuff and type below.
    /// </summary>
    public unsafe string specification {
      get {
        string __retVal = Module1.GARLETORAcDbLiftingPipe_specification_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string stuff {
      get {
        string __retVal = Module1.GARLETORAcDbLiftingPipe_stuff_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string type {
      get {
        string __retVal = Module1.GARLETORAcDbLiftingPipe_type_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
  }
}
