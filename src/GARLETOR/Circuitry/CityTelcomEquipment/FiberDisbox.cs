/*
 * Managed wrapper for the native GARLETORAcDbFiberDisBox object, the sealed sibling of CableDisBox
 * under DisBoxBase. It adds no data, so all its switches and labels come from DisBoxBase and
 * LinkboxDisboxBase.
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
    /// Native C++ class GARLETOR::GARLETORAcDbFiberDisBox wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbFiberDisBox")]
    public sealed class FiberDisBox : DisBoxBase
    {
        #region Constructors

        internal FiberDisBox(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }
        #endregion

        /// <summary>
        /// Types the shared address as this native class; inherited accessors call their own base
        /// versions.
        /// </summary>
        internal unsafe GARLETORAcDbFiberDisBox* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbFiberDisBox*)p; 
          } 
        }

        #region Data
        #endregion

    }

}
