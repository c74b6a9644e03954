// A municipal pipe in a vertical section, and its information.
internal unsafe struct CMunicipalPipeInfo
{
    /// <summary>
    /// Reference elevation of the pipe section; the bottom, centre and top accessors below all
    /// derive from this single stored number.
    /// </summary>
    public double elevation;
    public bool isTop;
    public bool isExisting;
    /// <summary>
    /// Text pointer, reached only by address through CMunicipalPipeInfo_Depart_get.
    /// </summary>
    public char* depart;
    public bool isCircle;
    public double height;
    /// <summary>
    /// For a circle, width also serves as the height, and height is then ignored by the elevation
    /// accessors.
    /// </summary>
    public double width;
}

internal unsafe struct GARLETORAcDbMunicipalPipeVSection
{
    public GARLETORAcDbCircuitryEntityBase @base;
    /// <summary>
    /// Horizontal scale; the constructor sets it to 1.0 after initialising the base.
    /// </summary>
    public double horScale;
    public bool isMark;
    public bool isMarkText;
    public bool horMark;
    /// <summary>
    /// Held inline, not by pointer, so the info is part of the entity's own memory.
    /// </summary>
    public CMunicipalPipeInfo info;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbMunicipalPipeVSection* p = Module1.rxNew<GARLETORAcDbMunicipalPipeVSection>();
        GARLETORAcDbCircuitryEntityBase.init(&p->@base);
        p->horScale = 1.0;
        return (AcRxObject*)p;
    }
}

internal partial class Module1
{
    // GARLETORAcDbMunicipalPipeVSection
    internal static unsafe double GARLETORAcDbMunicipalPipeVSection_HorScale_get(GARLETORAcDbMunicipalPipeVSection* p) => p->horScale;
    internal static unsafe void GARLETORAcDbMunicipalPipeVSection_HorScale_set(GARLETORAcDbMunicipalPipeVSection* p, double v) => p->horScale = v;
    internal static unsafe bool GARLETORAcDbMunicipalPipeVSection_IsMark_get(GARLETORAcDbMunicipalPipeVSection* p) => p->isMark;
    internal static unsafe void GARLETORAcDbMunicipalPipeVSection_IsMark_set(GARLETORAcDbMunicipalPipeVSection* p, bool v) => p->isMark = v;
    internal static unsafe bool GARLETORAcDbMunicipalPipeVSection_IsMarkText_get(GARLETORAcDbMunicipalPipeVSection* p) => p->isMarkText;
    internal static unsafe void GARLETORAcDbMunicipalPipeVSection_IsMarkText_set(GARLETORAcDbMunicipalPipeVSection* p, bool v) => p->isMarkText = v;
    internal static unsafe bool GARLETORAcDbMunicipalPipeVSection_HorMark_get(GARLETORAcDbMunicipalPipeVSection* p) => p->horMark;
    internal static unsafe void GARLETORAcDbMunicipalPipeVSection_HorMark_set(GARLETORAcDbMunicipalPipeVSection* p, bool v) => p->horMark = v;
    /// <summary>
    /// Returns a pointer into the entity, so changes made through it change the entity's pipe info
    /// directly.
    /// </summary>
    internal static unsafe CMunicipalPipeInfo* MunicipalPipeVSectionPipeInfo(GARLETORAcDbMunicipalPipeVSection* p) => &p->info;

    // CMunicipalPipeInfo: the elevation is the pipe's top when isTop, else its bottom; a circle is as high as it is wide.
    private static unsafe double MunicipalPipeSectionHeight(CMunicipalPipeInfo* p) => p->isCircle ? p->width : p->height;
    /// <summary>
    /// Example: isTop true, elevation 10, circle width 0.6 gives a bottom of 10 - 0.6 = 9.4. With
    /// isTop false, the bottom is the stored 10.
    /// </summary>
    internal static unsafe double CMunicipalPipeInfo_BottomElevation_get(CMunicipalPipeInfo* p) => p->isTop ? p->elevation - MunicipalPipeSectionHeight(p) : p->elevation;
    /// <summary>
    /// Inverse of the getter: with isTop true and width 0.6, setting the bottom to 9.4 stores 10,
    /// so a get after a set returns the same value.
    /// </summary>
    internal static unsafe void CMunicipalPipeInfo_BottomElevation_set(CMunicipalPipeInfo* p, double v) => p->elevation = p->isTop ? v + MunicipalPipeSectionHeight(p) : v;
    /// <summary>
    /// Continuing the example, the centre is 9.4 + 0.3 = 9.7.
    /// </summary>
    internal static unsafe double CMunicipalPipeInfo_CenterElevation_get(CMunicipalPipeInfo* p) => CMunicipalPipeInfo_BottomElevation_get(p) + MunicipalPipeSectionHeight(p) / 2;
    /// <summary>
    /// Goes through the bottom setter, so it works whatever isTop is. Setting the centre to 9.7 on
    /// a 0.6 circle gives a bottom of 9.4, which is stored as 10 when isTop is true.
    /// </summary>
    internal static unsafe void CMunicipalPipeInfo_CenterElevation_set(CMunicipalPipeInfo* p, double v) => CMunicipalPipeInfo_BottomElevation_set(p, v - MunicipalPipeSectionHeight(p) / 2);
    internal static unsafe double CMunicipalPipeInfo_TopElevation_get(CMunicipalPipeInfo* p) => CMunicipalPipeInfo_BottomElevation_get(p) + MunicipalPipeSectionHeight(p);
    /// <summary>
    /// The top is the bottom plus the height, e.g. 9.4 + 0.6 = 10.
    /// </summary>
    internal static unsafe void CMunicipalPipeInfo_TopElevation_set(CMunicipalPipeInfo* p, double v) => CMunicipalPipeInfo_BottomElevation_set(p, v - MunicipalPipeSectionHeight(p));
    internal static unsafe bool CMunicipalPipeInfo_IsExisting_get(CMunicipalPipeInfo* p) => p->isExisting;
    internal static unsafe void CMunicipalPipeInfo_IsExisting_set(CMunicipalPipeInfo* p, bool v) => p->isExisting = v;
    internal static unsafe char** CMunicipalPipeInfo_Depart_get(CMunicipalPipeInfo* p) => &p->depart;
    internal static unsafe bool CMunicipalPipeInfo_IsCircle_get(CMunicipalPipeInfo* p) => p->isCircle;
    /// <summary>
    /// Changing isCircle, height or width leaves elevation as stored. The edge it names stays put,
    /// and the other derived elevations move.
    /// </summary>
    internal static unsafe void CMunicipalPipeInfo_IsCircle_set(CMunicipalPipeInfo* p, bool v) => p->isCircle = v;
    internal static unsafe double CMunicipalPipeInfo_Height_get(CMunicipalPipeInfo* p) => p->height;
    internal static unsafe void CMunicipalPipeInfo_Height_set(CMunicipalPipeInfo* p, double v) => p->height = v;
    internal static unsafe double CMunicipalPipeInfo_Width_get(CMunicipalPipeInfo* p) => p->width;
    internal static unsafe void CMunicipalPipeInfo_Width_set(CMunicipalPipeInfo* p, double v) => p->width = v;
    internal static unsafe double CMunicipalPipeInfo_Elevation_get(CMunicipalPipeInfo* p) => p->elevation;
    internal static unsafe void CMunicipalPipeInfo_Elevation_set(CMunicipalPipeInfo* p, double v) => p->elevation = v;
    internal static unsafe bool CMunicipalPipeInfo_IsTop_get(CMunicipalPipeInfo* p) => p->isTop;
    /// <summary>
    /// Flipping isTop does not convert elevation. The same number then names the other edge, and
    /// bottom, centre and top all shift by the section height.
    /// </summary>
    internal static unsafe void CMunicipalPipeInfo_IsTop_set(CMunicipalPipeInfo* p, bool v) => p->isTop = v;
}
