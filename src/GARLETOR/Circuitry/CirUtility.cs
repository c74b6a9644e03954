/*
 * Gives the circuit design code static helpers that wrap a native layer reached through Module1.
 * Most members follow one shape: create an empty List or SortedList, pass it to a same-named
 * overload that fills it and reports success, then return the collection, or null when that
 * overload reports failure. A handful skip the check and always return the list, possibly empty.
 * The remaining members are pass-through settings, wrappers that take ownership of native
 * text-style and clustered-pipe objects, and layer creation against the working database. The only
 * fields declared here are the cached module type and an entity-verification callback hook.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace GARLETOR.Circuitry
{
	public static partial class CirUtility
	{
		/// <summary>
		/// Cache for ModuleType, where 0 means not yet fetched. Because 0 is also the sentinel, a
		/// native result of 0 is never kept, so the native query repeats on every read until it
		/// returns something else.
		/// </summary>
		private static int _nModuleType = 0;

		/// <summary>
		/// Optional hook that takes three strings and a long and returns a verdict. It starts null,
		/// so any code that invokes it must test for null first. Because it is internal, it can
		/// only be assigned from inside this assembly.
		/// </summary>
		internal static Func<string, string, string, long, bool> OnVerifyEntity = null;

		/// <summary>
		/// Collects every path between two entities as found by BlockLinkTool, which is configured
		/// with one block class and any number of link classes (pLink may be empty). Returns null
		/// only when LoadInfo fails, so callers should read null as a load failure rather than as
		/// whatever the search reports for no path. Each inner list is one path of ObjectIds, in
		/// the order the tool produced it.
		/// </summary>
		public static List<List<ObjectId>> GetAllPathBetweenTwoBlock(ObjectId idStart, ObjectId idEnd, RXClass classBlock, params RXClass[] pLink)
		{
			// The using block disposes the tool on every exit: the early null return, the normal
			// return and any exception from the search.
			using (BlockLinkTool blockLinkTool = new BlockLinkTool())
			{
				if (!blockLinkTool.LoadInfo(classBlock, pLink))
				{
					return null;
				}
				return blockLinkTool.GetAllPathBetweenTwoBlock(idStart, idEnd);
			}
		}

		/// <summary>
		/// Because the parameter is params, callers can list properties inline. A call with no
		/// arguments passes an empty array through. The fill result is not checked, so this always
		/// returns a list, possibly empty.
		/// </summary>
		public static List<string> GetPropertyStringArray(params DevicePropertyEnum[] ePropertys)
		{
			List<string> list = new List<string>();
			GetPropertyStringArray(list, ePropertys);
			return list;
		}

		/// <summary>
		/// Builds a new native text style on every read, so two reads never share an object. A
		/// 16-byte block is allocated through Module1, constructed in place, passed to
		/// Module1.SetTextStyle, and then wrapped. Callers own each returned TextStyle and should
		/// dispose it when done.
		/// </summary>
		public static unsafe Autodesk.AutoCAD.GraphicsInterface.TextStyle SystemAcGiTextStyle
		{
			get
			{
				AcGiTextStyle* ptr = (AcGiTextStyle*)Module1.@new(16uL);
				AcGiTextStyle* textStyle;
				// If the native constructor throws, the raw block is released with the same
				// 16-byte size before rethrowing, so a failed construction does not leak memory. A
				// bare throw keeps the original stack trace.
				try
				{
					textStyle = ptr != null ? Module1.ConstructAcGiTextStyle(ptr, null) : null;
				}
				catch
				{
					Module1.delete(ptr, 16uL);
					throw;
				}
				// Applied to the constructed native style while it is still unowned. The wrapper
				// takes ownership only in the next steps.
				Module1.SetTextStyle(textStyle);
				IntPtr p = new IntPtr(textStyle);
				// The second argument is autoDelete, so the managed wrapper now owns the native
				// object and frees it on Dispose. Nothing else should delete the pointer after
				// this point.
				return Autodesk.AutoCAD.GraphicsInterface.TextStyle.Create(p, true);
			}
		}

		/// <summary>
		/// Shorthand for the three-argument overload with both flags false. The extents come back
		/// as a Point2d exactly as that overload computes them.
		/// </summary>
		public static Point2d GetSystemMarkTextExtents(string strText)
		{
			return GetSystemMarkTextExtents(strText, false, false);
		}

		/// <summary>
		/// Each read builds a new list, so a caller can change the result without affecting later
		/// reads. The fill result is ignored, so this never returns null.
		/// </summary>
		public static List<string> DeviceProperty
		{
			get
			{
				List<string> list = new List<string>();
				GetDeviceProperty(list);
				return list;
			}
		}

		/// <summary>
		/// Same pattern as DeviceProperty, filled by GetDevicePropertyEx. It never returns null.
		/// </summary>
		public static List<string> DevicePropertyEx
		{
			get
			{
				List<string> list = new List<string>();
				GetDevicePropertyEx(list);
				return list;
			}
		}

		/// <summary>
		/// Built fresh on each read and never null, because the fill result is not checked.
		/// </summary>
		public static List<string> LinePosition
		{
			get
			{
				List<string> list = new List<string>();
				GetLinePosition(list);
				return list;
			}
		}

		/// <summary>
		/// Returns null instead of an empty map when the fill overload reports failure, so null
		/// means failure and an empty SortedList means success with no entries. Keys are ordered by
		/// the default string comparer, which is culture-sensitive.
		/// </summary>
		public static SortedList<string, List<string>> GetPoleType()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetPoleType(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		/// <summary>
		/// Unlike the DeviceProperty, DevicePropertyEx and LinePosition properties, this one checks
		/// the fill result and can return null, so callers must test for it.
		/// </summary>
		public static List<string> OldPoleType
		{
			get
			{
				List<string> list = new List<string>();
				if (!GetOldPoleType(list))
				{
					return null;
				}
				return list;
			}
		}

		/// <summary>
		/// Ignores the fill result, so the caller always gets a list, possibly empty.
		/// </summary>
		public static List<string> GetPoleGroundSill()
		{
			List<string> list = new List<string>();
			GetPoleGroundSill(list);
			return list;
		}

		/// <summary>
		/// Each key maps to a list of numeric values in the order the filler added them. The whole
		/// map is null when the filler reports failure.
		/// </summary>
		public static SortedList<string, List<double>> GetPoleSpecification()
		{
			SortedList<string, List<double>> sortedList = new SortedList<string, List<double>>();
			if (!GetPoleSpecification(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		/// <summary>
		/// Same null-on-failure rule. The values are integers rather than strings.
		/// </summary>
		public static SortedList<string, List<int>> GetPoleTopDiameter()
		{
			SortedList<string, List<int>> sortedList = new SortedList<string, List<int>>();
			if (!GetPoleTopDiameter(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static List<string> GetPoleRegion()
		{
			List<string> list = new List<string>();
			if (!GetPoleRegion(list))
			{
				return null;
			}
			return list;
		}

		/// <summary>
		/// Null on failure, otherwise the list exactly as filled. Duplicates are kept, because List
		/// does not deduplicate.
		/// </summary>
		public static List<string> GetMessengerPattern()
		{
			List<string> list = new List<string>();
			if (!GetMessengerPattern(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetMessengerFixation()
		{
			List<string> list = new List<string>();
			if (!GetMessengerFixation(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetMessengerStyle()
		{
			List<string> list = new List<string>();
			if (!GetMessengerStyle(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetWallMessengerBracket()
		{
			List<string> list = new List<string>();
			if (!GetWallMessengerBracket(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetWallMessengerPattern()
		{
			List<string> list = new List<string>();
			if (!GetWallMessengerPattern(list))
			{
				return null;
			}
			return list;
		}

		/// <summary>
		/// SortedList rejects duplicate keys, so the fill overload cannot add the same key twice.
		/// Doing so would throw ArgumentException out of this call rather than return null.
		/// </summary>
		public static SortedList<string, List<string>> GetPoleRootFixationType()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetPoleRootFixationType(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		/// <summary>
		/// Numeric lengths come back as doubles, with null when the filler reports failure.
		/// </summary>
		public static List<double> GetPoleStayBarLength()
		{
			List<double> list = new List<double>();
			if (!GetPoleStayBarLength(list))
			{
				return null;
			}
			return list;
		}

		public static SortedList<string, List<int>> GetPoleStayBarTopDiameter()
		{
			SortedList<string, List<int>> sortedList = new SortedList<string, List<int>>();
			if (!GetPoleStayBarTopDiameter(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static List<string> GetStayWirePattern()
		{
			List<string> list = new List<string>();
			if (!GetStayWirePattern(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetStayWireFixStyle()
		{
			List<string> list = new List<string>();
			if (!GetStayWireFixStyle(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetStayWireTopDiameter()
		{
			List<string> list = new List<string>();
			if (!GetStayWireTopDiameter(list))
			{
				return null;
			}
			return list;
		}

		/// <summary>
		/// One of the getters that never return null: the fill result is discarded.
		/// </summary>
		public static List<string> GetStayWireStyle()
		{
			List<string> list = new List<string>();
			GetStayWireStyle(list);
			return list;
		}

		public static List<string> GetMessengerKink()
		{
			List<string> list = new List<string>();
			if (!GetMessengerKink(list))
			{
				return null;
			}
			return list;
		}

		/// <summary>
		/// Always returns a list. An empty one is the only sign that nothing was found, because
		/// failure is not reported.
		/// </summary>
		public static List<string> GetFiberType()
		{
			List<string> list = new List<string>();
			GetFiberType(list);
			return list;
		}

		public static List<string> GetFiberRegion()
		{
			List<string> list = new List<string>();
			GetFiberRegion(list);
			return list;
		}

		public static List<string> GetFiberConstructMode()
		{
			List<string> list = new List<string>();
			if (!GetFiberConstructMode(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetCableFillingStyle()
		{
			List<string> list = new List<string>();
			if (!GetCableFillingStyle(list))
			{
				return null;
			}
			return list;
		}

		/// <summary>
		/// Null on failure. Otherwise each key maps to its own list, and a key may map to an empty
		/// list if the filler adds one.
		/// </summary>
		public static SortedList<string, List<string>> GetFiberLayMethod()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetFiberLayMethod(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<string>> GetFiberModel()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetFiberModel(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		/// <summary>
		/// Integer counts, or null when the filler reports failure.
		/// </summary>
		public static List<int> GetFiberCoreCountPerStrip()
		{
			List<int> list = new List<int>();
			if (!GetFiberCoreCountPerStrip(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetFiberSubPipeCount()
		{
			List<string> list = new List<string>();
			if (!GetFiberSubPipeCount(list))
			{
				return null;
			}
			return list;
		}

		public static List<int> GetFiberCoreCount()
		{
			List<int> list = new List<int>();
			if (!GetFiberCoreCount(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetFiberChannelTopWidth()
		{
			List<double> list = new List<double>();
			if (!GetFiberChannelTopWidth(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetFiberChannelBottomWidth()
		{
			List<double> list = new List<double>();
			if (!GetFiberChannelBottomWidth(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetFiberChannelHeight()
		{
			List<double> list = new List<double>();
			if (!GetFiberChannelHeight(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetFiberInfillCoefficient()
		{
			List<double> list = new List<double>();
			if (!GetFiberInfillCoefficient(list))
			{
				return null;
			}
			return list;
		}

		/// <summary>
		/// Fill result ignored, so the result is never null. GetFiberRiverType and
		/// GetFiberRiverEarthType below follow the same rule.
		/// </summary>
		public static List<string> GetFiberEarthType()
		{
			List<string> list = new List<string>();
			GetFiberEarthType(list);
			return list;
		}

		public static List<string> GetFiberRiverType()
		{
			List<string> list = new List<string>();
			GetFiberRiverType(list);
			return list;
		}

		public static List<string> GetFiberRiverEarthType()
		{
			List<string> list = new List<string>();
			GetFiberRiverEarthType(list);
			return list;
		}

		public static List<string> GetFiberLinkboxType()
		{
			List<string> list = new List<string>();
			if (!GetFiberLinkboxType(list))
			{
				return null;
			}
			return list;
		}

		public static List<int> GetFiberLinkboxCapability()
		{
			List<int> list = new List<int>();
			if (!GetFiberLinkboxCapability(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetFiberLinkboxDrawScale()
		{
			List<double> list = new List<double>();
			if (!GetFiberLinkboxDrawScale(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetFiberDisBoxType()
		{
			List<string> list = new List<string>();
			if (!GetFiberDisBoxType(list))
			{
				return null;
			}
			return list;
		}

		public static List<int> GetFiberDisBoxCapability()
		{
			List<int> list = new List<int>();
			if (!GetFiberDisBoxCapability(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetFiberDisBoxDrawScale()
		{
			List<double> list = new List<double>();
			if (!GetFiberDisBoxDrawScale(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetFiberPlateType()
		{
			List<string> list = new List<string>();
			if (!GetFiberPlateType(list))
			{
				return null;
			}
			return list;
		}

		public static SortedList<string, List<string>> GetPipeHoleArrange()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetPipeHoleArrange(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		/// <summary>
		/// Always returns a list, matching GetFiberType, without a failure signal.
		/// </summary>
		public static List<string> GetCableType()
		{
			List<string> list = new List<string>();
			GetCableType(list);
			return list;
		}

		public static List<string> GetCableConstructMode()
		{
			List<string> list = new List<string>();
			if (!GetCableConstructMode(list))
			{
				return null;
			}
			return list;
		}

		public static SortedList<string, List<string>> GetCableLayMethod()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetCableLayMethod(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<string>> GetCableModel()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetCableModel(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static List<int> GetCablePairCount()
		{
			List<int> list = new List<int>();
			if (!GetCablePairCount(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetCableWireSize()
		{
			List<double> list = new List<double>();
			if (!GetCableWireSize(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetCableChannelTopWidth()
		{
			List<double> list = new List<double>();
			if (!GetCableChannelTopWidth(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetCableChannelBottomWidth()
		{
			List<double> list = new List<double>();
			if (!GetCableChannelBottomWidth(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetCableChannelHeight()
		{
			List<double> list = new List<double>();
			if (!GetCableChannelHeight(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetCableInfillCoefficient()
		{
			List<double> list = new List<double>();
			if (!GetCableInfillCoefficient(list))
			{
				return null;
			}
			return list;
		}

		/// <summary>
		/// Never null, in contrast to most neighbouring cable getters.
		/// </summary>
		public static List<string> GetCableEarthType()
		{
			List<string> list = new List<string>();
			GetCableEarthType(list);
			return list;
		}

		public static SortedList<string, List<string>> GetCableSpliceMode()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetCableSpliceMode(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		/// <summary>
		/// Has no managed backing field. Every get and set goes straight to Module1, so the value
		/// is re-read on each access and reflects any change made on the native side.
		/// </summary>
		public static int CableSpliceSeprate
		{
			get
			{
				return Module1.GetCableSpliceSeprate();
			}
			set
			{
				Module1.SetCableSpliceSeprate(value);
			}
		}

		public static List<string> GetCableSpliceType()
		{
			List<string> list = new List<string>();
			if (!GetCableSpliceType(list))
			{
				return null;
			}
			return list;
		}

		public static SortedList<string, List<string>> GetChargeValveBarrelTypeSpecification()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetChargeValveBarrelTypeSpecification(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<string>> GetAirBlockBarrelTypeSpecification()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetAirBlockBarrelTypeSpecification(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static List<string> GetCableProtectionDiameter()
		{
			List<string> list = new List<string>();
			if (!GetCableProtectionDiameter(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetCableProtectionLength()
		{
			List<double> list = new List<double>();
			if (!GetCableProtectionLength(list))
			{
				return null;
			}
			return list;
		}

		public static SortedList<string, List<string>> GetCableProtectionConstructMode()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetCableProtectionConstructMode(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		/// <summary>
		/// Unlike the other maps here, each key holds a single string rather than a list. A
		/// duplicate key added by the filler would throw instead of returning null.
		/// </summary>
		public static SortedList<string, string> GetCableProtectionUnit()
		{
			SortedList<string, string> sortedList = new SortedList<string, string>();
			if (!GetCableProtectionUnit(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static List<string> GetCableProtectionSubHoleNumber()
		{
			List<string> list = new List<string>();
			if (!GetCableProtectionSubHoleNumber(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetCableLinkboxType()
		{
			List<string> list = new List<string>();
			if (!GetCableLinkboxType(list))
			{
				return null;
			}
			return list;
		}

		/// <summary>
		/// Returns a map, unlike GetFiberLinkboxCapability, which returns a flat integer list.
		/// </summary>
		public static SortedList<string, List<int>> GetCableLinkboxCapability()
		{
			SortedList<string, List<int>> sortedList = new SortedList<string, List<int>>();
			if (!GetCableLinkboxCapability(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static List<double> GetCableLinkboxDrawScale()
		{
			List<double> list = new List<double>();
			if (!GetCableLinkboxDrawScale(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetCableDisBoxType()
		{
			List<string> list = new List<string>();
			if (!GetCableDisBoxType(list))
			{
				return null;
			}
			return list;
		}

		public static List<int> GetCableDisBoxCapability()
		{
			List<int> list = new List<int>();
			if (!GetCableDisBoxCapability(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetCableDisBoxDrawScale()
		{
			List<double> list = new List<double>();
			if (!GetCableDisBoxDrawScale(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetCableDisBoxInstallPosition()
		{
			List<string> list = new List<string>();
			if (!GetCableDisBoxInstallPosition(list))
			{
				return null;
			}
			return list;
		}

		public static SortedList<string, List<string>> GetBurrowKind()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetBurrowKind(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<string>> GetBurrowType()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetBurrowType(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<string>> GetSupportSpecification()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetSupportSpecification(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static List<string> GetCoveredWirePlasticChannelSlabSpecification()
		{
			List<string> list = new List<string>();
			if (!GetCoveredWirePlasticChannelSlabSpecification(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetLiftingPipeType()
		{
			List<string> list = new List<string>();
			if (!GetLiftingPipeType(list))
			{
				return null;
			}
			return list;
		}

		public static SortedList<string, List<string>> GetLiftingPipeSpecification()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetLiftingPipeSpecification(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<string>> GetCableDefendSpecification()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetCableDefendSpecification(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<string>> GetCableDefendEarthiness()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetCableDefendEarthiness(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<double>> GetCableDefendLength()
		{
			SortedList<string, List<double>> sortedList = new SortedList<string, List<double>>();
			if (!GetCableDefendLength(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<int>> GetCableDefendAmount()
		{
			SortedList<string, List<int>> sortedList = new SortedList<string, List<int>>();
			if (!GetCableDefendAmount(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		/// <summary>
		/// Convenience form that fills a caller-supplied map and passes bNeedNone as false. The
		/// caller gets the raw success flag and keeps ownership of the map. On failure the map may
		/// already hold partial entries.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetExcavateRoadThick(SortedList<string, List<double>> pMap)
		{
			return GetExcavateRoadThick(pMap, false);
		}

		/// <summary>
		/// Equivalent to calling the bool overload below with false.
		/// </summary>
		public static SortedList<string, List<double>> GetExcavateRoadThick()
		{
			SortedList<string, List<double>> sortedList = new SortedList<string, List<double>>();
			if (!GetExcavateRoadThick(sortedList, false))
			{
				return null;
			}
			return sortedList;
		}

		/// <summary>
		/// bNeedNone is forwarded unchanged to the filling overload, and the same null-on-failure
		/// rule applies in both cases.
		/// </summary>
		public static SortedList<string, List<double>> GetExcavateRoadThick([MarshalAs(UnmanagedType.U1)] bool bNeedNone)
		{
			SortedList<string, List<double>> sortedList = new SortedList<string, List<double>>();
			if (!GetExcavateRoadThick(sortedList, bNeedNone))
			{
				return null;
			}
			return sortedList;
		}

		public static List<double> GetExcavateRoadLength()
		{
			List<double> list = new List<double>();
			if (!GetExcavateRoadLength(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetSubPipeConstruct()
		{
			List<string> list = new List<string>();
			if (!GetSubPipeConstruct(list))
			{
				return null;
			}
			return list;
		}

		public static SortedList<string, List<string>> GetPipeTubeOrificeCombinedModeValue()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetPipeTubeOrificeCombinedModeValue(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<string>> GetPipeTubeOrificeCombinedMode()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetPipeTubeOrificeCombinedMode(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<string>> GetPipeCaliber()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetPipeCaliber(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<string>> GetPipeStuff()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetPipeStuff(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		/// <summary>
		/// Never null, because the fill result is ignored.
		/// </summary>
		public static List<string> GetPipeEarthType()
		{
			List<string> list = new List<string>();
			GetPipeEarthType(list);
			return list;
		}

		public static List<string> GetPipeBackfillStyle()
		{
			List<string> list = new List<string>();
			if (!GetPipeBackfillStyle(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetPipeTampfillCoefficient()
		{
			List<double> list = new List<double>();
			if (!GetPipeTampfillCoefficient(list))
			{
				return null;
			}
			return list;
		}

		public static SortedList<string, List<string>> GetManHoleType()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetManHoleType(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<string>> GetManHoleConstructMode()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetManHoleConstructMode(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		/// <summary>
		/// Null on failure, otherwise the draw-scale values in fill order.
		/// </summary>
		public static List<double> GetManHoleDrawScale()
		{
			List<double> list = new List<double>();
			if (!GetManHoleDrawScale(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetPipeBuriedDepth()
		{
			List<double> list = new List<double>();
			if (!GetPipeBuriedDepth(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetPipeGradeStyle()
		{
			List<string> list = new List<string>();
			if (!GetPipeGradeStyle(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetPipeBottomGrade()
		{
			List<double> list = new List<double>();
			if (!GetPipeBottomGrade(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetPipeBaseHeight()
		{
			List<double> list = new List<double>();
			if (!GetPipeBaseHeight(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetManHoleWellMouthHeight()
		{
			List<double> list = new List<double>();
			if (!GetManHoleWellMouthHeight(list))
			{
				return null;
			}
			return list;
		}

		/// <summary>
		/// Keyed thickness lists. Null means the filler reported failure, and it is not the same as
		/// an empty map.
		/// </summary>
		public static SortedList<string, List<double>> GetManHoleTopCoverThickness()
		{
			SortedList<string, List<double>> sortedList = new SortedList<string, List<double>>();
			if (!GetManHoleTopCoverThickness(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<double>> GetManHoleClearHeight()
		{
			SortedList<string, List<double>> sortedList = new SortedList<string, List<double>>();
			if (!GetManHoleClearHeight(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static List<double> GetManHoleBaseThickness()
		{
			List<double> list = new List<double>();
			if (!GetManHoleBaseThickness(list))
			{
				return null;
			}
			return list;
		}

		public static SortedList<string, List<double>> GetPipeEnvelopThickness()
		{
			SortedList<string, List<double>> sortedList = new SortedList<string, List<double>>();
			if (!GetPipeEnvelopThickness(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<double>> GetPipeWellSpace()
		{
			SortedList<string, List<double>> sortedList = new SortedList<string, List<double>>();
			if (!GetPipeWellSpace(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<double>> GetSideEnvelopThickness()
		{
			SortedList<string, List<double>> sortedList = new SortedList<string, List<double>>();
			if (!GetSideEnvelopThickness(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static SortedList<string, List<double>> GetTopEnvelopThickness()
		{
			SortedList<string, List<double>> sortedList = new SortedList<string, List<double>>();
			if (!GetTopEnvelopThickness(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static List<string> GetPipeEnvelopStuff()
		{
			List<string> list = new List<string>();
			if (!GetPipeEnvelopStuff(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetPipeEnvelopTexture()
		{
			List<string> list = new List<string>();
			if (!GetPipeEnvelopTexture(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetPipeBaseStuff()
		{
			List<string> list = new List<string>();
			if (!GetPipeBaseStuff(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetPipeBaseTexture()
		{
			List<string> list = new List<string>();
			if (!GetPipeBaseTexture(list))
			{
				return null;
			}
			return list;
		}

		public static List<double> GetPipeSlopeCoefficient()
		{
			List<double> list = new List<double>();
			if (!GetPipeSlopeCoefficient(list))
			{
				return null;
			}
			return list;
		}

		/// <summary>
		/// Same SortedList rule: a duplicate key thrown by the filler escapes as an exception
		/// rather than becoming null.
		/// </summary>
		public static SortedList<string, List<string>> GetManHolePortCircleType()
		{
			SortedList<string, List<string>> sortedList = new SortedList<string, List<string>>();
			if (!GetManHolePortCircleType(sortedList))
			{
				return null;
			}
			return sortedList;
		}

		public static List<string> GetManHoleMaterial()
		{
			List<string> list = new List<string>();
			if (!GetManHoleMaterial(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetManHoleLongDirection()
		{
			List<string> list = new List<string>();
			if (!GetManHoleLongDirection(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetCableManholePumpWaterType()
		{
			List<string> list = new List<string>();
			if (!GetCableManholePumpWaterType(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetCableManholePumpWaterSpec()
		{
			List<string> list = new List<string>();
			if (!GetCableManholePumpWaterSpec(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetPipeManholePumpWaterType()
		{
			List<string> list = new List<string>();
			if (!GetPipeManholePumpWaterType(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetDrawbackType()
		{
			List<string> list = new List<string>();
			if (!GetDrawbackType(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetMunicipalPipeDepart()
		{
			List<string> list = new List<string>();
			if (!GetMunicipalPipeDepart(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetPipeUser()
		{
			List<string> list = new List<string>();
			if (!GetPipeUser(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetPipeCementMortarRatio()
		{
			List<string> list = new List<string>();
			if (!GetPipeCementMortarRatio(list))
			{
				return null;
			}
			return list;
		}

		public static List<string> GetPipeCategory()
		{
			List<string> list = new List<string>();
			if (!GetPipeCategory(list))
			{
				return null;
			}
			return list;
		}

		/// <summary>
		/// Null on failure, like the other pipe list getters above it.
		/// </summary>
		public static List<string> GetPipeType()
		{
			List<string> list = new List<string>();
			if (!GetPipeType(list))
			{
				return null;
			}
			return list;
		}

		/// <summary>
		/// Targets HostApplicationServices.WorkingDatabase as it is at call time, so the layer
		/// lands in whichever database is current when this runs. The colour is given as an index.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool CreateLayer(string layerName, string lineType, int nCol)
		{
			return CreateLayer(layerName, lineType, nCol, HostApplicationServices.WorkingDatabase);
		}

		/// <summary>
		/// Same as the index overload, but takes a full Color object. It also targets the database
		/// that is current when called.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool CreateLayer(string layerName, string lineType, Autodesk.AutoCAD.Colors.Color col)
		{
			return CreateLayer(layerName, lineType, col, HostApplicationServices.WorkingDatabase);
		}

		public static void SetAcadText1(IExtensionApplication pApp, object pValue)
		{
			Module1.GetPipeValue();
		}

		public static void SetAcadValue(IExtensionApplication pApp, object pValue)
		{
		}

		/// <summary>
		/// Forwards directly to the native initialisation, with nothing managed in between.
		/// </summary>
		public static void InitialSomeData()
		{
			Module1.InitialSomeData();
		}

		/// <summary>
		/// Turns the sequence into an array and delegates to the array overload. A null sequence
		/// throws ArgumentNullException from ToArray, and a lazy sequence is fully enumerated once.
		/// </summary>
		public static void SSSetFirst(IEnumerable<ObjectId> aidArray)
		{
			SSSetFirst(aidArray.ToArray());
		}

		/// <summary>
		/// Wraps the native clustered pipe created from pUnearth's native object with autoDelete
		/// true, so the returned ClusteredPipe owns it and the caller must dispose it. A null
		/// pUnearth throws NullReferenceException at GetImpObj.
		/// </summary>
		public static unsafe ClusteredPipe CreateAcDbClusteredPipeByUnearth(Unearth pUnearth)
		{
			IntPtr intPtr = new IntPtr((void*)Module1.CreateClusteredPipeByUnearth(pUnearth.GetImpObj()));
			return new ClusteredPipe(intPtr, true);
		}

		/// <summary>
		/// Builds a temporary ClusteredPipe and converts it into individual pipes. The using block
		/// disposes the temporary on return and also when the conversion throws.
		/// </summary>
		public static List<Pipe> CreateAcDbPipeByUnearth(Unearth pUnearth)
		{
			using (ClusteredPipe pPipe = CreateAcDbClusteredPipeByUnearth(pUnearth))
			{
				return CreateAcDbPipeByClusteredPipe(pPipe);
			}
		}

		/// <summary>
		/// Picks the conversion from the runtime type, testing ClusteredPipe first. A passed
		/// ClusteredPipe is not disposed here, so the caller keeps ownership of it. Any other type,
		/// or null, gives null, because the is test is false for null.
		/// </summary>
		public static List<Pipe> CreateAcDbPipeByDBEntity(DBEntity pEntity)
		{
			if (pEntity is ClusteredPipe)
			{
				return CreateAcDbPipeByClusteredPipe(pEntity as ClusteredPipe);
			}
			if (pEntity is Unearth)
			{
				return CreateAcDbPipeByUnearth(pEntity as Unearth);
			}
			return null;
		}

		/// <summary>
		/// Pass-through to the native setting. U1 marshals the bool as one byte in both directions,
		/// and nothing is cached on the managed side.
		/// </summary>
		public static bool AutoSwitchWorkSpace
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return Module1.GetAutoSwitchWorkSpace();
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.SetAutoSwitchWorkSpace(value);
			}
		}

		/// <summary>
		/// Passes 0 to the native help call and returns its pointer result unchanged as an IntPtr.
		/// This method takes no ownership of what the pointer refers to.
		/// </summary>
		public static unsafe IntPtr TopicHelp()
		{
			IntPtr result = new IntPtr((void*)Module1.ShowTopicHelp(0L));
			return result;
		}

		/// <summary>
		/// Fixed constant, neither computed nor read from native state.
		/// </summary>
		public static int SoftID
		{
			get
			{
				return 181;
			}
		}

		public static int _______Value
		{
			get
			{
				return Module1.______nValue;
			}
		}

		/// <summary>
		/// Creates a GDI bitmap handle for each image and passes them in normal, hover, selected
		/// order, although they are created in the reverse order. bBig is always false and bSmall
		/// is passed through. All three bitmaps must be non-null.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool SetApplicationButton(System.Drawing.Bitmap bmp, System.Drawing.Bitmap bmpHover, System.Drawing.Bitmap bmpSelected, [MarshalAs(UnmanagedType.U1)] bool bSmall)
		{
			IntPtr hbitmap = bmpSelected.GetHbitmap();
			IntPtr hbitmap2 = bmpHover.GetHbitmap();
			IntPtr hbitmap3 = bmp.GetHbitmap();
			return Module1.SetApplicationButton((HBITMAP__*)hbitmap3.ToPointer(), (HBITMAP__*)hbitmap2.ToPointer(), (HBITMAP__*)hbitmap.ToPointer(), bBig: false, bSmall);
		}

		/// <summary>
		/// Reads the database's native pointer and passes it along with the angle. pDB must be
		/// non-null, since UnmanagedObject is read before the native call.
		/// </summary>
		public static unsafe double GetCustomTextAngle(double dAngle, Database pDB)
		{
			IntPtr unmanagedObject = pDB.UnmanagedObject;
			return Module1.GetCustomTextAngle(dAngle, (AcDbDatabase*)unmanagedObject.ToPointer());
		}

		/// <summary>
		/// Variant that takes the critical value directly instead of reading it through a database.
		/// </summary>
		public static double GetCustomTextAngle(double dAngle, double dTextAngleCriticalValue)
		{
			return Module1.GetCustomTextAngle(dAngle, dTextAngleCriticalValue);
		}

		/// <summary>
		/// Lazily caches the module type. For example, on the first read _nModuleType is 0 and
		/// Module1.GetModuleType is called; if it returns 3, later reads return 3 with no native
		/// call. Without the cache, every read would cross into native code.
		/// </summary>
		public static int ModuleType
		{
			get
			{
				if (_nModuleType == 0)
				{
					_nModuleType = Module1.GetModuleType();
				}
				return _nModuleType;
			}
		}

		/// <summary>
		/// Direct forward to Module1 with no arguments and no result.
		/// </summary>
		public static void RandomValid()
		{
			Module1.RandomValid();
		}

		/// <summary>
		/// Like AutoSwitchWorkSpace, the value lives only on the native side and is read or written
		/// on each access.
		/// </summary>
		public static bool ValueDefault
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return Module1.GetValueDefault();
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.SetValueDefault(value);
			}
		}

		/// <summary>
		/// Read-only, with no setter. It is re-queried from Module1 on every access rather than
		/// cached like ModuleType.
		/// </summary>
		public static bool GARLETORSoft
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return Module1.IsGARLETORSoft();
			}
		}
	}
}
