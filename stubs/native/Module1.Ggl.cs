// Stand-in for the geometry library (ggl) functions that the native module calls: point
// coordinate access and copy, box to point and the pythagoras distance strategy.
using ggl;

internal unsafe partial class Module1
{
    internal static int* GetVectorX(IntVector* self) => (int*)self;

    internal static int* GetVectorY(IntVector* self) => (int*)self + 1;

    internal static void SetVectorX(IntVector* self, int v) => *(int*)self = v;

    internal static void SetVectorY(IntVector* self, int v) => *((int*)self + 1) = v;

    internal static void CopyCoordinates(PointCoords* source, PointCoords* dest) => *dest = *source;

    /// <summary>The point is the centre of the box.</summary>
    internal static void BoxCentre(BoxCoords* box, PointCoords* point)
    {
        int x = (GetFirstXCoordinate(box) + GetSecondXCoordinate(box)) / 2, y = (GetFirstYCoordinate(box) + GetSecondYCoordinate(box)) / 2;
        SetPointXValue(point, &x);
        SetPointYValue(point, &y);
    }

    /// <summary>Stores the squared distance; GetDistance takes its root.</summary>
    internal static void ApplyPythagoras(ggl.strategy.distance.ji* strategy, cartesian_distance* result, PointCoords* p1, PointCoords* p2)
    {
        double squared = SquaredDistance2D(p1, p2);
        SetDistance(result, &squared);
    }
}
