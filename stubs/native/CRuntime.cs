// Stand-in for the C runtime and Win32 types that the native module names: tm, _FILETIME, type_info.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
internal struct tm
{
    internal int tm_sec, tm_min, tm_hour, tm_mday, tm_mon, tm_year, tm_wday, tm_yday, tm_isdst;
}

[StructLayout(LayoutKind.Sequential)]
internal struct _FILETIME
{
    internal uint dwLowDateTime, dwHighDateTime;
}

[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct type_info { }
