/*
 * Defines the native layered-earth record, which keeps dig and fill layers in two separate arrays
 * with their counts, along with the Module1 accessors over it. The enum passed to each layer call
 * picks the array through of, so every count, resize, fetch and removal acts on one side only.
 * Resizing reallocates the array and zero-fills new slots, while removal shifts the tail down
 * without shrinking. A copy made by plain assignment must call ownLayers to stop sharing the layer
 * arrays.
 */
using System;
using System.Runtime.InteropServices;

// One earth layer: its earthiness and thickness.
internal unsafe struct CDelaminateEarthinessInfo
{
    /// <summary>
    /// Points to native text; EarthinessInfoSet replaces it with the result of NativeString.
    /// </summary>
    public char* earthiness;
    public double thickness;
}

// Layered earth: the dig layers and the fill layers, kept apart, and the dig, fill and trolley amounts.
internal unsafe struct CDelaminateEarthiness
{
    internal enum DigFillTypeEnum { DigFillType_Dig = 0, DigFillType_Fill }

    internal struct Layers
    {
        public CDelaminateEarthinessInfo* infos;
        /// <summary>
        /// Number of layers in use; infos has room for at least this many.
        /// </summary>
        public ushort count;
    }

    public char* earthiness;
    public char* backfillStyle;
    public Layers dig;
    public Layers fill;
    public double digAmount;
    public double fillAmount;
    public double trolleyAmount;

    /// <summary>
    /// Any type other than DigFillType_Dig selects the fill layers.
    /// </summary>
    internal static Layers* of(CDelaminateEarthiness* p, DigFillTypeEnum t) => t == DigFillTypeEnum.DigFillType_Dig ? &p->dig : &p->fill;

    // After a plain copy from another: the layers become this object's own.
    internal static void ownLayers(CDelaminateEarthiness* p)
    {
        p->dig.infos = copy(p->dig);
        p->fill.infos = copy(p->fill);
    }

    /// <summary>
    /// Copies count entries into a new block; each entry's earthiness pointer is copied as it is,
    /// so the text stays shared.
    /// </summary>
    private static CDelaminateEarthinessInfo* copy(Layers l)
    {
        nuint size = (nuint)(l.count * sizeof(CDelaminateEarthinessInfo));
        CDelaminateEarthinessInfo* r = (CDelaminateEarthinessInfo*)NativeMemory.Alloc(size);
        Buffer.MemoryCopy(l.infos, r, size, size);
        return r;
    }
}

internal partial class Module1
{
    internal static unsafe char** DelaminateEarthinessEarthiness(CDelaminateEarthiness* p) => &p->earthiness;
    internal static unsafe char** DelaminateEarthinessBackfillStyle(CDelaminateEarthiness* p) => &p->backfillStyle;
    /// <summary>
    /// Returns 1 when the dig side has at least one layer, else 0; IsFill does the same for the
    /// fill side.
    /// </summary>
    internal static unsafe int DelaminateEarthinessIsDig(CDelaminateEarthiness* p) => p->dig.count > 0 ? 1 : 0;
    internal static unsafe int DelaminateEarthinessIsFill(CDelaminateEarthiness* p) => p->fill.count > 0 ? 1 : 0;
    internal static unsafe ushort DelaminateEarthinessLayerCount(CDelaminateEarthiness* p, CDelaminateEarthiness.DigFillTypeEnum t) => CDelaminateEarthiness.of(p, t)->count;

    // New layers start empty; the ones kept keep their values.
    internal static unsafe void DelaminateEarthinessSetInfoCount(CDelaminateEarthiness* p, ushort nCount, CDelaminateEarthiness.DigFillTypeEnum t)
    {
        CDelaminateEarthiness.Layers* l = CDelaminateEarthiness.of(p, t);
        // Example: growing from 2 to 5 layers reallocates room for five and zeroes entries 2 to 4,
        // so their text pointers are null and their thickness 0; shrinking to 1 keeps entry 0 as
        // it was.
        l->infos = (CDelaminateEarthinessInfo*)NativeMemory.Realloc(l->infos, (nuint)(nCount * sizeof(CDelaminateEarthinessInfo)));
        if (nCount > l->count)
            NativeMemory.Clear(l->infos + l->count, (nuint)((nCount - l->count) * sizeof(CDelaminateEarthinessInfo)));
        l->count = nCount;
    }

    /// <summary>
    /// Returns a pointer into the array without a range check, so nIndex must be below the side's
    /// count.
    /// </summary>
    internal static unsafe CDelaminateEarthinessInfo* DelaminateEarthinessGetInfo(CDelaminateEarthiness* p, ushort nIndex, CDelaminateEarthiness.DigFillTypeEnum t) =>
        CDelaminateEarthiness.of(p, t)->infos + nIndex;

    // From 0 to count - 1; any other index is refused.
    internal static unsafe Acad.ErrorStatus DelaminateEarthinessRemoveInfo(CDelaminateEarthiness* p, ushort nIndex, CDelaminateEarthiness.DigFillTypeEnum t)
    {
        CDelaminateEarthiness.Layers* l = CDelaminateEarthiness.of(p, t);
        if (nIndex >= l->count)
            return Acad.ErrorStatus.eInvalidIndex;
        // Example: with count 4 and index 1, entries 2 and 3 move down to 1 and 2; the count drops
        // to 3 and the block keeps its size.
        nuint rest = (nuint)((l->count - nIndex - 1) * sizeof(CDelaminateEarthinessInfo));
        Buffer.MemoryCopy(l->infos + nIndex + 1, l->infos + nIndex, rest, rest);
        l->count--;
        return Acad.ErrorStatus.eOk;
    }

    internal static unsafe Acad.ErrorStatus DelaminateEarthinessRemoveFirstInfo(CDelaminateEarthiness* p, CDelaminateEarthiness.DigFillTypeEnum t) =>
        DelaminateEarthinessRemoveInfo(p, 0, t);
    /// <summary>
    /// With no layers, count - 1 wraps to 65535 as a ushort, which RemoveInfo refuses with
    /// eInvalidIndex.
    /// </summary>
    internal static unsafe Acad.ErrorStatus DelaminateEarthinessRemoveLastInfo(CDelaminateEarthiness* p, CDelaminateEarthiness.DigFillTypeEnum t) =>
        DelaminateEarthinessRemoveInfo(p, (ushort)(CDelaminateEarthiness.of(p, t)->count - 1), t);

    internal static unsafe double DelaminateEarthinessDig(CDelaminateEarthiness* p) => p->digAmount;
    internal static unsafe void DelaminateEarthinessSetDig(CDelaminateEarthiness* p, double v) => p->digAmount = v;
    internal static unsafe double DelaminateEarthinessFill(CDelaminateEarthiness* p) => p->fillAmount;
    internal static unsafe void DelaminateEarthinessSetFill(CDelaminateEarthiness* p, double v) => p->fillAmount = v;
    internal static unsafe double DelaminateEarthinessTrolley(CDelaminateEarthiness* p) => p->trolleyAmount;
    internal static unsafe void DelaminateEarthinessSetTrolley(CDelaminateEarthiness* p, double v) => p->trolleyAmount = v;
    // A negative amount is one to be calculated, as the product's amounts say (负值表示需要计算).
    internal static unsafe bool DelaminateEarthinessCalculateDig(CDelaminateEarthiness* p) => p->digAmount < 0;
    internal static unsafe bool DelaminateEarthinessCalculateFill(CDelaminateEarthiness* p) => p->fillAmount < 0;
    internal static unsafe bool DelaminateEarthinessCalculateTrolley(CDelaminateEarthiness* p) => p->trolleyAmount < 0;

    // CDelaminateEarthinessInfo
    internal static unsafe double EarthinessInfoThickness(CDelaminateEarthinessInfo* p) => p->thickness;
    internal static unsafe char** EarthinessInfoEarthiness(CDelaminateEarthinessInfo* p) => &p->earthiness;
    internal static unsafe void EarthinessInfoSet(CDelaminateEarthinessInfo* p, double thickness, string earthiness)
    {
        p->thickness = thickness;
        // Replaces the text pointer with the result of NativeString.
        p->earthiness = NativeString(earthiness);
    }
}
