/*
 * Wraps a native leader-based fiber entity, adding to DBLeader a read-write length and a
 * getter-only type string. Each accessor gets the typed pointer from GetImpObj, calls the matching
 * Module1 function and then GC.KeepAlive, so the wrapper stays reachable through the native call.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry {
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Runtime.InteropServices;
  
  
  [Autodesk.AutoCAD.Runtime.WrapperAttribute("GARLETORAcDbLeaderFiber")]
  public sealed class LeaderFiber : DBLeader {
    
    internal LeaderFiber(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAutoDelete) : 
            base(unmanagedPointer, bAutoDelete) {
    }
    
    internal unsafe GARLETORAcDbLeaderFiber* GetImpObj() {
      GARLETORAcDbLeaderFiber* __retVal = ((GARLETORAcDbLeaderFiber*)(this.UnmanagedObject.ToPointer()));
      GC.KeepAlive(this);
      return __retVal;
    }
    
    /// <summary>
    /// Passed straight through with no range check on this side.
    /// </summary>
    public unsafe double length {
      get {
        double __retVal = Module1.GARLETORAcDbLeaderFiber_length_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDbLeaderFiber_length_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe string type {
      get {
        string __retVal = Module1.GARLETORAcDbLeaderFiber_type_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
  }
}
