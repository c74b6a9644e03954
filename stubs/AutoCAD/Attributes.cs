// Stand-in for AutoCAD's block attributes: the attribute references a block reference owns (tag, text,
// visibility), their ARX native object AcDbAttribute, and making a block reference. Not Autodesk's code.
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

public unsafe struct AcDbAttribute
{
    public AcDbEntity ent;
    public char* tag;
    public char* text;
    public bool invisible;
}

namespace Autodesk.AutoCAD.DatabaseServices
{
    public unsafe partial class BlockReference
    {
        public BlockReference(Point3d position, ObjectId blockTableRecord) : base((IntPtr)AcRxObject.create<AcDbBlockReference>(), true)
        {
            AcDbBlockReference* p = (AcDbBlockReference*)UnmanagedObject;
            p->x = position.X;
            p->y = position.Y;
            p->z = position.Z;
            p->blockTableRecord = blockTableRecord;
        }

        public AttributeCollection AttributeCollection => new AttributeCollection((AcDbBlockReference*)UnmanagedObject);
    }

    // The ids of the attribute references a block reference owns.
    public sealed unsafe class AttributeCollection
    {
        private readonly AcDbBlockReference* m_block;

        internal AttributeCollection(AcDbBlockReference* block) { m_block = block; }

        public ObjectId this[int index] => m_block->atts[index];

        // The attribute joins the block reference's database and the block reference.
        public ObjectId AppendAttribute(AttributeReference att)
        {
            ObjectId id = m_block->ent.obj.id.Database.AddDBObject(att);
            m_block->atts = (ObjectId*)NativeMemory.Realloc(m_block->atts, (nuint)((m_block->attCount + 1) * sizeof(ObjectId)));
            m_block->atts[m_block->attCount++] = id;
            return id;
        }
    }

    [Wrapper("AcDbAttribute")]
    public sealed unsafe class AttributeReference : Entity
    {
        static AttributeReference()
        {
            // In this stub the attribute's class hangs under AcDbEntity and its wrapper derives
            // from Entity, so it is not a text; in AutoCAD, AcDbAttribute derives from AcDbText
            // and AttributeReference from DBText.
            RXClass.Register("AcDbAttribute", "AcDbEntity", null);
            RXClass.BuildClassHierarchy();
        }

        internal AttributeReference(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        public AttributeReference() : base((IntPtr)AcRxObject.create<AcDbAttribute>(), true) { }

        private AcDbAttribute* Imp => (AcDbAttribute*)UnmanagedObject;

        public string Tag
        {
            get => new string(Imp->tag);
            set => Imp->tag = (char*)Marshal.StringToHGlobalUni(value);
        }

        public string TextString
        {
            get => new string(Imp->text);
            set => Imp->text = (char*)Marshal.StringToHGlobalUni(value);
        }

        public bool Invisible
        {
            get => Imp->invisible;
            set => Imp->invisible = value;
        }
    }
}
