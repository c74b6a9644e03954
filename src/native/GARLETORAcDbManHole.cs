// GARLETORAcDbManHole: a manhole drawn as a block, marked normally or through a leader (and then horizontally or not).
internal unsafe struct GARLETORAcDbManHole
{
    public GARLETORAcDbBlockReferenceEx @base;
    /// <summary>
    /// Any short is accepted; only 2 counts as a leader mark below.
    /// </summary>
    public short markStyle;
    public bool isHorizontalMark;
    /// <summary>
    /// Copied from the block's insertion point only by ReCalLeaderPoint, so call it again after the
    /// block moves.
    /// </summary>
    public double leaderX, leaderY;
    public CManHoleInfo manHoleInfo;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbManHole>();
}

internal partial class Module1
{
    internal static unsafe short GARLETORAcDbManHole_markStyle_get(GARLETORAcDbManHole* p) => p->markStyle;
    internal static unsafe void GARLETORAcDbManHole_markStyle_set(GARLETORAcDbManHole* p, short v) => p->markStyle = v;

    // Mark styles as the pipes have them: 0 normal, 2 through a leader.
    internal static unsafe int GARLETORAcDbManHole_IsLeaderMark_get(GARLETORAcDbManHole* p) => p->markStyle == 2 ? 1 : 0;
    internal static unsafe bool GARLETORAcDbManHole_IsHorizontalMark_get(GARLETORAcDbManHole* p) => p->isHorizontalMark;
    internal static unsafe void GARLETORAcDbManHole_IsHorizontalMark_set(GARLETORAcDbManHole* p, bool v) => p->isHorizontalMark = v;

    // The leader of a leader mark starts at the manhole's insertion point.
    internal static unsafe void GARLETORAcDbManHole_ReCalLeaderPoint(GARLETORAcDbManHole* p)
    {
        // The block reference lies two base levels down, inside the extended block reference.
        AcDbBlockReference* block = &p->@base.@base.blockReference;
        p->leaderX = block->x;
        p->leaderY = block->y;
    }
}
