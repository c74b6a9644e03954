/*
 * Gives small helpers over block references that read and write the blocks' attributes. The
 * drawing-border helper copies its prefixed attribute texts into native string arrays when it is
 * created, and owns them until `DestroyDrawingBorderHelper` frees them. Its numeric properties are
 * looked up in the block on every call. Attribute lookup opens each attribute of the block in turn
 * and matches tags regardless of case, while prefix matching is case-sensitive. The join-sign
 * helper only reports whether its attributes exist and whether one of them is visible.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;

// The helper over a standard drawing-border block: its 图签 and 绘签 texts (the attributes whose tags begin
// so), taken when it is made, and its sizes and switches, kept as numbers in the block's attributes named as
// the wrapper's properties (DRAWINGMARK, JOINSIGN, BINDWIDTH, ...); one the block lacks reads 0 and is not set.
internal unsafe struct CDrawingBorderHelper
{
    /// <summary>
    /// Points to the block the helper works on; the helper does not own it.
    /// </summary>
    public AcDbBlockReference* block;
    /// <summary>
    /// Copies made when the helper is created; later edits to the block do not show here.
    /// </summary>
    public GARLETORStringArray tuQians;
    public GARLETORStringArray huiQians;
}

// The helper over a join-sign block: it reads the block's attributes 图号, 图名或编号1 and 图名或编号2.
internal unsafe struct CJoinSignHelper
{
    public AcDbBlockReference* block;
}

/// <summary>
/// Has no fields, and its destroy function does nothing.
/// </summary>
internal struct CAltitudeTableHelper
{
}

internal partial class Module1
{
    internal static unsafe CDrawingBorderHelper* CreateDrawingBorderHelper(AcDbBlockReference* block)
    {
        // The helper's own memory comes from `@new`; `DestroyDrawingBorderHelper` releases only
        // the two string arrays.
        CDrawingBorderHelper* p = (CDrawingBorderHelper*)@new((ulong)sizeof(CDrawingBorderHelper));
        p->block = block;
        // Each prefix is scanned separately over all of the block's attributes.
        p->tuQians = attributeTexts(block, "图签");
        p->huiQians = attributeTexts(block, "绘签");
        return p;
    }

    internal static unsafe void DestroyDrawingBorderHelper(CDrawingBorderHelper* p)
    {
        // Frees each string, then the item buffer.
        freeStringArray(&p->tuQians);
        freeStringArray(&p->huiQians);
    }

    /// <summary>
    /// These return addresses of the helper's arrays, which stay valid until destroy.
    /// </summary>
    internal static unsafe GARLETORStringArray* DrawingBorderHelperGetTuQians(CDrawingBorderHelper* p) => &p->tuQians;
    internal static unsafe GARLETORStringArray* DrawingBorderHelperGetHuiQians(CDrawingBorderHelper* p) => &p->huiQians;
    /// <summary>
    /// For example, an attribute text "3" reads as 3, while "A3" or a missing attribute reads as 0.
    /// </summary>
    internal static unsafe int DrawingBorderHelperGetDrawingMark(CDrawingBorderHelper* p) => attributeInt(p->block, "DRAWINGMARK");
    /// <summary>
    /// Writes the number as decimal text; if the attribute is missing, nothing changes.
    /// </summary>
    internal static unsafe void DrawingBorderHelperSetDrawingMark(CDrawingBorderHelper* p, int v) => setAttributeInt(p->block, "DRAWINGMARK", v);
    internal static unsafe int DrawingBorderHelperGetJoinSign(CDrawingBorderHelper* p) => attributeInt(p->block, "JOINSIGN");
    internal static unsafe void DrawingBorderHelperSetJoinSign(CDrawingBorderHelper* p, int v) => setAttributeInt(p->block, "JOINSIGN", v);
    internal static unsafe int DrawingBorderHelperGetBindWidth(CDrawingBorderHelper* p) => attributeInt(p->block, "BINDWIDTH");
    internal static unsafe void DrawingBorderHelperSetBindWidth(CDrawingBorderHelper* p, int v) => setAttributeInt(p->block, "BINDWIDTH", v);
    internal static unsafe int DrawingBorderHelperGetLineThick(CDrawingBorderHelper* p) => attributeInt(p->block, "LINETHICK");
    internal static unsafe void DrawingBorderHelperSetLineThick(CDrawingBorderHelper* p, int v) => setAttributeInt(p->block, "LINETHICK", v);
    internal static unsafe int DrawingBorderHelperGetFrameWidth(CDrawingBorderHelper* p) => attributeInt(p->block, "FRAMEWIDTH");
    internal static unsafe void DrawingBorderHelperSetFrameWidth(CDrawingBorderHelper* p, int v) => setAttributeInt(p->block, "FRAMEWIDTH", v);
    internal static unsafe int DrawingBorderHelperGetAppendSizeIndex(CDrawingBorderHelper* p) => attributeInt(p->block, "APPENDSIZEINDEX");
    internal static unsafe void DrawingBorderHelperSetAppendSizeIndex(CDrawingBorderHelper* p, int v) => setAttributeInt(p->block, "APPENDSIZEINDEX", v);
    internal static unsafe int DrawingBorderHelperGetBindPositionIndex(CDrawingBorderHelper* p) => attributeInt(p->block, "BINDPOSITIONINDEX");
    internal static unsafe void DrawingBorderHelperSetBindPositionIndex(CDrawingBorderHelper* p, int v) => setAttributeInt(p->block, "BINDPOSITIONINDEX", v);
    internal static unsafe int DrawingBorderHelperGetStandardSizeIndex(CDrawingBorderHelper* p) => attributeInt(p->block, "STANDARDSIZEINDEX");
    internal static unsafe void DrawingBorderHelperSetStandardSizeIndex(CDrawingBorderHelper* p, int v) => setAttributeInt(p->block, "STANDARDSIZEINDEX", v);
    internal static unsafe int DrawingBorderHelperGetPrintBorder(CDrawingBorderHelper* p) => attributeInt(p->block, "PRINTBORDER");
    internal static unsafe void DrawingBorderHelperSetPrintBorder(CDrawingBorderHelper* p, int v) => setAttributeInt(p->block, "PRINTBORDER", v);

    internal static unsafe CJoinSignHelper* CreateJoinSignHelper(AcDbBlockReference* block)
    {
        // Holds only the block, so its destroy function has nothing to free.
        CJoinSignHelper* p = (CJoinSignHelper*)@new((ulong)sizeof(CJoinSignHelper));
        p->block = block;
        return p;
    }

    internal static unsafe void DestroyJoinSignHelper(CJoinSignHelper* p) { }

    // The block's texts are on the first sheet of the join when its 图名或编号1 shows.
    internal static unsafe bool JoinSignHelperIsFirst(CJoinSignHelper* p)
    {
        // A missing attribute counts as not first.
        AcDbAttribute* a = attribute(p->block, "图名或编号1");
        return a != null && !a->invisible;
    }

    /// <summary>
    /// These only test that the tag exists, not what text it holds.
    /// </summary>
    internal static unsafe bool JoinSignHelperHasDrawingNumber(CJoinSignHelper* p) => attribute(p->block, "图号") != null;
    internal static unsafe bool JoinSignHelperHasDrawingName1(CJoinSignHelper* p) => attribute(p->block, "图名或编号1") != null;
    internal static unsafe bool JoinSignHelperHasDrawingName2(CJoinSignHelper* p) => attribute(p->block, "图名或编号2") != null;

    internal static unsafe void DestroyAltitudeTableHelper(CAltitudeTableHelper* p) { }

    // The block reference's attribute of that tag (tags are case-blind), or null.
    private static unsafe AcDbAttribute* attribute(AcDbBlockReference* block, string tag)
    {
        // The first attribute in block order with a matching tag wins.
        for (int i = 0; i < block->attCount; i++)
        {
            AcDbAttribute* a = (AcDbAttribute*)Database.OpenObject(block->atts[i]);
            if (string.Equals(new string(a->tag), tag, StringComparison.OrdinalIgnoreCase))
                return a;
        }
        return null;
    }

    private static unsafe int attributeInt(AcDbBlockReference* block, string tag)
    {
        AcDbAttribute* a = attribute(block, tag);
        int v;
        // Anything `int.TryParse` refuses, including an empty text, gives 0.
        return a != null && int.TryParse(new string(a->text), out v) ? v : 0;
    }

    private static unsafe void setAttributeInt(AcDbBlockReference* block, string tag, int v)
    {
        AcDbAttribute* a = attribute(block, tag);
        if (a == null)
            return;
        // The old native text is freed before the new one replaces it, so the attribute owns
        // exactly one string.
        Marshal.FreeHGlobal((IntPtr)a->text);
        a->text = NativeString(v.ToString());
    }

    // The texts of the attributes whose tags begin with the prefix, in the block's order.
    private static unsafe GARLETORStringArray attributeTexts(AcDbBlockReference* block, string tagPrefix)
    {
        List<string> texts = new List<string>();
        for (int i = 0; i < block->attCount; i++)
        {
            AcDbAttribute* a = (AcDbAttribute*)Database.OpenObject(block->atts[i]);
            // Ordinal and case-sensitive, unlike the case-blind lookup in `attribute`.
            if (new string(a->tag).StartsWith(tagPrefix, StringComparison.Ordinal))
                texts.Add(new string(a->text));
        }
        // When no tag matches, the array has length 0 and a zero-byte item buffer, which
        // `freeStringArray` still frees.
        GARLETORStringArray r = new GARLETORStringArray { length = texts.Count, items = (char**)NativeMemory.AllocZeroed((nuint)(texts.Count * sizeof(char*))) };
        for (int i = 0; i < texts.Count; i++)
            r.items[i] = NativeString(texts[i]);
        return r;
    }

    private static unsafe void freeStringArray(GARLETORStringArray* a)
    {
        // Uses the stored length, so it frees exactly what `attributeTexts` made.
        for (int i = 0; i < a->length; i++)
            Marshal.FreeHGlobal((IntPtr)a->items[i]);
        NativeMemory.Free(a->items);
    }
}
