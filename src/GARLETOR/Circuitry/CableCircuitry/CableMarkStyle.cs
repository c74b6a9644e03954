/*
 * Managed wrapper for the native GARLETORAcDbCableMarkStyle object, which is a DBObject rather
 * than an entity. Two short indexes, downTextFirstIndex and blockIndex, can be read and written,
 * and GetMarkStringArray returns the native mark strings as a List<string>. Every accessor
 * resolves the native pointer with GetImpObj, calls Module1, then calls GC.KeepAlive.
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

    /// <summary>
    /// Native C++ class GARLETOR::GARLETORAcDbCableMarkStyle wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbCableMarkStyle")]
    public sealed class CableMarkStyle : DBObject
    {
        #region Constructors

        /// <summary>
        /// bAutoDelete goes to DBObject, which uses it to decide whether disposing the wrapper also
        /// deletes the native object.
        /// </summary>
        internal CableMarkStyle(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }
        #endregion

        internal unsafe GARLETORAcDbCableMarkStyle* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbCableMarkStyle*)p; 
          } 
        }

        #region Data

        /// <summary>
        /// downTextFirstIndex
        /// </summary>
        public unsafe short downTextFirstIndex
        {
            get
            {

                short ret = Module1.mfn_r_s_downTextFirstIndex( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Values are signed 16-bit, so a negative index reaches the native setter with no
                // managed check.
                Module1.mfn_w_s_downTextFirstIndex( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// blockIndex
        /// </summary>
        public unsafe short blockIndex
        {
            get
            {

                short ret = Module1.mfn_r_s_blockIndex( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                Module1.mfn_w_s_blockIndex( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// GetMarkStringArray
        /// </summary>
        public unsafe System.Collections.Generic.List<string> GetMarkStringArray
        {
            get
            {

                // Despite its name this is a read-only property. The native string array is passed
                // through Module1.ConvertGARLETORStringArray2StringCollection, and the list that
                // helper returns is handed back.
                System.Collections.Generic.List<string> ret = Module1.ConvertGARLETORStringArray2StringCollection( Module1.mfn_r_GARLETORStringArray_GetMarkStringArray( GetImpObj() ) );
				GC.KeepAlive(this);
				return ret;
			}

        }
        #endregion

    }

}
