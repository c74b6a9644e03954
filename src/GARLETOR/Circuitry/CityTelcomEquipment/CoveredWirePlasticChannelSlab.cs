/*
 * Managed wrapper for the native GARLETORAcDbCoveredWirePlasticChannelSlab object, built on
 * DBEntity. It exposes writable length, width and pairs, read-only specification text, a point
 * list copied by PointArray, a separate unsigned PointCount, and RemovePoint, which passes an
 * index to native code and reports success. Every member fetches the native pointer through
 * GetImpObj, makes one Module1 call and then calls GC.KeepAlive.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry
{
    using Acad = Autodesk.AutoCAD.Runtime.Interop.Common.ErrorStatus; // Please do not remove.
    using AcRx = Autodesk.AutoCAD.Runtime;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Native C++ class GARLETOR::GARLETORAcDbCoveredWirePlasticChannelSlab wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbCoveredWirePlasticChannelSlab")]
    public sealed class CoveredWirePlasticChannelSlab : DBEntity
    {
        #region Constructors

        internal CoveredWirePlasticChannelSlab(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }
        #endregion

        internal unsafe GARLETORAcDbCoveredWirePlasticChannelSlab* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            // Keeps the wrapper reachable until its unmanaged address has been read.
            GC.KeepAlive(this);
            return (GARLETORAcDbCoveredWirePlasticChannelSlab*)p; 
          } 
        }

        #region Data

        /// <summary>
        /// length
        /// </summary>
        public unsafe double length
        {
            get
            {

                double ret = Module1.mfn_r_d_length( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Length is forwarded without a range check; width and pairs follow the same
                // pattern.
                Module1.mfn_w_d_length( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// width
        /// </summary>
        public unsafe double width
        {
            get
            {

                double ret = Module1.mfn_r_d_width( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                Module1.mfn_w_d_width( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// pairs
        /// </summary>
        public unsafe ushort pairs
        {
            get
            {

                // A ushort, so pairs stays within 0 to 65535 on the managed side.
                ushort ret = Module1.mfn_r_us_pairs( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                Module1.mfn_w_us_pairs( GetImpObj(), value );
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

                // A read-only copy of the native specification text.
                string ret = new string( *(char**)Module1.mfn_r_str_specification( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// PointArray
        /// </summary>
        public unsafe System.Collections.Generic.List<Autodesk.AutoCAD.Geometry.Point3d> PointArray
        {
            get
            {

                // A new List is allocated on every read and filled by
                // Module1.ConvertPoint3dArray2Collection. Reading this property in a loop
                // therefore builds a fresh list each time, so keep one local copy.
                System.Collections.Generic.List<Autodesk.AutoCAD.Geometry.Point3d> ret = new System.Collections.Generic.List<Autodesk.AutoCAD.Geometry.Point3d>(); Module1.ConvertPoint3dArray2Collection( Module1.mfn_r_Point3dArray_PointArray( GetImpObj() ), ret );
				GC.KeepAlive(this);
				return ret;
			}
        }

        /// <summary>
        /// PointCount
        /// </summary>
        public unsafe uint PointCount
        {
            get
            {

                // Read-only; the count is fetched from native code on each access, separately from
                // PointArray.
                uint ret = Module1.mfn_r_ui_PointCount( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }

        }

        /// <summary>
        /// RemovePoint
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RemovePoint(uint nIndex)
        {

            // Only an eOk status gives true. Any other status yields false rather than an
            // exception, and nIndex is passed on without a managed range check.
            bool ret = Module1.mfn_m_Point3dArray_RemovePoint_i_uint( GetImpObj(), nIndex ) == Acad.ErrorStatus.eOk;
            GC.KeepAlive(this);
            return ret;
        }
        #endregion

    }

}
