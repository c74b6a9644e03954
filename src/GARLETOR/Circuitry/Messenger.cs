/*
 * Wraps a native messenger entity built on SinglePolyline, exposing its drawing settings and its
 * MessengerInfo records. Each member gets the typed pointer via GetImpObj, calls a Module1
 * function and then GC.KeepAlive. Records are written by byte index through the set-only indexer
 * and the insert and remove methods, or added with append, and each reports native status as a
 * bool. DrawTypeEnum values combine as bits, and GetDrawTypeDescriptions exposes the value side of
 * a description map.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry {
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  
  
  [Autodesk.AutoCAD.Runtime.WrapperAttribute("GARLETORAcDbMessenger")]
  public sealed partial class Messenger : SinglePolyline {
    
    internal Messenger(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAutoDelete) : 
            base(unmanagedPointer, bAutoDelete) {
    }
    
    /// <summary>
    /// The cast is unchecked, so it is only valid for a wrapper built over a native messenger.
    /// </summary>
    internal unsafe GARLETORAcDbMessenger* GetImpObj() {
      GARLETORAcDbMessenger* __retVal = ((GARLETORAcDbMessenger*)(this.UnmanagedObject.ToPointer()));
      GC.KeepAlive(this);
      return __retVal;
    }
    
    public unsafe bool isMarkType {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        bool __retVal = Module1.GARLETORAcDbMessenger_isMarkType_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      set {
        Module1.GARLETORAcDbMessenger_isMarkType_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Getter-only, as is RealDrawType, which is read from a different native getter than the
    /// settable DrawType.
    /// </summary>
    public unsafe byte RealDrawCount {
      get {
        byte __retVal = Module1.GARLETORAcDbMessenger_RealDrawCount_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe Messenger.DrawTypeEnum RealDrawType {
      get {
        GARLETORAcDbMessenger.DrawTypeEnum __retVal = Module1.GARLETORAcDbMessenger_RealDrawType_get(this.GetImpObj());
        GC.KeepAlive(this);
        return ((Messenger.DrawTypeEnum)(__retVal));
      }
    }
    
    public unsafe Messenger.DrawTypeEnum DrawType {
      get {
        GARLETORAcDbMessenger.DrawTypeEnum __retVal = Module1.GARLETORAcDbMessenger_DrawType_get(this.GetImpObj());
        GC.KeepAlive(this);
        return ((Messenger.DrawTypeEnum)(__retVal));
      }
      set {
        Module1.GARLETORAcDbMessenger_DrawType_set(this.GetImpObj(), ((GARLETORAcDbMessenger.DrawTypeEnum)(value)));
        GC.KeepAlive(this);
      }
    }
    
    public unsafe double lineSpace {
      get {
        double __retVal = Module1.GARLETORAcDbMessenger_lineSpace_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDbMessenger_lineSpace_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Read back as a ushort, but the setter narrows the value to a byte, so only 0 to 255 reach
    /// the native side unchanged.
    /// </summary>
    public unsafe ushort MessengerCount {
      get {
        ushort __retVal = ((ushort)(Module1.GARLETORAcDbMessenger_MessengerCount_get(this.GetImpObj())));
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDbMessenger_MessengerCount_set(this.GetImpObj(), ((byte)(value)));
        GC.KeepAlive(this);
      }
    }
    
    public unsafe bool AllAreBackout {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        // Any nonzero value from the native getter counts as true.
        bool __retVal = Module1.GARLETORAcDbMessenger_AllAreBackout_get(this.GetImpObj()) != 0;
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    /// <summary>
    /// Set-only, with Index narrowed to a byte, so only 0 to 255 name distinct slots. A null value
    /// throws NullReferenceException at its GetImpObj call.
    /// </summary>
    public unsafe Messenger.MessengerInfo this[int Index] {
      set {
        Module1.GARLETORAcDbMessenger_SetGARLETORAcDbMessengerInfoAt(this.GetImpObj(), ((byte)(Index)), value.GetImpObj());
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// True only when the native status is eOk; any other status becomes false without an
    /// exception.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool InsertGARLETORAcDbMessengerInfoAt(byte nIndex, Messenger.MessengerInfo pInfo) {
      bool __retVal = Module1.GARLETORAcDbMessenger_InsertGARLETORAcDbMessengerInfoAt(this.GetImpObj(), nIndex, pInfo.GetImpObj()) == Acad.ErrorStatus.eOk;
      GC.KeepAlive(this);
      return __retVal;
    }
    
    /// <summary>
    /// Uses the same status rule: anything but eOk gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool RemoveGARLETORAcDbMessengerInfoAt(byte nIndex) {
      bool __retVal = Module1.GARLETORAcDbMessenger_RemoveGARLETORAcDbMessengerInfoAt(this.GetImpObj(), nIndex) == Acad.ErrorStatus.eOk;
      GC.KeepAlive(this);
      return __retVal;
    }
    
    /// <summary>
    /// Takes no index, so no byte narrowing applies; pInfo must not be null.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool AppendGARLETORAcDbMessengerInfo(Messenger.MessengerInfo pInfo) {
      bool __retVal = Module1.GARLETORAcDbMessenger_AppendGARLETORAcDbMessengerInfo(this.GetImpObj(), pInfo.GetImpObj()) == Acad.ErrorStatus.eOk;
      GC.KeepAlive(this);
      return __retVal;
    }
    
    public sealed partial class MessengerInfo : DisposableWrapper {
      
      /// <summary>
      /// The record pointer that the indexer and the insert and append methods hand to the native
      /// messenger.
      /// </summary>
      internal unsafe GARLETORAcDbMessenger.GARLETORAcDbMessengerInfo* GetImpObj() {
        GARLETORAcDbMessenger.GARLETORAcDbMessengerInfo* __retVal = ((GARLETORAcDbMessenger.GARLETORAcDbMessengerInfo*)(this.UnmanagedObject.ToPointer()));
        GC.KeepAlive(this);
        return __retVal;
      }
      
      /// <summary>
      /// Side_Min and Side_Max share values with LEFT (0) and CENTER (2), bounding the range.
      /// Because names share values, formatting 0 as a string may give either Side_Min or
      /// Side_LEFT.
      /// </summary>
      public enum SideEnum {
        
        Side_Min = 0,
        
        Side_LEFT = 0,
        
        Side_RIGHT = 1,
        
        Side_CENTER = 2,
        
        Side_Max = 2,
      }
    }
    
    /// <summary>
    /// The first three values are single bits and two others are their unions: BothSide 6 = Left 2
    /// + Right 4, and All 7 = 1 + 2 + 4. Auto 128 is a separate bit. Other combinations, such as 3,
    /// have no name.
    /// </summary>
    public enum DrawTypeEnum {
      
      DrawType_Center = 1,
      
      DrawType_Left = 2,
      
      DrawType_Right = 4,
      
      DrawType_BothSide = 6,
      
      DrawType_All = 7,
      
      DrawType_Auto = 128,
    }
    
    /// <summary>
    /// Returns the Values collection of the map from GetDrawTypeDescriptionsMap, so its order and
    /// contents follow that map.
    /// </summary>
    public static IList<string> GetDrawTypeDescriptions() {
      return GetDrawTypeDescriptionsMap().Values;
    }
  }
}
