/*
 * Wraps a native wall messenger bracket entity on top of DBEntity, with a read-write width and a
 * getter-only bracketType string. Each accessor takes the typed pointer from GetImpObj, calls the
 * matching Module1 function, and then calls GC.KeepAlive so the wrapper outlives the native call.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry {
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Runtime.InteropServices;
  
  
  [Autodesk.AutoCAD.Runtime.WrapperAttribute("GARLETORAcDbWallMessengerBracket")]
  public sealed class WallMessengerBracket : DBEntity {
    
    internal WallMessengerBracket(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAutoDelete) : 
            base(unmanagedPointer, bAutoDelete) {
    }
    
    internal unsafe GARLETORAcDbWallMessengerBracket* GetImpObj() {
      GARLETORAcDbWallMessengerBracket* __retVal = ((GARLETORAcDbWallMessengerBracket*)(this.UnmanagedObject.ToPointer()));
      GC.KeepAlive(this);
      return __retVal;
    }
    
    /// <summary>
    /// Passed through unchanged; zero or negative widths are not rejected here.
    /// </summary>
    public unsafe double width {
      get {
        double __retVal = Module1.GARLETORAcDbWallMessengerBracket_width_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDbWallMessengerBracket_width_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Getter-only, so this wrapper offers no way to change the bracket type.
    /// </summary>
    public unsafe string bracketType {
      get {
        string __retVal = Module1.GARLETORAcDbWallMessengerBracket_bracketType_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
  }
}
