/*
 * Exposes the laying data of a pipe as managed properties over a native object, together with
 * plain managed classes for segment data. Native-backed members all follow one pattern: GetImpObj
 * yields the pointer, a native accessor reads or writes it, and GC.KeepAlive keeps the wrapper
 * alive across the call. Several getters skip native code and return 0.0 or a fallback when
 * IsWholeBase or IsWholeEnvelope is false. The Collected properties take the segment lists and
 * turn each segment into front-measured positions with SetRealStartEnd. They then merge segments
 * whose parameters match, so each distinct parameter set appears once.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

namespace GARLETOR.Circuitry
{
    //管线布设信息类
    public sealed partial class PipeBaseInfo : DisposableWrapper
    {
        /// <summary>
        /// With autoDelete false and an empty DeleteUnmanagedObject, disposing this wrapper leaves
        /// the native object in place.
        /// </summary>
        internal PipeBaseInfo(IntPtr ptr) : base(ptr, false)
        {

        }
        internal unsafe CPipeBaseInfo* GetImpObj()
        {
            void* voidptr = base.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ((CPipeBaseInfo*)voidptr);
        }
        override protected sealed void DeleteUnmanagedObject()
        {
        }
        /// <summary>
        /// Tries PipeBase first, then PipeVSectionBase. Any other type, and a null ent (where as
        /// yields null), gives null, so callers must check the result.
        /// </summary>
        public static PipeBaseInfo GetPipeBaseInfo(DBObject ent)
        {
            PipeBase pipe = ent as PipeBase;
            if (pipe != null)
            {
                return pipe.PipeBaseInfo;
            }
            PipeVSectionBase vspipe = ent as PipeVSectionBase;
            if (vspipe != null)
            {
                return vspipe.PipeBaseInfo;
            }
            return null;
        }
		
		/// <summary>
        /// 获取/设置沟底平均埋深
        /// </summary>
        public unsafe double channelBottomAverageDeepening
        {
            // The getter and setter go straight to the native object with no range check here; the
            // other double properties with setters behave the same way.
            get { double r = CPipeBaseInfo_channelBottomAverageDeepening_get(GetImpObj()); GC.KeepAlive(this); return r; }
            set { CPipeBaseInfo_channelBottomAverageDeepening_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        

		/// <summary>
        /// 获取/设置路面厚度
        /// </summary>
        public unsafe double roadSurfaceThickness
        {
            get { double r = CPipeBaseInfo_roadSurfaceThickness_get(GetImpObj()); GC.KeepAlive(this); return r; }
            set { CPipeBaseInfo_roadSurfaceThickness_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        
 		/// <summary>
        /// 获取路面样式
        /// </summary>
        public unsafe string roadStyle
        {
            // The native text is copied into a new managed string on every read, so the value is a
            // snapshot.
            get { string r = new string(CPipeBaseInfo_roadStyle_get(GetImpObj())); GC.KeepAlive(this); return r; }
        }
        
 		/// <summary>
        /// 获取管线管位名称
        /// </summary>
        public unsafe string name
        {
            get { string r = new string(CPipeBaseInfo_name_get(GetImpObj())); GC.KeepAlive(this); return r; }
        }
        
 		/// <summary>
        /// 获取/设置沟渠边坡系数
        /// </summary>
        public unsafe double slopeCoefficient
        {
            get { double r = CPipeBaseInfo_slopeCoefficient_get(GetImpObj()); GC.KeepAlive(this); return r; }
            set { CPipeBaseInfo_slopeCoefficient_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        
 		/// <summary>
        /// 获取/设置施工放宽宽度
        /// </summary>
        public unsafe double constructWiden
        {
            get { double r = CPipeBaseInfo_constructWiden_get(GetImpObj()); GC.KeepAlive(this); return r; }
            set { CPipeBaseInfo_constructWiden_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        
 		/// <summary>
        /// 获取/设置基础加宽
        /// </summary>
        public unsafe double baseWiden
        {
            get { double r = CPipeBaseInfo_baseWiden_get(GetImpObj()); GC.KeepAlive(this); return r; }
            set { CPipeBaseInfo_baseWiden_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        
 		/// <summary>
        /// 获取/设置管线底宽
        /// </summary>
        public unsafe double pipesBottomWidth
        {
            get { double r = CPipeBaseInfo_pipesBottomWidth_get(GetImpObj()); GC.KeepAlive(this); return r; }
            set { CPipeBaseInfo_pipesBottomWidth_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        
		/// <summary>
        /// 获取/设置井距
        /// </summary>
        public unsafe double wellSpace
        {
            get { double r = CPipeBaseInfo_wellSpace_get(GetImpObj()); GC.KeepAlive(this); return r; }
            set { CPipeBaseInfo_wellSpace_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        

        public unsafe string gradeStyle
        {
            get { string r = new string(CPipeBaseInfo_gradeStyle_get(GetImpObj())); GC.KeepAlive(this); return r; }
        }

		/// <summary>
        /// 获取/设置前端长度
        /// </summary>
        public unsafe double frontLength
        {
            get { double r = CPipeBaseInfo_frontLength_get(GetImpObj()); GC.KeepAlive(this); return r; }
            set { CPipeBaseInfo_frontLength_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        

        public unsafe bool IsWholeGrade
        {
            // The native getter returns a number that is compared with zero, so any nonzero value
            // means true; HasEnvelope, HasBase, IsWholeBase and IsWholeEnvelope read their values
            // the same way.
            [return: MarshalAs(UnmanagedType.U1)] get { bool r = CPipeBaseInfo_IsWholeGrade_get(GetImpObj()) != 0; GC.KeepAlive(this); return r; }
        }
        

		/// <summary>
        /// 获取类别
        /// </summary>
        public unsafe string Category
        {
            get { string r = new string(CPipeBaseInfo_Category_get(GetImpObj())); GC.KeepAlive(this); return r; }
        }

    /// <summary>
    /// 是否为引上管线
    /// </summary>
    public bool IsLiftingPipe
    {
        // True whenever "引上" occurs anywhere in Category, not only at its start.
        [return: MarshalAs(UnmanagedType.U1)] get { String strOld = "引上"; bool r = Category.IndexOf(strOld) >= 0; GC.KeepAlive(this); return r; }
    }


		/// <summary>
        /// 获取引上类别
        /// </summary>
        public String LiftingCategory
        {
            // Every occurrence of "引上" in Category becomes "上", so "A引上B" gives "A上B"; a Category
            // without that text comes back unchanged.
            get { string strNew = "上"; 
				  string strOld = "引上"; 
				  String r = Category.Replace(strOld, strNew); GC.KeepAlive(this); return r; }
        }

		/// <summary>
        /// 是否已经启用管线信息
        /// </summary>
        public unsafe bool MarkUseInfo
        {
            // Here the native accessor already yields bool, so no comparison with zero is made.
            [return: MarshalAs(UnmanagedType.U1)] get { bool r = CPipeBaseInfo_MarkUseInfo_get(GetImpObj()); GC.KeepAlive(this); return r; }
            [param: MarshalAs(UnmanagedType.U1)] set { CPipeBaseInfo_MarkUseInfo_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        

		/// <summary>
        /// 获取/设置管线侧面部分高度
        /// </summary>
        public unsafe double PipesSideHeight
        {
            // This value also serves as SideEnvelopHeight when there is no whole envelope, so
            // setting it changes that result too.
            get { double r = CPipeBaseInfo_PipesSideHeight_get(GetImpObj()); GC.KeepAlive(this); return r; }
            set { CPipeBaseInfo_PipesSideHeight_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        

		/// <summary>
        /// 获取/设置前端管线管顶高程
        /// </summary>
        public unsafe double FrontPipeTopElevation
        {
            get { double r = CPipeBaseInfo_FrontPipeTopElevation_get(GetImpObj()); GC.KeepAlive(this); return r; }
            set { CPipeBaseInfo_FrontPipeTopElevation_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        

		/// <summary>
        /// 获取/设置后端管线管顶高程
        /// </summary>
        public unsafe double BackPipeTopElevation
        {
            get { double r = CPipeBaseInfo_BackPipeTopElevation_get(GetImpObj()); GC.KeepAlive(this); return r; }
            set { CPipeBaseInfo_BackPipeTopElevation_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        

		/// <summary>
        /// 获取前端管线管底高程
        /// </summary>
        public unsafe double FrontPipeBottomElevation
        {
            get { double r = CPipeBaseInfo_FrontPipeBottomElevation_get(GetImpObj()); GC.KeepAlive(this); return r; }
        }
        

		/// <summary>
        /// 获取后端管线管底高程
        /// </summary>
        public unsafe double BackPipeBottomElevation
        {
            get { double r = CPipeBaseInfo_BackPipeBottomElevation_get(GetImpObj()); GC.KeepAlive(this); return r; }
        }
        
		/// <summary>
        /// 获取前端管线管中高程
        /// </summary>
        public unsafe double FrontPipeMidElevation
        {
            get { double r = CPipeBaseInfo_FrontPipeMidElevation_get(GetImpObj()); GC.KeepAlive(this); return r; }
        }
        

		/// <summary>
        /// 获取后端管线管中高程
        /// </summary>
        public unsafe double BackPipeMidElevation
        {
            get { double r = CPipeBaseInfo_BackPipeMidElevation_get(GetImpObj()); GC.KeepAlive(this); return r; }
        }
        
        
		/// <summary>
        /// 获取基础高度
        /// </summary>
        public unsafe double BaseHeight
        {
            get
            {
                // Native code is asked only when a whole base exists; otherwise the result is 0.0,
                // whatever the native object stores.
                if (IsWholeBase)
                {
                    double r = CPipeBaseInfo_BaseHeight_get(GetImpObj()); 
					GC.KeepAlive(this); 
					return r;
                }
				else
					return 0.0;//如果基础不存在则高度为0.0
				
            }
        }
        
		
		/// <summary>
        /// 获取基础宽度
        /// </summary>
        public double BaseWiden
        {
            get
            {
				// Differs from the lowercase baseWiden property only by the IsWholeBase gate:
				// baseWiden always returns the stored value, while this one reports 0.0 when no
				// whole base exists.
				if (IsWholeBase)
					return baseWiden;//baseWiden = 0.0不能说明没有基础加宽
				else
					return 0.0;//如果基础不存在则宽度为0.0
				
            }
        }
        

		/// <summary>
		/// Like the side and bottom thicknesses below, this reads the native value only when
		/// IsWholeEnvelope is true.
		/// </summary>
		public unsafe double TopEnvelopThickness
        {
            get
            {
                if (IsWholeEnvelope)
                {
                    double r = CPipeBaseInfo_TopEnvelopThickness_get(GetImpObj()); 
					GC.KeepAlive(this); 
					return r;
                }
				else
					return 0.0;//如果包图不存在则厚度为0.0
				
            }
        }
        

		/// <summary>
        /// 获取管线侧面包图厚度
        /// </summary>
        public unsafe double SideEnvelopThickness
        {
            get
            {
                if (IsWholeEnvelope)
                {
                    double r = CPipeBaseInfo_SideEnvelopThickness_get(GetImpObj()); 
					GC.KeepAlive(this); 
					return r;
                }
				else
					return 0.0;//如果包图不存在则厚度为0.0
				
            }
        }
        
	
		/// <summary>
        /// 获取管线底部包图厚度
        /// </summary>
        public unsafe double BottomEnvelopThickness
        {
            get
            {
                if (IsWholeEnvelope)
                {
                    double r = CPipeBaseInfo_BottomEnvelopThickness_get(GetImpObj());
					GC.KeepAlive(this); 
					return r;
                }
				else
					return 0.0;//如果包图不存在则厚度为0.0
				
            }
        }
        

		/// <summary>
        /// 获取前端渠底高程
        /// </summary>
        public unsafe double FrontChannelBottomElevation
        {
            get { double r = CPipeBaseInfo_FrontChannelBottomElevation_get(GetImpObj()); GC.KeepAlive(this); return r; }
        }
        

		/// <summary>
        /// 获取后端渠底高程
        /// </summary>
        public unsafe double BackChannelBottomElevation
        {
            get { double r = CPipeBaseInfo_BackChannelBottomElevation_get(GetImpObj()); GC.KeepAlive(this); return r; }
        }
        

		/// <summary>
        /// 获取包图侧面部分高度
        /// </summary>
        public unsafe double SideEnvelopHeight
        {
            get
            {
				double r;
                // Only the envelope branch calls native code directly; the fallback reads
                // PipesSideHeight, which keeps the wrapper alive on its own.
                if (IsWholeEnvelope)
                {
                     r = CPipeBaseInfo_SideEnvelopHeight_get(GetImpObj()); 
					GC.KeepAlive(this); 
                }
				else
					r = PipesSideHeight; //没有包图其高度等于管线侧面部分高度
				return r;
				
            }
        }
        

		/// <summary>
        /// 获取渠底宽度
        /// </summary>
        public unsafe double ChannelBottomWidth
        {
            get { double r = CPipeBaseInfo_ChannelBottomWidth_get(GetImpObj()); GC.KeepAlive(this); return r; }
        }


		/// <summary>
        /// 获取渠顶宽度
        /// </summary>
        public unsafe double ChannelTopWidth
        {
            get { double r = CPipeBaseInfo_ChannelTopWidth_get(GetImpObj()); GC.KeepAlive(this); return r; }
        }
        

		/// <summary>
        /// 获取底部坡度
        /// </summary>
        public unsafe double BottomGrade
        {
            get { double r = CPipeBaseInfo_BottomGrade_get(GetImpObj()); GC.KeepAlive(this); return r; }
        }
        

		/// <summary>
        /// 获取或设置道路开挖长度
        /// </summary>
        public unsafe double RoadDig
        {
            get { double r = CPipeBaseInfo_RoadDig_get(GetImpObj()); GC.KeepAlive(this); return r; }
            set { CPipeBaseInfo_RoadDig_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        

		/// <summary>
        /// 是否计算道路开挖
        /// </summary>
        public unsafe bool CalculateRoadDig
        {
            [return: MarshalAs(UnmanagedType.U1)] get { bool r = CPipeBaseInfo_CalculateRoadDig_get(GetImpObj()); GC.KeepAlive(this); return r; }
        }
        

		/// <summary>
        /// 是否微控顶管
        /// </summary>
        public unsafe bool IsMicroControlledPipeJacking
        {
            [return: MarshalAs(UnmanagedType.U1)] get { bool r = CPipeBaseInfo_IsMicroControlledPipeJacking_get(GetImpObj()); GC.KeepAlive(this); return r; }
            [param: MarshalAs(UnmanagedType.U1)] set { CPipeBaseInfo_IsMicroControlledPipeJacking_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        

		/// <summary>
        /// 是否可以添加包图和基础
        /// </summary>
        public unsafe bool CanAddEnvelopeAndBase
        {
            [return: MarshalAs(UnmanagedType.U1)] get { bool r = CPipeBaseInfo_CanAddEnvelopeAndBase_get(GetImpObj()); GC.KeepAlive(this); return r; }
            [param: MarshalAs(UnmanagedType.U1)] set { CPipeBaseInfo_CanAddEnvelopeAndBase_set(GetImpObj(), value); GC.KeepAlive(this); }
        }
        
        
        public unsafe CementMortarInfo FrontCementMortar
        {
            // Each read builds a new CementMortarInfo holding copied values, so editing its Amount
            // or Ratio does not change the native data.
            get { CementMortarInfo r = new CementMortarInfo(CPipeBaseInfo_FrontCementMortar_get(GetImpObj())); GC.KeepAlive(this); return r; }
        }
        

		/// <summary>
        /// 获取后端水泥砂浆
        /// </summary>
        public unsafe CementMortarInfo BackCementMortar
        {
            get { CementMortarInfo r = new CementMortarInfo(CPipeBaseInfo_BackCementMortar_get(GetImpObj())); GC.KeepAlive(this); return r; }
        }
        

		/// <summary>
        /// 是否有水泥砂浆
        /// </summary>
        public unsafe bool HasCementMortar
        {
            [return: MarshalAs(UnmanagedType.U1)] get { bool r = CPipeBaseInfo_HasCementMortar_get(GetImpObj()); GC.KeepAlive(this); return r; }
        }

		/// <summary>
        /// 前端与后端水泥砂浆是否相同
        /// </summary>
        public unsafe bool HasSameCementMortar
        {
            [return: MarshalAs(UnmanagedType.U1)] get { bool r = CPipeBaseInfo_HasSameCementMortar_get(GetImpObj()); GC.KeepAlive(this); return r; }
        }
        

		/// <summary>
        /// 获取总的水泥砂浆数量
        /// </summary>
        public unsafe double TotalCementMortar
        {
            get { double r = CPipeBaseInfo_TotalCementMortar_get(GetImpObj()); GC.KeepAlive(this); return r; }
        }
        
        
		/// <summary>
        /// 获取水泥砂浆配比
        /// </summary>
        public unsafe string CementMortarRatio
        {
            get { string r = new string(CPipeBaseInfo_CementMortarRatio_get(GetImpObj())); GC.KeepAlive(this); return r; }
        }
        
 		/// <summary>
        /// 获取整理化后的分段包图信息
        /// </summary>
        public List<PartEnvelopInfo> CollectedPartEnvelopInfoArray
        {
            get
            {
                // Segments are normalized in place before any comparison. Back-measured entries
                // become front-measured start and end pairs, and a negative End becomes the pipe
                // length, so Start, End and their differences are in one frame.
                List<PartEnvelopInfo> r = PartEnvelopInfoArray;
                foreach (PartEnvelopInfo info in r)
                {
                    info.SetRealStartEnd(PipeLength);
                }
                // Each later entry with matching parameters is folded into entry i and removed,
                // whether or not the two are adjacent. The --j keeps j on the element that moved
                // into the removed slot. Example with length 100: A[0,30], B[30,50], A[60,80]
                // become A[0,50] and B[30,50]. The merged entry keeps its Start and gains the
                // removed length, so its length is the sum of both lengths, not a span covering
                // the original positions.
                for (int i = 0; i < r.Count - 1; ++i)
                {
                    PartEnvelopInfo info = r[i];
                    for (int j = i + 1; j < r.Count; ++j)
                    {
                        PartEnvelopInfo infoO = r[j];
                        if (info.SameParameter(infoO))
                        {
                            info.op_AdditionAssignment(infoO);
                            r.RemoveAt(j);
                            --j;
                        }
                    }
                }
                GC.KeepAlive(this);
                return r;
            }
        }
        

		
		/// <summary>
        /// 获取整理化后的分段基础信息
        /// </summary>
        public List<PartBase> CollectedPartBaseArray
        {
            get
            {
                // Same normalize-then-merge steps as the envelope list, using
                // PartBase.SameParameter, which does not compare SteelList.
                List<PartBase> r = PartBaseArray;
                foreach (PartBase info in r)
                {
                    info.SetRealStartEnd(PipeLength);
                }
                for (int i = 0; i < r.Count - 1; ++i)
                {
                    PartBase info = r[i];
                    for (int j = i + 1; j < r.Count; ++j)
                    {
                        PartBase infoO = r[j];
                        if (info.SameParameter(infoO))
                        {
                            info.op_AdditionAssignment(infoO);
                            r.RemoveAt(j);
                            --j;
                        }
                    }

                }
                GC.KeepAlive(this);
                return r;
            }
        }
        

		/// <summary>
        /// 获取是否有包图
        /// </summary>
        public unsafe bool HasEnvelope
        {
            [return: MarshalAs(UnmanagedType.U1)] get { bool r = CPipeBaseInfo_HasEnvelope_get(GetImpObj()) != 0; GC.KeepAlive(this); return r; }
        }
        

	/// <summary>
        /// 获取是否有基础
        /// </summary>
        public unsafe bool HasBase
        {
            [return: MarshalAs(UnmanagedType.U1)] get { bool r = CPipeBaseInfo_HasBase_get(GetImpObj()) != 0; GC.KeepAlive(this); return r; }
        }


/// <summary>
        /// 是否存在整体基础
        /// </summary>
        public unsafe bool IsWholeBase
        {
            [return: MarshalAs(UnmanagedType.U1)] get { bool r = CPipeBaseInfo_IsWholeBase_get(GetImpObj()) != 0; GC.KeepAlive(this); return r; }
        }
        

		
		/// <summary>
        /// 是否存在整体包图
        /// </summary>
        public unsafe bool IsWholeEnvelope
        {
            [return: MarshalAs(UnmanagedType.U1)] get { bool r = CPipeBaseInfo_IsWholeEnvelope_get(GetImpObj()) != 0; GC.KeepAlive(this); return r; }
        }

        /// <summary>
        /// 清除基础
        /// </summary>
        public unsafe void ClearBase()
        {
            // ClearBase, ClearEnvelop, SetDefaultBase and SetDefaultEnvelop act on the native
            // object directly. The Has and IsWhole getters hold no cached state, so they query
            // native code afresh after these calls.
            CPipeBaseInfo_ClearBase(GetImpObj()); GC.KeepAlive(this);
        }
        

		/// <summary>
        /// 清除包图
        /// </summary>
        public unsafe void ClearEnvelop()
        {
            CPipeBaseInfo_ClearEnvelop(GetImpObj()); GC.KeepAlive(this);
        }
        

		/// <summary>
        /// 设置成默认基础
        /// </summary>
        public unsafe void SetDefaultBase()
        {
            CPipeBaseInfo_SetDefaultBase(GetImpObj()); GC.KeepAlive(this);
        }
        

		/// <summary>
        /// 设置成默认包图
        /// </summary>
        public unsafe void SetDefaultEnvelop()
        {
            CPipeBaseInfo_SetDefaultEnvelop(GetImpObj()); GC.KeepAlive(this);
        }
        
        
		/// <summary>
        /// 重新计算沟底平均埋深
        /// </summary>
        public unsafe void ReCalChannelBottomAverageDeepening(double dLeftManHoleMeasureElev, double dRightManHoleMeasureElev)
        {
            // The two elevations are passed in left-then-right order exactly as received; the
            // computed value is left to the native object.
            CPipeBaseInfo_ReCalChannelBottomAverageDeepening(GetImpObj(), dLeftManHoleMeasureElev, dRightManHoleMeasureElev); GC.KeepAlive(this);
        }


		/// <summary>
        /// 前面和后面倒置包图和基础数据
        /// </summary>
        public unsafe void SwitchFrontBackEnvelopeBaseData()
        {
            // This swap and SwitchFrontBackData below are separate native calls; calling both runs
            // two separate native swaps.
            CPipeBaseInfo_SwitchFrontBackEnvelopeBaseData(GetImpObj()); GC.KeepAlive(this);
        }


		/// <summary>
        /// 前面和后面倒置数据
        /// </summary>
        public unsafe void SwitchFrontBackData()
        {
            CPipeBaseInfo_SwitchFrontBackData(GetImpObj()); GC.KeepAlive(this);
        }
        

		/// <summary>
        /// 使用信息类
        /// </summary>
        public sealed class UseInfo
        {
            private String fDepart; //处站名
            private int fHole; //线管孔	
            private String fHoleConstruct; //线管孔施工
            private int fSubHole; //线管孔	
            public String Depart //处站名
            {
                get { return fDepart; }
                set { fDepart = value; }
            }
            public int Hole //线孔	
            {
                get { return fHole; }
                set { fHole = value; }
            }
            public String HoleConstruct //线孔	施工图
            {
                get { return fHoleConstruct; }
                set { fHoleConstruct = value; }
            }
            public int SubHole //线管孔	
            {
                get { return fSubHole; }
                set { fSubHole = value; }
            }
        }
        

		/// <summary>
        /// 水泥砂浆信息
        /// </summary>
        public sealed class CementMortarInfo
        {
            private double fAmount = 0.0;//用量
            private String fRatio = "";   //配比
            public double Amount //用量
            {
                get { return fAmount; }
                set { fAmount = value; }
            }
            public String Ratio //配比	
            {
                get { return fRatio; }
                set { fRatio = value; }
            }
            /// <summary>
            /// Copies the amount and ratio once from the native struct. Later native changes do not
            /// show here, and setting Amount or Ratio changes only this copy.
            /// </summary>
            internal unsafe CementMortarInfo(CPipeBaseInfo.CCementMortarInfo* i)
            {
                fAmount = CPipeBaseInfo_CCementMortarInfo_m_nAmount_get(i);
                char* p = CPipeBaseInfo_CCementMortarInfo_m_strRatio_get(i);
                fRatio = new string(p);
                GC.KeepAlive(this);
            }
        }
        

		/// <summary>
        /// 管线开始起结束位置信息类
        /// </summary>
        public class StartEnd
        {
            private double fStart = 0.0;//段包图起始点
            private double fEnd = 0.0;    //段包图结束点
            /// <summary>
            /// When false, Start and End are distances from the back end of the pipe;
            /// GetRealStartEnd converts them into front-based values.
            /// </summary>
            private bool fAlignFront = true;//是否以管线前端为线性参考基准
            public double Start //段包图起始点
            {
                get { return fStart; }
                set { fStart = value; }
            }
            public double End //段包图结束点
            {
                get { return fEnd; }
                set { fEnd = value; }
            }
            public bool AlignFront //是否以管线前端为线性参考基准
            {
                [return: MarshalAs(UnmanagedType.U1)] get { return fAlignFront; }
                [param: MarshalAs(UnmanagedType.U1)] set { fAlignFront = value; }
            }
            public StartEnd()
            {
                fStart = 0.0;
                fEnd = 0.0;
                fAlignFront = true;
            }
            [return: MarshalAs(UnmanagedType.U1)]
            public bool GetRealStartEnd(double dLength, ref double dStart, ref double dEnd)
            {
                double end;
                if (fEnd < 0.0)
                    end = dLength;
                else
                    end = fEnd;

                if (fAlignFront)
                {
                    dStart = fStart;
                    dEnd = end;
                }
                else
                {
                    dStart = dLength - end;
                    dEnd = dLength - fStart;
                }
                return true;
            }
            /// <summary>
            /// Call this once per segment. AlignFront is left unchanged, so a second call on a
            /// back-aligned segment mirrors it again: with length 100, 70 to 90 would turn back
            /// into 10 to 30.
            /// </summary>
            public void SetRealStartEnd(double dLength)
            {
                double start = 0.0, end = 0.0;
                if (GetRealStartEnd(dLength, ref start, ref end))
                {
                    fStart = start;
                    fEnd = end;
                }
            }
            /// <summary>
            /// Before SetRealStartEnd, an End of -1 makes this negative; the value is a real length
            /// only after normalization.
            /// </summary>
            public double Length
            {
                get { return fEnd - fStart; }
            }
            /// <summary>
            /// From reads, and To writes, the same three fields of the native struct, so a From
            /// followed by To gives back the same values.
            /// </summary>
            internal unsafe void From(CPipeBaseInfo.CStartEnd* p)
            {
                fStart = CPipeBaseInfo_CStartEnd_m_dStart_get(p);
                fEnd = CPipeBaseInfo_CStartEnd_m_dEnd_get(p);
                fAlignFront = CPipeBaseInfo_CStartEnd_m_bAlignFront_get(p);
            }
            internal unsafe void To(CPipeBaseInfo.CStartEnd* r)
            {
                CPipeBaseInfo_CStartEnd_m_dStart_set(r, fStart);
                CPipeBaseInfo_CStartEnd_m_dEnd_set(r, fEnd);
                CPipeBaseInfo_CStartEnd_m_bAlignFront_set(r, fAlignFront);
            }
        }
        

		
		/// <summary>
        /// 分段包图信息类
        /// </summary>
        public sealed class PartEnvelopInfo : StartEnd
        {
            private double fTopEnvelopThickness;//管线上表面包图厚度
            private double fSideEnvelopThickness; //管线侧面包图厚度
            private String fTexture;  //包图	材质
            private double fVolume; //	包图计算工程量 m3负值表示需要计算
            public double TopEnvelopThickness //管线上表面包图厚度
            {
                get { return fTopEnvelopThickness; }
                set { fTopEnvelopThickness = value; }
            }
            public double SideEnvelopThickness //管线侧面包图厚度
            {
                get { return fSideEnvelopThickness; }
                set { fSideEnvelopThickness = value; }
            }
            public String Texture //包图	材质
            {
                get { return fTexture; }
                set { fTexture = value; }
            }
            public double Volume //预估算包图（管沿石、管座）工程量 m3
            {
                get { return fVolume; }
                set { fVolume = value; }
            }
            /// <summary>
            /// A negative Volume marks a segment whose volume still has to be calculated, so 0.0
            /// counts as a given amount.
            /// </summary>
            public bool CalculateVolume //是否需要计算包图工程量
            {
                [return: MarshalAs(UnmanagedType.U1)] get { return fVolume < 0.0; }
            }
            [return: MarshalAs(UnmanagedType.U1)]
            internal bool SameParameter(PartEnvelopInfo info)
            {
                if (fTopEnvelopThickness == info.fTopEnvelopThickness
                    && fSideEnvelopThickness == info.fSideEnvelopThickness
                    && fTexture == info.fTexture
                    && (info.fVolume < 0.0) == (fVolume < 0.0))
                    return true;
                else
                    return false;
            }
            /// <summary>
            /// The volume of info is added only when this volume is non-negative, and SameParameter
            /// has already ensured that the signs agree. So 2.0 and 1.5 give 3.5, while two
            /// negative volumes stay negative. End grows by the length of info and Start stays, so
            /// merging [0,30] with [60,80] gives [0,50].
            /// </summary>
            internal PartEnvelopInfo op_AdditionAssignment(PartEnvelopInfo info)
            {
                if (!(fVolume < 0.0))
                {
                    fVolume += info.fVolume; //整理后如果原来没有用计算体积那么新的也不用计算
                }

                double dLengthO = info.End - info.Start;
                End += dLengthO;
                GC.KeepAlive(this);
                return this;
            }
        }
        

		/// <summary>
        /// 管线分段钢筋信息
        /// </summary>
        public sealed class Steel : StartEnd
        {
            public Steel()
            {
            }
        }
        

		
		/// <summary>
        /// 管线分段基础信息类
        /// </summary>
        public sealed class PartBase : StartEnd
        {
            private String fType;   //结构类型（分素土基础、陶粒基础、灰土基础、砂砾基础等）
            private String fConcreteNo; //	混凝土标号
            private String fPipeType;   //管道类型（圆管、内拱外方管、方管）
            private double fHeight = 0.0;    //	高度
            /// <summary>
            /// Null by default; HasSteel treats null and an empty list alike.
            /// </summary>
            private List<Steel> fSteelList = null;//钢筋
            public String Type //结构类型（分素土基础、陶粒基础、灰土基础、砂砾基础等）
            {
                get { return fType; }
                set { fType = value; }
            }
            public String ConcreteNo //	混凝土标号
            {
                get { return fConcreteNo; }
                set { fConcreteNo = value; }
            }
            public String PipeType // 管道类型（圆管、内拱外方管、方管）	
            {
                get { return fPipeType; }
                set { fPipeType = value; }
            }
            public double Height // 高度	
            {
                get { return fHeight; }
                set { fHeight = value; }
            }
            public List<Steel> SteelList
            {
                get { return fSteelList; }
                set { fSteelList = value; }
            }
            public bool HasSteel
            {
                [return: MarshalAs(UnmanagedType.U1)] get { bool r = fSteelList != null && fSteelList.Count > 0; GC.KeepAlive(this); return r; }
            }
            public bool HasConcreteNo
            {
                // Both null and an empty string count as having no concrete number.
                [return: MarshalAs(UnmanagedType.U1)] get { bool r = !String.IsNullOrEmpty(fConcreteNo); GC.KeepAlive(this); return r; }
            }
            [return: MarshalAs(UnmanagedType.U1)]
            internal bool SameParameter(PartBase info)
            {
                if (fType == info.fType
                && fConcreteNo == info.fConcreteNo
                && fPipeType == info.fPipeType
                && info.fHeight == fHeight)
                    return true;
                else
                    return false;
            }
            /// <summary>
            /// Only End is extended, by the length of info; there is no volume to carry over,
            /// unlike the envelope merge.
            /// </summary>
            internal PartBase op_AdditionAssignment(PartBase info)
            {
                double dLengthO = info.End - info.Start;
                End += dLengthO;
                GC.KeepAlive(this);
                return this;
            }
        }
        /// <summary>
        /// A plain managed record of five values, with zero defaults for the numbers and null for
        /// the strings; no member here touches native data.
        /// </summary>
        public sealed class MicroControlledPipeJacking
        {
            private uint n_nHoleDiameter = 0;//孔径
            private uint n_nPipeCount = 0;//单列管根数
            private uint n_nPipeDiameter = 0;//管径
            private String n_strPipeMaterial; //管线材质
            private String n_strHoleCombine; //孔洞组合
            public uint HoleDiameter
            {
                get { return n_nHoleDiameter; }
                set { n_nHoleDiameter = value; }
            }
            public uint PipeCount
            {
                get { return n_nPipeCount; }
                set { n_nPipeCount = value; }
            }
            public uint PipeDiameter
            {
                get { return n_nPipeDiameter; }
                set { n_nPipeDiameter = value; }
            }
            public String PipeMaterial
            {
                get { return n_strPipeMaterial; }
                set { n_strPipeMaterial = value; }
            }
            public String HoleCombine
            {
                get { return n_strHoleCombine; }
                set { n_strHoleCombine = value; }
            }
        };
    }
}
