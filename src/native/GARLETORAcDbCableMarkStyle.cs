// How a cable's mark is drawn: the strings of the mark, which of them is the first under the line, and its block.
internal unsafe struct GARLETORAcDbCableMarkStyle
{
    public AcDbObject @base;
    /// <summary>
    /// This is stored as a short alongside blockIndex. Nothing here checks it against the size of
    /// markStrings.
    /// </summary>
    public short downTextFirstIndex;
    public short blockIndex;
    public GARLETORStringArray markStrings;

    internal static AcRxObject* pseudoConstructor()
    {
        return (AcRxObject*)Module1.rxNew<GARLETORAcDbCableMarkStyle>();
    }
}

internal partial class Module1
{
    internal static unsafe short mfn_r_s_downTextFirstIndex(GARLETORAcDbCableMarkStyle* p) => p->downTextFirstIndex;
    internal static unsafe void mfn_w_s_downTextFirstIndex(GARLETORAcDbCableMarkStyle* p, short v) => p->downTextFirstIndex = v;
    internal static unsafe short mfn_r_s_blockIndex(GARLETORAcDbCableMarkStyle* p) => p->blockIndex;
    internal static unsafe void mfn_w_s_blockIndex(GARLETORAcDbCableMarkStyle* p, short v) => p->blockIndex = v;
    /// <summary>
    /// This returns the address of the embedded array, so changes made through it go to this style,
    /// not to a copy.
    /// </summary>
    internal static unsafe GARLETORStringArray* mfn_r_GARLETORStringArray_GetMarkStringArray(GARLETORAcDbCableMarkStyle* p) => &p->markStrings;
}
