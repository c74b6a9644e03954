/*
 * Managed wrapper for the native GARLETORAcDbCableLinkbox object, adding cable fields on top of
 * the marking switches and labels inherited through LinkboxBase and LinkboxDisboxBase. Each
 * property fetches the native pointer with GetImpObj, makes one Module1 call, then calls
 * GC.KeepAlive so the wrapper outlives that call. The two numeric fields can be read and written;
 * the two strings are read-only copies.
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
    /// Native C++ class GARLETOR::GARLETORAcDbCableLinkbox wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbCableLinkbox")]
    public sealed class CableLinkbox : LinkboxBase
    {
        #region Constructors

        /// <summary>
        /// Internal, so only this assembly builds the wrapper; both arguments go to the base
        /// unchanged.
        /// </summary>
        internal CableLinkbox(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }
        #endregion

        internal unsafe GARLETORAcDbCableLinkbox* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            // Keeps the wrapper reachable until UnmanagedObject has been read, since the raw
            // pointer alone does not stop collection.
            GC.KeepAlive(this);
            return (GARLETORAcDbCableLinkbox*)p; 
          } 
        }

        #region Data

        /// <summary>
        /// cableConstructMode
        /// </summary>
        public unsafe string cableConstructMode
        {
            get
            {

                // The native result is dereferenced as a pointer to a null-terminated UTF-16
                // buffer, and new string copies those characters, so the returned string stays the
                // same even if the native value changes afterwards.
                string ret = new string( *(char**)Module1.mfn_r_str_cableConstructMode( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// cablePair
        /// </summary>
        public unsafe uint cablePair
        {
            get
            {

                uint ret = Module1.mfn_r_ui_cablePair( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                Module1.mfn_w_ui_cablePair( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// cableLength
        /// </summary>
        public unsafe double cableLength
        {
            get
            {

                double ret = Module1.mfn_r_d_cableLength( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                Module1.mfn_w_d_cableLength( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// cableType
        /// </summary>
        public unsafe string cableType
        {
            get
            {

                string ret = new string( *(char**)Module1.mfn_r_str_cableType( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }
        #endregion

    }

}
