// GARLETORAcDbManHole: a manhole drawn as a block, marked normally or through a leader (and then horizontally or not).
internal unsafe struct GARLETORAcDbManHole
{
    public GARLETORAcDbBlockReferenceEx @base;
    public short markStyle;
    public bool isHorizontalMark;
    public double leaderX, leaderY;
    public CManHoleInfo manHoleInfo;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbManHole>();
}

internal partial class Module1
{
    internal static unsafe short dsd(GARLETORAcDbManHole* p) => p->markStyle;
    internal static unsafe void dsc(GARLETORAcDbManHole* p, short v) => p->markStyle = v;

    // Mark styles as the pipes have them: 0 normal, 2 through a leader.
    internal static unsafe int dsa(GARLETORAcDbManHole* p) => p->markStyle == 2 ? 1 : 0;
    internal static unsafe bool dry(GARLETORAcDbManHole* p) => p->isHorizontalMark;
    internal static unsafe void drx(GARLETORAcDbManHole* p, bool v) => p->isHorizontalMark = v;

    // The leader of a leader mark starts at the manhole's insertion point.
    internal static unsafe void dsb(GARLETORAcDbManHole* p)
    {
        AcDbBlockReference* block = &p->@base.@base.blockReference;
        p->leaderX = block->x;
        p->leaderY = block->y;
    }
}
