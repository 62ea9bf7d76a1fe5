// The product's own types that the native module names: sized structs, laid out as it reads them.
using System.Runtime.InteropServices;

// The last error of CreateMutexW at 0, the mutex handle at 4.
[StructLayout(LayoutKind.Explicit, Size = 12)]
internal unsafe struct CLimitSingleInstance
{
    [FieldOffset(0)] internal uint LastError;
    [FieldOffset(4)] internal void* Mutex;
}

namespace j
{
    internal static class Progress
    {
        internal enum State { Idle, Running, Done }
    }
}

namespace manualkrIxravia
{
    internal static class Marker { }
}

namespace Leopard.FACADE
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Colour { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Control { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Session { }
}

namespace Leopard.HOST
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Host { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ModelMgr { }
}

namespace Leopard.NOB
{
    // A recursive mutex is embedded at 64.
    [StructLayout(LayoutKind.Sequential, Size = 80)] internal struct Mark { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct PaperInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Pen { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct PenConfig { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct PenState { }
    // A recursive mutex is embedded at 88.
    [StructLayout(LayoutKind.Sequential, Size = 104)] internal struct Worksheet { }
}

namespace Leopard.PROTO
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct DongleOLEH { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Header { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Message { }
}

namespace Leopard.UTIL
{
    // The transcoded buffer pointer at 0.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct XCh { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct XStr { }
}
