/*
 * Managed wrapper for the native GARLETORAcDbCableManholePumpWater object, built on DBLeader. It
 * exposes one writable ushort, amount, and two read-only strings, specification and type. Every
 * accessor resolves the native pointer through GetImpObj, calls the matching Module1 function and
 * then calls GC.KeepAlive.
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
    /// Native C++ class GARLETOR::GARLETORAcDbCableManholePumpWater wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbCableManholePumpWater")]
    public sealed class CableManholePumpWater : DBLeader
    {
        #region Constructors

        internal CableManholePumpWater(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }
        #endregion

        internal unsafe GARLETORAcDbCableManholePumpWater* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            // Stops the wrapper being finalized before its unmanaged address has been read.
            GC.KeepAlive(this);
            return (GARLETORAcDbCableManholePumpWater*)p; 
          } 
        }

        #region Data

        /// <summary>
        /// amount
        /// </summary>
        public unsafe ushort amount
        {
            get
            {

                // The value is a ushort, so amount always reads back between 0 and 65535.
                ushort ret = Module1.mfn_r_us_amount( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // No range check is made here; the value goes straight to the native setter.
                Module1.mfn_w_us_amount( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// specification
        /// </summary>
        public unsafe string specification
        {
            get
            {

                // Copied into a new managed string; there is no setter, so this text can only
                // change on the native side.
                string ret = new string( *(char**)Module1.mfn_r_str_specification( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// type
        /// </summary>
        public unsafe string type
        {
            get
            {

                string ret = new string( *(char**)Module1.mfn_r_str_type( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        #endregion

    }

}
