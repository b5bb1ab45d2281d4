// Stand-in for UnityEngine.Profiling (engine): memory figures from the .NET runtime (reserved: the process's working set now, at least the allocated).
using System;

namespace UnityEngine.Profiling
{
    public static partial class Profiler
    {
        public static long GetTotalAllocatedMemoryLong() { return GC.GetTotalMemory(false); }
        public static long GetTotalReservedMemoryLong() { return Math.Max(Environment.WorkingSet, GetTotalAllocatedMemoryLong()); }
        public static long GetTotalUnusedReservedMemoryLong() { return Math.Max(0, GetTotalReservedMemoryLong() - GetTotalAllocatedMemoryLong()); }
    }
}
