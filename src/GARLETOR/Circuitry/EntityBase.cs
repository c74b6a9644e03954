/*
 * Root managed wrapper for the circuitry entities, derived directly from AutoCAD's Entity. It
 * exposes text-style settings, a color mark, a validity flag and creation metadata held by the
 * native object. Every accessor fetches the raw pointer through GetImpObj, calls a Module1
 * function, and then keeps the wrapper alive until that call has finished. Derived wrappers hide
 * GetImpObj with versions typed for their own native structs, and each of them returns the same
 * UnmanagedObject address.
 */
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbCircuitryEntityBase")]
    public class EntityBase : Entity
    {
        internal EntityBase(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
        {
        }

        /// <summary>
        /// The pointer is valid only while the wrapper's native object exists; GC.KeepAlive here
        /// covers the conversion, and each caller repeats it after its native call.
        /// </summary>
        internal unsafe GARLETORAcDbCircuitryEntityBase* GetImpObj()
        {
           void* voidPtr = this.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbCircuitryEntityBase*)voidPtr;
        }
        /// <summary>
        /// Pass-through of a one-byte boolean flag; the wrapper adds no logic beyond the pointer
        /// lookup and KeepAlive.
        /// </summary>
        public unsafe bool TrimLengthZero
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                //获取实体 TrimLengthZero 属性的值，返回一个布尔值
                bool result = Module1.GARLETORAcDbCircuitryEntityBase_TrimLengthZero_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                //设置实体 TrimLengthZero 属性的值，接收一个布尔类型的参数
                Module1.GARLETORAcDbCircuitryEntityBase_TrimLengthZero_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe Color ColorMark
        {
            get
            {
                //从实体中获取一个颜色标记，使用 Autodesk.AutoCAD.Colors.Color.FromColorIndex 方法将其转换为一个颜色对象返回
                //ColorMethod 的命名空间为Autodesk.AutoCAD.Colors
                Color color = Color.FromColorIndex(ColorMethod.ByAci, Module1.GARLETORAcDbCircuitryEntityBase_ColorMark_get(GetImpObj()));
                GC.KeepAlive(this);
                return color;
            }
            set
            {
                // Only the color index is stored, and the getter rebuilds the color with
                // ColorMethod.ByAci, so any non-index description of the value is lost across a
                // set and get.
                Module1.GARLETORAcDbCircuitryEntityBase_ColorMark_set(GetImpObj(), value.ColorIndex);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// FontWidthFactor and FontHeight are stored as given, with no check for zero or negative
        /// sizes.
        /// </summary>
        public unsafe double FontWidthFactor
        {
            get
            {
                double result = Module1.GARLETORAcDbCircuitryEntityBase_FontWidthFactor_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbCircuitryEntityBase_FontWidthFactor_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double FontHeight
        {
            get
            {
                double result = Module1.GARLETORAcDbCircuitryEntityBase_FontHeight_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbCircuitryEntityBase_FontHeight_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe bool isValidEntity
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Read-only: this wrapper can read the validity flag but cannot set it.
                bool result = Module1.GARLETORAcDbCircuitryEntityBase_isValidEntity_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// No unit conversion is applied, so the value must be given in the unit the native
        /// accessor expects.
        /// </summary>
        public unsafe double TextAngleCriticalValue
        {
            get
            {
                double result = Module1.GARLETORAcDbCircuitryEntityBase_TextAngleCriticalValue_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbCircuitryEntityBase_TextAngleCriticalValue_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The three Created... strings are read-only copies of native text, taken up to the first
        /// null character.
        /// </summary>
        public unsafe string CreatedGID
        {
            get
            {
                string result = new string((char*)*(long*)Module1.GARLETORAcDbCircuitryEntityBase_CreatedGID_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe string CreatedUnitName
        {
            get
            {
                string result = new string((char*)*(long*)Module1.GARLETORAcDbCircuitryEntityBase_CreatedUnitName_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe string CreatedUnitCode
        {
            get
            {
                string result = new string((char*)*(long*)Module1.GARLETORAcDbCircuitryEntityBase_CreatedUnitCode_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// ManDate is a 64-bit integer passed through without any conversion to DateTime.
        /// </summary>
        public unsafe long ManDate
        {
            get
            {
                long result = Module1.GARLETORAcDbCircuitryEntityBase_ManDate_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbCircuitryEntityBase_ManDate_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
}
