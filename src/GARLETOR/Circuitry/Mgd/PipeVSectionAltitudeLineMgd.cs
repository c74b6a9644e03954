/*
 * Wraps a native elevation line for a pipe vertical section as an AutoCAD entity. Properties read
 * and write display settings (sub-line colour, spacing type, marking and text placement) and the
 * base values. Three methods convert a screen Y coordinate to an altitude, convert back, and
 * recompute point Y values from a minimum and maximum. Vertical scaling is reached through a
 * separate non-owning VerticalProperty wrapper. Every native call takes its pointer from GetImpObj
 * and is followed by GC.KeepAlive.
 */
using System;
using System.ComponentModel;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace GARLETOR.Circuitry
{
	[Wrapper("GARLETORAcDbPipeVSectionAltitudeLine")]
	[System.ComponentModel.Description("管道纵断面高程线")]
	public sealed class PipeVSectionAltitudeLine : EntityBase
	{
		/// <summary>
		/// Members are numbered 0, 1 and 2, not by the digits in their names, so SubLineType_5
		/// reaches native code as 2.
		/// </summary>
		public enum SubLineTypeEnum
		{
			SubLineType_1,
            SubLineType_2,
            SubLineType_5
		}

        /// <summary>
        /// Left is 0, Right is 1 and Both is 2. They are cast to the native enumeration by number,
        /// so the order must match it.
        /// </summary>
        public enum TextShowStyleEnum
        {
            TextShowStyle_Left,
            TextShowStyle_Right,
            TextShowStyle_Both
        }

		internal PipeVSectionAltitudeLine (IntPtr unmanagedPointer, bool bAutoDelete) : base (unmanagedPointer, bAutoDelete)
		{
		}
		internal unsafe GARLETORAcDbPipeVSectionAltitudeLine* GetImpObj ()
		{
			IntPtr unmanagedObject;
			unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (GARLETORAcDbPipeVSectionAltitudeLine*)pointer;
		}


		/// <summary>
		/// A raw uint colour value passed through unchanged; nothing here converts it to or from an
		/// AutoCAD Color.
		/// </summary>
		public uint subLineCorlor
		{
			get
			{
				uint result;
				unsafe
				{
					result = Module1.AltitudeLineSubLineColor(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.AltitudeLineSetSubLineColor(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public bool isDrawSubLine
		{
			get
			{
				bool result;
				unsafe
				{
					result = Module1.AltitudeLineIsDrawSubLine(GetImpObj()) != 0;
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.AltitudeLineSetIsDrawSubLine(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public SubLineTypeEnum subLineSpaceType
		{
			get
			{
				SubLineTypeEnum result;
				unsafe
				{
					// The native integer is cast without a range check, so an unknown value yields
					// an unnamed enum member.
					result = (SubLineTypeEnum)Module1.AltitudeLineSubLineSpaceType(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.AltitudeLineSetSubLineSpaceType(GetImpObj(), (GARLETORAcDbPipeVSectionAltitudeLine.SubLineTypeEnum)value);
				}
				GC.KeepAlive(this);
			}
		}
		public bool isMarkSubLine
		{
			get
			{
				bool result;
				unsafe
				{
					result = Module1.AltitudeLineIsMarkSubLine(GetImpObj()) != 0;
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.AltitudeLineSetIsMarkSubLine(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public double baseYValue
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.AltitudeLineBaseYValue(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.AltitudeLineSetBaseYValue(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public TextShowStyleEnum textShowStyle
		{
			get
			{
				TextShowStyleEnum result;
				unsafe
				{
					result = (TextShowStyleEnum)Module1.AltitudeLineTextShowStyle(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.AltitudeLineSetTextShowStyle(GetImpObj(), (GARLETORAcDbPipeVSectionAltitudeLine.TextShowStyleEnum)value);
				}
				GC.KeepAlive(this);
			}
		}
		public double baseValue
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.AltitudeLineBaseValue(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.AltitudeLineSetBaseValue(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Sends the minimum and maximum to the native calculation. Nothing is returned and neither
		/// bound is checked here, so a minimum above the maximum reaches native code as given.
		/// </summary>
		public void AutoCalculatePointsYValue(double dMinValue, double dMaxValue)
		{
			unsafe
			{
				Module1.AltitudeLineAutoCalculatePointsYValue(GetImpObj(), dMinValue, dMaxValue);
			}
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Read-only. The static GetSubLineSpace takes a type argument instead of an instance.
		/// </summary>
		public double SubLineSpace
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.AltitudeLineGetSubLineSpace(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		public bool ByDist
		{
			get
			{
				bool result;
				unsafe
				{
					result = Module1.AltitudeLineByDist(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.AltitudeLineSetByDist(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Each read creates a new VerticalProperty wrapper that does not own the native object, so
		/// disposing it frees nothing.
		/// </summary>
		public VerticalProperty VerticalProperty
		{
			get
			{
				VerticalProperty result;
				unsafe
				{
					result = new VerticalProperty(new IntPtr(Module1.AltitudeLineVerticalProperty(GetImpObj())));
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		/// <summary>
		/// Needs no entity instance: the managed enum is cast by number, so SubLineType_2 passes 1.
		/// </summary>
		public static double GetSubLineSpace(SubLineTypeEnum eSubLineType)
		{
			return Module1.AltitudeLineGetSubLineSpace((GARLETORAcDbPipeVSectionAltitudeLine.SubLineTypeEnum)eSubLineType);
		}

		/// <summary>
		/// This object's pointer is passed along with the value, so the result depends on this
		/// line's settings. GetScreenYValueByAltitude performs the conversion in the opposite
		/// direction.
		/// </summary>
		public double GetAltitudeByScreenYValue(double dYValue)
		{
			double result;
			unsafe
			{
				result = Module1.AltitudeLineGetAltitudeByScreenYValue(GetImpObj(), dYValue);
			}
			GC.KeepAlive(this);
			return result;
		}

		public double GetScreenYValueByAltitude(double dAltitude)
		{
			double result;
			unsafe
			{
				result = Module1.AltitudeLineGetScreenYValueByAltitude(GetImpObj(), dAltitude);
			}
			GC.KeepAlive(this);
			return result;
		}
	}
}
