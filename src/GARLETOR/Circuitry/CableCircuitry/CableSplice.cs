/*
 * Managed wrapper for the native GARLETORAcDbCableSplice object, built on DBBlockReference. Three
 * numbers can be read and written: handHoleHeight, splicePair and cableWireSize. The seven string
 * fields are read-only copies of native text. Every accessor obtains the native pointer through
 * GetImpObj, makes one Module1 call and then calls GC.KeepAlive so the wrapper cannot be finalized
 * mid-call.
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
    /// Native C++ class GARLETOR::GARLETORAcDbCableSplice wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbCableSplice")]
    public sealed class CableSplice : DBBlockReference
    {
        #region Constructors

        /// <summary>
        /// Only this assembly can build the wrapper; the pointer and delete flag go to
        /// DBBlockReference unchanged.
        /// </summary>
        internal CableSplice(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }
        #endregion

        internal unsafe GARLETORAcDbCableSplice* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            // Holds the wrapper alive until UnmanagedObject has been read into the local pointer.
            GC.KeepAlive(this);
            return (GARLETORAcDbCableSplice*)p; 
          } 
        }

        #region Data

        /// <summary>
        /// handHoleHeight
        /// </summary>
        public unsafe double handHoleHeight
        {
            get
            {

                // Each getter calls GetImpObj again rather than caching a pointer, so it always
                // targets the wrapper's current UnmanagedObject.
                double ret = Module1.mfn_r_d_handHoleHeight( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // The setter forwards the double as given; no check is made here.
                Module1.mfn_w_d_handHoleHeight( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// handHoleSize
        /// </summary>
        public unsafe string handHoleSize
        {
            get
            {

                // The size comes back as text. The native buffer is copied, so later native edits
                // do not alter this string.
                string ret = new string( *(char**)Module1.mfn_r_str_handHoleSize( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// model
        /// </summary>
        public unsafe string model
        {
            get
            {

                string ret = new string( *(char**)Module1.mfn_r_str_model( GetImpObj() ) );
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

                // The same Module1 name is also called from CableManholePumpWater and
                // LinkboxDisboxBase, each with its own native pointer type.
                string ret = new string( *(char**)Module1.mfn_r_str_type( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// protectionMode
        /// </summary>
        public unsafe string protectionMode
        {
            get
            {

                string ret = new string( *(char**)Module1.mfn_r_str_protectionMode( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// barrelSpecification
        /// </summary>
        public unsafe string barrelSpecification
        {
            get
            {

                // The barrel fields are read-only here. ChargeValve exposes properties with the
                // same names through its own native type.
                string ret = new string( *(char**)Module1.mfn_r_str_barrelSpecification( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// barrelType
        /// </summary>
        public unsafe string barrelType
        {
            get
            {

                string ret = new string( *(char**)Module1.mfn_r_str_barrelType( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// splicePair
        /// </summary>
        public unsafe uint splicePair
        {
            get
            {

                // splicePair is unsigned 32-bit, so it never reads back negative.
                uint ret = Module1.mfn_r_ui_splicePair( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // The value passes straight to native code without a range check.
                Module1.mfn_w_ui_splicePair( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// mode
        /// </summary>
        public unsafe string mode
        {
            get
            {

                string ret = new string( *(char**)Module1.mfn_r_str_mode( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// cableWireSize
        /// </summary>
        public unsafe double cableWireSize
        {
            get
            {

                // The wire size is a double, whereas handHoleSize is text.
                double ret = Module1.mfn_r_d_cableWireSize( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Forwarded unchanged to the native setter.
                Module1.mfn_w_d_cableWireSize( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }
        #endregion

    }

}
