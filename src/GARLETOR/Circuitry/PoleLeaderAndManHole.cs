/*
 * Managed wrappers let .NET code under AutoCAD read and change native drawing entities: a manhole
 * block reference, a pole leader with two subclasses, and a manhole vertical-section entity. Each
 * member gets the wrapper's unmanaged pointer through GetImpObj, casts it to the matching native
 * type, and passes it to a Module1 function. It then calls GC.KeepAlive so the wrapper stays
 * reachable until the native call returns. No values are cached on the managed side, so every read
 * asks the native object again. String members copy native character data into new managed strings
 * and are read-only.
 */
namespace GARLETOR.Circuitry
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Autodesk.AutoCAD.Runtime;

    /// <summary>
    /// The Wrapper attribute carries the same name as the native type that GetImpObj casts this
    /// class's pointer to.
    /// </summary>
    [Wrapper("GARLETORAcDbManHole")]
    [Description("人孔")]
    public sealed class ManHole : DBBlockReferenceEx
    {
        /// <summary>
        /// Instances are built only inside this assembly, from an existing native pointer and an
        /// ownership flag that are handed unchanged to the base class.
        /// </summary>
        internal ManHole(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        /// <summary>
        /// The cast is not checked, so the pointer must really address a native manhole object.
        /// Every property below goes through this method, and all of them share the one native
        /// object.
        /// </summary>
        internal unsafe GARLETORAcDbManHole* GetImpObj()
        {
            IntPtr intPtr = base.UnmanagedObject;
            void* value = intPtr.ToPointer();
            // Keeping the wrapper alive here stops it from being finalized between reading
            // UnmanagedObject and turning it into a raw pointer.
            GC.KeepAlive(this);
            return (GARLETORAcDbManHole*)value;
        }

        public unsafe short markStyle
        {
            get
            {
                short result = Module1.GARLETORAcDbManHole_markStyle_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbManHole_markStyle_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe void ReCalLeaderPoint()
        {
            // The recalculation runs natively and returns nothing, so this wrapper reports no
            // status and has no way to tell success from failure.
            Module1.GARLETORAcDbManHole_ReCalLeaderPoint(GetImpObj());
            GC.KeepAlive(this);
        }

        public unsafe bool IsLeaderMark
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // This native getter returns a number rather than a bool, so any nonzero value
                // becomes true. For example, 2 gives true and 0 gives false.
                bool result = Module1.GARLETORAcDbManHole_IsLeaderMark_get(GetImpObj()) != 0;
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool IsHorizontalMark
        {
            // U1 marshalling maps the managed bool to a single byte in both directions, and the
            // setter below does the same.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.GARLETORAcDbManHole_IsHorizontalMark_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.GARLETORAcDbManHole_IsHorizontalMark_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe ManHoleInfo ManHoleInfo
        {
            get
            {
                // Each read builds a new ManHoleInfo wrapper around the pointer returned by the
                // native call, so two reads give two different managed objects.
                ManHoleInfo result = new ManHoleInfo(new IntPtr(Module1.ManHoleManHoleInfo(GetImpObj())));
                GC.KeepAlive(this);
                return result;
            }
        }
    }

    /// <summary>
    /// This class is not sealed: PoleAncillaryDevice and PoleRootFixation derive from it. Their
    /// inherited properties still run through this class's GetImpObj, which casts the same address
    /// to the pole-leader type.
    /// </summary>
    [Wrapper("GARLETORAcDbPoleLeader")]
    public class PoleLeader : DBLeader
    {
        internal PoleLeader(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        /// <summary>
        /// The cast is not checked, so a derived wrapper's pointer must also be valid when viewed
        /// as a native pole leader.
        /// </summary>
        internal unsafe GARLETORAcDbPoleLeader* GetImpObj()
        {
            IntPtr intPtr = base.UnmanagedObject;
            void* value = intPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbPoleLeader*)value;
        }

        public unsafe bool isMark
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.GARLETORAcDbPoleLeader_isMark_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.GARLETORAcDbPoleLeader_isMark_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The value goes through as a plain double with no conversion in either direction.
        /// </summary>
        public unsafe double rotation
        {
            get
            {
                double result = Module1.GARLETORAcDbPoleLeader_rotation_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbPoleLeader_rotation_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe bool isBlockMode
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.GARLETORAcDbPoleLeader_isBlockMode_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.GARLETORAcDbPoleLeader_isBlockMode_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe string unit
        {
            get
            {
                // The native getter returns a pointer to a character pointer. The outer
                // dereference reads that inner pointer, and new string then copies the
                // null-terminated 8-bit text into a managed string. No reference to the native
                // buffer is kept afterwards.
                string result = new string(*(sbyte**)Module1.GARLETORAcDbPoleLeader_unit_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe string type
        {
            get
            {
                string result = new string(*(sbyte**)Module1.GARLETORAcDbPoleLeader_type_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// The setter passes the ushort straight through, so any value from 0 to 65535 reaches the
        /// native object without a check here.
        /// </summary>
        public unsafe ushort amount
        {
            get
            {
                ushort result = Module1.GARLETORAcDbPoleLeader_amount_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbPoleLeader_amount_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }

    /// <summary>
    /// Unlike ManHole, this class derives from DBEntity rather than DBBlockReferenceEx. Its
    /// properties follow the same pattern of a pointer fetch, a native call, and KeepAlive.
    /// </summary>
    [Wrapper("GARLETORAcDbManHoleVSection")]
    [Description("人孔纵断面")]
    public sealed class ManHoleVSection : DBEntity
    {
        internal ManHoleVSection(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbManHoleVSection* GetImpObj()
        {
            IntPtr intPtr = base.UnmanagedObject;
            void* value = intPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbManHoleVSection*)value;
        }

        public unsafe bool isMarkLeader
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.GARLETORAcDbManHoleVSection_isMarkLeader_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.GARLETORAcDbManHoleVSection_isMarkLeader_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double lineWidth
        {
            get
            {
                double result = Module1.GARLETORAcDbManHoleVSection_lineWidth_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbManHoleVSection_lineWidth_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe WellMouthDrawStyleEnum wellMouthDrawStyle
        {
            get
            {
                // The native enum and the nested managed enum are converted by numeric value in
                // both directions. Single is 0 and Double is 1 on the managed side, and any other
                // number passes through unchanged.
                GARLETORAcDbManHoleVSection.WellMouthDrawStyleEnum wellMouthDrawStyleEnum = Module1.GARLETORAcDbManHoleVSection_wellMouthDrawStyle_get(GetImpObj());
                GC.KeepAlive(this);
                return (WellMouthDrawStyleEnum)wellMouthDrawStyleEnum;
            }
            set
            {
                Module1.GARLETORAcDbManHoleVSection_wellMouthDrawStyle_set(GetImpObj(), (GARLETORAcDbManHoleVSection.WellMouthDrawStyleEnum)value);
                GC.KeepAlive(this);
            }
        }

        public unsafe string number
        {
            get
            {
                // The same double dereference and copy as in PoleLeader.unit yields a new managed
                // string on each read. There is no setter.
                string result = new string(*(sbyte**)Module1.GARLETORAcDbManHoleVSection_number_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double drawWidth
        {
            get
            {
                double result = Module1.GARLETORAcDbManHoleVSection_drawWidth_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbManHoleVSection_drawWidth_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe bool isDrawAxis
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.GARLETORAcDbManHoleVSection_isDrawAxis_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.GARLETORAcDbManHoleVSection_isDrawAxis_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double axisLinetypeScale
        {
            get
            {
                double result = Module1.GARLETORAcDbManHoleVSection_axisLinetypeScale_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbManHoleVSection_axisLinetypeScale_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// CenterX and RealDrawWidth below are read-only like this count. drawWidth above can be
        /// set, but nothing in this wrapper connects it to RealDrawWidth.
        /// </summary>
        public unsafe int AxisPolyCount
        {
            get
            {
                int result = Module1.GARLETORAcDbManHoleVSection_AxisPolyCount_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double CenterX
        {
            get
            {
                double result = Module1.GARLETORAcDbManHoleVSection_CenterX_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double RealDrawWidth
        {
            get
            {
                double result = Module1.GARLETORAcDbManHoleVSection_RealDrawWidth_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// A null poly throws a NullReferenceException on reading UnmanagedObject, before any
        /// native call. Otherwise the native function gets the polyline's own native pointer, not a
        /// copy, so it works on the caller's object directly.
        /// </summary>
        public unsafe void GetEnvelope(Autodesk.AutoCAD.DatabaseServices.Polyline poly)
        {
            IntPtr unmanagedObject = poly.UnmanagedObject;
            Module1.GARLETORAcDbManHoleVSection_GetEnvelope(GetImpObj(), (AcDbPolyline*)unmanagedObject.ToPointer());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Both trailing arguments are fixed at 0. This is the same argument pattern the
        /// one-argument SetAxisPoly uses.
        /// </summary>
        public unsafe void GetAxisPoly(Autodesk.AutoCAD.DatabaseServices.Polyline poly)
        {
            IntPtr unmanagedObject = poly.UnmanagedObject;
            Module1.GARLETORAcDbManHoleVSection_GetAxisPoly(GetImpObj(), (AcDbPolyline*)unmanagedObject.ToPointer(), 0, 0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// True only when the native status equals eOk, and any other status becomes false. This
        /// overload passes 0 as the third argument, so it acts like the two-argument form with
        /// bRight set to false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetAxisPoly(Autodesk.AutoCAD.DatabaseServices.Polyline poly)
        {
            IntPtr unmanagedObject = poly.UnmanagedObject;
            bool result = Module1.GARLETORAcDbManHoleVSection_SetAxisPoly(GetImpObj(), (AcDbPolyline*)unmanagedObject.ToPointer(), 0, 0) == Acad.ErrorStatus.eOk;
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetAxisPoly(Autodesk.AutoCAD.DatabaseServices.Polyline poly, [MarshalAs(UnmanagedType.U1)] bool bRight)
        {
            IntPtr unmanagedObject = poly.UnmanagedObject;
            // bRight becomes 1 or 0 for the native call, while the fourth argument stays fixed at
            // 0 in every overload shown.
            bool result = Module1.GARLETORAcDbManHoleVSection_SetAxisPoly(GetImpObj(), (AcDbPolyline*)unmanagedObject.ToPointer(), bRight ? 1 : 0, 0) == Acad.ErrorStatus.eOk;
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// ReCalculateElevation and ReCalculateLocation below return no status. Each one starts a
        /// native recalculation on this section's shared native object.
        /// </summary>
        public unsafe void ReCalculateElevation()
        {
            Module1.GARLETORAcDbManHoleVSection_ReCalculateElevation(GetImpObj());
            GC.KeepAlive(this);
        }

        public unsafe void ReCalculateLocation()
        {
            Module1.GARLETORAcDbManHoleVSection_ReCalculateLocation(GetImpObj());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The member order fixes the numeric values that the wellMouthDrawStyle casts depend on.
        /// Reordering or inserting members would change which native value each name maps to.
        /// </summary>
        public enum WellMouthDrawStyleEnum
        {
            WellMouthDrawStyle_Single,
            WellMouthDrawStyle_Double
        }
    }

    /// <summary>
    /// This subclass adds one read-only string and inherits every PoleLeader property.
    /// </summary>
    [Wrapper("GARLETORAcDbPoleAncillaryDevice")]
    public sealed class PoleAncillaryDevice : PoleLeader
    {
        internal PoleAncillaryDevice(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        /// <summary>
        /// This method hides PoleLeader.GetImpObj. Only specification uses this typed pointer;
        /// inherited members use the base cast of the same address.
        /// </summary>
        internal unsafe GARLETORAcDbPoleAncillaryDevice* GetImpObj()
        {
            IntPtr intPtr = base.UnmanagedObject;
            void* value = intPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbPoleAncillaryDevice*)value;
        }

        public unsafe string specification
        {
            get
            {
                // The native getter's result is dereferenced once and copied into a managed
                // string, in the same way as PoleLeader.type.
                string result = new string(*(sbyte**)Module1.GARLETORAcDbPoleAncillaryDevice_specification_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }
    }

    /// <summary>
    /// Like PoleAncillaryDevice, this subclass adds one read-only string on top of the inherited
    /// PoleLeader properties.
    /// </summary>
    [Wrapper("GARLETORAcDbPoleRootFixation")]
    public sealed class PoleRootFixation : PoleLeader
    {
        internal PoleRootFixation(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbPoleRootFixation* GetImpObj()
        {
            IntPtr intPtr = base.UnmanagedObject;
            void* value = intPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbPoleRootFixation*)value;
        }

        public unsafe string pattern
        {
            get
            {
                // A new managed copy of the native text is made on every read, and nothing is
                // cached between calls.
                string result = new string(*(sbyte**)Module1.GARLETORAcDbPoleRootFixation_pattern_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
