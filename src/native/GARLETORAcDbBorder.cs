using Autodesk.AutoCAD.Geometry;

// A drawing border: the sheet (HorLength x VerLength, at Scale), its bind side with its binding width, the other
// sides' border width, and where its drawing sign (title block) and join sign stand.
internal unsafe struct GARLETORAcDbBorder
{
    public AcDbEntity @base;
    public bool isPlotOuterFrame;
    public byte bindSide;
    public double scale;
    public bool isJoinSignInUp;
    public double verLength;
    public double horLength;
    public double borderLineWidth;
    public double borderWidth;
    public double bindWidth;
    public Point3d drawingSignPosition;
    public Point3d joinSignPosition;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbBorder* p = Module1.rxNew<GARLETORAcDbBorder>();
        // A scale of 1 keeps the sheet at its drawn size. Margins and the far frame edges are all
        // multiplied by scale, so a scale of 0 puts every inner corner at the origin.
        p->scale = 1.0;
        return (AcRxObject*)p;
    }

    // A corner of the inner frame, counted counter-clockwise from the bottom-left one when bound on the left;
    // another bind side turns the sheet a quarter turn per side (Left, Bottom, Right, Top).
    internal static Point3d innerCorner(GARLETORAcDbBorder* p, int corner)
    {
        // Side indices here are 0 left, 1 bottom, 2 right, 3 top. For example, take a 420 x 297
        // sheet at scale 1, bound on the left with bindWidth 25 and borderWidth 5. That gives l =
        // 25, b = 5, r = 420 - 5 = 415 and t = 297 - 5 = 292.
        double l = margin(p, 0), b = margin(p, 1), r = p->horLength * p->scale - margin(p, 2), t = p->verLength * p->scale - margin(p, 3);
        // Adding bindSide rotates which corner is returned. With bindSide 1 (bottom), corner 1
        // lands on case 2, the top-right corner. A negative sum gives a negative remainder, which
        // falls to the default case.
        switch ((corner + p->bindSide) % 4)
        {
            case 0: return new Point3d(l, b, 0);
            case 1: return new Point3d(r, b, 0);
            case 2: return new Point3d(r, t, 0);
            default: return new Point3d(l, t, 0);
        }
    }

    /// <summary>
    /// Only the bind side gets bindWidth. A bindSide above 3 matches no side, so all four margins
    /// become borderWidth.
    /// </summary>
    private static double margin(GARLETORAcDbBorder* p, int side) => (side == p->bindSide ? p->bindWidth : p->borderWidth) * p->scale;
}

internal partial class Module1
{
    internal static unsafe bool GARLETORAcDbBorder_isPlotOuterFrame_get(GARLETORAcDbBorder* p) => p->isPlotOuterFrame;
    internal static unsafe void GARLETORAcDbBorder_isPlotOuterFrame_set(GARLETORAcDbBorder* p, bool v) => p->isPlotOuterFrame = v;
    internal static unsafe byte GARLETORAcDbBorder_bindSide_get(GARLETORAcDbBorder* p) => p->bindSide;
    /// <summary>
    /// Any byte is accepted here. innerCorner and margin only treat 0 to 3 as a side.
    /// </summary>
    internal static unsafe void GARLETORAcDbBorder_bindSide_set(GARLETORAcDbBorder* p, byte v) => p->bindSide = v;
    internal static unsafe double GARLETORAcDbBorder_Scale_get(GARLETORAcDbBorder* p) => p->scale;
    internal static unsafe void GARLETORAcDbBorder_Scale_set(GARLETORAcDbBorder* p, double v) => p->scale = v;
    internal static unsafe bool GARLETORAcDbBorder_isJoinSignInUp_get(GARLETORAcDbBorder* p) => p->isJoinSignInUp;
    internal static unsafe void GARLETORAcDbBorder_isJoinSignInUp_set(GARLETORAcDbBorder* p, bool v) => p->isJoinSignInUp = v;
    internal static unsafe double GARLETORAcDbBorder_VerLength_get(GARLETORAcDbBorder* p) => p->verLength;
    internal static unsafe void GARLETORAcDbBorder_VerLength_set(GARLETORAcDbBorder* p, double v) => p->verLength = v;
    internal static unsafe double GARLETORAcDbBorder_HorLength_get(GARLETORAcDbBorder* p) => p->horLength;
    internal static unsafe void GARLETORAcDbBorder_HorLength_set(GARLETORAcDbBorder* p, double v) => p->horLength = v;
    internal static unsafe double GARLETORAcDbBorder_BorderLineWidth_get(GARLETORAcDbBorder* p) => p->borderLineWidth;
    internal static unsafe void GARLETORAcDbBorder_BorderLineWidth_set(GARLETORAcDbBorder* p, double v) => p->borderLineWidth = v;
    internal static unsafe double GARLETORAcDbBorder_BorderWidth_get(GARLETORAcDbBorder* p) => p->borderWidth;
    internal static unsafe void GARLETORAcDbBorder_BorderWidth_set(GARLETORAcDbBorder* p, double v) => p->borderWidth = v;
    internal static unsafe double GARLETORAcDbBorder_BindWidth_get(GARLETORAcDbBorder* p) => p->bindWidth;
    internal static unsafe void GARLETORAcDbBorder_BindWidth_set(GARLETORAcDbBorder* p, double v) => p->bindWidth = v;

    // The drawing sign goes to the inner frame's bottom-right corner as the sheet is read with its bind side on the left.
    internal static unsafe void GARLETORAcDbBorder_MoveDrawingSign(GARLETORAcDbBorder* p) => p->drawingSignPosition = GARLETORAcDbBorder.innerCorner(p, 1);

    // The join sign goes to the inner frame's top-left corner, or its bottom-left one when not isJoinSignInUp.
    internal static unsafe void GARLETORAcDbBorder_MoveJoinSign(GARLETORAcDbBorder* p) => p->joinSignPosition = GARLETORAcDbBorder.innerCorner(p, p->isJoinSignInUp ? 3 : 0);
}
