/*
 * Managed wrapper for the native GARLETORAcDbFiberExcavateRoad object, a sealed ExcavateRoad that
 * adds nothing, so length, thickness and roadType all come from that base.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry
{
    using Acad = Autodesk.AutoCAD.Runtime.Interop.Common.ErrorStatus; // Please do not remove.
    using AcRx = Autodesk.AutoCAD.Runtime;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using System;

    /// <summary>
    /// Native C++ class GARLETOR::GARLETORAcDbFiberExcavateRoad wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbFiberExcavateRoad")]
    public sealed class FiberExcavateRoad : ExcavateRoad
    {
        #region Constructors

        /// <summary>
        /// Internal, so only this assembly builds it; the arguments go straight to ExcavateRoad.
        /// </summary>
        internal FiberExcavateRoad(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }
        #endregion

        /// <summary>
        /// Types the shared address as this native class; ExcavateRoad's accessors keep using their
        /// own GetImpObj.
        /// </summary>
        internal unsafe GARLETORAcDbFiberExcavateRoad* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbFiberExcavateRoad*)p; 
          } 
        }

        #region Data
        #endregion

    }

}
