/*
 * Managed wrapper over a native extended block reference that can carry attached entities and a
 * number label. Attachment operations report success as a boolean derived from the native error
 * status. Attached entities come back as a list of object ids, and the numbering fields read or
 * write native state directly.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbBlockReferenceEx")]
    public partial class DBBlockReferenceEx : DBBlockReference
    {
        internal DBBlockReferenceEx(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool bAutoDelete)
            : base(unmanagedPointer, bAutoDelete)
        {
            //构造函数调用了基类 DBBlockReference 的构造函数进行初始化
        }

        internal unsafe GARLETORAcDbBlockReferenceEx* GetImpObj()
        {
            void* ptr = this.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbBlockReferenceEx*)ptr;  //返回指向 GARLETORAcDbBlockReferenceEx 结构体的指针
        }
                                               

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddAttachEnt(ObjectId id)
        {
            // The single-argument form always passes -1 as the second argument, so callers that
            // need another value must call the two-argument overload.
            return AddAttachEnt(id, -1);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RemoveAllAttachedEnt()
        {
            // Only eOk counts as success; every other native status yields false, and which error
            // occurred is not reported.
            bool result = Module1.GARLETORAcDbBlockReferenceEx_RemoveAllAttachedEnt(GetImpObj()) == Acad.ErrorStatus.eOk;
            GC.KeepAlive(this);
            return result;
        }

        public unsafe List<ObjectId> AttachEntityArray
        {
            get
            {
                // Each read fetches the native id array again and converts it, so reading this
                // property repeatedly in a loop repeats both the native call and the conversion.
                List<ObjectId> result = Module1.ConvertObjectIdArray2Collection(Module1.GARLETORAcDbBlockReferenceEx_AttachEntityArray_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double numberAngle
        {
            get
            {
                double result = Module1.GARLETORAcDbBlockReferenceEx_numberAngle_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbBlockReferenceEx_numberAngle_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe bool isMarkNumber
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.GARLETORAcDbBlockReferenceEx_isMarkNumber_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.GARLETORAcDbBlockReferenceEx_isMarkNumber_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe string number
        {
            get
            {
                // Read-only: the number is copied out of native memory into a managed string, and
                // this class has no setter to change it.
                string result = new string((char*)*(long*)Module1.GARLETORAcDbBlockReferenceEx_number_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
