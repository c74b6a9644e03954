/*
 * Wraps a native pipe breast board entity on top of DBLeader, adding only a read-write length. The
 * accessor takes the typed pointer from GetImpObj, calls the Module1 getter or setter, and then
 * calls GC.KeepAlive.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry {
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Runtime.InteropServices;
  
  
  [Autodesk.AutoCAD.Runtime.WrapperAttribute("GARLETORAcDbPipeBreastBoard")]
  public sealed class PipeBreastBoard : DBLeader {
    
    internal PipeBreastBoard(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAutoDelete) : 
            base(unmanagedPointer, bAutoDelete) {
    }
    
    internal unsafe GARLETORAcDbPipeBreastBoard* GetImpObj() {
      GARLETORAcDbPipeBreastBoard* __retVal = ((GARLETORAcDbPipeBreastBoard*)(this.UnmanagedObject.ToPointer()));
      GC.KeepAlive(this);
      return __retVal;
    }
    
    /// <summary>
    /// Passed through with no range check on this side.
    /// </summary>
    public unsafe double length {
      get {
        double __retVal = Module1.GARLETORAcDbPipeBreastBoard_length_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDbPipeBreastBoard_length_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
  }
}
