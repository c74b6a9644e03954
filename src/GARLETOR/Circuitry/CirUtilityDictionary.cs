/*
 * Fills option lists and sorted maps from a text dictionary file that has one bracketed section
 * per getter. Each Get method calls Read without naming a section; the CallerMemberName parameter
 * supplies the getter's own name, and ReadSection drops its first three characters, so GetPoleType
 * reads [PoleType] and renaming a getter changes the section it reads. Values are kept as strings
 * or parsed as invariant-culture doubles or as ints; map sections hold key=value,value lines. A
 * getter returns false, leaving its target untouched, when the file or the section is absent, and
 * true for a section that is present but empty.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace GARLETOR.Circuitry
{
	// The lists of the product's dictionary (CirDictionary.txt beside the library, or the file that the setting
	// GARLETOR_DICTIONARY names): one section per getter; false when the file or its section for the getter is not there.
	public static partial class CirUtility
	{
		/// <summary>
		/// Uses the file named by the environment variable when it is set, otherwise
		/// CirDictionary.txt in the folder of this assembly.
		/// </summary>
		private static List<string> ReadSection(string getter)
		{
			string path = Environment.GetEnvironmentVariable("GARLETOR_DICTIONARY") ?? Path.Combine(Path.GetDirectoryName(typeof(CirUtility).Assembly.Location), "CirDictionary.txt");
			// Assumes the getter name starts with three characters to drop, such as "Get"; a name
			// shorter than three characters makes Substring throw.
			string header = "[" + getter.Substring(3) + "]";
			if (!File.Exists(path)) return null;
			// Skips lines until one equals the header exactly, so spaces around the header stop it
			// from matching; an empty result means the section was not found.
			List<string> lines = File.ReadLines(path).SkipWhile(l => l != header).ToList();
			// Takes the lines after the header up to the next line that begins with "[", dropping
			// blank lines. Example: "[PoleType]", "A=x,y", "", "[Other]" gives ["A=x,y"].
			return lines.Count == 0 ? null : lines.Skip(1).TakeWhile(l => !l.StartsWith("[")).Where(l => l.Length > 0).ToList();
		}

		/// <summary>
		/// Appends to whatever the list already holds; a value that does not parse makes the parse
		/// delegate throw instead of returning false.
		/// </summary>
		private static bool Read<T>(List<T> list, Func<string, T> parse, string getter)
		{
			List<string> lines = ReadSection(getter);
			if (lines == null) return false;
			list.AddRange(lines.Select(parse));
			return true;
		}

		private static bool Read<T>(SortedList<string, List<T>> map, Func<string, T> parse, string getter)
		{
			List<string> lines = ReadSection(getter);
			if (lines == null) return false;
			foreach (string line in lines)
			{
				// Each line must contain "=": the key is the text before the first "=", and the
				// values are the text after it split on commas. Example: "A=1.5,2" maps "A" to
				// [1.5, 2]. A key that appears again replaces the earlier entry.
				string[] kv = line.Split('=');
				map[kv[0]] = kv[1].Split(',').Select(parse).ToList();
			}
			return true;
		}

		/// <summary>
		/// The invariant culture makes "1.5" parse the same whatever decimal separator the machine
		/// uses.
		/// </summary>
		private static double ParseDouble(string s) => double.Parse(s, CultureInfo.InvariantCulture);

		/// <summary>
		/// When no getter argument is given, the compiler passes the name of the calling method,
		/// which is how each one-line getter below selects its section.
		/// </summary>
		private static bool Read(List<string> list, [System.Runtime.CompilerServices.CallerMemberName] string getter = null) => Read(list, s => s, getter);
		private static bool Read(List<double> list, [System.Runtime.CompilerServices.CallerMemberName] string getter = null) => Read(list, ParseDouble, getter);
		/// <summary>
		/// Ints are parsed with int.Parse, which follows the current culture, unlike the doubles.
		/// </summary>
		private static bool Read(List<int> list, [System.Runtime.CompilerServices.CallerMemberName] string getter = null) => Read(list, int.Parse, getter);
		private static bool Read(SortedList<string, List<string>> map, [System.Runtime.CompilerServices.CallerMemberName] string getter = null) => Read(map, s => s, getter);
		private static bool Read(SortedList<string, List<double>> map, [System.Runtime.CompilerServices.CallerMemberName] string getter = null) => Read(map, ParseDouble, getter);
		private static bool Read(SortedList<string, List<int>> map, [System.Runtime.CompilerServices.CallerMemberName] string getter = null) => Read(map, int.Parse, getter);

		/// <summary>
		/// Passes getter on explicitly; otherwise CallerMemberName would name this Read method
		/// rather than the original getter.
		/// </summary>
		private static bool Read(SortedList<string, string> map, [System.Runtime.CompilerServices.CallerMemberName] string getter = null)
		{
			SortedList<string, List<string>> lists = new SortedList<string, List<string>>();
			if (!Read(lists, getter)) return false;
			// Keeps only the first value of each key: "A=x,y" gives "x". Split always returns at
			// least one element, so index 0 exists even for "A=".
			foreach (KeyValuePair<string, List<string>> kv in lists) map[kv.Key] = kv.Value[0];
			return true;
		}

		// The names of DevicePropertyEnum values, in the order of the enum.
		private static bool GetDeviceProperty(List<string> list) => Read(list);

		/// <summary>
		/// Turns enum values into their names by using each value's number as an index into the
		/// [DeviceProperty] section, so that section's lines must follow the order of the enum.
		/// </summary>
		private static void GetPropertyStringArray(List<string> list, DevicePropertyEnum[] ePropertys)
		{
			List<string> names = new List<string>();
			// With no section the output list is left as it was.
			if (!GetDeviceProperty(names)) return;
			// An enum value whose number is past the end of the section's lines makes the indexer
			// throw.
			list.AddRange(ePropertys.Select(e => names[(int)e]));
		}

		// Road surfaces and their thicknesses; bNeedNone adds "无" (no road surface) with thickness 0.
		private static bool GetExcavateRoadThick(SortedList<string, List<double>> pMap, bool bNeedNone)
		{
			// Names the section explicitly; this reads [ExcavateRoadThick].
			if (!Read(pMap, "GetExcavateRoadThick")) return false;
			// Added after a successful read, so it replaces any "无" line from the file; nothing is
			// added when the read fails.
			if (bNeedNone) pMap["无"] = new List<double> { 0.0 };
			return true;
		}

		/// <summary>
		/// Like every one-line getter below, reads the section named by its method name without
		/// "Get", here [DevicePropertyEx].
		/// </summary>
		private static bool GetDevicePropertyEx(List<string> list) => Read(list);
		private static bool GetLinePosition(List<string> list) => Read(list);
		/// <summary>
		/// Map getters such as this one expect key=value,value lines in their section.
		/// </summary>
		private static bool GetPoleType(SortedList<string, List<string>> list) => Read(list);
		private static bool GetOldPoleType(List<string> list) => Read(list);
		private static bool GetPoleGroundSill(List<string> list) => Read(list);
		private static bool GetPoleSpecification(SortedList<string, List<double>> list) => Read(list);
		/// <summary>
		/// Each value in this map is parsed as an int, so a line such as "K=8,10" maps "K" to [8,
		/// 10].
		/// </summary>
		private static bool GetPoleTopDiameter(SortedList<string, List<int>> list) => Read(list);
		private static bool GetPoleRegion(List<string> list) => Read(list);
		private static bool GetMessengerPattern(List<string> list) => Read(list);
		private static bool GetMessengerFixation(List<string> list) => Read(list);
		private static bool GetMessengerStyle(List<string> list) => Read(list);
		private static bool GetWallMessengerBracket(List<string> list) => Read(list);
		private static bool GetWallMessengerPattern(List<string> list) => Read(list);
		private static bool GetPoleRootFixationType(SortedList<string, List<string>> list) => Read(list);
		/// <summary>
		/// Double lists parse each line with the invariant culture.
		/// </summary>
		private static bool GetPoleStayBarLength(List<double> list) => Read(list);
		private static bool GetPoleStayBarTopDiameter(SortedList<string, List<int>> list) => Read(list);
		private static bool GetStayWirePattern(List<string> list) => Read(list);
		private static bool GetStayWireFixStyle(List<string> list) => Read(list);
		private static bool GetStayWireTopDiameter(List<string> list) => Read(list);
		private static bool GetStayWireStyle(List<string> list) => Read(list);
		private static bool GetMessengerKink(List<string> list) => Read(list);
		private static bool GetFiberType(List<string> list) => Read(list);
		private static bool GetFiberRegion(List<string> list) => Read(list);
		private static bool GetFiberConstructMode(List<string> list) => Read(list);
		private static bool GetCableFillingStyle(List<string> list) => Read(list);
		private static bool GetFiberLayMethod(SortedList<string, List<string>> list) => Read(list);
		private static bool GetFiberModel(SortedList<string, List<string>> list) => Read(list);
		private static bool GetFiberCoreCountPerStrip(List<int> list) => Read(list);
		private static bool GetFiberSubPipeCount(List<string> list) => Read(list);
		private static bool GetFiberCoreCount(List<int> list) => Read(list);
		private static bool GetFiberChannelTopWidth(List<double> list) => Read(list);
		private static bool GetFiberChannelBottomWidth(List<double> list) => Read(list);
		private static bool GetFiberChannelHeight(List<double> list) => Read(list);
		private static bool GetFiberInfillCoefficient(List<double> list) => Read(list);
		private static bool GetFiberEarthType(List<string> list) => Read(list);
		private static bool GetFiberRiverType(List<string> list) => Read(list);
		private static bool GetFiberRiverEarthType(List<string> list) => Read(list);
		private static bool GetFiberLinkboxType(List<string> list) => Read(list);
		private static bool GetFiberLinkboxCapability(List<int> list) => Read(list);
		private static bool GetFiberLinkboxDrawScale(List<double> list) => Read(list);
		private static bool GetFiberDisBoxType(List<string> list) => Read(list);
		private static bool GetFiberDisBoxCapability(List<int> list) => Read(list);
		private static bool GetFiberDisBoxDrawScale(List<double> list) => Read(list);
		private static bool GetFiberPlateType(List<string> list) => Read(list);
		private static bool GetPipeHoleArrange(SortedList<string, List<string>> list) => Read(list);
		private static bool GetCableType(List<string> list) => Read(list);
		private static bool GetCableConstructMode(List<string> list) => Read(list);
		private static bool GetCableLayMethod(SortedList<string, List<string>> list) => Read(list);
		private static bool GetCableModel(SortedList<string, List<string>> list) => Read(list);
		private static bool GetCablePairCount(List<int> list) => Read(list);
		private static bool GetCableWireSize(List<double> list) => Read(list);
		private static bool GetCableChannelTopWidth(List<double> list) => Read(list);
		private static bool GetCableChannelBottomWidth(List<double> list) => Read(list);
		private static bool GetCableChannelHeight(List<double> list) => Read(list);
		private static bool GetCableInfillCoefficient(List<double> list) => Read(list);
		private static bool GetCableEarthType(List<string> list) => Read(list);
		private static bool GetCableSpliceMode(SortedList<string, List<string>> list) => Read(list);
		private static bool GetCableSpliceType(List<string> list) => Read(list);
		private static bool GetChargeValveBarrelTypeSpecification(SortedList<string, List<string>> list) => Read(list);
		private static bool GetAirBlockBarrelTypeSpecification(SortedList<string, List<string>> list) => Read(list);
		private static bool GetCableProtectionDiameter(List<string> list) => Read(list);
		private static bool GetCableProtectionLength(List<double> list) => Read(list);
		private static bool GetCableProtectionConstructMode(SortedList<string, List<string>> list) => Read(list);
		/// <summary>
		/// Uses the single-value map overload, keeping the first value listed for each key.
		/// </summary>
		private static bool GetCableProtectionUnit(SortedList<string, string> list) => Read(list);
		private static bool GetCableProtectionSubHoleNumber(List<string> list) => Read(list);
		private static bool GetCableLinkboxType(List<string> list) => Read(list);
		private static bool GetCableLinkboxCapability(SortedList<string, List<int>> list) => Read(list);
		private static bool GetCableLinkboxDrawScale(List<double> list) => Read(list);
		private static bool GetCableDisBoxType(List<string> list) => Read(list);
		private static bool GetCableDisBoxCapability(List<int> list) => Read(list);
		private static bool GetCableDisBoxDrawScale(List<double> list) => Read(list);
		private static bool GetCableDisBoxInstallPosition(List<string> list) => Read(list);
		private static bool GetBurrowKind(SortedList<string, List<string>> list) => Read(list);
		private static bool GetBurrowType(SortedList<string, List<string>> list) => Read(list);
		private static bool GetSupportSpecification(SortedList<string, List<string>> list) => Read(list);
		private static bool GetCoveredWirePlasticChannelSlabSpecification(List<string> list) => Read(list);
		private static bool GetLiftingPipeType(List<string> list) => Read(list);
		private static bool GetLiftingPipeSpecification(SortedList<string, List<string>> list) => Read(list);
		private static bool GetCableDefendSpecification(SortedList<string, List<string>> list) => Read(list);
		private static bool GetCableDefendEarthiness(SortedList<string, List<string>> list) => Read(list);
		private static bool GetCableDefendLength(SortedList<string, List<double>> list) => Read(list);
		private static bool GetCableDefendAmount(SortedList<string, List<int>> list) => Read(list);
		/// <summary>
		/// Reads [ExcavateRoadLength] as a plain list of doubles, unlike the thickness map read by
		/// GetExcavateRoadThick.
		/// </summary>
		private static bool GetExcavateRoadLength(List<double> list) => Read(list);
		private static bool GetSubPipeConstruct(List<string> list) => Read(list);
		private static bool GetPipeTubeOrificeCombinedModeValue(SortedList<string, List<string>> list) => Read(list);
		private static bool GetPipeTubeOrificeCombinedMode(SortedList<string, List<string>> list) => Read(list);
		private static bool GetPipeCaliber(SortedList<string, List<string>> list) => Read(list);
		private static bool GetPipeStuff(SortedList<string, List<string>> list) => Read(list);
		private static bool GetPipeEarthType(List<string> list) => Read(list);
		private static bool GetPipeBackfillStyle(List<string> list) => Read(list);
		private static bool GetPipeTampfillCoefficient(List<double> list) => Read(list);
		private static bool GetManHoleType(SortedList<string, List<string>> list) => Read(list);
		private static bool GetManHoleConstructMode(SortedList<string, List<string>> list) => Read(list);
		private static bool GetManHoleDrawScale(List<double> list) => Read(list);
		private static bool GetPipeBuriedDepth(List<double> list) => Read(list);
		private static bool GetPipeGradeStyle(List<string> list) => Read(list);
		private static bool GetPipeBottomGrade(List<double> list) => Read(list);
		private static bool GetPipeBaseHeight(List<double> list) => Read(list);
		private static bool GetManHoleWellMouthHeight(List<double> list) => Read(list);
		private static bool GetManHoleTopCoverThickness(SortedList<string, List<double>> list) => Read(list);
		private static bool GetManHoleClearHeight(SortedList<string, List<double>> list) => Read(list);
		private static bool GetManHoleBaseThickness(List<double> list) => Read(list);
		private static bool GetPipeEnvelopThickness(SortedList<string, List<double>> list) => Read(list);
		private static bool GetPipeWellSpace(SortedList<string, List<double>> list) => Read(list);
		private static bool GetSideEnvelopThickness(SortedList<string, List<double>> list) => Read(list);
		private static bool GetTopEnvelopThickness(SortedList<string, List<double>> list) => Read(list);
		private static bool GetPipeEnvelopStuff(List<string> list) => Read(list);
		private static bool GetPipeEnvelopTexture(List<string> list) => Read(list);
		private static bool GetPipeBaseStuff(List<string> list) => Read(list);
		private static bool GetPipeBaseTexture(List<string> list) => Read(list);
		private static bool GetPipeSlopeCoefficient(List<double> list) => Read(list);
		private static bool GetManHolePortCircleType(SortedList<string, List<string>> list) => Read(list);
		private static bool GetManHoleMaterial(List<string> list) => Read(list);
		private static bool GetManHoleLongDirection(List<string> list) => Read(list);
		private static bool GetCableManholePumpWaterType(List<string> list) => Read(list);
		private static bool GetCableManholePumpWaterSpec(List<string> list) => Read(list);
		private static bool GetPipeManholePumpWaterType(List<string> list) => Read(list);
		private static bool GetDrawbackType(List<string> list) => Read(list);
		private static bool GetMunicipalPipeDepart(List<string> list) => Read(list);
		private static bool GetPipeUser(List<string> list) => Read(list);
		private static bool GetPipeCementMortarRatio(List<string> list) => Read(list);
		private static bool GetPipeCategory(List<string> list) => Read(list);
		/// <summary>
		/// Reads [PipeType]; when the section is absent the list is left unchanged and false is
		/// returned.
		/// </summary>
		private static bool GetPipeType(List<string> list) => Read(list);
	}
}
