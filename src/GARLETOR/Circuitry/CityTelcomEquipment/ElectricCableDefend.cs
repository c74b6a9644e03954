/*
 * Managed wrapper for the native GARLETORAcDbElectricCableDefend object. It is sealed, derives
 * from CableDefend and declares no data of its own, so everything it offers comes through that
 * base.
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
    /// Native C++ class GARLETOR::GARLETORAcDbElectricCableDefend wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbElectricCableDefend")]
    public sealed class ElectricCableDefend : CableDefend
    {
        #region Constructors

        internal ElectricCableDefend(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }
        #endregion

        /// <summary>
        /// Types the same UnmanagedObject address as this native class; KeepAlive holds the wrapper
        /// until the address is read.
        /// </summary>
        internal unsafe GARLETORAcDbElectricCableDefend* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbElectricCableDefend*)p; 
          } 
        }

        #region Data
        #endregion

    }

}
