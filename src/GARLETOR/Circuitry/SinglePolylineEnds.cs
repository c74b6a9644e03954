using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using System;
using System.Runtime.InteropServices;

namespace GARLETOR.Circuitry
{
    // The other part of SinglePolyline: the entities attached at its ends and its world-draw points.
    public partial class SinglePolyline
    {
        /// <summary>
        /// bStart true sets the start end and false the other end. RemoveAttachedEntity calls this
        /// with ObjectId.Null.
        /// </summary>
        public unsafe void SetAttachedEntity(ObjectId id, [MarshalAs(UnmanagedType.U1)] bool bStart)
        {
            Module1.SinglePolylineSetAttachedEntity(GetImpObj(), id, bStart);
            GC.KeepAlive(this);
        }

        public unsafe ObjectId GetAttachedEntity([MarshalAs(UnmanagedType.U1)] bool bStart)
        {
            // Returns whatever id the native side holds for that end, using the same bStart
            // convention.
            ObjectId result = Module1.SinglePolylineAttachedEntity(GetImpObj(), bStart);
            GC.KeepAlive(this);
            return result;
        }

        // bUpdateGraphics would have the host redraw the entity; the host stand-in draws nothing, so it is not passed on.
        public unsafe void SetWorldDrawPoint(Point3d sp, Point3d ep, [MarshalAs(UnmanagedType.U1)] bool bUpdateGraphics)
        {
            Module1.SinglePolylineSetWorldDrawPoint(GetImpObj(), sp, ep);
            GC.KeepAlive(this);
        }
    }
}
