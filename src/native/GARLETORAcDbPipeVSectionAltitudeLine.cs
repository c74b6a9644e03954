/*
 * Keeps the elevation ruler of a pipe vertical section and converts between altitudes and screen
 * Y. The accessors read and write its fields in place. AltitudeLineGetScreenYValueByAltitude and
 * its inverse share baseValue, baseYValue and verScale, so changing any of these moves every
 * mapped point. AltitudeLineAutoCalculatePointsYValue ties them together: it takes the sub-line
 * spacing, snaps baseValue down to that spacing and refills the pointsYValue buffer. For that
 * reason the scale and base Y should be set before it is called, so the stored points match what
 * is drawn.
 */
using System;
using System.Runtime.InteropServices;

// The vertical property of a section: its vertical scale.
internal struct CVerticalProperty
{
    public double verScale;
}

// The altitude line (elevation ruler) of a pipe vertical section.
internal unsafe struct GARLETORAcDbPipeVSectionAltitudeLine
{
    /// <summary>
    /// AltitudeLineGetSubLineSpace maps SubLineType_1 to 1 and SubLineType_2 to 2. Every other
    /// value, including SubLineType_5, gives 5.
    /// </summary>
    internal enum SubLineTypeEnum { SubLineType_1, SubLineType_2, SubLineType_5 }
    internal enum TextShowStyleEnum { TextShowStyle_Left, TextShowStyle_Right, TextShowStyle_Both }

    public GARLETORAcDbCircuitryEntityBase @base;
    public uint subLineColor;
    public bool isDrawSubLine;
    public SubLineTypeEnum subLineSpaceType;
    public bool isMarkSubLine;
    public double baseYValue;
    public TextShowStyleEnum textShowStyle;
    public double baseValue;
    public bool byDist;
    public CVerticalProperty verticalProperty;
    /// <summary>
    /// pointsCount is the number of doubles in pointsYValue. That pointer is native memory resized
    /// with NativeMemory.Realloc, so it must be null or come from NativeMemory.
    /// </summary>
    public int pointsCount;
    public double* pointsYValue;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbPipeVSectionAltitudeLine* p = Module1.rxNew<GARLETORAcDbPipeVSectionAltitudeLine>();
        // The base part is initialised first, and then this type's one default is set.
        GARLETORAcDbCircuitryEntityBase.init(&p->@base);
        // A scale of 1 makes one altitude unit one screen unit. With a scale of 0,
        // AltitudeLineGetAltitudeByScreenYValue divides by zero and gives infinity or NaN.
        p->verticalProperty.verScale = 1.0;
        return (AcRxObject*)p;
    }
}

internal partial class Module1
{
    internal static unsafe uint AltitudeLineSubLineColor(GARLETORAcDbPipeVSectionAltitudeLine* p) => p->subLineColor;
    internal static unsafe void AltitudeLineSetSubLineColor(GARLETORAcDbPipeVSectionAltitudeLine* p, uint v) => p->subLineColor = v;
    /// <summary>
    /// Returns the flag as an int, 1 or 0, while AltitudeLineByDist returns a bool.
    /// </summary>
    internal static unsafe int AltitudeLineIsDrawSubLine(GARLETORAcDbPipeVSectionAltitudeLine* p) => p->isDrawSubLine ? 1 : 0;
    internal static unsafe void AltitudeLineSetIsDrawSubLine(GARLETORAcDbPipeVSectionAltitudeLine* p, bool v) => p->isDrawSubLine = v;
    internal static unsafe GARLETORAcDbPipeVSectionAltitudeLine.SubLineTypeEnum AltitudeLineSubLineSpaceType(GARLETORAcDbPipeVSectionAltitudeLine* p) => p->subLineSpaceType;
    internal static unsafe void AltitudeLineSetSubLineSpaceType(GARLETORAcDbPipeVSectionAltitudeLine* p, GARLETORAcDbPipeVSectionAltitudeLine.SubLineTypeEnum v) => p->subLineSpaceType = v;
    internal static unsafe int AltitudeLineIsMarkSubLine(GARLETORAcDbPipeVSectionAltitudeLine* p) => p->isMarkSubLine ? 1 : 0;
    internal static unsafe void AltitudeLineSetIsMarkSubLine(GARLETORAcDbPipeVSectionAltitudeLine* p, bool v) => p->isMarkSubLine = v;
    internal static unsafe double AltitudeLineBaseYValue(GARLETORAcDbPipeVSectionAltitudeLine* p) => p->baseYValue;
    internal static unsafe void AltitudeLineSetBaseYValue(GARLETORAcDbPipeVSectionAltitudeLine* p, double v) => p->baseYValue = v;
    internal static unsafe GARLETORAcDbPipeVSectionAltitudeLine.TextShowStyleEnum AltitudeLineTextShowStyle(GARLETORAcDbPipeVSectionAltitudeLine* p) => p->textShowStyle;
    internal static unsafe void AltitudeLineSetTextShowStyle(GARLETORAcDbPipeVSectionAltitudeLine* p, GARLETORAcDbPipeVSectionAltitudeLine.TextShowStyleEnum v) => p->textShowStyle = v;
    internal static unsafe double AltitudeLineBaseValue(GARLETORAcDbPipeVSectionAltitudeLine* p) => p->baseValue;
    internal static unsafe void AltitudeLineSetBaseValue(GARLETORAcDbPipeVSectionAltitudeLine* p, double v) => p->baseValue = v;
    internal static unsafe bool AltitudeLineByDist(GARLETORAcDbPipeVSectionAltitudeLine* p) => p->byDist;
    internal static unsafe void AltitudeLineSetByDist(GARLETORAcDbPipeVSectionAltitudeLine* p, bool v) => p->byDist = v;
    /// <summary>
    /// Returns a pointer into this struct, so a write through it, such as
    /// VerticalPropertySetVerScale, changes this line's scale directly.
    /// </summary>
    internal static unsafe CVerticalProperty* AltitudeLineVerticalProperty(GARLETORAcDbPipeVSectionAltitudeLine* p) => &p->verticalProperty;

    // A sub line every 1, 2 or 5 altitude units, as the type names it.
    internal static double AltitudeLineGetSubLineSpace(GARLETORAcDbPipeVSectionAltitudeLine.SubLineTypeEnum t) =>
        t == GARLETORAcDbPipeVSectionAltitudeLine.SubLineTypeEnum.SubLineType_1 ? 1.0 : t == GARLETORAcDbPipeVSectionAltitudeLine.SubLineTypeEnum.SubLineType_2 ? 2.0 : 5.0;
    internal static unsafe double AltitudeLineGetSubLineSpace(GARLETORAcDbPipeVSectionAltitudeLine* p) => AltitudeLineGetSubLineSpace(p->subLineSpaceType);

    // The base value sits at the base Y value; the vertical scale stretches altitudes on screen.
    internal static unsafe double AltitudeLineGetScreenYValueByAltitude(GARLETORAcDbPipeVSectionAltitudeLine* p, double dAltitude) =>
        p->baseYValue + (dAltitude - p->baseValue) * p->verticalProperty.verScale;
    /// <summary>
    /// This inverts the mapping above. With baseValue 100, baseYValue 0 and verScale 2, screen Y 10
    /// gives 100 + 10/2 = 105, and 105 maps back to 0 + 5·2 = 10.
    /// </summary>
    internal static unsafe double AltitudeLineGetAltitudeByScreenYValue(GARLETORAcDbPipeVSectionAltitudeLine* p, double dYValue) =>
        p->baseValue + (dYValue - p->baseYValue) / p->verticalProperty.verScale;

    // One point a sub line, from the sub line at or below the minimum (the new base value) to the one at or above the maximum.
    internal static unsafe void AltitudeLineAutoCalculatePointsYValue(GARLETORAcDbPipeVSectionAltitudeLine* p, double dMinValue, double dMaxValue)
    {
        // Example: dMinValue 3.7, dMaxValue 12.2 and type SubLineType_2 give a space of 2.
        double space = AltitudeLineGetSubLineSpace(p);
        // Floor snaps the base down to the spacing: floor(3.7/2)·2 = 2. The stored baseValue
        // changes, so every later screen mapping uses the new base.
        p->baseValue = Math.Floor(dMinValue / space) * space;
        // ceil((12.2 − 2)/2) + 1 = ceil(5.1) + 1 = 7 points, at altitudes 2, 4, …, 14, the last at
        // or above the maximum. dMaxValue is expected to be at or above dMinValue.
        p->pointsCount = (int)Math.Ceiling((dMaxValue - p->baseValue) / space) + 1;
        // The resized buffer replaces the struct's pointer; the loop below overwrites all of its
        // contents.
        p->pointsYValue = (double*)NativeMemory.Realloc(p->pointsYValue, (nuint)(p->pointsCount * sizeof(double)));
        for (int i = 0; i < p->pointsCount; i++)
            p->pointsYValue[i] = AltitudeLineGetScreenYValueByAltitude(p, p->baseValue + i * space);
    }

    /// <summary>
    /// This is the same scale the screen mapping multiplies and divides by.
    /// </summary>
    internal static unsafe double VerticalPropertyVerScale(CVerticalProperty* p) => p->verScale;
    internal static unsafe void VerticalPropertySetVerScale(CVerticalProperty* p, double v) => p->verScale = v;
}
