// A fiber splice case: how it is built and protected (in a hand hole or lapped), its cores and its mark.
internal unsafe struct GARLETORAcDbFiberSpliceCase
{
    /// <summary>
    /// Values follow declaration order: Protection_NONE 0, Protection_HANDHOLE 1, Protection_LAP 2;
    /// NeedProtection checks only for Protection_NONE.
    /// </summary>
    internal enum ProtectionEnum
    {
        Protection_NONE,
        Protection_HANDHOLE,
        Protection_LAP
    }

    public GARLETORAcDbCircuitryEntity @base;
    /// <summary>
    /// constructMode, handHoleSize and number are native strings that this file's readers copy into
    /// managed strings.
    /// </summary>
    public char* constructMode;
    /// <summary>
    /// The setter stores any ProtectionEnum value without checking it.
    /// </summary>
    public ProtectionEnum protectionType;
    public double handHoleHeight;
    public char* handHoleSize;
    public int coreCount;
    public bool drawFrame;
    public double rotation;
    /// <summary>
    /// init turns plot on and sets scale to 1.0; drawFrame, markNumber and rotation keep whatever
    /// rxNew left.
    /// </summary>
    public bool plot;
    public double scale;
    public char* number;
    public bool markNumber;

    /// <summary>
    /// Allocates with rxNew and then calls init, as the circuitry entity does.
    /// </summary>
    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbFiberSpliceCase* p = Module1.rxNew<GARLETORAcDbFiberSpliceCase>();
        init(p);
        return (AcRxObject*)p;
    }

    /// <summary>
    /// Runs the circuitry entity init first, which itself runs the base init, so all three layers
    /// get their defaults before plot and scale are set.
    /// </summary>
    internal static void init(GARLETORAcDbFiberSpliceCase* p)
    {
        GARLETORAcDbCircuitryEntity.init(&p->@base);
        p->plot = true;
        p->scale = 1.0;
    }
}

internal partial class Module1
{
    /// <summary>
    /// new string(char*) copies chars up to the first '\0' into a managed string and gives an empty
    /// string for a null pointer; later changes to the native string do not reach the copy.
    /// </summary>
    internal static unsafe string GARLETORAcDbFiberSpliceCase_constructMode_get(GARLETORAcDbFiberSpliceCase* p) => new string(p->constructMode);
    internal static unsafe GARLETORAcDbFiberSpliceCase.ProtectionEnum GARLETORAcDbFiberSpliceCase_protectionType_get(GARLETORAcDbFiberSpliceCase* p) => p->protectionType;
    internal static unsafe void GARLETORAcDbFiberSpliceCase_protectionType_set(GARLETORAcDbFiberSpliceCase* p, GARLETORAcDbFiberSpliceCase.ProtectionEnum v) => p->protectionType = v;
    /// <summary>
    /// handHoleHeight is stored and returned as is, whatever protectionType holds.
    /// </summary>
    internal static unsafe double GARLETORAcDbFiberSpliceCase_handHoleHeight_get(GARLETORAcDbFiberSpliceCase* p) => p->handHoleHeight;
    internal static unsafe void GARLETORAcDbFiberSpliceCase_handHoleHeight_set(GARLETORAcDbFiberSpliceCase* p, double v) => p->handHoleHeight = v;
    internal static unsafe string GARLETORAcDbFiberSpliceCase_handHoleSize_get(GARLETORAcDbFiberSpliceCase* p) => new string(p->handHoleSize);
    /// <summary>
    /// coreCount is a signed int, so the setter accepts negative values.
    /// </summary>
    internal static unsafe int GARLETORAcDbFiberSpliceCase_coreCount_get(GARLETORAcDbFiberSpliceCase* p) => p->coreCount;
    internal static unsafe void GARLETORAcDbFiberSpliceCase_coreCount_set(GARLETORAcDbFiberSpliceCase* p, int v) => p->coreCount = v;
    internal static unsafe bool GARLETORAcDbFiberSpliceCase_DrawFrame_get(GARLETORAcDbFiberSpliceCase* p) => p->drawFrame;
    internal static unsafe void GARLETORAcDbFiberSpliceCase_DrawFrame_set(GARLETORAcDbFiberSpliceCase* p, bool v) => p->drawFrame = v;
    /// <summary>
    /// rotation is a plain double with no unit attached here.
    /// </summary>
    internal static unsafe double GARLETORAcDbFiberSpliceCase_rotation_get(GARLETORAcDbFiberSpliceCase* p) => p->rotation;
    internal static unsafe void GARLETORAcDbFiberSpliceCase_rotation_set(GARLETORAcDbFiberSpliceCase* p, double v) => p->rotation = v;
    internal static unsafe bool GARLETORAcDbFiberSpliceCase_Plot_get(GARLETORAcDbFiberSpliceCase* p) => p->plot;
    internal static unsafe void GARLETORAcDbFiberSpliceCase_Plot_set(GARLETORAcDbFiberSpliceCase* p, bool v) => p->plot = v;
    internal static unsafe double GARLETORAcDbFiberSpliceCase_Scale_get(GARLETORAcDbFiberSpliceCase* p) => p->scale;
    internal static unsafe void GARLETORAcDbFiberSpliceCase_Scale_set(GARLETORAcDbFiberSpliceCase* p, double v) => p->scale = v;
    // A splice case needs protection unless its protection type is none.
    internal static unsafe int GARLETORAcDbFiberSpliceCase_NeedProtection_get(GARLETORAcDbFiberSpliceCase* p) => p->protectionType != GARLETORAcDbFiberSpliceCase.ProtectionEnum.Protection_NONE ? 1 : 0;
    /// <summary>
    /// Number returns a managed copy of the native string, the same way constructMode does.
    /// </summary>
    internal static unsafe string GARLETORAcDbFiberSpliceCase_Number_get(GARLETORAcDbFiberSpliceCase* p) => new string(p->number);
    /// <summary>
    /// markNumber is a plain flag with a reader and a writer.
    /// </summary>
    internal static unsafe bool GARLETORAcDbFiberSpliceCase_MarkNumber_get(GARLETORAcDbFiberSpliceCase* p) => p->markNumber;
    internal static unsafe void GARLETORAcDbFiberSpliceCase_MarkNumber_set(GARLETORAcDbFiberSpliceCase* p, bool v) => p->markNumber = v;
}
