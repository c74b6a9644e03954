/*
 * Managed wrapper for the native GARLETORAcDbLinkboxDisboxBase object, the shared parent of
 * LinkboxBase and DisBoxBase, built on DBBlockReference. It holds four writable marking switches,
 * read-only text for installPosition, linearOrdering, number and type, and a writable unsigned
 * capability. Subclasses hide GetImpObj with their own typed versions, but the accessors here
 * always bind to this class's version on the same UnmanagedObject address. Each accessor makes one
 * Module1 call followed by GC.KeepAlive.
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
    /// Native C++ class GARLETOR::GARLETORAcDbLinkboxDisboxBase wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbLinkboxDisboxBase")]
    public class LinkboxDisboxBase : DBBlockReference
    {
        #region Constructors

        /// <summary>
        /// Internal constructor: the pointer and delete flag go to DBBlockReference untouched.
        /// </summary>
        internal LinkboxDisboxBase(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }

        #endregion


        #region Data

        /// <summary>
        /// Sits inside the Data region but is used by every accessor below. KeepAlive runs before
        /// the cast, so the address is read while the wrapper is still alive.
        /// </summary>
        internal unsafe GARLETORAcDbLinkboxDisboxBase* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbLinkboxDisboxBase*)p; 
          } 
        }

        /// <summary>
        /// isMarkLinearOrdering
        /// </summary>
        public unsafe bool isMarkLinearOrdering
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {

                // Module1 returns a bool directly, so no comparison with zero is needed.
                bool ret = Module1.mfn_r_bool_isMarkLinearOrdering( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // The flag goes straight to native code and the managed side keeps no copy, so the
                // next read reflects whatever the native object holds.
                Module1.mfn_w_bool_isMarkLinearOrdering( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// isMarkNumber
        /// </summary>
        public unsafe bool isMarkNumber
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {

                bool ret = Module1.mfn_r_bool_isMarkNumber( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.mfn_w_bool_isMarkNumber( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// isMarkInstallPosition
        /// </summary>
        public unsafe bool isMarkInstallPosition
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {

                bool ret = Module1.mfn_r_bool_isMarkInstallPosition( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.mfn_w_bool_isMarkInstallPosition( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// isMarkCapability
        /// </summary>
        public unsafe bool isMarkCapability
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {

                // Same read pattern as the other switches; this flag and the capability count
                // below are separate members.
                bool ret = Module1.mfn_r_bool_isMarkCapability( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.mfn_w_bool_isMarkCapability( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// installPosition
        /// </summary>
        public unsafe string installPosition
        {
            get
            {

                // Copied from the native UTF-16 buffer into a new managed string on every read.
                string ret = new string( *(char**)Module1.mfn_r_str_installPosition( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// linearOrdering
        /// </summary>
        public unsafe string linearOrdering
        {
            get
            {

                // Read-only: unlike the switch isMarkLinearOrdering, the text itself has no
                // setter.
                string ret = new string( *(char**)Module1.mfn_r_str_linearOrdering( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }

        }

        /// <summary>
        /// number
        /// </summary>
        public unsafe string number
        {
            get
            {

                // Native text copied into a new string; read-only here.
                string ret = new string( *(char**)Module1.mfn_r_str_number( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// capability
        /// </summary>
        public unsafe uint capability
        {
            get
            {

                // Unsigned 32-bit, so capability never reads back negative.
                uint ret = Module1.mfn_r_ui_capability( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // The value is forwarded without a range check.
                Module1.mfn_w_ui_capability( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// type
        /// </summary>
        public unsafe string type
        {
            get
            {

                // CableManholePumpWater and CableSplice declare their own type properties. This
                // one serves every linkbox and disbox subclass and always passes this class's
                // native pointer.
                string ret = new string( *(char**)Module1.mfn_r_str_type( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        #endregion

    }

}
