/*
 * Managed wrapper over a native block-reference object that adds angle and rotation access on top
 * of the circuitry entity wrapper. Reads and writes go through Module1 accessors on the native
 * pointer. Rotation is read from the underlying block reference but written through the wrapper's
 * own setter, and a separate write-only setter applies rotation by a base angle.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GARLETOR.Circuitry
{
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Wrapper("GARLETORAcDbBlockReference")]
    public class DBBlockReference : DBEntity
    {
        internal DBBlockReference(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool bAutoDelete)
            : base(unmanagedPointer, bAutoDelete)
        {
        }

        internal unsafe GARLETORAcDbBlockReference* GetImpObj()
        {
            void* ptr = this.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbBlockReference*)ptr;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CopyDataFromEntity(Entity pEntity)
        {
            // The native pointer behind the given entity is passed on, so a null pEntity throws
            // before any native call; the native copy's outcome comes back as a boolean.
            bool result = Module1.GARLETORAcDbBlockReference_CopyDataFromEntity(GetImpObj(), (AcDbEntity*)pEntity.UnmanagedObject.ToPointer());
            GC.KeepAlive(this);
            return result;
        }

        // 获取属性值
        public unsafe double Angle
        {
            get
            {
                double result = Module1.GARLETORAcDbBlockReference_Angle_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            // 设置属性值
            set
            {
                Module1.GARLETORAcDbBlockReference_Angle_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double rotation
        {
            get
            {
                // The getter reads rotation from the block reference that the wrapper hands back,
                // not from a wrapper-level accessor like the one the setter uses.
                double result = Module1.AcDbBlockReference_rotation(Module1.GARLETORAcDbBlockReference_blockReference(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbBlockReference_rotation_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }


        public unsafe double rotationByBaseAngle
        {
            set
            {
                Module1.GARLETORAcDbBlockReference_rotationByBaseAngle_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

    }
}
