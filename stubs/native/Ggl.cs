// Stand-in for the geometry library (ggl) types that the native module names: sized structs only.
using System.Runtime.InteropServices;

namespace ggl
{
    // Two ints, x at 0 and y at 4.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PointCoords { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct IntVector { }
    // Two points, min corner at 0 and max corner at 8.
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct BoxCoords { }
    // A squared distance held as a double.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct cartesian_distance { }
}

namespace ggl.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct signature_getset_dimension { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct signature_getset_index_dimension { }
}

namespace ggl.strategy.distance
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ji { }
}
