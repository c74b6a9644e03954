// Link boxes and distribution boxes: what both mark (linear ordering, number, install position, capability),
// the cable a cable link box takes in, and what a distribution box marks of the old box and its end cable.
internal unsafe struct GARLETORAcDbLinkboxDisboxBase
{
    /// <summary>
    /// Link and distribution boxes are block references; the fields below add the values marked
    /// with the block.
    /// </summary>
    public GARLETORAcDbBlockReference @base;
    /// <summary>
    /// The four isMark flags and the values below are stored independently; setting a flag does not
    /// touch any value, and the reverse holds too.
    /// </summary>
    public bool isMarkLinearOrdering;
    public bool isMarkNumber;
    public bool isMarkInstallPosition;
    public bool isMarkCapability;
    public char* installPosition;
    public char* linearOrdering;
    public char* number;
    /// <summary>
    /// Unsigned, so a capability cannot be negative; it is the only numeric value in this shared
    /// base.
    /// </summary>
    public uint capability;
    public char* type;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbLinkboxDisboxBase>();
}

/// <summary>
/// Adds no fields. It exists so that rxNewEntity is called with its own type, and the cable and
/// fiber link boxes derive from it.
/// </summary>
internal unsafe struct GARLETORAcDbLinkboxBase
{
    public GARLETORAcDbLinkboxDisboxBase @base;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbLinkboxBase>();
}

internal unsafe struct GARLETORAcDbCableLinkbox
{
    public GARLETORAcDbLinkboxBase @base;
    public char* cableConstructMode;
    /// <summary>
    /// The pair count is a uint here, while a distribution box keeps its line pair count as a
    /// ushort (disLinePair).
    /// </summary>
    public uint cablePair;
    public double cableLength;
    public char* cableType;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbCableLinkbox>();
}

internal unsafe struct GARLETORAcDbFiberLinkbox
{
    public GARLETORAcDbLinkboxBase @base;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbFiberLinkbox>();
}

internal unsafe struct GARLETORAcDbDisBoxBase
{
    /// <summary>
    /// Distribution boxes skip the link box level and derive straight from the shared base.
    /// </summary>
    public GARLETORAcDbLinkboxDisboxBase @base;
    public bool isMarkOldLinearOrdering;
    public bool isMarkCableColNumber;
    public bool isMarkOldNumber;
    public char* cableColNumber;
    public char* oldLinearOrdering;
    public char* oldNumber;
    /// <summary>
    /// A ushort holds 0 to 65535; a caller with a larger count must narrow it before calling
    /// mfn_w_us_disLinePair.
    /// </summary>
    public ushort disLinePair;
    public char* endCableType;
    public double endCableWireSize;
    public char* poleNumber;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbDisBoxBase>();
}

/// <summary>
/// Cable and fiber distribution boxes add nothing to the base; only the type their constructors
/// create differs.
/// </summary>
internal unsafe struct GARLETORAcDbCableDisBox
{
    public GARLETORAcDbDisBoxBase @base;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbCableDisBox>();
}

internal unsafe struct GARLETORAcDbFiberDisBox
{
    public GARLETORAcDbDisBoxBase @base;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbFiberDisBox>();
}

internal partial class Module1
{
    // GARLETORAcDbLinkboxDisboxBase
    internal static unsafe bool mfn_r_bool_isMarkLinearOrdering(GARLETORAcDbLinkboxDisboxBase* p) => p->isMarkLinearOrdering;
    /// <summary>
    /// Numeric and bool fields get an r_ (read) and w_ (write) pair. String fields get only an r_
    /// accessor returning char**, and through it the pointer is both read and replaced.
    /// </summary>
    internal static unsafe void mfn_w_bool_isMarkLinearOrdering(GARLETORAcDbLinkboxDisboxBase* p, bool v) => p->isMarkLinearOrdering = v;
    internal static unsafe bool mfn_r_bool_isMarkNumber(GARLETORAcDbLinkboxDisboxBase* p) => p->isMarkNumber;
    internal static unsafe void mfn_w_bool_isMarkNumber(GARLETORAcDbLinkboxDisboxBase* p, bool v) => p->isMarkNumber = v;
    internal static unsafe bool mfn_r_bool_isMarkInstallPosition(GARLETORAcDbLinkboxDisboxBase* p) => p->isMarkInstallPosition;
    internal static unsafe void mfn_w_bool_isMarkInstallPosition(GARLETORAcDbLinkboxDisboxBase* p, bool v) => p->isMarkInstallPosition = v;
    internal static unsafe bool mfn_r_bool_isMarkCapability(GARLETORAcDbLinkboxDisboxBase* p) => p->isMarkCapability;
    internal static unsafe void mfn_w_bool_isMarkCapability(GARLETORAcDbLinkboxDisboxBase* p, bool v) => p->isMarkCapability = v;
    /// <summary>
    /// The returned address points into the entity, so it is usable only while the entity exists.
    /// </summary>
    internal static unsafe char** mfn_r_str_installPosition(GARLETORAcDbLinkboxDisboxBase* p) => &p->installPosition;
    internal static unsafe char** mfn_r_str_linearOrdering(GARLETORAcDbLinkboxDisboxBase* p) => &p->linearOrdering;
    internal static unsafe char** mfn_r_str_number(GARLETORAcDbLinkboxDisboxBase* p) => &p->number;
    internal static unsafe uint mfn_r_ui_capability(GARLETORAcDbLinkboxDisboxBase* p) => p->capability;
    internal static unsafe void mfn_w_ui_capability(GARLETORAcDbLinkboxDisboxBase* p, uint v) => p->capability = v;
    internal static unsafe char** mfn_r_str_type(GARLETORAcDbLinkboxDisboxBase* p) => &p->type;

    // GARLETORAcDbCableLinkbox
    internal static unsafe char** mfn_r_str_cableConstructMode(GARLETORAcDbCableLinkbox* p) => &p->cableConstructMode;
    internal static unsafe uint mfn_r_ui_cablePair(GARLETORAcDbCableLinkbox* p) => p->cablePair;
    internal static unsafe void mfn_w_ui_cablePair(GARLETORAcDbCableLinkbox* p, uint v) => p->cablePair = v;
    /// <summary>
    /// cableLength is stored as given; no unit conversion happens here.
    /// </summary>
    internal static unsafe double mfn_r_d_cableLength(GARLETORAcDbCableLinkbox* p) => p->cableLength;
    internal static unsafe void mfn_w_d_cableLength(GARLETORAcDbCableLinkbox* p, double v) => p->cableLength = v;
    internal static unsafe char** mfn_r_str_cableType(GARLETORAcDbCableLinkbox* p) => &p->cableType;

    // GARLETORAcDbDisBoxBase
    internal static unsafe bool mfn_r_bool_isMarkOldLinearOrdering(GARLETORAcDbDisBoxBase* p) => p->isMarkOldLinearOrdering;
    internal static unsafe void mfn_w_bool_isMarkOldLinearOrdering(GARLETORAcDbDisBoxBase* p, bool v) => p->isMarkOldLinearOrdering = v;
    internal static unsafe bool mfn_r_bool_isMarkCableColNumber(GARLETORAcDbDisBoxBase* p) => p->isMarkCableColNumber;
    internal static unsafe void mfn_w_bool_isMarkCableColNumber(GARLETORAcDbDisBoxBase* p, bool v) => p->isMarkCableColNumber = v;
    internal static unsafe bool mfn_r_bool_isMarkOldNumber(GARLETORAcDbDisBoxBase* p) => p->isMarkOldNumber;
    internal static unsafe void mfn_w_bool_isMarkOldNumber(GARLETORAcDbDisBoxBase* p, bool v) => p->isMarkOldNumber = v;
    internal static unsafe char** mfn_r_str_cableColNumber(GARLETORAcDbDisBoxBase* p) => &p->cableColNumber;
    internal static unsafe char** mfn_r_str_oldLinearOrdering(GARLETORAcDbDisBoxBase* p) => &p->oldLinearOrdering;
    internal static unsafe char** mfn_r_str_oldNumber(GARLETORAcDbDisBoxBase* p) => &p->oldNumber;
    internal static unsafe ushort mfn_r_us_disLinePair(GARLETORAcDbDisBoxBase* p) => p->disLinePair;
    internal static unsafe void mfn_w_us_disLinePair(GARLETORAcDbDisBoxBase* p, ushort v) => p->disLinePair = v;
    internal static unsafe char** mfn_r_str_endCableType(GARLETORAcDbDisBoxBase* p) => &p->endCableType;
    /// <summary>
    /// endCableWireSize is the only double with a read/write pair on distribution boxes.
    /// </summary>
    internal static unsafe double mfn_r_d_endCableWireSize(GARLETORAcDbDisBoxBase* p) => p->endCableWireSize;
    internal static unsafe void mfn_w_d_endCableWireSize(GARLETORAcDbDisBoxBase* p, double v) => p->endCableWireSize = v;
    /// <summary>
    /// poleNumber is reachable only through its address, and no flag here switches its mark.
    /// </summary>
    internal static unsafe char** mfn_r_str_poleNumber(GARLETORAcDbDisBoxBase* p) => &p->poleNumber;
}
