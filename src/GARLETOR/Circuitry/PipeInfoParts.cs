/*
 * Exposes a pipe's per-segment envelope and foundation data as managed lists, copying field by
 * field between them and the native CPipeBaseInfo arrays. Each getter builds new objects from the
 * native array, so editing a returned list changes nothing until it is assigned back. Each setter
 * frees the old native arrays, allocates zeroed ones sized to the list and fills them, so the
 * native data matches the last list assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GARLETOR.Circuitry
{
    public sealed partial class PipeBaseInfo
    {
        /// <summary>
        /// 管线长度：井距
        /// </summary>
        internal double PipeLength
        {
            // The well spacing serves as the pipe's length.
            get { return wellSpace; }
        }

        /// <summary>
        /// 获取/设置分段包图信息
        /// </summary>
        public unsafe List<PartEnvelopInfo> PartEnvelopInfoArray
        {
            get
            {
                CPipeBaseInfo* p = GetImpObj();
                List<PartEnvelopInfo> r = new List<PartEnvelopInfo>();
                // partEnvelopCount bounds the loop; a count of zero yields an empty list.
                for (int i = 0; i < p->partEnvelopCount; i++)
                {
                    CPipeBaseInfo.CPartEnvelopInfo* e = &p->partEnvelops[i];
                    PartEnvelopInfo info = new PartEnvelopInfo();
                    info.From(&e->se);
                    info.TopEnvelopThickness = e->topEnvelopThickness;
                    info.SideEnvelopThickness = e->sideEnvelopThickness;
                    info.Texture = new string(e->texture);
                    info.Volume = e->volume;
                    r.Add(info);
                }
                GC.KeepAlive(this);
                return r;
            }
            set
            {
                CPipeBaseInfo* p = GetImpObj();
                // Frees the current envelopes before the pointer is replaced; the new block is
                // zeroed, so any field not written below starts at zero.
                CPipeBaseInfo.freeEnvelops(p);
                // Example: three entries allocate 3 * sizeof(CPartEnvelopInfo) bytes; an empty
                // list allocates zero bytes and sets the count to 0.
                p->partEnvelops = (CPipeBaseInfo.CPartEnvelopInfo*)NativeMemory.AllocZeroed((nuint)(value.Count * sizeof(CPipeBaseInfo.CPartEnvelopInfo)));
                p->partEnvelopCount = value.Count;
                for (int i = 0; i < value.Count; i++)
                {
                    CPipeBaseInfo.CPartEnvelopInfo* e = &p->partEnvelops[i];
                    value[i].To(&e->se);
                    e->topEnvelopThickness = value[i].TopEnvelopThickness;
                    e->sideEnvelopThickness = value[i].SideEnvelopThickness;
                    e->texture = Module1.NativeString(value[i].Texture);
                    e->volume = value[i].Volume;
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 获取/设置分段基础信息
        /// </summary>
        public unsafe List<PartBase> PartBaseArray
        {
            get
            {
                CPipeBaseInfo* p = GetImpObj();
                List<PartBase> r = new List<PartBase>();
                for (int i = 0; i < p->partBaseCount; i++)
                {
                    CPipeBaseInfo.CPartBase* b = &p->partBases[i];
                    PartBase info = new PartBase();
                    info.From(&b->se);
                    info.Type = new string(b->type);
                    info.ConcreteNo = new string(b->concreteNo);
                    info.PipeType = new string(b->pipeType);
                    info.Height = b->height;
                    // SteelList is always a new list, empty when steelCount is 0, never null.
                    info.SteelList = new List<Steel>();
                    for (int j = 0; j < b->steelCount; j++)
                    {
                        Steel steel = new Steel();
                        steel.From(&b->steels[j]);
                        info.SteelList.Add(steel);
                    }
                    r.Add(info);
                }
                GC.KeepAlive(this);
                return r;
            }
            set
            {
                CPipeBaseInfo* p = GetImpObj();
                // freeBases runs before partBases is replaced, releasing the old foundation array.
                CPipeBaseInfo.freeBases(p);
                p->partBases = (CPipeBaseInfo.CPartBase*)NativeMemory.AllocZeroed((nuint)(value.Count * sizeof(CPipeBaseInfo.CPartBase)));
                p->partBaseCount = value.Count;
                for (int i = 0; i < value.Count; i++)
                {
                    CPipeBaseInfo.CPartBase* b = &p->partBases[i];
                    value[i].To(&b->se);
                    b->type = Module1.NativeString(value[i].Type);
                    b->concreteNo = Module1.NativeString(value[i].ConcreteNo);
                    b->pipeType = Module1.NativeString(value[i].PipeType);
                    b->height = value[i].Height;
                    // A null SteelList is stored as zero steels, so the inner loop never touches
                    // it.
                    b->steelCount = value[i].SteelList == null ? 0 : value[i].SteelList.Count;
                    // Each foundation gets its own steel array, sized from steelCount.
                    b->steels = (CPipeBaseInfo.CStartEnd*)NativeMemory.AllocZeroed((nuint)(b->steelCount * sizeof(CPipeBaseInfo.CStartEnd)));
                    for (int j = 0; j < b->steelCount; j++)
                        value[i].SteelList[j].To(&b->steels[j]);
                }
                // Keeps the wrapper alive until the last write through the native pointer.
                GC.KeepAlive(this);
            }
        }
    }
}
