// Stand-in for AutoCAD's block table records: a record keeps the entities put in it, and its ARX native
// object AcDbBlockTableRecord; the text and line entities a record holds (AcDbText, AcDbLine). Not Autodesk's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

public unsafe struct AcDbBlockTableRecord
{
    public AcDbObject obj;
    public int count;
    public ObjectId* ents;

    // new AcDbBlockTableRecord, owned by the database.
    public static AcDbBlockTableRecord* create(Database db)
    {
        AcDbBlockTableRecord* p = AcRxObject.create<AcDbBlockTableRecord>();
        db.AddObject(&p->obj);
        return p;
    }

    // appendAcDbEntity: the entity joins the record's database and the record.
    public static ObjectId appendAcDbEntity(AcDbBlockTableRecord* p, AcDbEntity* ent)
    {
        // This stub returns the id and never fails, unlike ObjectARX, which returns an
        // Acad::ErrorStatus and gives the id through an argument.
        ObjectId id = p->obj.id.Database.AddObject(&ent->obj);
        p->ents = (ObjectId*)NativeMemory.Realloc(p->ents, (nuint)((p->count + 1) * sizeof(ObjectId)));
        p->ents[p->count++] = id;
        return id;
    }
}

public unsafe struct AcDbText
{
    public AcDbEntity ent;
    public double x, y, z, height, widthFactor;
    public char* textString;
    public short colorIndex;
}

public struct AcDbLine
{
    public AcDbEntity ent;
    public double x0, y0, z0, x1, y1, z1, thickness;
}

namespace Autodesk.AutoCAD.DatabaseServices
{
    public unsafe partial class BlockReference
    {
        public ObjectId BlockTableRecord => ((AcDbBlockReference*)UnmanagedObject)->blockTableRecord;
    }

    // The ids of the entities a record holds, in the order they were put in.
    [Wrapper("AcDbBlockTableRecord")]
    public sealed unsafe class BlockTableRecord : DBObject, IEnumerable<ObjectId>
    {
        internal BlockTableRecord(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        public IEnumerator<ObjectId> GetEnumerator()
        {
            AcDbBlockTableRecord* p = (AcDbBlockTableRecord*)UnmanagedObject;
            var ids = new List<ObjectId>();
            for (int i = 0; i < p->count; i++) ids.Add(p->ents[i]);
            return ids.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    [Wrapper("AcDbText")]
    public sealed unsafe class DBText : Entity
    {
        internal DBText(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        private AcDbText* Imp => (AcDbText*)UnmanagedObject;

        public string TextString => new string(Imp->textString);

        public Point3d Position => new Point3d(Imp->x, Imp->y, Imp->z);
    }
}
