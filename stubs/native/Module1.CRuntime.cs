// Stand-in for the C runtime functions that the native module calls: gmtime, memmove_s, operator
// new/delete, _atexit_m and the invalid-parameter handler, written over .NET.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    private static tm* gmtimeBuffer;

    /// <summary>Fills _Tm with the UTC time _Time seconds after 1970; returns 0, or 22 (EINVAL) when out of range.</summary>
    internal static int _gmtime64_s(tm* _Tm, long* _Time)
    {
        if (_Tm == null || _Time == null || *_Time < 0 || *_Time > 32535215999L) return 22;
        var t = DateTimeOffset.FromUnixTimeSeconds(*_Time).UtcDateTime;
        *_Tm = new tm { tm_sec = t.Second, tm_min = t.Minute, tm_hour = t.Hour, tm_mday = t.Day, tm_mon = t.Month - 1,
            tm_year = t.Year - 1900, tm_wday = (int)t.DayOfWeek, tm_yday = t.DayOfYear - 1, tm_isdst = 0 };
        return 0;
    }

    /// <summary>Returns a shared static tm that the next call overwrites, or null for an invalid time.</summary>
    internal static tm* _gmtime64(long* _Time)
    {
        if (gmtimeBuffer == null) gmtimeBuffer = (tm*)Marshal.AllocHGlobal(sizeof(tm));
        return _gmtime64_s(gmtimeBuffer, _Time) == 0 ? gmtimeBuffer : null;
    }

    internal static int memmove_s(void* dest, uint destSize, void* src, uint count)
    {
        if (count > destSize) return 34;
        Buffer.MemoryCopy(src, dest, destSize, count);
        return 0;
    }

    internal static void* @new(uint size) => (void*)Marshal.AllocHGlobal((int)Math.Max(size, 1u));

    /// <summary>Placement new: the storage is the given place.</summary>
    internal static void* @new(uint size, void* place) => place;

    internal static void delete(void* p)
    {
        if (p != null) Marshal.FreeHGlobal((IntPtr)p);
    }

    internal static void delete(int p) => delete((void*)p);

    /// <summary>Placement delete frees nothing.</summary>
    internal static void delete(void* p, void* place) { }

    /// <summary>Runs f when the process exits; returns 0.</summary>
    internal static int _atexit_m(delegate*<void> f)
    {
        var fp = (IntPtr)f;
        AppDomain.CurrentDomain.ProcessExit += (s, e) => ((delegate*<void>)fp)();
        return 0;
    }

    internal static void _invalid_parameter_noinfo() => throw new ArgumentException("Invalid parameter passed to a C runtime function.");
}
