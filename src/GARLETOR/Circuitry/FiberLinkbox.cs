/*
 * Wraps a native fiber link box on top of LinkboxBase. The only thing it adds is GetImpObj, which
 * returns the typed native pointer; everything else comes from the base class.
 */
namespace GARLETOR.Circuitry {
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Runtime.InteropServices;
  
  
  [Autodesk.AutoCAD.Runtime.WrapperAttribute("GARLETORAcDbFiberLinkbox")]
  public sealed class FiberLinkbox : LinkboxBase {
    
    internal FiberLinkbox(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAutoDelete) : 
            base(unmanagedPointer, bAutoDelete) {
    }
    
    internal unsafe GARLETORAcDbFiberLinkbox* GetImpObj() {
      GARLETORAcDbFiberLinkbox* __retVal = ((GARLETORAcDbFiberLinkbox*)(this.UnmanagedObject.ToPointer()));
      GC.KeepAlive(this);
      return __retVal;
    }
  }
}
