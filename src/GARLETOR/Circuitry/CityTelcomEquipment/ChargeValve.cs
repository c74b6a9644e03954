/*
 * Managed wrapper for the native GARLETORAcDbChargeValve object, built on DBBlockReference and
 * left unsealed so Airblock can extend it. It exposes two read-only strings, barrelSpecification
 * and barrelType, each copied from native text. Both the class and its properties carry
 * Description attributes for System.ComponentModel.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry
{
    using Acad = Autodesk.AutoCAD.Runtime.Interop.Common.ErrorStatus; // Please do not remove.
    using AcRx = Autodesk.AutoCAD.Runtime;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Native C++ class GARLETOR::GARLETORAcDbChargeValve wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbChargeValve")]
    [Description("气门、气塞基类")]
    public class ChargeValve : DBBlockReference
    {
        #region Constructors

        internal ChargeValve(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }
        #endregion

        /// <summary>
        /// Airblock hides this method with its own GetImpObj, but the barrel getters keep calling
        /// this version on the same address.
        /// </summary>
        internal unsafe GARLETORAcDbChargeValve* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbChargeValve*)p; 
          } 
        }

        #region Data

        /// <summary>
        /// 套管规格
        /// </summary>
        [Description("套管规格")]
        public unsafe string barrelSpecification
        {
            get
            {

                // The native buffer is copied into a new string, and GC.KeepAlive runs only after
                // the copy has finished.
                string ret = new string( *(char**)Module1.mfn_r_str_barrelSpecification( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// 套管类型
        /// </summary>
        [Description("套管类型")]
        public unsafe string barrelType
        {
            get
            {

                string ret = new string( *(char**)Module1.mfn_r_str_barrelType( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }
        #endregion

    }

}
