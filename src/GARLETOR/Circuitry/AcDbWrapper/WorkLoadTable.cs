/*
 * Wraps a native workload table drawn as a block reference. It exposes layout and output flags,
 * text and color settings, and a read-only name, title and data status, all forwarded to native
 * accessors. Rows are reached through RowInfos, which copies each native row into a separately
 * owned WorkLoadRowInfo that frees its copy when disposed. Boolean settings cross to native code
 * as integers, and the mark color crosses as a bare color index. AddTable passes another table's
 * native object to this one along with a union flag. Every call is followed by GC.KeepAlive.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Colors;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbWorkLoadTable")]
    public sealed class WorkLoadTable : BlockReference
    {
        /// <summary>
        /// Owns a native row copy: the base class receives the auto-delete flag, and RowInfos
        /// always passes true, so disposing the wrapper runs DeleteUnmanagedObject for that copy.
        /// </summary>
        public sealed class WorkLoadRowInfo : DisposableWrapper
        {
            internal WorkLoadRowInfo(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

            protected sealed override unsafe void DeleteUnmanagedObject()
            {
                CWorkLoadRowInfo* pThis = GetImpObj();
                // A null pointer skips both release steps, so disposing a wrapper that holds no
                // row does nothing.
                if (pThis != null)
                {
                    // The row's contents are destroyed first and its memory freed afterwards;
                    // reversing the two would run the destroy step on freed memory.
                    Module1.DestroyWorkLoadRowInfo(pThis);
                    Module1.delete((void*)pThis, 88);
                }
                GC.KeepAlive(this);
            }
            internal unsafe CWorkLoadRowInfo* GetImpObj()
            {
                return (CWorkLoadRowInfo*)(this.UnmanagedObject.ToPointer());
            }

            public unsafe string RationName 
            {
                get
                {
                    // Reads the character pointer stored at the very start of the native row
                    // object and copies the string it points to, so this relies on that pointer
                    // being the row's first native field.
                    string res = new string(*(char**)GetImpObj()); GC.KeepAlive(this);return res;
                }
            }
        }
        internal unsafe WorkLoadTable(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbWorkLoadTable* GetImpObj()
        {
            return (GARLETORAcDbWorkLoadTable*)(this.UnmanagedObject.ToPointer());
        }

        public unsafe void AddTable(WorkLoadTable pTable,bool bUnion)
        {
            // bUnion crosses as 1 or 0. The other table is passed by its native pointer, so a null
            // pTable throws a NullReferenceException before any native call is made.
            Module1.GARLETORAcDbWorkLoadTable_AddTable(this.GetImpObj(), pTable.GetImpObj(), bUnion ? 1 : 0); GC.KeepAlive(this);
        }

        // The table's rows, each a copy its WorkLoadRowInfo owns.
        public unsafe System.Collections.Generic.List<WorkLoadRowInfo> RowInfos
        {
            get
            {
                var res = new System.Collections.Generic.List<WorkLoadRowInfo>();
                // RowCount is called again before every iteration, and each index from 0 below the
                // count gets its own CopyRowInfo call. For a table with 3 rows this makes copies
                // 0, 1 and 2 and returns 3 wrappers, which the caller disposes to release the
                // copies; an empty table yields an empty list.
                for (int i = 0; i < Module1.RowCount(this.GetImpObj()); i++) res.Add(new WorkLoadRowInfo((IntPtr)Module1.CopyRowInfo(this.GetImpObj(), i), true));
                GC.KeepAlive(this); return res;
            }
        }

        public unsafe void ResetData()
        {
            // ResetData takes no arguments and returns nothing, so its effect shows only in the
            // native object's state.
            Module1.GARLETORAcDbWorkLoadTable_ResetData(this.GetImpObj()); GC.KeepAlive(this);
        }

        public unsafe bool IsHorTable 
        {
            get
            {
                // Native flags come back as integers and any nonzero value reads as true, so a
                // stored 2 is reported as true, while setters always write exactly 1 or 0. The
                // same conversion applies to every flag below, including the read-only HasData.
                bool res = (Module1.GARLETORAcDbWorkLoadTable_IsHorTable_get(this.GetImpObj()) != 0); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbWorkLoadTable_IsHorTable_set(this.GetImpObj(), value ? 1 : 0); GC.KeepAlive(this);
            }
        }

        public unsafe bool OutRationNumber 
        {
            get
            {
                bool res = (Module1.GARLETORAcDbWorkLoadTable_OutRationNumber_get(this.GetImpObj()) != 0); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbWorkLoadTable_OutRationNumber_set(this.GetImpObj(), value ? 1 : 0); GC.KeepAlive(this);
            }
        }

        public unsafe bool NotOutTypeHead 
        {
            get
            {
                bool res = (Module1.GARLETORAcDbWorkLoadTable_NotOutTypeHead_get(this.GetImpObj()) != 0); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbWorkLoadTable_NotOutTypeHead_set(this.GetImpObj(), value ? 1 : 0); GC.KeepAlive(this);
            }
        }

        public unsafe bool NotOutEmptyCol 
        {
            get
            {
                bool res = (Module1.GARLETORAcDbWorkLoadTable_NotOutEmptyCol_get(this.GetImpObj()) != 0); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbWorkLoadTable_NotOutEmptyCol_set(this.GetImpObj(), value ? 1 : 0); GC.KeepAlive(this);
            }
        }

        public unsafe bool NotOutOldCol 
        {
            get
            {
                bool res = (Module1.GARLETORAcDbWorkLoadTable_NotOutOldCol_get(this.GetImpObj()) != 0); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbWorkLoadTable_NotOutOldCol_set(this.GetImpObj(), value ? 1 : 0); GC.KeepAlive(this);
            }
        }
        
        public unsafe bool HasData 
        {
            get
            {
                bool res = (Module1.GARLETORAcDbWorkLoadTable_HasData_get(this.GetImpObj()) != 0); GC.KeepAlive(this);return res;
            }
        }
        
        public unsafe string TableName 
        {
            get
            {
                // TableName and Title are read-only, and each read copies the current native
                // string afresh.
                string res = new string((char*)*Module1.GARLETORAcDbWorkLoadTable_TableName_get(this.GetImpObj())); GC.KeepAlive(this);return res;
            }
        }
        
        public unsafe double BorderLineThick 
        {
            get
            {
                double res = Module1.GARLETORAcDbWorkLoadTable_BorderLineThick_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbWorkLoadTable_BorderLineThick_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe Color ColorMark 
        {
            get
            {
                // The native value is taken as an AutoCAD color index and always rebuilt as a
                // ByAci color. The setter likewise sends only value.ColorIndex, so the index is
                // all that survives a round trip.
                Color res = Color.FromColorIndex(ColorMethod.ByAci, Module1.GARLETORAcDbWorkLoadTable_ColorMark_get(this.GetImpObj())); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbWorkLoadTable_ColorMark_set(this.GetImpObj(), value.ColorIndex); GC.KeepAlive(this);
            }
        }
        
        public unsafe double FontWidthFactor 
        {
            get
            {
                double res = Module1.GARLETORAcDbWorkLoadTable_FontWidthFactor_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbWorkLoadTable_FontWidthFactor_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe double FontHeight 
        {
            get
            {
                double res = Module1.GARLETORAcDbWorkLoadTable_FontHeight_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbWorkLoadTable_FontHeight_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe string Title 
        {
            get
            {
                string res = new string((char*)*Module1.GARLETORAcDbWorkLoadTable_Title_get(this.GetImpObj())); GC.KeepAlive(this);return res;
            }
        }
        
        public unsafe void CreateNewBlockTableRecord() 
        {
            // Builds the block table record in native code and returns nothing, so any result
            // shows only through the native object's later state.
            Module1.GARLETORAcDbWorkLoadTable_CreateNewBlockTableRecord(this.GetImpObj()); GC.KeepAlive(this);
        }
    }
}
