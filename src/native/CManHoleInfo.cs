/*
 * Defines the native manhole record, which holds text, marking flags, dimensions, elevations, a
 * kind and an embedded layered-earth record, along with the Module1 accessors over it. Most
 * accessors read or write one field; text fields are returned as the address of their pointer, and
 * flags come back as 1 or 0. A few derive values: the peg number text (12345.6 m becomes
 * K12+345.600), the top cover and base top elevations, and whether the kind counts as a manhole.
 * ManHoleInfoCopyFrom copies a whole record while giving the copy its own layer arrays.
 */
using System.Runtime.InteropServices;

// The information of a manhole, with its layered earth.
internal unsafe struct CManHoleInfo
{
    /// <summary>
    /// 0 is an ordinary manhole, 1 a hand hole and 2 a special manhole.
    /// </summary>
    internal enum ManHoleTypeEnum { Type_ManHole = 0, Type_HandHole, Type_SpecManHole }

    public char* roadName;
    public char* material;
    public char* longDirection;
    public char* pegNumber;
    public char* portCircleType;
    public char* type;
    public char* style;
    public char* constructMode;
    public bool isMarkLongDirection;
    public bool isMarkPegNumber;
    public bool isMarkType;
    public double baseThickness;
    public double slopeCoefficient;
    public double tampfillCoefficient;
    public double clearHeight;
    public double topCoverThickness;
    public double wellMouthHeight;
    public double fractableElevation;
    public double measuringPointElevation;
    public double baseWiden;
    public double constructWiden;
    public double holeBottomDropInLevel;
    public ManHoleTypeEnum manHoleType;
    /// <summary>
    /// Held inline rather than by pointer, so a plain struct copy duplicates its layer pointers;
    /// ManHoleInfoCopyFrom relies on ownLayers to separate them.
    /// </summary>
    public CDelaminateEarthiness delaminateEarthiness;
}

internal partial class Module1
{
    /// <summary>
    /// Each text accessor returns the field's address, so the caller can read the string or store a
    /// new pointer in place.
    /// </summary>
    internal static unsafe char** ManHoleInfoRoadName(CManHoleInfo* p) => &p->roadName;
    internal static unsafe char** ManHoleInfoMaterial(CManHoleInfo* p) => &p->material;
    internal static unsafe char** ManHoleInfoLongDirection(CManHoleInfo* p) => &p->longDirection;
    internal static unsafe char** ManHoleInfoPegNumber(CManHoleInfo* p) => &p->pegNumber;
    internal static unsafe char** ManHoleInfoPortCircleType(CManHoleInfo* p) => &p->portCircleType;
    internal static unsafe char** ManHoleInfoType(CManHoleInfo* p) => &p->type;
    internal static unsafe char** ManHoleInfoStyle(CManHoleInfo* p) => &p->style;
    internal static unsafe char** ManHoleInfoConstructMode(CManHoleInfo* p) => &p->constructMode;
    /// <summary>
    /// Flags are reported as 1 or 0 rather than as bool.
    /// </summary>
    internal static unsafe int ManHoleInfoIsMarkLongDirection(CManHoleInfo* p) => p->isMarkLongDirection ? 1 : 0;
    internal static unsafe void ManHoleInfoSetIsMarkLongDirection(CManHoleInfo* p, bool v) => p->isMarkLongDirection = v;
    internal static unsafe int ManHoleInfoIsMarkPegNumber(CManHoleInfo* p) => p->isMarkPegNumber ? 1 : 0;
    internal static unsafe void ManHoleInfoSetIsMarkPegNumber(CManHoleInfo* p, bool v) => p->isMarkPegNumber = v;
    internal static unsafe int ManHoleInfoIsMarkType(CManHoleInfo* p) => p->isMarkType ? 1 : 0;
    internal static unsafe void ManHoleInfoSetIsMarkType(CManHoleInfo* p, bool v) => p->isMarkType = v;
    // A peg number (chainage) in metres, written K<km>+<m>.
    internal static unsafe void ManHoleInfoSetPegNumber(CManHoleInfo* p, double v) =>
        p->pegNumber = NativeString(string.Format(System.Globalization.CultureInfo.InvariantCulture, "K{0}+{1:000.000}", (int)(v / 1000), v % 1000));
    internal static unsafe double ManHoleInfoBaseThickness(CManHoleInfo* p) => p->baseThickness;
    internal static unsafe void ManHoleInfoSetBaseThickness(CManHoleInfo* p, double v) => p->baseThickness = v;
    internal static unsafe double ManHoleInfoSlopeCoefficient(CManHoleInfo* p) => p->slopeCoefficient;
    internal static unsafe void ManHoleInfoSetSlopeCoefficient(CManHoleInfo* p, double v) => p->slopeCoefficient = v;
    internal static unsafe double ManHoleInfoTampfillCoefficient(CManHoleInfo* p) => p->tampfillCoefficient;
    internal static unsafe void ManHoleInfoSetTampfillCoefficient(CManHoleInfo* p, double v) => p->tampfillCoefficient = v;
    internal static unsafe double ManHoleInfoClearHeight(CManHoleInfo* p) => p->clearHeight;
    internal static unsafe void ManHoleInfoSetClearHeight(CManHoleInfo* p, double v) => p->clearHeight = v;
    internal static unsafe double ManHoleInfoTopCoverThickness(CManHoleInfo* p) => p->topCoverThickness;
    internal static unsafe void ManHoleInfoSetTopCoverThickness(CManHoleInfo* p, double v) => p->topCoverThickness = v;
    internal static unsafe double ManHoleInfoWellMouthHeight(CManHoleInfo* p) => p->wellMouthHeight;
    internal static unsafe void ManHoleInfoSetWellMouthHeight(CManHoleInfo* p, double v) => p->wellMouthHeight = v;
    internal static unsafe double ManHoleInfoFractableElevation(CManHoleInfo* p) => p->fractableElevation;
    internal static unsafe void ManHoleInfoSetFractableElevation(CManHoleInfo* p, double v) => p->fractableElevation = v;
    internal static unsafe double ManHoleInfoMeasuringPointElevation(CManHoleInfo* p) => p->measuringPointElevation;
    internal static unsafe void ManHoleInfoSetMeasuringPointElevation(CManHoleInfo* p, double v) => p->measuringPointElevation = v;
    internal static unsafe double ManHoleInfoBaseWiden(CManHoleInfo* p) => p->baseWiden;
    internal static unsafe void ManHoleInfoSetBaseWiden(CManHoleInfo* p, double v) => p->baseWiden = v;
    internal static unsafe double ManHoleInfoConstructWiden(CManHoleInfo* p) => p->constructWiden;
    internal static unsafe void ManHoleInfoSetConstructWiden(CManHoleInfo* p, double v) => p->constructWiden = v;
    internal static unsafe double ManHoleInfoHoleBottomDropInLevel(CManHoleInfo* p) => p->holeBottomDropInLevel;
    internal static unsafe void ManHoleInfoSetHoleBottomDropInLevel(CManHoleInfo* p, double v) => p->holeBottomDropInLevel = v;
    internal static unsafe CManHoleInfo.ManHoleTypeEnum ManHoleInfoManHoleType(CManHoleInfo* p) => p->manHoleType;
    // A special manhole is a manhole too; a hand hole is not.
    internal static unsafe int ManHoleInfoIsManHoleStyle(CManHoleInfo* p) => p->manHoleType != CManHoleInfo.ManHoleTypeEnum.Type_HandHole ? 1 : 0;
    /// <summary>
    /// Returns the address of the record held inside the manhole entity, so writes through it
    /// change the entity's data directly.
    /// </summary>
    internal static unsafe CManHoleInfo* ManHoleManHoleInfo(GARLETORAcDbManHole* p) => &p->manHoleInfo;
    /// <summary>
    /// Returns the address of the embedded layered earth, for use with the DelaminateEarthiness
    /// accessors.
    /// </summary>
    internal static unsafe CDelaminateEarthiness* ManHoleInfoDelaminateEarthiness(CManHoleInfo* p) => &p->delaminateEarthiness;

    // From the ground at the measuring point down: the well mouth, the top cover, the clear height, then the base.
    // The right side's bottom lies lower by the hole bottom's drop.
    internal static unsafe double ManHoleInfoTopCoverTopElevation(CManHoleInfo* p) => p->measuringPointElevation - p->wellMouthHeight;
    /// <summary>
    /// The right side's clear height adds the drop; example: clear height 2.0 and drop 0.2 give
    /// 2.2.
    /// </summary>
    internal static unsafe double ManHoleInfoRightClearHeight(CManHoleInfo* p) => p->clearHeight + p->holeBottomDropInLevel;
    /// <summary>
    /// Example: measuring point 100.0, well mouth 0.5, top cover 0.3, clear height 2.0 and drop 0.2
    /// give a top cover top of 99.5, a left base top of 97.2 and, with bRight nonzero, a right one
    /// of 97.0.
    /// </summary>
    internal static unsafe double ManHoleInfoGetBaseTopElevation(CManHoleInfo* p, sbyte bRight) =>
        ManHoleInfoTopCoverTopElevation(p) - p->topCoverThickness - (bRight != 0 ? ManHoleInfoRightClearHeight(p) : p->clearHeight);

    internal static unsafe void ManHoleInfoCopyFrom(CManHoleInfo* p, CManHoleInfo* from)
    {
        // Copying a record onto itself would free the very arrays it then needs to duplicate, so
        // it returns at once.
        if (p == from) return;
        // Releases this record's own layer arrays before they are overwritten; the text pointers
        // are not freed.
        NativeMemory.Free(p->delaminateEarthiness.dig.infos);
        NativeMemory.Free(p->delaminateEarthiness.fill.infos);
        *p = *from;
        // Gives this record fresh copies of both layer arrays, so freeing one record's layers
        // leaves the other's intact; the text fields stay shared with from.
        CDelaminateEarthiness.ownLayers(&p->delaminateEarthiness);
    }
}
