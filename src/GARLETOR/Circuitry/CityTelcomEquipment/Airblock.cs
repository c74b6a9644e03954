/*
 * Managed wrapper for the native GARLETORAcDbAirblock object, sealed and built on ChargeValve, so
 * its only data are the barrel properties inherited from there. The Description attribute attaches
 * display text that System.ComponentModel readers can pick up.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry
{
    using Acad = Autodesk.AutoCAD.Runtime.Interop.Common.ErrorStatus; // Please do not remove.
    using AcRx = Autodesk.AutoCAD.Runtime;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Native C++ class GARLETOR::GARLETORAcDbAirblock wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbAirblock")]
    [Description("气塞")]
    public sealed class Airblock : ChargeValve
    {
        #region Constructors

        internal Airblock(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }
        #endregion

        /// <summary>
        /// Types the shared address as the airblock native class; the inherited properties use
        /// ChargeValve's own GetImpObj.
        /// </summary>
        internal unsafe GARLETORAcDbAirblock* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbAirblock*)p; 
          } 
        }

        #region Data
        #endregion

    }

}
