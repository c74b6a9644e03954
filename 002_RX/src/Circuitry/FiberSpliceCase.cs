#pragma warning disable 1591

namespace GARLETOR.Circuitry {
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Runtime.InteropServices;
  
  
  [Autodesk.AutoCAD.Runtime.WrapperAttribute("GARLETORAcDbFiberSpliceCase")]
  public sealed class FiberSpliceCase : DBEntity {
    
    internal FiberSpliceCase(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAutoDelete) : 
            base(unmanagedPointer, bAutoDelete) {
    }
    
    internal unsafe GARLETORAcDbFiberSpliceCase* GetImpObj() {
      GARLETORAcDbFiberSpliceCase* __retVal = ((GARLETORAcDbFiberSpliceCase*)(this.UnmanagedObject.ToPointer()));
      GC.KeepAlive(this);
      return __retVal;
    }
    
    public unsafe string constructMode {
      get {
        string __retVal = Module1.eeb(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe FiberSpliceCase.ProtectionEnum protectionType {
      get {
        GARLETORAcDbFiberSpliceCase.ProtectionEnum __retVal = Module1.edz(this.GetImpObj());
        GC.KeepAlive(this);
        return ((FiberSpliceCase.ProtectionEnum)(__retVal));
      }
      set {
        Module1.edy(this.GetImpObj(), ((GARLETORAcDbFiberSpliceCase.ProtectionEnum)(value)));
        GC.KeepAlive(this);
      }
    }

    public unsafe double handHoleHeight {
      get {
        double __retVal = Module1.edx(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.edw(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe string handHoleSize {
      get {
        string __retVal = Module1.edv(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe int coreCount {
      get {
        int __retVal = Module1.edt(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.eds(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe bool DrawFrame {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        int __retVal = Module1.edr(this.GetImpObj()) ? 1 : 0;
        GC.KeepAlive(this);
        return (__retVal != 0);
      }
      [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      set {
        Module1.edq(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe double rotation {
      get {
        double __retVal = Module1.edp(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.edo(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe bool Plot {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        bool __retVal = Module1.edn(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      set {
        Module1.edm(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe double Scale {
      get {
        double __retVal = Module1.edl(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.edk(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe bool NeedProtection {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        int __retVal = (Module1.cev(this.GetImpObj()) == 0) ? 0 : 1;
        GC.KeepAlive(this);
        return (__retVal != 0);
      }
    }
    
    public unsafe string Number {
      get {
        string __retVal = Module1.edh(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe bool MarkNumber {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        bool __retVal = Module1.edf(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      set {
        Module1.ede(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public enum ProtectionEnum {
      
      Protection_NONE = 0,
      
      Protection_HANDHOLE = 1,
      
      Protection_LAP = 2,
    }
  }
}
