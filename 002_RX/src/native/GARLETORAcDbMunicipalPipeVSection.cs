// A municipal pipe in a vertical section, and its information.
internal unsafe struct CMunicipalPipeInfo
{
    public double elevation;
    public bool isTop;
    public bool isExisting;
    public char* depart;
    public bool isCircle;
    public double height;
    public double width;
}

internal unsafe struct GARLETORAcDbMunicipalPipeVSection
{
    public GARLETORAcDbCircuitryEntityBase @base;
    public double horScale;
    public bool isMark;
    public bool isMarkText;
    public bool horMark;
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
    internal static unsafe double dak(GARLETORAcDbMunicipalPipeVSection* p) => p->horScale;
    internal static unsafe void daj(GARLETORAcDbMunicipalPipeVSection* p, double v) => p->horScale = v;
    internal static unsafe bool dag(GARLETORAcDbMunicipalPipeVSection* p) => p->isMark;
    internal static unsafe void daf(GARLETORAcDbMunicipalPipeVSection* p, bool v) => p->isMark = v;
    internal static unsafe bool dae(GARLETORAcDbMunicipalPipeVSection* p) => p->isMarkText;
    internal static unsafe void dad(GARLETORAcDbMunicipalPipeVSection* p, bool v) => p->isMarkText = v;
    internal static unsafe bool czw(GARLETORAcDbMunicipalPipeVSection* p) => p->horMark;
    internal static unsafe void czv(GARLETORAcDbMunicipalPipeVSection* p, bool v) => p->horMark = v;
    internal static unsafe CMunicipalPipeInfo* MunicipalPipeVSectionPipeInfo(GARLETORAcDbMunicipalPipeVSection* p) => &p->info;

    // CMunicipalPipeInfo: the elevation is the pipe's top when isTop, else its bottom; a circle is as high as it is wide.
    private static unsafe double MunicipalPipeSectionHeight(CMunicipalPipeInfo* p) => p->isCircle ? p->width : p->height;
    internal static unsafe double dbg(CMunicipalPipeInfo* p) => p->isTop ? p->elevation - MunicipalPipeSectionHeight(p) : p->elevation;
    internal static unsafe void dbf(CMunicipalPipeInfo* p, double v) => p->elevation = p->isTop ? v + MunicipalPipeSectionHeight(p) : v;
    internal static unsafe double dbe(CMunicipalPipeInfo* p) => dbg(p) + MunicipalPipeSectionHeight(p) / 2;
    internal static unsafe void dbd(CMunicipalPipeInfo* p, double v) => dbf(p, v - MunicipalPipeSectionHeight(p) / 2);
    internal static unsafe double daq(CMunicipalPipeInfo* p) => dbg(p) + MunicipalPipeSectionHeight(p);
    internal static unsafe void dap(CMunicipalPipeInfo* p, double v) => dbf(p, v - MunicipalPipeSectionHeight(p));
    internal static unsafe bool dba(CMunicipalPipeInfo* p) => p->isExisting;
    internal static unsafe void daz(CMunicipalPipeInfo* p, bool v) => p->isExisting = v;
    internal static unsafe char** day(CMunicipalPipeInfo* p) => &p->depart;
    internal static unsafe bool daw(CMunicipalPipeInfo* p) => p->isCircle;
    internal static unsafe void dav(CMunicipalPipeInfo* p, bool v) => p->isCircle = v;
    internal static unsafe double dau(CMunicipalPipeInfo* p) => p->height;
    internal static unsafe void dat(CMunicipalPipeInfo* p, double v) => p->height = v;
    internal static unsafe double das(CMunicipalPipeInfo* p) => p->width;
    internal static unsafe void dar(CMunicipalPipeInfo* p, double v) => p->width = v;
    internal static unsafe double dao(CMunicipalPipeInfo* p) => p->elevation;
    internal static unsafe void dan(CMunicipalPipeInfo* p, double v) => p->elevation = v;
    internal static unsafe bool dam(CMunicipalPipeInfo* p) => p->isTop;
    internal static unsafe void dal(CMunicipalPipeInfo* p, bool v) => p->isTop = v;
}
