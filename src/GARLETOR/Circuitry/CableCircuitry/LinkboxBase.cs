/*
 * Managed wrapper for the native GARLETORAcDbLinkboxBase object. It is an unsealed layer between
 * LinkboxDisboxBase and CableLinkbox and declares no data of its own.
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
    /// Native C++ class GARLETOR::GARLETORAcDbLinkboxBase wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbLinkboxBase")]
    public class LinkboxBase : LinkboxDisboxBase
    {

        #region Constructors

        /// <summary>
        /// Both arguments pass unchanged to LinkboxDisboxBase.
        /// </summary>
        internal LinkboxBase(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }

        #endregion

        /// <summary>
        /// Types the shared UnmanagedObject address as the linkbox base native class; KeepAlive
        /// holds the wrapper until the address is read.
        /// </summary>
        internal unsafe GARLETORAcDbLinkboxBase* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbLinkboxBase*)p; 
          } 
        }

        #region Data
        #endregion

    }

}
