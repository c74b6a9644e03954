// Stand-in for AutoCAD's database services: object ids, a database that owns objects by id, and the
// DBObject / Entity / BlockReference / Polyline wrappers over their ARX native objects. Not Autodesk's code.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode { ForRead, ForWrite }

    // An id is a handle that the host resolves in whichever database owns the object.
    public readonly struct ObjectId : IEquatable<ObjectId>
    {
        private readonly long m_handle;

        public ObjectId(IntPtr oldId) { m_handle = (long)oldId; }

        public static ObjectId Null => default;
        public bool IsNull => m_handle == 0;
        public Database Database => Database.Owner(this);
        public RXClass ObjectClass => IsNull ? null : RXClass.Of(Database.Resolve(this));

        /// <summary>
        /// Ignores the open mode and needs no transaction, unlike AutoCAD, which opens through the
        /// top transaction and throws when none is active.
        /// </summary>
        public DBObject GetObject(OpenMode mode) => (DBObject)RXObject.Create(Database.Resolve(this), false);

        public bool Equals(ObjectId other) => m_handle == other.m_handle;
        public override bool Equals(object obj) => obj is ObjectId o && Equals(o);
        public override int GetHashCode() => m_handle.GetHashCode();
        public static bool operator ==(ObjectId a, ObjectId b) => a.m_handle == b.m_handle;
        public static bool operator !=(ObjectId a, ObjectId b) => a.m_handle != b.m_handle;
    }

    public sealed unsafe partial class Database : IDisposable
    {
        private static long s_nextHandle;
        private static readonly Dictionary<ObjectId, Database> s_owners = new Dictionary<ObjectId, Database>();
        private readonly Dictionary<ObjectId, IntPtr> m_objects = new Dictionary<ObjectId, IntPtr>();

        private readonly AcDbDatabase* m_imp = (AcDbDatabase*)NativeMemory.AllocZeroed((nuint)sizeof(AcDbDatabase));

        /// <summary>
        /// Both arguments are ignored and the database starts empty, unlike AutoCAD, which builds
        /// the default tables when buildDefaultDrawing is true.
        /// </summary>
        public Database(bool buildDefaultDrawing, bool noDocument) { }

        public IntPtr UnmanagedObject => (IntPtr)m_imp;

        // Takes ownership of a new object and gives it its id.
        public ObjectId AddDBObject(DBObject obj)
        {
            ObjectId id = Add(obj.UnmanagedObject);
            return id;
        }

        // addAcDbObject for the native side.
        public ObjectId AddObject(AcDbObject* obj) => Add((IntPtr)obj);

        // What reading a drawing does: the class dictionary makes an object of the named class and the database owns it.
        public ObjectId CreateObject(string className)
        {
            RXClass c = RXClass.Find(className) ?? throw new ArgumentException("class not registered: " + className);
            return Add(c.Create());
        }

        private ObjectId Add(IntPtr obj)
        {
            // Handles come from one static counter shared by every database, unlike AutoCAD, where
            // each database hands out its own handles.
            var id = new ObjectId((IntPtr)(++s_nextHandle));
            ((AcDbObject*)obj)->id = id;
            m_objects[id] = obj;
            s_owners[id] = this;
            return id;
        }

        internal static Database Owner(ObjectId id) => s_owners.TryGetValue(id, out Database db) ? db : null;

        internal static IntPtr Resolve(ObjectId id)
        {
            Database db = Owner(id);
            return db != null && db.m_objects.TryGetValue(id, out IntPtr p) ? p : throw new InvalidOperationException("eNullObjectId");
        }

        // The ids of the objects the database owns, in the order they came in.
        public IEnumerable<ObjectId> ObjectIds => new List<ObjectId>(m_objects.Keys);

        // acdbOpenObject for the native side.
        public static AcDbObject* OpenObject(ObjectId id) => Owner(id) == null ? null : (AcDbObject*)Resolve(id);

        public void Dispose()
        {
            foreach (KeyValuePair<ObjectId, IntPtr> o in m_objects)
            {
                s_owners.Remove(o.Key);
                NativeMemory.Free(o.Value.ToPointer());
            }
            m_objects.Clear();
            if (HostApplicationServices.WorkingDatabase == this) HostApplicationServices.WorkingDatabase = null;
        }
    }

    public static class HostApplicationServices
    {
        public static Database WorkingDatabase { get; set; }
    }

    public abstract unsafe class DBObject : RXObject
    {
        protected DBObject(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        public ObjectId ObjectId => ((AcDbObject*)UnmanagedObject)->id;

        // A database-resident object belongs to its database.
        protected override void DeleteUnmanagedObject()
        {
            if (ObjectId.IsNull) base.DeleteUnmanagedObject();
        }
    }

    public abstract class Entity : DBObject
    {
        protected Entity(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }

    [Wrapper("AcDbBlockReference")]
    public partial class BlockReference : Entity
    {
        protected internal BlockReference(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }

    [Wrapper("AcDbPolyline")]
    public sealed unsafe class Polyline : Entity
    {
        internal Polyline(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        public Polyline() : base((IntPtr)AcRxObject.create<AcDbPolyline>(), true) { }

        private AcDbPolyline* Imp => (AcDbPolyline*)UnmanagedObject;

        public int NumberOfVertices => Imp->count;

        /// <summary>
        /// startWidth and endWidth are ignored in this stub, while AutoCAD keeps both widths with
        /// the vertex.
        /// </summary>
        public void AddVertexAt(int index, Point2d pt, double bulge, double startWidth, double endWidth)
        {
            if (index < 0 || index > Imp->count) throw new ArgumentOutOfRangeException(nameof(index));
            AcDbPolyline.addVertexAt(Imp, index, pt.X, pt.Y, bulge);
        }

        public Point2d GetPoint2dAt(int index) => new Point2d(Vertex(index).x, Vertex(index).y);

        public double GetBulgeAt(int index) => Vertex(index).bulge;

        private AcPolylineVertex Vertex(int index)
        {
            if (index < 0 || index >= Imp->count) throw new ArgumentOutOfRangeException(nameof(index));
            return Imp->verts[index];
        }

        protected override void DeleteUnmanagedObject()
        {
            if (ObjectId.IsNull) NativeMemory.Free(Imp->verts);
            base.DeleteUnmanagedObject();
        }
    }
}
