/*
 * Lays out a plastic channel slab entity with its length, width, pair count, specification and a
 * native array of points, and gives Module1 accessors over them. The point array can be reached in
 * place through its address, counted through its length, cut down by removing one point at a time,
 * or copied into a managed List<Point3d>. Removing a point moves the later points down within the
 * same buffer and lowers the count, without freeing or reallocating items.
 */
using Autodesk.AutoCAD.Geometry;
using System.Collections.Generic;
using ErrorStatus = Autodesk.AutoCAD.Runtime.Interop.Common.ErrorStatus.ErrorStatus;

// The points a native entity runs through (AcGePoint3dArray): how many, and where they are.
internal unsafe struct Point3dArray
{
    /// <summary>
    /// Only items[0] to items[length - 1] count as points; lowering length is how a point is
    /// dropped.
    /// </summary>
    public uint length;
    public Point3d* items;
}

// A plastic channel slab over covered wire, laid through its points.
internal unsafe struct GARLETORAcDbCoveredWirePlasticChannelSlab
{
    public GARLETORAcDbCircuitryEntity @base;
    public double length;
    public double width;
    public ushort pairs;
    public char* specification;
    public Point3dArray points;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbCoveredWirePlasticChannelSlab>();
}

internal partial class Module1
{
    internal static unsafe double mfn_r_d_length(GARLETORAcDbCoveredWirePlasticChannelSlab* p) => p->length;
    internal static unsafe void mfn_w_d_length(GARLETORAcDbCoveredWirePlasticChannelSlab* p, double v) => p->length = v;
    internal static unsafe double mfn_r_d_width(GARLETORAcDbCoveredWirePlasticChannelSlab* p) => p->width;
    internal static unsafe void mfn_w_d_width(GARLETORAcDbCoveredWirePlasticChannelSlab* p, double v) => p->width = v;
    internal static unsafe ushort mfn_r_us_pairs(GARLETORAcDbCoveredWirePlasticChannelSlab* p) => p->pairs;
    internal static unsafe void mfn_w_us_pairs(GARLETORAcDbCoveredWirePlasticChannelSlab* p, ushort v) => p->pairs = v;
    internal static unsafe char** mfn_r_str_specification(GARLETORAcDbCoveredWirePlasticChannelSlab* p) => &p->specification;
    /// <summary>
    /// Returns the array's address, so changes made through it show at once in PointCount and
    /// RemovePoint.
    /// </summary>
    internal static unsafe Point3dArray* mfn_r_Point3dArray_PointArray(GARLETORAcDbCoveredWirePlasticChannelSlab* p) => &p->points;
    internal static unsafe uint mfn_r_ui_PointCount(GARLETORAcDbCoveredWirePlasticChannelSlab* p) => p->points.length;

    // Removes the point at nIndex; an index past the last point is refused.
    internal static unsafe ErrorStatus mfn_m_Point3dArray_RemovePoint_i_uint(GARLETORAcDbCoveredWirePlasticChannelSlab* p, uint nIndex)
    {
        // The unsigned compare refuses every index when there are no points and leaves the array
        // untouched; with 3 points, nIndex 3 returns eInvalidIndex.
        if (nIndex >= p->points.length) return ErrorStatus.eInvalidIndex;
        // Each later point moves down one slot: with 3 points and nIndex 1, items[2] goes to
        // items[1], and the old last slot is no longer counted.
        for (uint i = nIndex + 1; i < p->points.length; i++) p->points.items[i - 1] = p->points.items[i];
        // Lowering the count happens only after the shift, so a failed index never changes it.
        p->points.length--;
        return ErrorStatus.eOk;
    }

    /// <summary>
    /// Appends to c without clearing it, so points already in the list stay in front; the Point3d
    /// values are copied, and a null c throws on the first Add.
    /// </summary>
    internal static unsafe void ConvertPoint3dArray2Collection(Point3dArray* a, List<Point3d> c)
    {
        for (uint i = 0; i < a->length; i++) c.Add(a->items[i]);
    }
}
