/*
 * Gives .NET access to a native layered earthiness record. The record holds separate dig and fill
 * layer lists plus dig, fill and trolley quantities. The wrapper never owns the record: it is
 * built with autoDelete false and its delete hook is empty, so disposing it leaves the native data
 * alone. Most members come as a method taking DigFillTypeEnum plus Dig and Fill convenience
 * properties that pass a fixed value to it. Each native call goes through GetImpObj and is
 * followed by GC.KeepAlive.
 */
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace GARLETOR.Circuitry
{
	public sealed partial class DelaminateEarthiness : DisposableWrapper
	{
		internal DelaminateEarthiness (IntPtr ptr)
			: base (ptr, false)
		{
		}

	#region Enum

		/// <summary>
		/// Values are cast to the native enumeration by number (Dig is 0, Fill is 1), so the member
		/// order here must match the native definition.
		/// </summary>
		public enum DigFillTypeEnum
		{
			DigFillType_Dig = 0,	// 层次设置挖方分层信息
			DigFillType_Fill,		// 层次设置填方分层信息
		}

	#endregion Enum


		internal unsafe CDelaminateEarthiness* GetImpObj ()
		{
			IntPtr unmanagedObject;
			unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (CDelaminateEarthiness*)pointer;
		}

		/// <summary>
		/// Dispose runs this override and it does nothing, so the native record survives disposal
		/// of any number of wrappers.
		/// </summary>
		protected sealed override void DeleteUnmanagedObject ()
		{
		}

	#region Public Properties
		public string earthiness
		{
			get
			{
				string result;
				unsafe
				{
					// Module1 returns an address that holds a string pointer. That pointer is read
					// as 64 bits, and the characters are copied up to the null terminator into a
					// new managed string. Later native changes therefore do not show in the
					// returned value.
					result = new string((char*)*(long*)Module1.DelaminateEarthinessEarthiness(GetImpObj()));
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		public string backfillStyle
		{
			get
			{
				string result;
				unsafe
				{
					result = new string((char*)*(long*)Module1.DelaminateEarthinessBackfillStyle(GetImpObj()));
				}
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Only DigFillType_Dig selects the dig test. Every other value, including an out-of-range
		/// cast such as (DigFillTypeEnum)7, takes the fill test.
		/// </summary>
		public bool IsDelaminateEarthiness(DigFillTypeEnum eType)
		{
			bool result;
			unsafe
			{
				if (eType == DigFillTypeEnum.DigFillType_Dig)
				{
					result = Module1.DelaminateEarthinessIsDig(GetImpObj()) != 0;
				}
				else
				{
					result = Module1.DelaminateEarthinessIsFill(GetImpObj()) != 0;
				}
			}
			GC.KeepAlive(this);
			return result;
		}

		public bool IsDigDelaminateEarthiness
		{
			get
			{
				bool result;
				unsafe
				{
					result = Module1.DelaminateEarthinessIsDig(GetImpObj()) != 0;
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		public bool IsFillDelaminateEarthiness
		{
			get
			{
				bool result;
				unsafe
				{
					result = Module1.DelaminateEarthinessIsFill(GetImpObj()) != 0;
				}
				GC.KeepAlive(this);
				return result;
			}
		}

		// 设置分层地质信息个数
		public void SetDelaminateEarthinessInfoCount(DigFillTypeEnum eType, ushort nCount)
		{
			unsafe
			{
				// The managed enum is passed by numeric value, so DigFillType_Fill arrives as 1.
				Module1.DelaminateEarthinessSetInfoCount(GetImpObj(), nCount, (CDelaminateEarthiness.DigFillTypeEnum)eType);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Write-only: it forwards to SetDelaminateEarthinessInfoCount with the dig selector. The
		/// layer count is read back through DigDelaminateEarthinessLayerCount.
		/// </summary>
		public ushort DigDelaminateEarthinessInfoCount
		{
			set
			{
				SetDelaminateEarthinessInfoCount(DigFillTypeEnum.DigFillType_Dig, value);
			}
		}

		/// <summary>
		/// Both layer-count properties route through here with a fixed selector. The native count
		/// is cast to int.
		/// </summary>
		public int GetDelaminateEarthinessLayerCount(DigFillTypeEnum eType)
		{
			int result;
			unsafe
			{
				result = (int)Module1.DelaminateEarthinessLayerCount(GetImpObj(), (CDelaminateEarthiness.DigFillTypeEnum)eType);
			}
			GC.KeepAlive(this);
			return result;
		}

		public int DigDelaminateEarthinessLayerCount
		{
			get
			{
				return GetDelaminateEarthinessLayerCount(DigFillTypeEnum.DigFillType_Dig);
			}
		}

		/// <summary>
		/// Reading forwards to GetDelaminateEarthinessInfoArray, and writing to
		/// SetDelaminateEarthinessInfoArray, both with the dig selector.
		/// </summary>
		public List<DelaminateEarthinessInfo> DigDelaminateEarthinessInfoArray
		{
			get
			{
				return GetDelaminateEarthinessInfoArray(DigFillTypeEnum.DigFillType_Dig);
			}
			set
			{
				SetDelaminateEarthinessInfoArray(DigFillTypeEnum.DigFillType_Dig, value);
			}
		}

		// 移除处理函数支持从 0 到 数量 - 1
		public bool RemoveDelaminateEarthinessInfo(ushort nIndex, DigFillTypeEnum eType)
		{
			bool result;
			unsafe
			{
				// Only eOk maps to true. Every other native status becomes false, so a caller
				// cannot tell one failure cause from another.
				result = Module1.DelaminateEarthinessRemoveInfo(GetImpObj(), nIndex, (CDelaminateEarthiness.DigFillTypeEnum)eType) == Acad.ErrorStatus.eOk;
			}
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Same status mapping as the indexed removal, but the native side picks the entry, so no
		/// index is passed.
		/// </summary>
		public bool RemoveLastDelaminateEarthinessInfo(DigFillTypeEnum eType)
		{
			bool result;
			unsafe
			{
				result = Module1.DelaminateEarthinessRemoveLastInfo(GetImpObj(), (CDelaminateEarthiness.DigFillTypeEnum)eType) == Acad.ErrorStatus.eOk;
			}
			GC.KeepAlive(this);
			return result;
		}

		public bool RemoveFirstDelaminateEarthinessInfo(DigFillTypeEnum eType)
		{
			bool result;
			unsafe
			{
				result = Module1.DelaminateEarthinessRemoveFirstInfo(GetImpObj(), (CDelaminateEarthiness.DigFillTypeEnum)eType) == Acad.ErrorStatus.eOk;
			}
			GC.KeepAlive(this);
			return result;
		}

		public ushort FillDelaminateEarthinessInfoCount
		{
			set
			{
				SetDelaminateEarthinessInfoCount(DigFillTypeEnum.DigFillType_Fill, value);
			}
		}

		public int FillDelaminateEarthinessLayerCount
		{
			get
			{
				return GetDelaminateEarthinessLayerCount(DigFillTypeEnum.DigFillType_Fill);
			}
		}

		/// <summary>
		/// Mirrors the dig list property, with DigFillType_Fill as the fixed selector.
		/// </summary>
		public List<DelaminateEarthinessInfo> FillDelaminateEarthinessInfoArray
		{
			get
			{
				return  GetDelaminateEarthinessInfoArray(DigFillTypeEnum.DigFillType_Fill);
			}
			set
			{
				SetDelaminateEarthinessInfoArray(DigFillTypeEnum.DigFillType_Fill, value);
			}
		}

		/// <summary>
		/// Dig, Fill and Trolley are read and written as plain doubles, with no range check here.
		/// The Calculate properties below are separate read-only flags.
		/// </summary>
		public double Dig
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.DelaminateEarthinessDig(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.DelaminateEarthinessSetDig(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public double Fill
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.DelaminateEarthinessFill(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.DelaminateEarthinessSetFill(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public double Trolley
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.DelaminateEarthinessTrolley(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.DelaminateEarthinessSetTrolley(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public bool CalculateDig
		{
			get
			{
				bool result;
				unsafe
				{
					// The native call already returns bool, so no comparison with zero is needed.
					result = Module1.DelaminateEarthinessCalculateDig(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		public bool CalculateFill
		{
			get
			{
				bool result;
				unsafe
				{
					result = Module1.DelaminateEarthinessCalculateFill(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		public bool CalculateTrolley
		{
			get
			{
				bool result;
				unsafe
				{
					result = Module1.DelaminateEarthinessCalculateTrolley(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
		}
	#endregion Public Properties
	}
}
