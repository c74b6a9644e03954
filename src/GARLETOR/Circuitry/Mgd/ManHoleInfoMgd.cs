/*
 * Wraps a native manhole information record as a set of properties. Numeric dimensions, elevations
 * and mark flags can be read and written. Descriptive strings, the hole type and some derived
 * elevations are read-only. Every access gets the native pointer through GetImpObj, calls the
 * matching Module1 function, then keeps the wrapper alive. Like the earthiness wrapper, it is
 * created with autoDelete false and has an empty delete hook, so it never frees the record. The
 * nested DelaminateEarthiness accessor and CopyFromManHoleInfo work on native pointers directly.
 */
using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace GARLETOR.Circuitry
{
	public sealed class ManHoleInfo : DisposableWrapper
	{
		#region ManHoleInfo Enum

		/// <summary>
		/// Numbered 0 to 2 to match the integer that ManHoleType casts from.
		/// </summary>
		public enum ManHoleTypeEnum
		{
			Type_ManHole = 0,
			Type_HandHole,
			Type_SpecManHole,
		}
		#endregion

		internal ManHoleInfo (IntPtr ptr) : base (ptr, false)
		{
		}

		internal unsafe CManHoleInfo* GetImpObj ()
		{
			IntPtr unmanagedObject;
			unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (CManHoleInfo*)pointer;
		}

		/// <summary>
		/// Empty, so Dispose leaves the native record in place.
		/// </summary>
		protected sealed override void DeleteUnmanagedObject ()
		{
		}

		public string roadName
		{
			get
			{
				string result;
				unsafe
				{
					// The returned address holds a pointer to null-terminated wide text. It is
					// read as 64 bits and the text is copied, so the string is a snapshot; the
					// other string properties use the same pattern.
					result = new string((char*)*(long*)Module1.ManHoleInfoRoadName(GetImpObj()));
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		public string material
		{
			get
			{
				string result;
				unsafe
				{
					result = new string((char*)*(long*)Module1.ManHoleInfoMaterial(GetImpObj()));
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		public bool isMarkLongDirection
		{
			get
			{
				bool result;
				unsafe
				{
					// Native zero means false and anything else means true; the setter passes the
					// bool straight through.
					result = Module1.ManHoleInfoIsMarkLongDirection(GetImpObj()) != 0;
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.ManHoleInfoSetIsMarkLongDirection(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public bool isMarkPegNumber
		{
			get
			{
				bool result;
				unsafe
				{
					result = Module1.ManHoleInfoIsMarkPegNumber(GetImpObj()) != 0;
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.ManHoleInfoSetIsMarkPegNumber(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public string longDirection
		{
			get
			{
				string result;
				unsafe
				{
					result = new string((char*)*(long*)Module1.ManHoleInfoLongDirection(GetImpObj()));
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		/// <summary>
		/// Plain read and write numbers. The wrapper adds no validation, so any double, including
		/// NaN or a negative value, reaches the native record unchanged.
		/// </summary>
		public double baseThickness
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.ManHoleInfoBaseThickness(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.ManHoleInfoSetBaseThickness(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public bool isMarkType
		{
			get
			{
				bool result;
				unsafe
				{
					result = Module1.ManHoleInfoIsMarkType(GetImpObj()) != 0;
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.ManHoleInfoSetIsMarkType(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Read-only text. Writing goes through the numeric PegNumber property below, whose name
		/// differs only in the case of its first letter.
		/// </summary>
		public string pegNumber
		{
			get
			{
				string result;
				unsafe
				{
					result = new string((char*)*(long*)Module1.ManHoleInfoPegNumber(GetImpObj()));
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		/// <summary>
		/// Write-only and numeric: it sets the peg number from a double, and the value can be read
		/// back only as text through pegNumber.
		/// </summary>
		public double PegNumber
		{
			set
			{
				unsafe
				{
					Module1.ManHoleInfoSetPegNumber(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public string portCircleType
		{
			get
			{
				string result;
				unsafe
				{
					result = new string((char*)*(long*)Module1.ManHoleInfoPortCircleType(GetImpObj()));
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		public double slopeCoefficient
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.ManHoleInfoSlopeCoefficient(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.ManHoleInfoSetSlopeCoefficient(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public double tampfillCoefficient
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.ManHoleInfoTampfillCoefficient(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.ManHoleInfoSetTampfillCoefficient(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public double clearHeight
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.ManHoleInfoClearHeight(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.ManHoleInfoSetClearHeight(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public double topCoverThickness
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.ManHoleInfoTopCoverThickness(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.ManHoleInfoSetTopCoverThickness(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public double wellMouthHeight
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.ManHoleInfoWellMouthHeight(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.ManHoleInfoSetWellMouthHeight(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public double fractableElevation
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.ManHoleInfoFractableElevation(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.ManHoleInfoSetFractableElevation(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
        public double measuringPointElevation
		{
			get
			{
				double result;
				unsafe
				{
                    result = Module1.ManHoleInfoMeasuringPointElevation(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
                    Module1.ManHoleInfoSetMeasuringPointElevation(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public string type
		{
			get
			{
				string result;
				unsafe
				{
					result = new string((char*)*(long*)Module1.ManHoleInfoType(GetImpObj()));
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		public string style
		{
			get
			{
				string result;
				unsafe
				{
					result = new string((char*)*(long*)Module1.ManHoleInfoStyle(GetImpObj()));
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		public string constructMode
		{
			get
			{
				string result;
				unsafe
				{
					result = new string((char*)*(long*)Module1.ManHoleInfoConstructMode(GetImpObj()));
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		public double baseWiden
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.ManHoleInfoBaseWiden(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.ManHoleInfoSetBaseWiden(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public double constructWiden
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.ManHoleInfoConstructWiden(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.ManHoleInfoSetConstructWiden(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public double holeBottomDropInLevel
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.ManHoleInfoHoleBottomDropInLevel(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.ManHoleInfoSetHoleBottomDropInLevel(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public ManHoleTypeEnum ManHoleType
		{
			get
			{
				ManHoleTypeEnum result;
				unsafe
				{
                    // The native integer is cast without a range check, so 1 gives Type_HandHole,
                    // while 5 gives an unnamed enum value and raises no exception.
                    result = (ManHoleTypeEnum)Module1.ManHoleInfoManHoleType(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
		}
        public bool IsManHoleStyle
		{
			get
			{
				bool result;
				unsafe
				{
                    result = Module1.ManHoleInfoIsManHoleStyle(GetImpObj()) != 0;
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		/// <summary>
		/// Read-only, with no setter, so these values change only through the native record.
		/// </summary>
		public double RightClearHeight
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.ManHoleInfoRightClearHeight(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		public double TopCoverTopElevation
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.ManHoleInfoTopCoverTopElevation(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		public double GetBaseTopElevation(bool bRight)
		{
			double result;
			unsafe
			{
				// The bool becomes an sbyte flag: true passes 1 and false passes 0.
				result = Module1.ManHoleInfoGetBaseTopElevation(GetImpObj(), (sbyte)(bRight ? 1 : 0));
			}
			GC.KeepAlive(this);
			return result;
		}

		// 分层地质信息
		public DelaminateEarthiness DelaminateEarthiness
		{
			get
			{
				DelaminateEarthiness result;
				unsafe
				{
					// Each read builds a new non-owning wrapper around the pointer Module1
					// returns. Two reads give distinct managed objects, and disposing either one
					// frees nothing.
					result = new DelaminateEarthiness(new IntPtr(Module1.ManHoleInfoDelaminateEarthiness(GetImpObj())));
				}
				GC.KeepAlive(this);
				return result;
			}
		}

		public void CopyFromManHoleInfo(ManHoleInfo pInfo)
		{
			unsafe
			{
				// This record is the first argument and pInfo the second. A null pInfo throws
				// NullReferenceException at its GetImpObj call, before any native copy starts.
				Module1.ManHoleInfoCopyFrom(GetImpObj(), pInfo.GetImpObj());
			}
			GC.KeepAlive(this);
		}
	}
}
