/*
 * Stores a pole's data and detaches attached messengers and pole link lines. The accessors return
 * values, or for the wide-string fields the address of the pointer, so callers can read or replace
 * that string. removeAttached filters the base's attachEnts array in place: it looks up each id's
 * class and keeps the id only when that class derives from neither named class. The three Remove
 * methods differ only in which class names they pass.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

// A pole: its fittings' data, and the messengers and pole link lines attached to it.
internal unsafe struct GARLETORAcDbPole
{
    public GARLETORAcDbBlockReferenceEx @base;
    public bool isVirtualPole;
    public int topDiameter;
    public char* earthiness;
    public char* _97StreetNumber;
    public char* type;
    public char* mainType;
    public bool isMarkSpecification;
    public double specification;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbPole>();

    // Detaches every attached entity whose class, as the database knows it, derives from one of the named classes.
    internal static Acad.ErrorStatus removeAttached(GARLETORAcDbPole* p, string kind1, string kind2)
    {
        AcArray<ObjectId>* a = &p->@base.attachEnts;
        RXClass c1 = RXClass.Find(kind1), c2 = RXClass.Find(kind2);
        // n is the write index: kept ids are packed to the front in their original order without a
        // second array.
        int n = 0;
        for (int i = 0; i < a->length; i++)
        {
            RXClass c = GARLETORAcDbBlockReference.classOf(a->data[i]);
            // An id whose class lookup gives null is kept.
            if (c == null || !(c.IsDerivedFrom(c1) || c.IsDerivedFrom(c2))) a->data[n++] = a->data[i];
        }
        // Shortening the length drops the detached ids. The status is eOk in every case, including
        // when nothing matched.
        a->length = n;
        return Acad.ErrorStatus.eOk;
    }
}

internal partial class Module1
{
    // GARLETORAcDbPole
    internal static unsafe bool GARLETORAcDbPole_isVirtualPole_get(GARLETORAcDbPole* p) => p->isVirtualPole;
    internal static unsafe void GARLETORAcDbPole_isVirtualPole_set(GARLETORAcDbPole* p, bool v) => p->isVirtualPole = v;
    internal static unsafe int GARLETORAcDbPole_topDiameter_get(GARLETORAcDbPole* p) => p->topDiameter;
    internal static unsafe void GARLETORAcDbPole_topDiameter_set(GARLETORAcDbPole* p, int v) => p->topDiameter = v;
    /// <summary>
    /// Returns the field's address rather than the string, so the caller can read or swap the
    /// pointer; the other char** accessors work the same way.
    /// </summary>
    internal static unsafe char** GARLETORAcDbPole_earthiness_get(GARLETORAcDbPole* p) => &p->earthiness;
    internal static unsafe char** GARLETORAcDbPole_97StreetNumber_get(GARLETORAcDbPole* p) => &p->_97StreetNumber;
    internal static unsafe char** GARLETORAcDbPole_type_get(GARLETORAcDbPole* p) => &p->type;
    internal static unsafe char** GARLETORAcDbPole_mainType_get(GARLETORAcDbPole* p) => &p->mainType;
    internal static unsafe bool GARLETORAcDbPole_isMarkSpecification_get(GARLETORAcDbPole* p) => p->isMarkSpecification;
    internal static unsafe void GARLETORAcDbPole_isMarkSpecification_set(GARLETORAcDbPole* p, bool v) => p->isMarkSpecification = v;
    internal static unsafe double GARLETORAcDbPole_specification_get(GARLETORAcDbPole* p) => p->specification;
    internal static unsafe void GARLETORAcDbPole_specification_set(GARLETORAcDbPole* p, double v) => p->specification = v;
    internal static unsafe Acad.ErrorStatus GARLETORAcDbPole_RemoveAllAttachedMessenger(GARLETORAcDbPole* p) => GARLETORAcDbPole.removeAttached(p, "GARLETORAcDbMessenger", null);
    internal static unsafe Acad.ErrorStatus GARLETORAcDbPole_RemoveAllAttachedPoleLinkLine(GARLETORAcDbPole* p) => GARLETORAcDbPole.removeAttached(p, "GARLETORAcDbPoleLinkLine", null);
    /// <summary>
    /// Removes both kinds in a single pass over the array.
    /// </summary>
    internal static unsafe Acad.ErrorStatus GARLETORAcDbPole_RemoveAllAttachedMessengerAndPoleLinkLine(GARLETORAcDbPole* p) => GARLETORAcDbPole.removeAttached(p, "GARLETORAcDbMessenger", "GARLETORAcDbPoleLinkLine");
}
