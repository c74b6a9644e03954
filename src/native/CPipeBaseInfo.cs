/*
 * Holds the laying information of a pipe as one native struct: stored sizes and elevations, front
 * and back cement mortar, and part envelopes and part bases kept as native arrays with their
 * counts. The `PipeBaseInfo` accessors read and write these fields through a pointer to the struct
 * inside the entity, and they derive further values on every call rather than storing them. The
 * whole envelope and whole base flags decide whether their thicknesses enter channel depth and
 * width, and the clear and default methods free the part arrays before switching to the whole
 * form. The switch methods mirror front and back data when the pipe is turned round.
 */
using System;
using System.Runtime.InteropServices;

// The pipe laying information (管线布设信息) that a pipe and a pipe vertical section hold. Lengths and elevations in m.
internal unsafe struct CPipeBaseInfo
{
    internal struct CStartEnd
    {
        /// <summary>
        /// Start and end of a part along the pipe; `m_bAlignFront` records which end they are
        /// measured from, and `switchAlign` flips it.
        /// </summary>
        public double m_dStart;
        public double m_dEnd;
        public bool m_bAlignFront;
    }

    internal struct CCementMortarInfo
    {
        /// <summary>
        /// Amount of mortar at one end; any value above 0 counts as having mortar.
        /// </summary>
        public int m_nAmount;
        public char* m_strRatio;
    }

    internal struct CPartEnvelopInfo
    {
        public CStartEnd se;
        /// <summary>
        /// The part's own envelope thicknesses, separate from the whole-envelope fields of the
        /// outer struct.
        /// </summary>
        public double topEnvelopThickness, sideEnvelopThickness, volume;
        public char* texture;
    }

    internal struct CPartBase
    {
        public CStartEnd se;
        public char* type, concreteNo, pipeType;
        public double height;
        public int steelCount;
        /// <summary>
        /// A native array of `steelCount` ranges, freed with the part and flipped with it by
        /// `SwitchFrontBackEnvelopeBaseData`.
        /// </summary>
        public CStartEnd* steels;
    }

    /// <summary>
    /// Set by `ReCalChannelBottomAverageDeepening` and read by the channel top width.
    /// </summary>
    public double channelBottomAverageDeepening, roadSurfaceThickness;
    public char* roadStyle, name, category;
    /// <summary>
    /// `wellSpace` is the manhole-to-manhole length that the grade divides by; `frontLength` places
    /// the break of a herringbone grade.
    /// </summary>
    public double slopeCoefficient, constructWiden, baseWiden, pipesBottomWidth, wellSpace, frontLength;
    /// <summary>
    /// `canAddEnvelopeAndBase` is the only field that `init` sets.
    /// </summary>
    public bool markUseInfo, isMicroControlledPipeJacking, canAddEnvelopeAndBase;
    /// <summary>
    /// A negative `roadDig` means it is to be calculated.
    /// </summary>
    public double pipesSideHeight, frontPipeTopElevation, backPipeTopElevation, roadDig;
    /// <summary>
    /// The whole envelope and whole base flags gate their thicknesses in `channelBottom` and
    /// `channelBottomWidth`.
    /// </summary>
    public bool wholeBase, wholeEnvelope;
    public double baseHeight, topEnvelopThickness, sideEnvelopThickness, bottomEnvelopThickness;
    public CCementMortarInfo frontCementMortar, backCementMortar;
    /// <summary>
    /// Each count matches the length of its array below; the clear methods reset both together.
    /// </summary>
    public int partEnvelopCount, partBaseCount;
    public CPartEnvelopInfo* partEnvelops;
    public CPartBase* partBases;

    internal static void init(CPipeBaseInfo* p)
    {
        // Every other field keeps whatever the memory already held.
        p->canAddEnvelopeAndBase = true;
    }

    // What a whole base / envelope adds; nothing without one.
    internal static double baseHeightOf(CPipeBaseInfo* p) => p->wholeBase ? p->baseHeight : 0.0;
    /// <summary>
    /// An envelope only in parts adds nothing to the channel depth.
    /// </summary>
    internal static double bottomEnvelopOf(CPipeBaseInfo* p) => p->wholeEnvelope ? p->bottomEnvelopThickness : 0.0;
    /// <summary>
    /// For example, pipe top 10.0, side height 0.5, whole envelope bottom 0.08 and whole base 0.08
    /// give 10.0-0.5-0.08-0.08 = 9.34.
    /// </summary>
    internal static double channelBottom(CPipeBaseInfo* p, double pipeTop) => pipeTop - p->pipesSideHeight - bottomEnvelopOf(p) - baseHeightOf(p);
    /// <summary>
    /// Side envelope, base widening and construction widening are added on both sides. For example,
    /// 1.0 + 2*(0.08+0.05+0.3) = 1.86.
    /// </summary>
    internal static double channelBottomWidth(CPipeBaseInfo* p) =>
        p->pipesBottomWidth + 2 * ((p->wholeEnvelope ? p->sideEnvelopThickness : 0.0) + (p->wholeBase ? p->baseWiden : 0.0) + p->constructWiden);
    // One slope from manhole to manhole unless the front part ends between them (人字坡).
    internal static bool wholeGrade(CPipeBaseInfo* p) => p->frontLength <= 0.0 || p->frontLength >= p->wellSpace;

    /// <summary>
    /// Made once and shared, so each grade style getter returns the same pointer.
    /// </summary>
    internal static readonly char* s_wholeGrade = Module1.NativeString("一字坡");
    internal static readonly char* s_herringboneGrade = Module1.NativeString("人字坡");

    internal static void clearBase(CPipeBaseInfo* p)
    {
        // The flag is cleared, then the part bases are freed, so after this call `HasBase` reads
        // 0.
        p->wholeBase = false;
        freeBases(p);
        // Nulled and zeroed after freeing, so a later clear or free does not free the same memory
        // again.
        p->partBases = null;
        p->partBaseCount = 0;
    }

    internal static void clearEnvelop(CPipeBaseInfo* p)
    {
        // Same order as `clearBase`, applied to the part envelopes.
        p->wholeEnvelope = false;
        freeEnvelops(p);
        p->partEnvelops = null;
        p->partEnvelopCount = 0;
    }

    // Frees the parts with their steels and strings.
    internal static void freeBases(CPipeBaseInfo* p)
    {
        // Each part's steels and its three strings are released before the array that holds them.
        for (int i = 0; i < p->partBaseCount; i++)
        {
            CPartBase* b = &p->partBases[i];
            NativeMemory.Free(b->steels);
            Marshal.FreeHGlobal((IntPtr)b->type);
            Marshal.FreeHGlobal((IntPtr)b->concreteNo);
            Marshal.FreeHGlobal((IntPtr)b->pipeType);
        }
        // The part array itself goes last, once nothing points into it.
        NativeMemory.Free(p->partBases);
    }

    internal static void freeEnvelops(CPipeBaseInfo* p)
    {
        // Only the texture string is owned by an envelope part.
        for (int i = 0; i < p->partEnvelopCount; i++) Marshal.FreeHGlobal((IntPtr)p->partEnvelops[i].texture);
        NativeMemory.Free(p->partEnvelops);
    }

    internal static void switchAlign(CStartEnd* s, int n)
    {
        // Flips the alignment of `n` consecutive ranges in place.
        for (int i = 0; i < n; i++) s[i].m_bAlignFront = !s[i].m_bAlignFront;
    }
}

namespace Acad
{
    internal static unsafe partial class NativeMethods
    {
        /// <summary>
        /// Returns the struct inside the entity, not a copy.
        /// </summary>
        internal static CPipeBaseInfo* PipeBaseGetPipeBaseInfo(GARLETORAcDbPipeBase* p) => &p->pipeBaseInfo;
    }
}

namespace GARLETOR.Circuitry
{
    public sealed partial class PipeBaseInfo
    {
        internal static unsafe double CPipeBaseInfo_channelBottomAverageDeepening_get(CPipeBaseInfo* p) => p->channelBottomAverageDeepening;
        internal static unsafe void CPipeBaseInfo_channelBottomAverageDeepening_set(CPipeBaseInfo* p, double v) => p->channelBottomAverageDeepening = v;
        internal static unsafe double CPipeBaseInfo_roadSurfaceThickness_get(CPipeBaseInfo* p) => p->roadSurfaceThickness;
        internal static unsafe void CPipeBaseInfo_roadSurfaceThickness_set(CPipeBaseInfo* p, double v) => p->roadSurfaceThickness = v;
        internal static unsafe char* CPipeBaseInfo_roadStyle_get(CPipeBaseInfo* p) => p->roadStyle;
        internal static unsafe char* CPipeBaseInfo_name_get(CPipeBaseInfo* p) => p->name;
        internal static unsafe char* CPipeBaseInfo_Category_get(CPipeBaseInfo* p) => p->category;
        internal static unsafe double CPipeBaseInfo_slopeCoefficient_get(CPipeBaseInfo* p) => p->slopeCoefficient;
        internal static unsafe void CPipeBaseInfo_slopeCoefficient_set(CPipeBaseInfo* p, double v) => p->slopeCoefficient = v;
        internal static unsafe double CPipeBaseInfo_constructWiden_get(CPipeBaseInfo* p) => p->constructWiden;
        internal static unsafe void CPipeBaseInfo_constructWiden_set(CPipeBaseInfo* p, double v) => p->constructWiden = v;
        internal static unsafe double CPipeBaseInfo_baseWiden_get(CPipeBaseInfo* p) => p->baseWiden;
        internal static unsafe void CPipeBaseInfo_baseWiden_set(CPipeBaseInfo* p, double v) => p->baseWiden = v;
        internal static unsafe double CPipeBaseInfo_pipesBottomWidth_get(CPipeBaseInfo* p) => p->pipesBottomWidth;
        internal static unsafe void CPipeBaseInfo_pipesBottomWidth_set(CPipeBaseInfo* p, double v) => p->pipesBottomWidth = v;
        internal static unsafe double CPipeBaseInfo_wellSpace_get(CPipeBaseInfo* p) => p->wellSpace;
        internal static unsafe void CPipeBaseInfo_wellSpace_set(CPipeBaseInfo* p, double v) => p->wellSpace = v;
        internal static unsafe double CPipeBaseInfo_frontLength_get(CPipeBaseInfo* p) => p->frontLength;
        internal static unsafe void CPipeBaseInfo_frontLength_set(CPipeBaseInfo* p, double v) => p->frontLength = v;
        /// <summary>
        /// Both results are the shared static strings.
        /// </summary>
        internal static unsafe char* CPipeBaseInfo_gradeStyle_get(CPipeBaseInfo* p) => CPipeBaseInfo.wholeGrade(p) ? CPipeBaseInfo.s_wholeGrade : CPipeBaseInfo.s_herringboneGrade;
        /// <summary>
        /// Returns 1 or 0 rather than a bool.
        /// </summary>
        internal static unsafe int CPipeBaseInfo_IsWholeGrade_get(CPipeBaseInfo* p) => CPipeBaseInfo.wholeGrade(p) ? 1 : 0;
        internal static unsafe bool CPipeBaseInfo_MarkUseInfo_get(CPipeBaseInfo* p) => p->markUseInfo;
        internal static unsafe void CPipeBaseInfo_MarkUseInfo_set(CPipeBaseInfo* p, bool v) => p->markUseInfo = v;
        internal static unsafe double CPipeBaseInfo_PipesSideHeight_get(CPipeBaseInfo* p) => p->pipesSideHeight;
        internal static unsafe void CPipeBaseInfo_PipesSideHeight_set(CPipeBaseInfo* p, double v) => p->pipesSideHeight = v;
        internal static unsafe double CPipeBaseInfo_FrontPipeTopElevation_get(CPipeBaseInfo* p) => p->frontPipeTopElevation;
        internal static unsafe void CPipeBaseInfo_FrontPipeTopElevation_set(CPipeBaseInfo* p, double v) => p->frontPipeTopElevation = v;
        internal static unsafe double CPipeBaseInfo_BackPipeTopElevation_get(CPipeBaseInfo* p) => p->backPipeTopElevation;
        internal static unsafe void CPipeBaseInfo_BackPipeTopElevation_set(CPipeBaseInfo* p, double v) => p->backPipeTopElevation = v;
        /// <summary>
        /// The bottom elevation is the top elevation minus the pipe side height, with no envelope
        /// or base taken off.
        /// </summary>
        internal static unsafe double CPipeBaseInfo_FrontPipeBottomElevation_get(CPipeBaseInfo* p) => p->frontPipeTopElevation - p->pipesSideHeight;
        internal static unsafe double CPipeBaseInfo_BackPipeBottomElevation_get(CPipeBaseInfo* p) => p->backPipeTopElevation - p->pipesSideHeight;
        /// <summary>
        /// The middle elevation is half the side height below the top.
        /// </summary>
        internal static unsafe double CPipeBaseInfo_FrontPipeMidElevation_get(CPipeBaseInfo* p) => p->frontPipeTopElevation - p->pipesSideHeight / 2;
        internal static unsafe double CPipeBaseInfo_BackPipeMidElevation_get(CPipeBaseInfo* p) => p->backPipeTopElevation - p->pipesSideHeight / 2;
        internal static unsafe double CPipeBaseInfo_BaseHeight_get(CPipeBaseInfo* p) => p->baseHeight;
        internal static unsafe double CPipeBaseInfo_TopEnvelopThickness_get(CPipeBaseInfo* p) => p->topEnvelopThickness;
        internal static unsafe double CPipeBaseInfo_SideEnvelopThickness_get(CPipeBaseInfo* p) => p->sideEnvelopThickness;
        internal static unsafe double CPipeBaseInfo_BottomEnvelopThickness_get(CPipeBaseInfo* p) => p->bottomEnvelopThickness;
        /// <summary>
        /// Adds top and bottom envelope thickness whether or not `wholeEnvelope` is set.
        /// </summary>
        internal static unsafe double CPipeBaseInfo_SideEnvelopHeight_get(CPipeBaseInfo* p) => p->pipesSideHeight + p->topEnvelopThickness + p->bottomEnvelopThickness;
        internal static unsafe double CPipeBaseInfo_FrontChannelBottomElevation_get(CPipeBaseInfo* p) => CPipeBaseInfo.channelBottom(p, p->frontPipeTopElevation);
        internal static unsafe double CPipeBaseInfo_BackChannelBottomElevation_get(CPipeBaseInfo* p) => CPipeBaseInfo.channelBottom(p, p->backPipeTopElevation);
        /// <summary>
        /// Computed fresh from the width fields on each call.
        /// </summary>
        internal static unsafe double CPipeBaseInfo_ChannelBottomWidth_get(CPipeBaseInfo* p) => CPipeBaseInfo.channelBottomWidth(p);
        // The channel's sides slope out over its average depth.
        internal static unsafe double CPipeBaseInfo_ChannelTopWidth_get(CPipeBaseInfo* p) => CPipeBaseInfo.channelBottomWidth(p) + 2 * p->slopeCoefficient * p->channelBottomAverageDeepening;
        /// <summary>
        /// Returns 0 for a zero manhole spacing instead of dividing. For example, (9.34-9.14)/40 =
        /// 0.005; the result is positive when the bottom falls from front to back.
        /// </summary>
        internal static unsafe double CPipeBaseInfo_BottomGrade_get(CPipeBaseInfo* p) =>
            p->wellSpace == 0.0 ? 0.0 : (CPipeBaseInfo_FrontChannelBottomElevation_get(p) - CPipeBaseInfo_BackChannelBottomElevation_get(p)) / p->wellSpace;
        internal static unsafe double CPipeBaseInfo_RoadDig_get(CPipeBaseInfo* p) => p->roadDig;
        /// <summary>
        /// A negative value here makes `CalculateRoadDig` read true.
        /// </summary>
        internal static unsafe void CPipeBaseInfo_RoadDig_set(CPipeBaseInfo* p, double v) => p->roadDig = v;
        // A negative road dig is to be calculated, as a part envelope's volume.
        internal static unsafe bool CPipeBaseInfo_CalculateRoadDig_get(CPipeBaseInfo* p) => p->roadDig < 0.0;
        internal static unsafe bool CPipeBaseInfo_IsMicroControlledPipeJacking_get(CPipeBaseInfo* p) => p->isMicroControlledPipeJacking;
        internal static unsafe void CPipeBaseInfo_IsMicroControlledPipeJacking_set(CPipeBaseInfo* p, bool v) => p->isMicroControlledPipeJacking = v;
        internal static unsafe bool CPipeBaseInfo_CanAddEnvelopeAndBase_get(CPipeBaseInfo* p) => p->canAddEnvelopeAndBase;
        internal static unsafe void CPipeBaseInfo_CanAddEnvelopeAndBase_set(CPipeBaseInfo* p, bool v) => p->canAddEnvelopeAndBase = v;
        /// <summary>
        /// These return addresses, so the mortar can be changed through them.
        /// </summary>
        internal static unsafe CPipeBaseInfo.CCementMortarInfo* CPipeBaseInfo_FrontCementMortar_get(CPipeBaseInfo* p) => &p->frontCementMortar;
        internal static unsafe CPipeBaseInfo.CCementMortarInfo* CPipeBaseInfo_BackCementMortar_get(CPipeBaseInfo* p) => &p->backCementMortar;
        internal static unsafe int CPipeBaseInfo_CCementMortarInfo_m_nAmount_get(CPipeBaseInfo.CCementMortarInfo* i) => i->m_nAmount;
        internal static unsafe char* CPipeBaseInfo_CCementMortarInfo_m_strRatio_get(CPipeBaseInfo.CCementMortarInfo* i) => i->m_strRatio;
        /// <summary>
        /// True when either end has any mortar.
        /// </summary>
        internal static unsafe bool CPipeBaseInfo_HasCementMortar_get(CPipeBaseInfo* p) => p->frontCementMortar.m_nAmount > 0 || p->backCementMortar.m_nAmount > 0;
        /// <summary>
        /// A null ratio pointer reads as an empty string, so two null ratios count as the same.
        /// </summary>
        internal static unsafe bool CPipeBaseInfo_HasSameCementMortar_get(CPipeBaseInfo* p) =>
            new string(p->frontCementMortar.m_strRatio) == new string(p->backCementMortar.m_strRatio);
        /// <summary>
        /// The sum of two ints, returned as a double.
        /// </summary>
        internal static unsafe double CPipeBaseInfo_TotalCementMortar_get(CPipeBaseInfo* p) => p->frontCementMortar.m_nAmount + p->backCementMortar.m_nAmount;
        /// <summary>
        /// Only the front ratio is returned; `HasSameCementMortar` tells whether it also holds for
        /// the back.
        /// </summary>
        internal static unsafe char* CPipeBaseInfo_CementMortarRatio_get(CPipeBaseInfo* p) => p->frontCementMortar.m_strRatio;
        /// <summary>
        /// A whole envelope or at least one part envelope counts.
        /// </summary>
        internal static unsafe int CPipeBaseInfo_HasEnvelope_get(CPipeBaseInfo* p) => p->wholeEnvelope || p->partEnvelopCount > 0 ? 1 : 0;
        internal static unsafe int CPipeBaseInfo_HasBase_get(CPipeBaseInfo* p) => p->wholeBase || p->partBaseCount > 0 ? 1 : 0;
        internal static unsafe int CPipeBaseInfo_IsWholeBase_get(CPipeBaseInfo* p) => p->wholeBase ? 1 : 0;
        internal static unsafe int CPipeBaseInfo_IsWholeEnvelope_get(CPipeBaseInfo* p) => p->wholeEnvelope ? 1 : 0;
        internal static unsafe void CPipeBaseInfo_ClearBase(CPipeBaseInfo* p) => CPipeBaseInfo.clearBase(p);
        internal static unsafe void CPipeBaseInfo_ClearEnvelop(CPipeBaseInfo* p) => CPipeBaseInfo.clearEnvelop(p);

        // The usual concrete base: 80 mm high, 50 mm wider than the pipes on each side, under the whole pipe.
        internal static unsafe void CPipeBaseInfo_SetDefaultBase(CPipeBaseInfo* p)
        {
            // Frees any part bases first, so the whole base replaces them.
            CPipeBaseInfo.clearBase(p);
            p->wholeBase = true;
            p->baseHeight = 0.08;
            p->baseWiden = 0.05;
        }

        // The usual envelope: 80 mm of concrete above, beside and under the pipes, along the whole pipe.
        internal static unsafe void CPipeBaseInfo_SetDefaultEnvelop(CPipeBaseInfo* p)
        {
            // Frees any part envelopes before setting the whole envelope.
            CPipeBaseInfo.clearEnvelop(p);
            p->wholeEnvelope = true;
            p->topEnvelopThickness = p->sideEnvelopThickness = p->bottomEnvelopThickness = 0.08;
        }

        // The average depth of the channel bottom under the measured ground elevations of the two manholes.
        internal static unsafe void CPipeBaseInfo_ReCalChannelBottomAverageDeepening(CPipeBaseInfo* p, double dLeftManHoleMeasureElev, double dRightManHoleMeasureElev)
        {
            // Averages the depth at the two ends. For example, ((12.0-9.34)+(11.8-9.14))/2 = 2.66.
            p->channelBottomAverageDeepening = (dLeftManHoleMeasureElev - CPipeBaseInfo_FrontChannelBottomElevation_get(p)
                + dRightManHoleMeasureElev - CPipeBaseInfo_BackChannelBottomElevation_get(p)) / 2;
        }

        // Parts measured from one end are measured from the other once the pipe is turned round.
        internal static unsafe void CPipeBaseInfo_SwitchFrontBackEnvelopeBaseData(CPipeBaseInfo* p)
        {
            // Envelope parts flip only their range, while base parts flip their range and every
            // one of their steels.
            for (int i = 0; i < p->partEnvelopCount; i++) CPipeBaseInfo.switchAlign(&p->partEnvelops[i].se, 1);
            for (int i = 0; i < p->partBaseCount; i++)
            {
                CPipeBaseInfo.switchAlign(&p->partBases[i].se, 1);
                CPipeBaseInfo.switchAlign(p->partBases[i].steels, p->partBases[i].steelCount);
            }
        }

        /// <summary>
        /// Swaps the end values only; part alignments are flipped by
        /// `SwitchFrontBackEnvelopeBaseData`.
        /// </summary>
        internal static unsafe void CPipeBaseInfo_SwitchFrontBackData(CPipeBaseInfo* p)
        {
            (p->frontPipeTopElevation, p->backPipeTopElevation) = (p->backPipeTopElevation, p->frontPipeTopElevation);
            (p->frontCementMortar, p->backCementMortar) = (p->backCementMortar, p->frontCementMortar);
            // The break point is mirrored only for a herringbone grade. For example, with
            // wellSpace 40 and frontLength 15 the new front length is 25.
            if (!CPipeBaseInfo.wholeGrade(p)) p->frontLength = p->wellSpace - p->frontLength;
        }

        /// <summary>
        /// Plain accessors of one start-and-end range.
        /// </summary>
        internal static unsafe double CPipeBaseInfo_CStartEnd_m_dStart_get(CPipeBaseInfo.CStartEnd* p) => p->m_dStart;
        internal static unsafe void CPipeBaseInfo_CStartEnd_m_dStart_set(CPipeBaseInfo.CStartEnd* p, double v) => p->m_dStart = v;
        internal static unsafe double CPipeBaseInfo_CStartEnd_m_dEnd_get(CPipeBaseInfo.CStartEnd* p) => p->m_dEnd;
        internal static unsafe void CPipeBaseInfo_CStartEnd_m_dEnd_set(CPipeBaseInfo.CStartEnd* p, double v) => p->m_dEnd = v;
        internal static unsafe bool CPipeBaseInfo_CStartEnd_m_bAlignFront_get(CPipeBaseInfo.CStartEnd* p) => p->m_bAlignFront;
        internal static unsafe void CPipeBaseInfo_CStartEnd_m_bAlignFront_set(CPipeBaseInfo.CStartEnd* p, bool v) => p->m_bAlignFront = v;
    }
}
