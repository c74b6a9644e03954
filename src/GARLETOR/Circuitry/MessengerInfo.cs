/*
 * Gives Messenger's nested MessengerInfo a constructor that wraps a newly created native object
 * and a release that frees that memory, and supplies display labels for each draw type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GARLETOR.Circuitry
{
    // The other part of Messenger: a new MessengerInfo for Append/Insert, and the names of the draw types.
    public sealed partial class Messenger
    {
        public sealed partial class MessengerInfo
        {
            public unsafe MessengerInfo() : base((IntPtr)Module1.MessengerInfoNew(), true)
            {
            }

            protected override unsafe void DeleteUnmanagedObject() => NativeMemory.Free(UnmanagedObject.ToPointer());
        }

        /// <summary>
        /// Builds a new list on every call, so callers may change it freely; SortedList orders the
        /// six entries by enum value.
        /// </summary>
        public static SortedList<DrawTypeEnum, string> GetDrawTypeDescriptionsMap()
        {
            return new SortedList<DrawTypeEnum, string>
            {
                { DrawTypeEnum.DrawType_Center, "中间" },
                { DrawTypeEnum.DrawType_Left, "左侧" },
                { DrawTypeEnum.DrawType_Right, "右侧" },
                { DrawTypeEnum.DrawType_BothSide, "两侧" },
                { DrawTypeEnum.DrawType_All, "全部" },
                { DrawTypeEnum.DrawType_Auto, "自动" }
            };
        }
    }
}
