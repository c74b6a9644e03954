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
    
    public static System.Func<ObjectId, bool> OnSetCableCombineTypeInfo = null;
    
    internal Cable(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAutoDelete) : 
            base(unmanagedPointer, bAutoDelete) {
    }
    
    internal unsafe GARLETORAcDb_Cable* GetImpObj() {
      GARLETORAcDb_Cable* __retVal = ((GARLETORAcDb_Cable*)(this.UnmanagedObject.ToPointer()));
      GC.KeepAlive(this);
      return __retVal;
    }
    
    public unsafe double width {
      get {
        double __retVal = Module1.dzz(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.dzy(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe string river {
      get {
        string __retVal = Module1.dzx(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string riverBottomEarthiness {
      get {
        string __retVal = Module1.dzv(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string fillingStyle {
      get {
        string __retVal = Module1.dzt(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string earthiness {
      get {
        string __retVal = Module1.dzr(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string type {
      get {
        string __retVal = Module1.dzp(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe double fracturePlaneEarthwork {
      get {
        double __retVal = Module1.dzl(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.dzk(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe double channelHeight {
      get {
        double __retVal = Module1.dzj(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.dzi(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe double channelBottomWidth {
      get {
        double __retVal = Module1.dzh(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.dzg(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe double channelTopWidth {
      get {
        double __retVal = Module1.dzf(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.dze(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe int nradical {
      get {
        int __retVal = Module1.dzd(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.dzc(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe string number {
      get {
        string __retVal = Module1.dzb(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string linearOrdering {
      get {
        string __retVal = Module1.dyz(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe int corePairCount {
      get {
        int __retVal = Module1.dyx(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.dyw(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe string model {
      get {
        string __retVal = Module1.dyv(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string layMethod {
      get {
        string __retVal = Module1.dyt(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe string constructMode {
      get {
        string __retVal = Module1.dyr(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe double GetIgnoreLength {
      get {
        double __retVal = Module1.dyp(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.dyo(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe double StartRadius {
      get {
        double __retVal = Module1.dyn(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.dym(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe void ReadMoveAllRadius() {
      Module1.dyh(this.GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe bool NeedMeasure {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        int __retVal = (Module1.cet(this.GetImpObj()) == 0) ? 0 : 1;
        GC.KeepAlive(this);
        return (__retVal != 0);
      }
    }
    
    public unsafe double MeasureLength {
      get {
        double __retVal = Module1.cer(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe uint VertexCount {
      get {
        int __retVal = Module1.dyd(this.GetImpObj());
        GC.KeepAlive(this);
        return ((uint)(__retVal));
      }
      set {
        Module1.dyc(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe Cable.CableInfo this[int Index] {
      set {
        Module1.dxz(this.GetImpObj(), ((byte)(Index)), value.GetImpObj());
        GC.KeepAlive(this);
      }
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool InsertGARLETORAcDb_CableInfoAt(byte nIndex, Cable.CableInfo pInfo) {
      bool __retVal = Module1.dxy(this.GetImpObj(), nIndex, pInfo.GetImpObj()) == Acad.ErrorStatus.OK;
      GC.KeepAlive(this);
      return (byte)(__retVal ? 1 : 0) != 0;
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool RemoveGARLETORAcDb_CableInfoAt(byte nIndex) {
      bool __retVal = Module1.dxx(this.GetImpObj(), nIndex) == Acad.ErrorStatus.OK;
      GC.KeepAlive(this);
      return (byte)(__retVal ? 1 : 0) != 0;
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool AppendGARLETORAcDb_CableInfo(Cable.CableInfo pInfo) {
      bool __retVal = Module1.dxw(this.GetImpObj(), pInfo.GetImpObj()) == Acad.ErrorStatus.OK;
      GC.KeepAlive(this);
      return (byte)(__retVal ? 1 : 0) != 0;
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool RemoveMark(int nVertexIndex) {
      bool __retVal = Module1.dxo(this.GetImpObj(), nVertexIndex) == Acad.ErrorStatus.OK;
      GC.KeepAlive(this);
      return (byte)(__retVal ? 1 : 0) != 0;
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool InitialMarkPoint(int nVertexIndex) {
      bool __retVal = Module1.dxn(this.GetImpObj(), nVertexIndex) == Acad.ErrorStatus.OK;
      GC.KeepAlive(this);
      return (byte)(__retVal ? 1 : 0) != 0;
    }
    
    public unsafe double TotalLength {
      get {
        double __retVal = Module1.dyf(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe double TotalRealLength {
      get {
        double __retVal = Module1.dxm(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public unsafe bool NeedChannelRation {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        int __retVal = (Module1.ceq(this.GetImpObj()) == 0) ? 0 : 1;
        GC.KeepAlive(this);
        return (__retVal != 0);
      }
    }
    
    public unsafe bool NeedBoatRation {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        int __retVal = (Module1.cep(this.GetImpObj()) == 0) ? 0 : 1;
        GC.KeepAlive(this);
        return (__retVal != 0);
      }
    }
    
    public unsafe bool CombineType {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        bool __retVal = Module1.dxl(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      set {
        Module1.dxk(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public unsafe double SpareLength {
      get {
        double __retVal = Module1.dxh(this.GetImpObj());
        GC.KeepAlive(this);
        return __retVal;
      }
      set {
        Module1.dxg(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
    
    public sealed partial class CableTypeInfo : DisposableWrapper {
      
      internal unsafe GARLETORAcDb_Cable.CCableTypeInfo* GetImpObj() {
        GARLETORAcDb_Cable.CCableTypeInfo* __retVal = ((GARLETORAcDb_Cable.CCableTypeInfo*)(this.UnmanagedObject.ToPointer()));
        GC.KeepAlive(this);
        return __retVal;
      }
      
      public unsafe string ConstructMode {
        get {
          string __retVal = Module1.eaq(this.GetImpObj());
          GC.KeepAlive(this);
          return __retVal;
        }
      }
      
      public unsafe string LayMethod {
        get {
          string __retVal = Module1.eao(this.GetImpObj());
          GC.KeepAlive(this);
          return __retVal;
        }
      }
      
      public unsafe double Length {
        get {
          double __retVal = Module1.eam(this.GetImpObj());
          GC.KeepAlive(this);
          return __retVal;
        }
        set {
          Module1.eal(this.GetImpObj(), value);
          GC.KeepAlive(this);
        }
      }
    }
    
    public sealed partial class CableInfo : DisposableWrapper {
      
      internal unsafe GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* GetImpObj() {
        GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* __retVal = ((GARLETORAcDb_Cable.GARLETORAcDb_CableInfo*)(this.UnmanagedObject.ToPointer()));
        GC.KeepAlive(this);
        return __retVal;
      }
      
      public unsafe double Length {
        get {
          double __retVal = Module1.eah(this.GetImpObj());
          GC.KeepAlive(this);
          return __retVal;
        }
        set {
          Module1.eag(this.GetImpObj(), value);
          GC.KeepAlive(this);
        }
      }
      
      public unsafe double RealLength {
        get {
          double __retVal = Module1.eaf(this.GetImpObj());
          GC.KeepAlive(this);
          return __retVal;
        }
        set {
          Module1.eae(this.GetImpObj(), value);
          GC.KeepAlive(this);
        }
      }
      
      public unsafe Cable.MarkTypeEnum GetMarkType {
        get {
          GARLETORAcDb_Cable.MarkTypeEnum __retVal = Module1.ead(this.GetImpObj());
          GC.KeepAlive(this);
          return ((Cable.MarkTypeEnum)(__retVal));
        }
        set {
          Module1.eac(this.GetImpObj(), ((GARLETORAcDb_Cable.MarkTypeEnum)(value)));
          GC.KeepAlive(this);
        }
      }
      
      public unsafe System.Collections.Generic.List<double> AttachDataArray {
        get {
          System.Collections.Generic.List<double> __retVal = Module1.ConvertDoubleArray2Collection(Module1.eab(this.GetImpObj()));
          GC.KeepAlive(this);
          return __retVal;
        }
        set {
          this.SetAttachDataArray(value, true);
        }
      }
    }
    
    public enum MarkTypeEnum {
      
      MarkType_Normal = 0,
      
      MarkType_Block = 1,
      
      MarkType_Leader = 2,
    }
  }
}
