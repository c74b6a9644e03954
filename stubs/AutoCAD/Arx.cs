// Stand-in for the ObjectARX native types that GARLETOR's native classes derive from. Every AcRx-derived
// object starts with AcRxObject, whose header points at its class in the host's class dictionary.
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

public struct AcRxClass
{
    public int id;
}

public unsafe struct AcRxObject
{
    public AcRxClass* isA;

    // new on a host class: a zeroed object whose header names its class (the struct's name).
    public static T* create<T>() where T : unmanaged
    {
        T* p = (T*)NativeMemory.AllocZeroed((nuint)sizeof(T));
        ((AcRxObject*)p)->isA = RXClass.Find(typeof(T).Name).m_native;
        return p;
    }
}

public struct AcDbObject
{
    public AcRxObject rx;
    public ObjectId id;
}

public struct AcDbDatabase { }

public struct AcDbEntity
{
    public AcDbObject obj;
}

public unsafe struct AcDbBlockReference
{
    public AcDbEntity ent;
    public double x, y, z, rotation;
    public int attCount;
    public ObjectId* atts;
    public ObjectId blockTableRecord;
}

public struct AcPolylineVertex
{
    public double x, y, bulge;
}

public unsafe struct AcDbPolyline
{
    public AcDbEntity ent;
    public int count, capacity;
    public AcPolylineVertex* verts;

    public static int numVerts(AcDbPolyline* p) => p->count;

    public static AcPolylineVertex vertexAt(AcDbPolyline* p, int i) => p->verts[i];

    public static void addVertexAt(AcDbPolyline* p, int index, double x, double y, double bulge)
    {
        if (p->count == p->capacity)
        {
            p->capacity = p->capacity == 0 ? 4 : p->capacity * 2;
            p->verts = (AcPolylineVertex*)NativeMemory.Realloc(p->verts, (nuint)(p->capacity * sizeof(AcPolylineVertex)));
        }
        for (int i = p->count; i > index; i--) p->verts[i] = p->verts[i - 1];
        p->verts[index] = new AcPolylineVertex { x = x, y = y, bulge = bulge };
        p->count++;
    }

    public static void reset(AcDbPolyline* p) => p->count = 0;
}
