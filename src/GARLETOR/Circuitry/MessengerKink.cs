/*
 * Wraps a native messenger kink entity on top of DBLeader, with a read-write amount and a
 * getter-only type string. Each accessor takes the typed pointer from GetImpObj, calls the
 * matching Module1 function, and then calls GC.KeepAlive so the wrapper outlives the native call.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry {
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Runtime.InteropServices;
  
  
  [Autodesk.AutoCAD.Runtime.WrapperAttribute("GARLETORAcDbMessengerKink")]
  public sealed class MessengerKink : DBLeader {
    
    internal MessengerKink(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAutoDelete) : 
            base(unmanagedPointer, bAutoDelete) {
    }
    
    internal unsafe GARLETORAcDbMessengerKink* GetImpObj() {
      GARLETORAcDbMessengerKink* __retVal = ((GARLETORAcDbMessengerKink*)(this.UnmanagedObject.ToPointer()));
      GC.KeepAlive(this);
      return __retVal;
    }
    
    /// <summary>
    /// Because the type is ushort, only 0 to 65535 can be passed to the native setter.
    /// </summary>
    public unsafe ushort amount {
      get {
        ushort __retVal = Module1.GARLETORAcDbMessengerKink_amount_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDbMessengerKink_amount_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe string type {
      get {
        string __retVal = Module1.GARLETORAcDbMessengerKink_type_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
  }
}
