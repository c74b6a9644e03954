/*
 * Managed wrapper for the native GARLETORAcDbCableDisBox object. It declares no data members, so
 * every property it exposes is inherited from DisBoxBase and LinkboxDisboxBase, and those classes
 * reach the native object through their own GetImpObj.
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
    /// Native C++ class GARLETOR::GARLETORAcDbCableDisBox wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbCableDisBox")]
    public sealed class CableDisBox : DisBoxBase
    {
        #region Constructors

        internal CableDisBox(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }
        #endregion

        /// <summary>
        /// Casts the same UnmanagedObject address to this class's native type; KeepAlive holds the
        /// wrapper until the address has been taken.
        /// </summary>
        internal unsafe GARLETORAcDbCableDisBox* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbCableDisBox*)p; 
          } 
        }

        #region Data
        #endregion

    }

}
