/*
 * Models fiber and electric cables as a circuitry entity with text and size properties, a laying
 * description and an array of per-vertex infos. Each info holds drawn and real segment lengths, a
 * mark type and its own array of mark data. The two concrete cables run the circuitry init on the
 * shared base at construction and add a few fields. The vertex count, the totals and the measure
 * length all come from the info array, and the insert, append and set calls store copies whose
 * mark arrays the cable then owns. Other helpers turn native strings and arrays into managed
 * values and classify cables by words found in their type or model names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

// Fiber and electric cables: a circuitry entity with one info per vertex (its segment's lengths and mark).
internal unsafe struct GARLETORAcDb_Cable
{
    internal enum MarkTypeEnum
    {
        MarkType_Normal,
        MarkType_Block,
        MarkType_Leader
    }

    // One vertex: the length of its segment as drawn and as laid, how it is marked, and the mark's data.
    internal struct GARLETORAcDb_CableInfo
    {
        /// <summary>
        /// length and realLength are summed separately by TotalLength and TotalRealLength; only
        /// length feeds the measure length.
        /// </summary>
        public double length;
        public double realLength;
        public MarkTypeEnum markType;
        /// <summary>
        /// Each stored info owns its attachDataArray storage: copyInfo gives every stored info its
        /// own, and replacing an info or deleting one made by CableInfoNew frees it with
        /// NativeMemory.Free.
        /// </summary>
        public AcArray<double> attachDataArray;
    }

    // How the cable is laid.
    internal struct CCableTypeInfo
    {
        /// <summary>
        /// constructMode and layMethod are read only through getters that copy them into managed
        /// strings.
        /// </summary>
        public char* constructMode;
        public char* layMethod;
        public double length;
    }

    public GARLETORAcDbCircuitryEntity @base;
    public char* type;
    public char* model;
    /// <summary>
    /// These wide strings are only read, each copied into a managed string by its getter; whether
    /// river is non-empty also decides NeedBoatRation.
    /// </summary>
    public char* river, riverBottomEarthiness, fillingStyle, earthiness, number, linearOrdering;
    public double width, fracturePlaneEarthwork, channelHeight, channelBottomWidth, channelTopWidth;
    public int nradical, corePairCount;
    /// <summary>
    /// ignoreLength is subtracted from the total length by MeasureLength; startRadius is set to 0
    /// by ReadMoveAllRadius.
    /// </summary>
    public double ignoreLength, startRadius, spareLength;
    public bool combineType;
    public CCableTypeInfo typeInfo;
    public AcArray<GARLETORAcDb_CableInfo> infos;

    /// <summary>
    /// The plain cable is allocated by rxNewEntity only, while the fiber and electric kinds use
    /// rxNew and then initialise their circuitry base.
    /// </summary>
    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDb_Cable>();
}

internal unsafe struct GARLETORAcDbFiberCable
{
    public GARLETORAcDb_Cable @base;
    public uint coreCountPerStrip;
    public uint subPipeCount;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbFiberCable* p = Module1.rxNew<GARLETORAcDbFiberCable>();
        // @base.@base is the circuitry entity inside the shared cable part; the fiber's own fields
        // are not set here.
        GARLETORAcDbCircuitryEntity.init(&p->@base.@base);
        return (AcRxObject*)p;
    }
}

internal unsafe struct GARLETORAcDbElectricCable
{
    public GARLETORAcDb_Cable @base;
    public bool isCharging;
    public double wireSize;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbElectricCable* p = Module1.rxNew<GARLETORAcDbElectricCable>();
        // The same setup as the fiber cable; isCharging and wireSize are not set here.
        GARLETORAcDbCircuitryEntity.init(&p->@base.@base);
        return (AcRxObject*)p;
    }
}

internal partial class Module1
{
    internal static unsafe double GARLETORAcDb_Cable_width_get(GARLETORAcDb_Cable* p) => p->width;
    internal static unsafe void GARLETORAcDb_Cable_width_set(GARLETORAcDb_Cable* p, double v) => p->width = v;
    /// <summary>
    /// Each string getter builds a new managed string from the native one, so changing the result
    /// does not touch the entity.
    /// </summary>
    internal static unsafe string GARLETORAcDb_Cable_river_get(GARLETORAcDb_Cable* p) => new string(p->river);
    internal static unsafe string GARLETORAcDb_Cable_riverBottomEarthiness_get(GARLETORAcDb_Cable* p) => new string(p->riverBottomEarthiness);
    internal static unsafe string GARLETORAcDb_Cable_fillingStyle_get(GARLETORAcDb_Cable* p) => new string(p->fillingStyle);
    internal static unsafe string GARLETORAcDb_Cable_earthiness_get(GARLETORAcDb_Cable* p) => new string(p->earthiness);
    internal static unsafe string GARLETORAcDb_Cable_type_get(GARLETORAcDb_Cable* p) => new string(p->type);
    internal static unsafe double GARLETORAcDb_Cable_fracturePlaneEarthwork_get(GARLETORAcDb_Cable* p) => p->fracturePlaneEarthwork;
    internal static unsafe void GARLETORAcDb_Cable_fracturePlaneEarthwork_set(GARLETORAcDb_Cable* p, double v) => p->fracturePlaneEarthwork = v;
    internal static unsafe double GARLETORAcDb_Cable_channelHeight_get(GARLETORAcDb_Cable* p) => p->channelHeight;
    internal static unsafe void GARLETORAcDb_Cable_channelHeight_set(GARLETORAcDb_Cable* p, double v) => p->channelHeight = v;
    internal static unsafe double GARLETORAcDb_Cable_channelBottomWidth_get(GARLETORAcDb_Cable* p) => p->channelBottomWidth;
    internal static unsafe void GARLETORAcDb_Cable_channelBottomWidth_set(GARLETORAcDb_Cable* p, double v) => p->channelBottomWidth = v;
    internal static unsafe double GARLETORAcDb_Cable_channelTopWidth_get(GARLETORAcDb_Cable* p) => p->channelTopWidth;
    internal static unsafe void GARLETORAcDb_Cable_channelTopWidth_set(GARLETORAcDb_Cable* p, double v) => p->channelTopWidth = v;
    internal static unsafe int GARLETORAcDb_Cable_nradical_get(GARLETORAcDb_Cable* p) => p->nradical;
    internal static unsafe void GARLETORAcDb_Cable_nradical_set(GARLETORAcDb_Cable* p, int v) => p->nradical = v;
    internal static unsafe string GARLETORAcDb_Cable_number_get(GARLETORAcDb_Cable* p) => new string(p->number);
    internal static unsafe string GARLETORAcDb_Cable_linearOrdering_get(GARLETORAcDb_Cable* p) => new string(p->linearOrdering);
    internal static unsafe int GARLETORAcDb_Cable_corePairCount_get(GARLETORAcDb_Cable* p) => p->corePairCount;
    internal static unsafe void GARLETORAcDb_Cable_corePairCount_set(GARLETORAcDb_Cable* p, int v) => p->corePairCount = v;
    internal static unsafe string GARLETORAcDb_Cable_model_get(GARLETORAcDb_Cable* p) => new string(p->model);
    internal static unsafe string GARLETORAcDb_Cable_layMethod_get(GARLETORAcDb_Cable* p) => new string(p->typeInfo.layMethod);
    internal static unsafe string GARLETORAcDb_Cable_constructMode_get(GARLETORAcDb_Cable* p) => new string(p->typeInfo.constructMode);
    internal static unsafe double GARLETORAcDb_Cable_IgnoreLength_get(GARLETORAcDb_Cable* p) => p->ignoreLength;
    internal static unsafe void GARLETORAcDb_Cable_IgnoreLength_set(GARLETORAcDb_Cable* p, double v) => p->ignoreLength = v;
    internal static unsafe double GARLETORAcDb_Cable_StartRadius_get(GARLETORAcDb_Cable* p) => p->startRadius;
    internal static unsafe void GARLETORAcDb_Cable_StartRadius_set(GARLETORAcDb_Cable* p, double v) => p->startRadius = v;
    // (Re)moves the radius the cable turns with.
    internal static unsafe void GARLETORAcDb_Cable_ReadMoveAllRadius(GARLETORAcDb_Cable* p) => p->startRadius = 0.0;

    // The route is measured over the length that is not ignored; a trench is rationed when the cable has one,
    // boats when it crosses a river.
    internal static unsafe double GARLETORAcDb_Cable_MeasureLength_get(GARLETORAcDb_Cable* p) => Math.Max(0.0, GARLETORAcDb_Cable_TotalLength_get(p) - p->ignoreLength);
    /// <summary>
    /// Follows from the clamp: 1 only when some length is left after the ignored part.
    /// </summary>
    internal static unsafe int GARLETORAcDb_Cable_NeedMeasure_get(GARLETORAcDb_Cable* p) => GARLETORAcDb_Cable_MeasureLength_get(p) > 0.0 ? 1 : 0;
    /// <summary>
    /// Only a channel height above 0 counts; zero or negative heights give 0.
    /// </summary>
    internal static unsafe int GARLETORAcDb_Cable_NeedChannelRation_get(GARLETORAcDb_Cable* p) => p->channelHeight > 0.0 ? 1 : 0;
    /// <summary>
    /// A null pointer and an empty string (a '\0' first) both count as no river; the null check
    /// comes first, so the empty test never reads through null.
    /// </summary>
    internal static unsafe int GARLETORAcDb_Cable_NeedBoatRation_get(GARLETORAcDb_Cable* p) => p->river != null && *p->river != '\0' ? 1 : 0;

    internal static unsafe int GARLETORAcDb_Cable_VertexCount_get(GARLETORAcDb_Cable* p) => p->infos.length;
    /// <summary>
    /// The unsigned count is cast to int for setLogicalLength, so a value above int.MaxValue turns
    /// negative in the cast.
    /// </summary>
    internal static unsafe void GARLETORAcDb_Cable_VertexCount_set(GARLETORAcDb_Cable* p, uint v) => setLogicalLength(&p->infos, (int)v);

    // The cable keeps its own copy of an info, with its own mark data.
    private static unsafe GARLETORAcDb_Cable.GARLETORAcDb_CableInfo copyInfo(GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* from)
    {
        // Starts from a field-by-field copy, then drops the copied mark-array handle and refills a
        // fresh array element by element, so the stored info and the caller's info never share
        // mark storage.
        GARLETORAcDb_Cable.GARLETORAcDb_CableInfo info = *from;
        info.attachDataArray = default;
        for (int i = 0; i < from->attachDataArray.length; i++)
            insertAt(&info.attachDataArray, i, from->attachDataArray.data[i]);
        return info;
    }

    // The info that is replaced takes its mark data with it.
    internal static unsafe Acad.ErrorStatus GARLETORAcDb_Cable_SetGARLETORAcDb_CableInfoAt(GARLETORAcDb_Cable* p, byte nIndex, GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* pInfo)
    {
        // The index is a byte, so only the first 256 vertices can be reached; an index at or past
        // the count returns eInvalidIndex before anything is freed.
        if (nIndex >= p->infos.length) return Acad.ErrorStatus.eInvalidIndex;
        // The old info's mark storage is freed first, because setAt then overwrites the info that
        // held the only handle to it.
        NativeMemory.Free(p->infos.data[nIndex].attachDataArray.data);
        return setAt(&p->infos, nIndex, copyInfo(pInfo));
    }
    /// <summary>
    /// Insert, remove and append pass through the AcArray helpers and return their status; insert
    /// and append store a copy, so pInfo stays the caller's.
    /// </summary>
    internal static unsafe Acad.ErrorStatus GARLETORAcDb_Cable_InsertGARLETORAcDb_CableInfoAt(GARLETORAcDb_Cable* p, byte nIndex, GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* pInfo) => insertAt(&p->infos, nIndex, copyInfo(pInfo));
    internal static unsafe Acad.ErrorStatus GARLETORAcDb_Cable_RemoveGARLETORAcDb_CableInfoAt(GARLETORAcDb_Cable* p, byte nIndex) => removeAt(&p->infos, nIndex);
    internal static unsafe Acad.ErrorStatus GARLETORAcDb_Cable_AppendGARLETORAcDb_CableInfo(GARLETORAcDb_Cable* p, GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* pInfo) => insertAt(&p->infos, p->infos.length, copyInfo(pInfo));

    // RemoveMark takes the vertex's mark back to a normal one; InitialMarkPoint puts it back where the cable places it.
    internal static unsafe Acad.ErrorStatus GARLETORAcDb_Cable_RemoveMark(GARLETORAcDb_Cable* p, int nVertexIndex)
    {
        // The mark data is cleared first, and the mark type is reset only if that succeeded, so a
        // bad index changes nothing and returns eInvalidIndex.
        Acad.ErrorStatus es = GARLETORAcDb_Cable_InitialMarkPoint(p, nVertexIndex);
        if (es == Acad.ErrorStatus.eOk)
            p->infos.data[nVertexIndex].markType = GARLETORAcDb_Cable.MarkTypeEnum.MarkType_Normal;
        return es;
    }

    internal static unsafe Acad.ErrorStatus GARLETORAcDb_Cable_InitialMarkPoint(GARLETORAcDb_Cable* p, int nVertexIndex)
    {
        // Both ends of the range are checked because this index is a signed int, unlike the byte
        // indexes above.
        if (nVertexIndex < 0 || nVertexIndex >= p->infos.length)
            return Acad.ErrorStatus.eInvalidIndex;
        // Only the logical length drops to 0; the storage stays with the info for later mark data.
        p->infos.data[nVertexIndex].attachDataArray.length = 0;
        return Acad.ErrorStatus.eOk;
    }

    internal static unsafe double GARLETORAcDb_Cable_TotalLength_get(GARLETORAcDb_Cable* p)
    {
        // Sums every vertex's drawn length, giving 0 when there are no infos. For example, lengths
        // 12.5, 30 and 7.5 give 50.
        double total = 0.0;
        for (int i = 0; i < p->infos.length; i++)
            total += p->infos.data[i].length;
        return total;
    }

    internal static unsafe double GARLETORAcDb_Cable_TotalRealLength_get(GARLETORAcDb_Cable* p)
    {
        // The same walk as TotalLength, over realLength instead.
        double total = 0.0;
        for (int i = 0; i < p->infos.length; i++)
            total += p->infos.data[i].realLength;
        return total;
    }

    internal static unsafe bool GARLETORAcDb_Cable_CombineType_get(GARLETORAcDb_Cable* p) => p->combineType;
    internal static unsafe void GARLETORAcDb_Cable_CombineType_set(GARLETORAcDb_Cable* p, bool v) => p->combineType = v;
    internal static unsafe double GARLETORAcDb_Cable_SpareLength_get(GARLETORAcDb_Cable* p) => p->spareLength;
    internal static unsafe void GARLETORAcDb_Cable_SpareLength_set(GARLETORAcDb_Cable* p, double v) => p->spareLength = v;
    /// <summary>
    /// Returns the address of the embedded type info, so the CCableTypeInfo accessors below read
    /// and write the cable's own copy.
    /// </summary>
    internal static unsafe GARLETORAcDb_Cable.CCableTypeInfo* CableGetTypeInfo(GARLETORAcDb_Cable* p) => &p->typeInfo;

    internal static unsafe string CCableTypeInfo_ConstructMode_get(GARLETORAcDb_Cable.CCableTypeInfo* p) => new string(p->constructMode);
    internal static unsafe string CCableTypeInfo_LayMethod_get(GARLETORAcDb_Cable.CCableTypeInfo* p) => new string(p->layMethod);
    internal static unsafe double CCableTypeInfo_Length_get(GARLETORAcDb_Cable.CCableTypeInfo* p) => p->length;
    internal static unsafe void CCableTypeInfo_Length_set(GARLETORAcDb_Cable.CCableTypeInfo* p, double v) => p->length = v;

    internal static unsafe double GARLETORAcDb_CableInfo_Length_get(GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* p) => p->length;
    internal static unsafe void GARLETORAcDb_CableInfo_Length_set(GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* p, double v) => p->length = v;
    internal static unsafe double GARLETORAcDb_CableInfo_RealLength_get(GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* p) => p->realLength;
    internal static unsafe void GARLETORAcDb_CableInfo_RealLength_set(GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* p, double v) => p->realLength = v;
    internal static unsafe GARLETORAcDb_Cable.MarkTypeEnum GARLETORAcDb_CableInfo_MarkType_get(GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* p) => p->markType;
    internal static unsafe void GARLETORAcDb_CableInfo_MarkType_set(GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* p, GARLETORAcDb_Cable.MarkTypeEnum v) => p->markType = v;
    /// <summary>
    /// The mark array is handed out by address, so a caller can change it in place;
    /// ConvertDoubleArray2Collection turns it into a List.
    /// </summary>
    internal static unsafe AcArray<double>* GARLETORAcDb_CableInfo_attachDataArray(GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* p) => &p->attachDataArray;

    internal static unsafe GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* CableInfoNew() =>
        (GARLETORAcDb_Cable.GARLETORAcDb_CableInfo*)NativeMemory.AllocZeroed((nuint)sizeof(GARLETORAcDb_Cable.GARLETORAcDb_CableInfo));

    internal static unsafe void CableInfoDelete(GARLETORAcDb_Cable.GARLETORAcDb_CableInfo* p)
    {
        // The mark storage is freed before the info, because it can no longer be reached once the
        // info is gone.
        NativeMemory.Free(p->attachDataArray.data);
        NativeMemory.Free(p);
    }

    internal static unsafe List<double> ConvertDoubleArray2Collection(AcArray<double>* a)
    {
        // The list is sized to the array's length up front and filled in order; it is a copy, so
        // later changes on either side do not show in the other.
        var list = new List<double>(a->length);
        for (int i = 0; i < a->length; i++)
            list.Add(a->data[i]);
        return list;
    }

    internal static unsafe uint FiberCableCoreCountPerStrip(GARLETORAcDbFiberCable* p) => p->coreCountPerStrip;
    internal static unsafe void FiberCableSetCoreCountPerStrip(GARLETORAcDbFiberCable* p, uint v) => p->coreCountPerStrip = v;
    internal static unsafe uint FiberCableSubPipeCount(GARLETORAcDbFiberCable* p) => p->subPipeCount;
    internal static unsafe void FiberCableSetSubPipeCount(GARLETORAcDbFiberCable* p, uint v) => p->subPipeCount = v;
    /// <summary>
    /// isCharging goes out as 1 or 0.
    /// </summary>
    internal static unsafe int ElectricCableIsCharging(GARLETORAcDbElectricCable* p) => p->isCharging ? 1 : 0;
    internal static unsafe void ElectricCableSetIsCharging(GARLETORAcDbElectricCable* p, bool v) => p->isCharging = v;
    internal static unsafe double ElectricCableWireSize(GARLETORAcDbElectricCable* p) => p->wireSize;
    internal static unsafe void ElectricCableSetWireSize(GARLETORAcDbElectricCable* p, double v) => p->wireSize = v;

    internal static unsafe char** CableTypeName(GARLETORAcDb_Cable* p) => &p->type;
    internal static unsafe char** CableModelName(GARLETORAcDb_Cable* p) => &p->model;

    // A ribbon cable (带状) is named so by its type; a cable with sub-pipes (子管) by its model.
    internal static unsafe int IsRibbonOpticalFiberCable(char** typeName) => new string(*typeName).Contains("带状") ? 1 : 0;
    internal static unsafe int HasSubPipeCountProperty(char** modelName) => new string(*modelName).Contains("子管") ? 1 : 0;

    // A filled (填充) cable cannot be kept under gas pressure; a non-filled (非填充) one can.
    internal static unsafe int CableCanNeedCharging(long typeName)
    {
        // The argument is a long carrying a char* address, cast back before the text is read.
        string type = new string((char*)typeName);
        // The non-filled test must come first, because "非填充" contains "填充". A name with "非填充"
        // gives 1, a name with only "填充" gives 0, and a name with neither gives 1.
        return type.Contains("非填充") || !type.Contains("填充") ? 1 : 0;
    }
}
