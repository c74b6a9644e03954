/*
 * Wraps a native polyline entity so that a standard AutoCAD Polyline can be attached to it.
 * SetPolyline passes that polyline's native pointer to a Module1 setter and reduces the returned
 * status to a bool.
 */
namespace GARLETOR.Circuitry {
  using Autodesk.AutoCAD.DatabaseServices;
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Runtime.InteropServices;
  
  
  [Autodesk.AutoCAD.Runtime.WrapperAttribute("GARLETORAcDbPolyline")]
  public sealed class DBPolyline : DBEntity {
    
    internal DBPolyline(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAutoDelete) : 
            base(unmanagedPointer, bAutoDelete) {
    }
    
    internal unsafe GARLETORAcDbPolyline* GetImpObj() {
      GARLETORAcDbPolyline* __retVal = ((GARLETORAcDbPolyline*)(this.UnmanagedObject.ToPointer()));
      GC.KeepAlive(this);
      return __retVal;
    }
    
    /// <summary>
    /// True only for eOk. A null pPoly throws NullReferenceException before any native call.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool SetPolyline(Polyline pPoly) {
      bool __retVal = Module1.GARLETORAcDbPolyline_SetPolyline(this.GetImpObj(), ((AcDbPolyline*)(pPoly.UnmanagedObject.ToPointer()))) == Acad.ErrorStatus.eOk;
      GC.KeepAlive(this);
      return __retVal;
    }
  }
}
