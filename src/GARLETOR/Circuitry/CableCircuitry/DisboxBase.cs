/*
 * Managed wrapper for the native GARLETORAcDbDisBoxBase object, the shared parent of CableDisBox
 * and FiberDisBox, itself built on LinkboxDisboxBase. It adds three writable marking switches,
 * read-only strings such as cableColNumber, oldLinearOrdering and oldNumber, a ushort pair count
 * and an end-cable wire size. Every accessor gets the native pointer from GetImpObj, calls Module1
 * once and then calls GC.KeepAlive.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry
{
    using Acad = Autodesk.AutoCAD.Runtime.Interop.Common.ErrorStatus; // Please do not remove.
    using AcRx = Autodesk.AutoCAD.Runtime;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Native C++ class GARLETOR::GARLETORAcDbDisBoxBase wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbDisBoxBase")]
    public class DisBoxBase : LinkboxDisboxBase
    {

        #region Constructors

        /// <summary>
        /// The pointer and delete flag pass unchanged to LinkboxDisboxBase; internal access keeps
        /// construction inside this assembly.
        /// </summary>
        internal DisBoxBase(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }

        #endregion

        /// <summary>
        /// Hides LinkboxDisboxBase.GetImpObj with a version typed for the disbox native class;
        /// inherited properties keep calling the base version on the same address.
        /// </summary>
        internal unsafe GARLETORAcDbDisBoxBase* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbDisBoxBase*)p; 
          } 
        }

        #region Data

        /// <summary>
        /// isMarkOldLinearOrdering
        /// </summary>
        public unsafe bool isMarkOldLinearOrdering
        {
            // MarshalAs U1 describes the bool as a one-byte value wherever this accessor is
            // marshaled.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {

                // Module1 hands back a bool directly here, unlike CableProtection.IsBarrel, which
                // converts a non-zero result.
                bool ret = Module1.mfn_r_bool_isMarkOldLinearOrdering( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Writes the switch straight through; the managed code touches no other flag.
                Module1.mfn_w_bool_isMarkOldLinearOrdering( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// isMarkCableColNumber
        /// </summary>
        public unsafe bool isMarkCableColNumber
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {

                bool ret = Module1.mfn_r_bool_isMarkCableColNumber( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Same pattern as the other switches: the new value is forwarded, and KeepAlive
                // runs after the native call returns.
                Module1.mfn_w_bool_isMarkCableColNumber( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// isMarkOldNumber
        /// </summary>
        public unsafe bool isMarkOldNumber
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {

                bool ret = Module1.mfn_r_bool_isMarkOldNumber( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.mfn_w_bool_isMarkOldNumber( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// cableColNumber
        /// </summary>
        public unsafe string cableColNumber
        {
            get
            {

                // A read-only copy of the native text; this wrapper has no setter for it.
                string ret = new string( *(char**)Module1.mfn_r_str_cableColNumber( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// oldLinearOrdering
        /// </summary>
        public unsafe string oldLinearOrdering
        {
            get
            {

                string ret = new string( *(char**)Module1.mfn_r_str_oldLinearOrdering( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// oldNumber
        /// </summary>
        public unsafe string oldNumber
        {
            get
            {

                string ret = new string( *(char**)Module1.mfn_r_str_oldNumber( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// disLinePair
        /// </summary>
        public unsafe ushort disLinePair
        {
            get
            {

                // A ushort, so the pair count stays within 0 to 65535 on the managed side.
                ushort ret = Module1.mfn_r_us_disLinePair( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Passes the value unchanged to the native setter.
                Module1.mfn_w_us_disLinePair( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// endCableType
        /// </summary>
        public unsafe string endCableType
        {
            get
            {

                // Copied into a new managed string each time it is read.
                string ret = new string( *(char**)Module1.mfn_r_str_endCableType( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// endCableWireSize
        /// </summary>
        public unsafe double endCableWireSize
        {
            get
            {

                // A numeric field that can be read and written, unlike endCableType, which has
                // only a getter.
                double ret = Module1.mfn_r_d_endCableWireSize( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // No range check is made before the native write.
                Module1.mfn_w_d_endCableWireSize( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// poleNumber
        /// </summary>
        public unsafe string poleNumber
        {
            get
            {

                // The pole number text is read-only here.
                string ret = new string( *(char**)Module1.mfn_r_str_poleNumber( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        #endregion

    }

}
