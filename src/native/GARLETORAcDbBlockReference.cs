using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

// A GARLETOR entity drawn as a block: the block reference it draws (position, rotation) and the base angle
// its rotation may be given from.
internal unsafe struct GARLETORAcDbBlockReference
{
    /// <summary>
    /// The base comes first, so a pointer to this struct also addresses its base.
    /// </summary>
    public GARLETORAcDbCircuitryEntity @base;
    public AcDbBlockReference blockReference;
    public double angle;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbBlockReference>();

    // An object's class as the database knows it (none for an object in no database).
    internal static RXClass classOf(ObjectId id) => id.Database == null ? null : id.ObjectClass;
}

// A block reference with entities attached to it (cables, messengers, link lines ...) and a number mark.
internal unsafe struct GARLETORAcDbBlockReferenceEx
{
    public GARLETORAcDbBlockReference @base;
    public AcArray<ObjectId> attachEnts;
    public char* number;
    public bool isMarkNumber;
    public double numberAngle;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbBlockReferenceEx>();
}

internal partial class Module1
{
    // GARLETORAcDbBlockReference
    internal static unsafe double GARLETORAcDbBlockReference_Angle_get(GARLETORAcDbBlockReference* p) => p->angle;
    internal static unsafe void GARLETORAcDbBlockReference_Angle_set(GARLETORAcDbBlockReference* p, double v) => p->angle = v;
    internal static unsafe AcDbBlockReference* GARLETORAcDbBlockReference_blockReference(GARLETORAcDbBlockReference* p) => &p->blockReference;
    internal static unsafe double AcDbBlockReference_rotation(AcDbBlockReference* p) => p->rotation;
    /// <summary>
    /// Sets the rotation directly, without adding the base angle.
    /// </summary>
    internal static unsafe void GARLETORAcDbBlockReference_rotation_set(GARLETORAcDbBlockReference* p, double v) => p->blockReference.rotation = v;
    /// <summary>
    /// The base angle is added to v. For example, with angle π/2 and v π/4 the rotation is 3π/4.
    /// The angle itself stays unchanged.
    /// </summary>
    internal static unsafe void GARLETORAcDbBlockReference_rotationByBaseAngle_set(GARLETORAcDbBlockReference* p, double v) => p->blockReference.rotation = p->angle + v;

    // Copies the block data (base angle, position, rotation) of an entity of this one's kind, as its class header
    // names it (in a drawing or not); refuses any other.
    internal static unsafe bool GARLETORAcDbBlockReference_CopyDataFromEntity(GARLETORAcDbBlockReference* p, AcDbEntity* other)
    {
        // The class check must come before the cast below. An entity with no class, or of an
        // unrelated class, is refused untouched.
        RXClass kind = RXClass.Of((IntPtr)other);
        if (kind == null || !kind.IsDerivedFrom(RXClass.Of((IntPtr)p)))
            return false;
        GARLETORAcDbBlockReference* src = (GARLETORAcDbBlockReference*)other;
        p->angle = src->angle;
        // Copies only the position, the rotation and the angle. Attached entities and the number
        // are not copied.
        p->blockReference.x = src->blockReference.x;
        p->blockReference.y = src->blockReference.y;
        p->blockReference.z = src->blockReference.z;
        p->blockReference.rotation = src->blockReference.rotation;
        return true;
    }

    // GARLETORAcDbBlockReferenceEx
    internal static unsafe double GARLETORAcDbBlockReferenceEx_numberAngle_get(GARLETORAcDbBlockReferenceEx* p) => p->numberAngle;
    internal static unsafe void GARLETORAcDbBlockReferenceEx_numberAngle_set(GARLETORAcDbBlockReferenceEx* p, double v) => p->numberAngle = v;
    internal static unsafe bool GARLETORAcDbBlockReferenceEx_isMarkNumber_get(GARLETORAcDbBlockReferenceEx* p) => p->isMarkNumber;
    internal static unsafe void GARLETORAcDbBlockReferenceEx_isMarkNumber_set(GARLETORAcDbBlockReferenceEx* p, bool v) => p->isMarkNumber = v;
    /// <summary>
    /// Returns the field's address so the caller can replace the string pointer itself.
    /// </summary>
    internal static unsafe char** GARLETORAcDbBlockReferenceEx_number_get(GARLETORAcDbBlockReferenceEx* p) => &p->number;
    internal static unsafe AcArray<ObjectId>* GARLETORAcDbBlockReferenceEx_AttachEntityArray_get(GARLETORAcDbBlockReferenceEx* p) => &p->attachEnts;

    internal static unsafe Acad.ErrorStatus GARLETORAcDbBlockReferenceEx_RemoveAllAttachedEnt(GARLETORAcDbBlockReferenceEx* p)
    {
        // Only the length is reset, so the ids drop out of the count while the storage stays.
        p->attachEnts.length = 0;
        return Acad.ErrorStatus.eOk;
    }

    // Attaches an entity once, at nIndex (-1: at the end).
    internal static unsafe Acad.ErrorStatus AddAttachEnt(GARLETORAcDbBlockReferenceEx* p, ObjectId id, int nIndex)
    {
        // An id already attached is refused before any insert. -1 maps to the end, and any other
        // index goes to insertAt as given.
        for (int i = 0; i < p->attachEnts.length; i++)
            if (p->attachEnts.data[i] == id) return Acad.ErrorStatus.eInvalidInput;
        return insertAt(&p->attachEnts, nIndex == -1 ? p->attachEnts.length : nIndex, id);
    }

    /// <summary>
    /// Copies the ids into a new list, so later changes to the array do not reach it.
    /// </summary>
    internal static unsafe List<ObjectId> ConvertObjectIdArray2Collection(AcArray<ObjectId>* a)
    {
        List<ObjectId> list = new List<ObjectId>();
        for (int i = 0; i < a->length; i++) list.Add(a->data[i]);
        return list;
    }
}
