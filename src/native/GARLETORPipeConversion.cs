// Pipes made from other entities: a clustered pipe from an unearth, the single pipes of a clustered pipe.
internal partial class Module1
{
    // A new object of class T (a pipe) that takes the common entity data of another entity; the creation stamps come
    // from the licence, never from another entity.
    private static unsafe T* newWithEntityData<T>(GARLETORAcDbCircuitryEntity* from, delegate*<AcRxObject*> pseudoConstructor) where T : unmanaged
    {
        GARLETORAcDbCircuitryEntity* e = (GARLETORAcDbCircuitryEntity*)pseudoConstructor();
        // The pseudo-constructor's entity header (class and object data) is put aside, because the
        // copy below would overwrite it with the source's.
        AcDbEntity header = e->@base.@base;
        *e = *from;
        e->@base.@base = header;
        // The copy brought the source's creation stamps, so they are cleared here.
        e->@base.createdGID = e->@base.createdUnitName = e->@base.createdUnitCode = null;
        return (T*)e;
    }

    // The clustered pipe an unearth is laid in: one pipe, its path the unearth's length, its well space that length.
    internal static unsafe GARLETORAcDbClusteredPipe* CreateClusteredPipeByUnearth(GARLETORAcDbUnearth* pUnearth)
    {
        GARLETORAcDbClusteredPipe* p = newWithEntityData<GARLETORAcDbClusteredPipe>((GARLETORAcDbCircuitryEntity*)pUnearth, &GARLETORAcDbClusteredPipe.pseudoConstructor);
        // The path runs along the x axis: a length of 5 gives vertices (0,0) and (5,0).
        AcDbPolyline.addVertexAt(&p->@base.polyline, 0, 0.0, 0.0, 0.0);
        AcDbPolyline.addVertexAt(&p->@base.polyline, 1, pUnearth->length, 0.0, 0.0);
        p->@base.pipeBaseInfo.wellSpace = pUnearth->length;
        CClusteredPipeInfo.resize(&p->clusteredPipeInfo, 1);
        return p;
    }

    // One of the single pipes of a clustered pipe: laid as the cluster is, along its path (its laying parts are its own:
    // CirUtility copies them in).
    internal static unsafe GARLETORAcDbPipe* NewPipeOfClusteredPipe(GARLETORAcDbClusteredPipe* pCluster)
    {
        GARLETORAcDbPipe* p = newWithEntityData<GARLETORAcDbPipe>((GARLETORAcDbCircuitryEntity*)pCluster, &GARLETORAcDbPipe.pseudoConstructor);
        copyVertices(&pCluster->@base.polyline, &p->@base.polyline);
        p->@base.isArc = pCluster->@base.isArc;
        p->@base.pipeBaseInfo = pCluster->@base.pipeBaseInfo;
        // The by-value copy of pipeBaseInfo brought the cluster's part arrays. They are cleared so
        // the pipe does not point at the cluster's.
        p->@base.pipeBaseInfo.partEnvelopCount = p->@base.pipeBaseInfo.partBaseCount = 0;
        p->@base.pipeBaseInfo.partEnvelops = null;
        p->@base.pipeBaseInfo.partBases = null;
        return p;
    }
}
