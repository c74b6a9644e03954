/*
 * Wraps a native cable entity so managed code can read and change its attributes and manage its
 * CableInfo records. Every member takes the same path: GetImpObj casts the wrapper's
 * UnmanagedObject to the native cable type, a Module1 function reads or writes through that
 * pointer, and GC.KeepAlive then keeps the wrapper reachable until the native call is done.
 * Dimensions, counts and lengths pass through unchanged, several descriptive strings are
 * getter-only, and native flags become bool. CableInfo and CableTypeInfo wrap native records the
 * same way, and CableInfo objects are placed into a cable by index or append, with native status
 * reduced to true or false.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry {
  using Autodesk.AutoCAD.DatabaseServices;
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  
  
  [Autodesk.AutoCAD.Runtime.WrapperAttribute("GARLETORAcDb_Cable")]
  [DescriptionAttribute("CJX缆(光电缆基类)")]
  public partial class Cable : DBEntity {
    
    /// <summary>
    /// Static, so a single callback slot is shared by every Cable in the process. It starts null,
    /// so any code invoking it must check for null first; it receives an ObjectId and returns a
    /// bool.
    /// </summary>
    public static System.Func<ObjectId, bool> OnSetCableCombineTypeInfo = null;
    
    /// <summary>
    /// Wraps an existing native object: the pointer and the auto-delete flag go unchanged to the
    /// base wrapper, and the flag is marshalled as a one-byte bool.
    /// </summary>
    internal Cable(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAutoDelete) : 
            base(unmanagedPointer, bAutoDelete) {
    }
    
    /// <summary>
    /// Every accessor below calls this first. The cast of UnmanagedObject is unchecked, so it is
    /// only valid when this wrapper was built over a native cable object. KeepAlive stops the
    /// wrapper from being collected while the pointer is being read.
    /// </summary>
    internal unsafe GARLETORAcDb_Cable* GetImpObj() {
      GARLETORAcDb_Cable* __retVal = ((GARLETORAcDb_Cable*)(this.UnmanagedObject.ToPointer()));
      GC.KeepAlive(this);
      return __retVal;
    }
    
    public unsafe double width {
      get {
        // The KeepAlive after the native call keeps the wrapper alive until the native side has
        // returned, not just until the pointer was fetched. Every other property here repeats this
        // order.
        double __retVal = Module1.GARLETORAcDb_Cable_width_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDb_Cable_width_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// This and the other string properties of the cable expose only a getter, so this wrapper
    /// offers no way to write them.
    /// </summary>
    public unsafe string river {
      get {
        string __retVal = Module1.GARLETORAcDb_Cable_river_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string riverBottomEarthiness {
      get {
        string __retVal = Module1.GARLETORAcDb_Cable_riverBottomEarthiness_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string fillingStyle {
      get {
        string __retVal = Module1.GARLETORAcDb_Cable_fillingStyle_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string earthiness {
      get {
        string __retVal = Module1.GARLETORAcDb_Cable_earthiness_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string type {
      get {
        string __retVal = Module1.GARLETORAcDb_Cable_type_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    /// <summary>
    /// This value and the channel dimensions below are passed through with no range check on this
    /// side, so zero or negative values reach the native object as given.
    /// </summary>
    public unsafe double fracturePlaneEarthwork {
      get {
        double __retVal = Module1.GARLETORAcDb_Cable_fracturePlaneEarthwork_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDb_Cable_fracturePlaneEarthwork_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe double channelHeight {
      get {
        double __retVal = Module1.GARLETORAcDb_Cable_channelHeight_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDb_Cable_channelHeight_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe double channelBottomWidth {
      get {
        double __retVal = Module1.GARLETORAcDb_Cable_channelBottomWidth_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDb_Cable_channelBottomWidth_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe double channelTopWidth {
      get {
        double __retVal = Module1.GARLETORAcDb_Cable_channelTopWidth_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDb_Cable_channelTopWidth_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// A plain int pass-through, as is corePairCount; no bounds are applied here.
    /// </summary>
    public unsafe int nradical {
      get {
        int __retVal = Module1.GARLETORAcDb_Cable_nradical_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDb_Cable_nradical_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe string number {
      get {
        string __retVal = Module1.GARLETORAcDb_Cable_number_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string linearOrdering {
      get {
        string __retVal = Module1.GARLETORAcDb_Cable_linearOrdering_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe int corePairCount {
      get {
        int __retVal = Module1.GARLETORAcDb_Cable_corePairCount_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDb_Cable_corePairCount_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe string model {
      get {
        string __retVal = Module1.GARLETORAcDb_Cable_model_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string layMethod {
      get {
        string __retVal = Module1.GARLETORAcDb_Cable_layMethod_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string constructMode {
      get {
        string __retVal = Module1.GARLETORAcDb_Cable_constructMode_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    /// <summary>
    /// Despite the Get prefix, this is a read-write property backed by the native IgnoreLength
    /// getter and setter.
    /// </summary>
    public unsafe double GetIgnoreLength {
      get {
        double __retVal = Module1.GARLETORAcDb_Cable_IgnoreLength_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDb_Cable_IgnoreLength_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe double StartRadius {
      get {
        double __retVal = Module1.GARLETORAcDb_Cable_StartRadius_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDb_Cable_StartRadius_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Runs a native operation that takes no arguments and returns nothing, so this method cannot
    /// report a failure to its caller.
    /// </summary>
    public unsafe void ReadMoveAllRadius() {
      Module1.GARLETORAcDb_Cable_ReadMoveAllRadius(this.GetImpObj());
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// The native getter returns a number, and any nonzero value counts as true: 2 gives true, 0
    /// gives false. NeedChannelRation and NeedBoatRation follow the same rule.
    /// </summary>
    public unsafe bool NeedMeasure {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        bool __retVal = Module1.GARLETORAcDb_Cable_NeedMeasure_get(this.GetImpObj()) != 0;
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe double MeasureLength {
      get {
        double __retVal = Module1.GARLETORAcDb_Cable_MeasureLength_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    /// <summary>
    /// The native count comes back as an int and is cast to uint for the public type; the setter
    /// passes the uint to the native setter as is.
    /// </summary>
    public unsafe uint VertexCount {
      get {
        int __retVal = Module1.GARLETORAcDb_Cable_VertexCount_get(this.GetImpObj());
        GC.KeepAlive(this);
        return ((uint)(__retVal));
      }
      set {
        Module1.GARLETORAcDb_Cable_VertexCount_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Set-only: cable[i] = info replaces the record at i, and nothing reads it back. Index is
    /// narrowed to a byte before the native call, so only 0 to 255 name distinct slots. A null
    /// value throws NullReferenceException when its GetImpObj is called.
    /// </summary>
    public unsafe Cable.CableInfo this[int Index] {
      set {
        Module1.GARLETORAcDb_Cable_SetGARLETORAcDb_CableInfoAt(this.GetImpObj(), ((byte)(Index)), value.GetImpObj());
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Hands pInfo's native record to the cable at nIndex. Returns true only when the native status
    /// is eOk; any other status becomes false with no exception, so callers must check the result.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool InsertGARLETORAcDb_CableInfoAt(byte nIndex, Cable.CableInfo pInfo) {
      bool __retVal = Module1.GARLETORAcDb_Cable_InsertGARLETORAcDb_CableInfoAt(this.GetImpObj(), nIndex, pInfo.GetImpObj()) == Acad.ErrorStatus.eOk;
      GC.KeepAlive(this);
      return __retVal;
    }
    
    /// <summary>
    /// Uses the same status rule as the insert: any status other than eOk yields false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool RemoveGARLETORAcDb_CableInfoAt(byte nIndex) {
      bool __retVal = Module1.GARLETORAcDb_Cable_RemoveGARLETORAcDb_CableInfoAt(this.GetImpObj(), nIndex) == Acad.ErrorStatus.eOk;
      GC.KeepAlive(this);
      return __retVal;
    }
    
    /// <summary>
    /// Unlike the indexer and the insert, this takes no index, so the byte limit on positions does
    /// not apply to the call itself.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool AppendGARLETORAcDb_CableInfo(Cable.CableInfo pInfo) {
      bool __retVal = Module1.GARLETORAcDb_Cable_AppendGARLETORAcDb_CableInfo(this.GetImpObj(), pInfo.GetImpObj()) == Acad.ErrorStatus.eOk;
      GC.KeepAlive(this);
      return __retVal;
    }
    
    /// <summary>
    /// The vertex index is passed as a full int, not narrowed to a byte like the record index; true
    /// only on eOk.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool RemoveMark(int nVertexIndex) {
      bool __retVal = Module1.GARLETORAcDb_Cable_RemoveMark(this.GetImpObj(), nVertexIndex) == Acad.ErrorStatus.eOk;
      GC.KeepAlive(this);
      return __retVal;
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool InitialMarkPoint(int nVertexIndex) {
      bool __retVal = Module1.GARLETORAcDb_Cable_InitialMarkPoint(this.GetImpObj(), nVertexIndex) == Acad.ErrorStatus.eOk;
      GC.KeepAlive(this);
      return __retVal;
    }
    
    /// <summary>
    /// Getter-only here, like TotalRealLength and MeasureLength.
    /// </summary>
    public unsafe double TotalLength {
      get {
        double __retVal = Module1.GARLETORAcDb_Cable_TotalLength_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe double TotalRealLength {
      get {
        double __retVal = Module1.GARLETORAcDb_Cable_TotalRealLength_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe bool NeedChannelRation {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        bool __retVal = Module1.GARLETORAcDb_Cable_NeedChannelRation_get(this.GetImpObj()) != 0;
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe bool NeedBoatRation {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        bool __retVal = Module1.GARLETORAcDb_Cable_NeedBoatRation_get(this.GetImpObj()) != 0;
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    /// <summary>
    /// Unlike the Need* flags, the native getter already returns a bool, and both directions are
    /// marshalled as one byte. The setter only calls the native setter; it does not invoke
    /// OnSetCableCombineTypeInfo.
    /// </summary>
    public unsafe bool CombineType {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        bool __retVal = Module1.GARLETORAcDb_Cable_CombineType_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      set {
        Module1.GARLETORAcDb_Cable_CombineType_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe double SpareLength {
      get {
        double __retVal = Module1.GARLETORAcDb_Cable_SpareLength_get(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.GARLETORAcDb_Cable_SpareLength_set(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public sealed partial class CableTypeInfo : DisposableWrapper {
      
      /// <summary>
      /// Same pointer pattern as the cable itself, cast to the nested native CCableTypeInfo record
      /// held by this DisposableWrapper.
      /// </summary>
      internal unsafe GARLETORAcDb_Cable.CCableTypeInfo* GetImpObj() {
        GARLETORAcDb_Cable.CCableTypeInfo* __retVal = ((GARLETORAcDb_Cable.CCableTypeInfo*)(this.UnmanagedObject.ToPointer()));
        GC.KeepAlive(this);
        return __retVal;
      }
      
      /// <summary>
      /// ConstructMode and LayMethod are getter-only; only Length can be written.
      /// </summary>
      public unsafe string ConstructMode {
        get {
          string __retVal = Module1.CCableTypeInfo_ConstructMode_get(this.GetImpObj());
          GC.KeepAlive(this);
          return __retVal;
        }
      }
      
      public unsafe string LayMethod {
        get {
          string __retVal = Module1.CCableTypeInfo_LayMethod_get(this.GetImpObj());
          GC.KeepAlive(this);
          return __retVal;
        }
      }
      
      public unsafe double Length {
        get {
          double __retVal = Module1.CCableTypeInfo_Length_get(this.GetImpObj());
          GC.KeepAlive(this);
          return __retVal;
        }
        set {
          Module1.CCableTypeInfo_Length_set(this.GetImpObj(), value);
          GC.KeepAlive(this);
        }
      }
    }
    
    public sealed partial class CableInfo : DisposableWrapper {
      
      /// <summary>
      /// Besides the properties below, the cable's indexer and its insert and append methods call
      /// this to pass the record's native pointer to the cable.
      /// </summary>
      internal unsafe GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* GetImpObj() {
        GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* __retVal = ((GARLETORAcDb_Cable.GARLETORAcDb_CableInfo*)(this.UnmanagedObject.ToPointer()));
        GC.KeepAlive(this);
        return __retVal;
      }
      
      public unsafe double Length {
        get {
          double __retVal = Module1.GARLETORAcDb_CableInfo_Length_get(this.GetImpObj());
          GC.KeepAlive(this);
          return __retVal;
        }
        set {
          Module1.GARLETORAcDb_CableInfo_Length_set(this.GetImpObj(), value);
          GC.KeepAlive(this);
        }
      }
      
      public unsafe double RealLength {
        get {
          double __retVal = Module1.GARLETORAcDb_CableInfo_RealLength_get(this.GetImpObj());
          GC.KeepAlive(this);
          return __retVal;
        }
        set {
          Module1.GARLETORAcDb_CableInfo_RealLength_set(this.GetImpObj(), value);
          GC.KeepAlive(this);
        }
      }
      
      /// <summary>
      /// A read-write property despite its name. The managed and native enums are converted by
      /// numeric value, so 0, 1 and 2 must mean the same mark type on both sides.
      /// </summary>
      public unsafe Cable.MarkTypeEnum GetMarkType {
        get {
          GARLETORAcDb_Cable.MarkTypeEnum __retVal = Module1.GARLETORAcDb_CableInfo_MarkType_get(this.GetImpObj());
          GC.KeepAlive(this);
          return ((Cable.MarkTypeEnum)(__retVal));
        }
        set {
          Module1.GARLETORAcDb_CableInfo_MarkType_set(this.GetImpObj(), ((GARLETORAcDb_Cable.MarkTypeEnum)(value)));
          GC.KeepAlive(this);
        }
      }
      
      public unsafe System.Collections.Generic.List<double> AttachDataArray {
        get {
          // Module1.ConvertDoubleArray2Collection turns the native array into a List<double> on
          // each read.
          System.Collections.Generic.List<double> __retVal = Module1.ConvertDoubleArray2Collection(Module1.GARLETORAcDb_CableInfo_attachDataArray(this.GetImpObj()));
          GC.KeepAlive(this);
          return __retVal;
        }
        set {
          // Writing goes through SetAttachDataArray with true as its second argument, not through
          // a direct native setter.
          this.SetAttachDataArray(value, true);
        }
      }
    }
    
    /// <summary>
    /// These values are cast one-to-one to the native mark type, so renumbering them changes which
    /// native value is sent.
    /// </summary>
    public enum MarkTypeEnum {
      
      MarkType_Normal = 0,
      
      MarkType_Block = 1,
      
      MarkType_Leader = 2,
    }
  }
}
