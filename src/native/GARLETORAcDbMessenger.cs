/*
 * Models a messenger as a single polyline carrying a list of per-wire infos, plus a separate wall
 * messenger that keeps only a mark flag and a pattern pointer. The draw type is a bit set over
 * centre (1), left (2) and right (4). The Auto value 128 is resolved from the number of infos each
 * time RealDrawType is read, and RealDrawCount counts the resolved bits. The info list is edited
 * through index-based set, insert, remove and append helpers, and its length can be set directly
 * through MessengerCount. MessengerInfoNew hands out a zeroed info for callers to fill in before
 * passing it to these helpers.
 */
using System.Numerics;
using System.Runtime.InteropServices;

// A messenger line: one or more messenger wires (its infos) drawn as parallel lines.
internal unsafe struct GARLETORAcDbMessenger
{
    internal enum DrawTypeEnum
    {
        DrawType_Center = 1,
        DrawType_Left = 2,
        DrawType_Right = 4,
        /// <summary>
        /// BothSide is Left | Right (2 | 4 = 6), and All is Center | Left | Right (7).
        /// </summary>
        DrawType_BothSide = 6,
        DrawType_All = 7,
        /// <summary>
        /// 128 lies outside the low three bits, so the mask in RealDrawCount ignores it;
        /// RealDrawType replaces it before the count is taken.
        /// </summary>
        DrawType_Auto = 128
    }

    // One messenger wire: the side it hangs on (Messenger.MessengerInfo.SideEnum) and its property.
    internal struct GARLETORAcDbMessengerInfo
    {
        /// <summary>
        /// The side is kept as a plain int.
        /// </summary>
        public int side;
        public LANBERIO.CircuitryEntity.DevicePropertyEnum property;
    }

    public GARLETORAcDbSinglePolyline @base;
    public bool isMarkType;
    public DrawTypeEnum drawType;
    public double lineSpace;
    public AcArray<GARLETORAcDbMessengerInfo> infos;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbMessenger* p = Module1.rxNew<GARLETORAcDbMessenger>();
        GARLETORAcDbSinglePolyline.init(&p->@base);
        // New messengers resolve their draw type from the info count, with lines spaced 1.0 apart.
        p->drawType = DrawTypeEnum.DrawType_Auto;
        p->lineSpace = 1.0;
        return (AcRxObject*)p;
    }
}

internal unsafe struct GARLETORAcDbWallMessenger
{
    public GARLETORAcDbSinglePolyline @base;
    public bool isMarkType;
    public char* pattern;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbWallMessenger* p = Module1.rxNew<GARLETORAcDbWallMessenger>();
        GARLETORAcDbSinglePolyline.init(&p->@base);
        return (AcRxObject*)p;
    }
}

internal partial class Module1
{
    internal static unsafe bool GARLETORAcDbMessenger_isMarkType_get(GARLETORAcDbMessenger* p) => p->isMarkType;
    internal static unsafe void GARLETORAcDbMessenger_isMarkType_set(GARLETORAcDbMessenger* p, bool v) => p->isMarkType = v;

    // Auto draws by the number of wires: one in the centre, two on both sides, three and more on all lines.
    internal static unsafe GARLETORAcDbMessenger.DrawTypeEnum GARLETORAcDbMessenger_RealDrawType_get(GARLETORAcDbMessenger* p)
    {
        // An explicit draw type is returned as it is, even when it does not match the number of
        // infos.
        if (p->drawType != GARLETORAcDbMessenger.DrawTypeEnum.DrawType_Auto)
            return p->drawType;
        // With no infos the result is 0, so no line is drawn. Example: 2 infos give BothSide (6),
        // and RealDrawCount then counts 2 set bits.
        return p->infos.length switch
        {
            0 => 0,
            1 => GARLETORAcDbMessenger.DrawTypeEnum.DrawType_Center,
            2 => GARLETORAcDbMessenger.DrawTypeEnum.DrawType_BothSide,
            _ => GARLETORAcDbMessenger.DrawTypeEnum.DrawType_All
        };
    }

    // One line for each of centre, left and right that is drawn.
    internal static unsafe byte GARLETORAcDbMessenger_RealDrawCount_get(GARLETORAcDbMessenger* p) => (byte)BitOperations.PopCount((uint)GARLETORAcDbMessenger_RealDrawType_get(p) & 7u);
    internal static unsafe GARLETORAcDbMessenger.DrawTypeEnum GARLETORAcDbMessenger_DrawType_get(GARLETORAcDbMessenger* p) => p->drawType;
    internal static unsafe void GARLETORAcDbMessenger_DrawType_set(GARLETORAcDbMessenger* p, GARLETORAcDbMessenger.DrawTypeEnum v) => p->drawType = v;
    internal static unsafe double GARLETORAcDbMessenger_lineSpace_get(GARLETORAcDbMessenger* p) => p->lineSpace;
    internal static unsafe void GARLETORAcDbMessenger_lineSpace_set(GARLETORAcDbMessenger* p, double v) => p->lineSpace = v;
    /// <summary>
    /// The (byte) cast keeps only the low eight bits of the length.
    /// </summary>
    internal static unsafe byte GARLETORAcDbMessenger_MessengerCount_get(GARLETORAcDbMessenger* p) => (byte)p->infos.length;
    internal static unsafe void GARLETORAcDbMessenger_MessengerCount_set(GARLETORAcDbMessenger* p, byte v) => setLogicalLength(&p->infos, v);

    /// <summary>
    /// Returns 1 only when there is at least one info and every property is Backout. An empty list
    /// gives 0, and the first other property ends the loop with 0.
    /// </summary>
    internal static unsafe int GARLETORAcDbMessenger_AllAreBackout_get(GARLETORAcDbMessenger* p)
    {
        for (int i = 0; i < p->infos.length; i++)
            if (p->infos.data[i].property != LANBERIO.CircuitryEntity.DevicePropertyEnum.Backout)
                return 0;
        return p->infos.length > 0 ? 1 : 0;
    }

    /// <summary>
    /// *pInfo is passed by value, so the array keeps its own copy and the caller still owns the
    /// struct at pInfo.
    /// </summary>
    internal static unsafe Acad.ErrorStatus GARLETORAcDbMessenger_SetGARLETORAcDbMessengerInfoAt(GARLETORAcDbMessenger* p, byte nIndex, GARLETORAcDbMessenger.GARLETORAcDbMessengerInfo* pInfo) => setAt(&p->infos, nIndex, *pInfo);
    internal static unsafe Acad.ErrorStatus GARLETORAcDbMessenger_InsertGARLETORAcDbMessengerInfoAt(GARLETORAcDbMessenger* p, byte nIndex, GARLETORAcDbMessenger.GARLETORAcDbMessengerInfo* pInfo) => insertAt(&p->infos, nIndex, *pInfo);
    internal static unsafe Acad.ErrorStatus GARLETORAcDbMessenger_RemoveGARLETORAcDbMessengerInfoAt(GARLETORAcDbMessenger* p, byte nIndex) => removeAt(&p->infos, nIndex);
    /// <summary>
    /// Appending is an insert at the current length.
    /// </summary>
    internal static unsafe Acad.ErrorStatus GARLETORAcDbMessenger_AppendGARLETORAcDbMessengerInfo(GARLETORAcDbMessenger* p, GARLETORAcDbMessenger.GARLETORAcDbMessengerInfo* pInfo) => insertAt(&p->infos, p->infos.length, *pInfo);

    /// <summary>
    /// Every field starts at zero, i.e. side 0 and the enum's 0 value. The block comes from
    /// NativeMemory and is released with NativeMemory.Free; the infos array holds only copies of
    /// it.
    /// </summary>
    internal static unsafe GARLETORAcDbMessenger.GARLETORAcDbMessengerInfo* MessengerInfoNew() =>
        (GARLETORAcDbMessenger.GARLETORAcDbMessengerInfo*)NativeMemory.AllocZeroed((nuint)sizeof(GARLETORAcDbMessenger.GARLETORAcDbMessengerInfo));

    internal static unsafe bool GARLETORAcDbWallMessenger_isMarkType_get(GARLETORAcDbWallMessenger* p) => p->isMarkType;
    internal static unsafe void GARLETORAcDbWallMessenger_isMarkType_set(GARLETORAcDbWallMessenger* p, bool v) => p->isMarkType = v;
    /// <summary>
    /// Returns the address of the pattern pointer, in the same char** form as the other string
    /// accessors.
    /// </summary>
    internal static unsafe char** GARLETORAcDbWallMessenger_pattern_get(GARLETORAcDbWallMessenger* p) => &p->pattern;
}
