/*
 * Managed wrapper for the native GARLETORAcDbElectricCableProtection object, a sealed
 * CableProtection with no members of its own. All its fields, including DrawingType and IsBarrel,
 * come from that base.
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
    /// Native C++ class GARLETOR::GARLETORAcDbElectricCableProtection wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbElectricCableProtection")]
    public sealed class ElectricCableProtection : CableProtection
    {
        #region Constructors

        /// <summary>
        /// Both arguments pass unchanged to CableProtection.
        /// </summary>
        internal ElectricCableProtection(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }
        #endregion

        /// <summary>
        /// Hides CableProtection.GetImpObj; the inherited accessors still use the base version on
        /// the same address.
        /// </summary>
        internal unsafe GARLETORAcDbElectricCableProtection* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbElectricCableProtection*)p; 
          } 
        }

        #region Data
        #endregion

    }

}
