/*
 * Exposes a native fiber splice case entity's settings to managed code. Each property gets the
 * typed pointer from GetImpObj, calls the matching Module1 getter or setter, and then calls
 * GC.KeepAlive so the wrapper outlives the native call. Handhole height, core count, rotation,
 * scale and the drawing flags are read-write, while constructMode, handHoleSize and Number are
 * getter-only. protectionType is mapped between ProtectionEnum and its native counterpart by
 * numeric value.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry {
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Runtime.InteropServices;
  
  
  [Autodesk.AutoCAD.Runtime.WrapperAttribute("GARLETORAcDbFiberSpliceCase")]
  public sealed class FiberSpliceCase : DBEntity {
    
    /// <summary>
    /// Wraps an existing native object; the pointer and the auto-delete flag pass unchanged to
    /// DBEntity.
    /// </summary>
    internal FiberSpliceCase(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAutoDelete) : 
            base(unmanagedPointer, bAutoDelete) {
    }
    
    /// <summary>
    /// The cast is unchecked, so it is only valid for a wrapper built over a native splice case.
    /// KeepAlive stops the wrapper from being collected before the pointer is read.
    /// </summary>
    internal unsafe GARLETORAcDbFiberSpliceCase* GetImpObj() {
      GARLETORAcDbFiberSpliceCase* __retVal = ((GARLETORAcDbFiberSpliceCase*)(this.UnmanagedObject.ToPointer()));
      GC.KeepAlive(this);
      return __retVal;
    }
    
    public unsafe string constructMode {
      get {
        string __retVal = Module1.GARLETORAcDbFiberSpliceCase_constructMode_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    /// <summary>
    /// The enum is cast by numeric value in both directions, so the values of ProtectionEnum must
    /// match the native enum. A managed value outside 0 to 2 would still be cast and passed on.
    /// </summary>
    public unsafe FiberSpliceCase.ProtectionEnum protectionType {
      get {
        GARLETORAcDbFiberSpliceCase.ProtectionEnum __retVal = Module1.GARLETORAcDbFiberSpliceCase_protectionType_get(this.GetImpObj());
        GC.KeepAlive(this);
        return ((FiberSpliceCase.ProtectionEnum)(__retVal));
      }
      set {
        Module1.GARLETORAcDbFiberSpliceCase_protectionType_set(this.GetImpObj(), ((GARLETORAcDbFiberSpliceCase.ProtectionEnum)(value)));
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Passed through with no range check, so zero or negative heights reach the native object as
    /// given.
    /// </summary>
    public unsafe double handHoleHeight {
      get {
        double __retVal = Module1.GARLETORAcDbFiberSpliceCase_handHoleHeight_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDbFiberSpliceCase_handHoleHeight_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe string handHoleSize {
      get {
        string __retVal = Module1.GARLETORAcDbFiberSpliceCase_handHoleSize_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    /// <summary>
    /// A plain int pass-through; no bounds are applied on this side.
    /// </summary>
    public unsafe int coreCount {
      get {
        int __retVal = Module1.GARLETORAcDbFiberSpliceCase_coreCount_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDbFiberSpliceCase_coreCount_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Like Plot and MarkNumber, this flag's native getter already returns a bool, marshalled as
    /// one byte in both directions.
    /// </summary>
    public unsafe bool DrawFrame {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        bool __retVal = Module1.GARLETORAcDbFiberSpliceCase_DrawFrame_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      set {
        Module1.GARLETORAcDbFiberSpliceCase_DrawFrame_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// The angle is passed through unchanged; no normalisation happens here.
    /// </summary>
    public unsafe double rotation {
      get {
        double __retVal = Module1.GARLETORAcDbFiberSpliceCase_rotation_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDbFiberSpliceCase_rotation_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe bool Plot {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        bool __retVal = Module1.GARLETORAcDbFiberSpliceCase_Plot_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      set {
        Module1.GARLETORAcDbFiberSpliceCase_Plot_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// No check for zero or negative scale is made on this side.
    /// </summary>
    public unsafe double Scale {
      get {
        double __retVal = Module1.GARLETORAcDbFiberSpliceCase_Scale_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDbFiberSpliceCase_Scale_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Unlike the other flags, the native getter returns a number here, and any nonzero value
    /// counts as true.
    /// </summary>
    public unsafe bool NeedProtection {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        bool __retVal = Module1.GARLETORAcDbFiberSpliceCase_NeedProtection_get(this.GetImpObj()) != 0;
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string Number {
      get {
        string __retVal = Module1.GARLETORAcDbFiberSpliceCase_Number_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe bool MarkNumber {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        bool __retVal = Module1.GARLETORAcDbFiberSpliceCase_MarkNumber_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      set {
        Module1.GARLETORAcDbFiberSpliceCase_MarkNumber_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Only the numeric values cross to the native side, so they must stay in step with the native
    /// protection enum.
    /// </summary>
    public enum ProtectionEnum {
      
      Protection_NONE = 0,
      
      Protection_HANDHOLE = 1,
      
      Protection_LAP = 2,
    }
  }
}
