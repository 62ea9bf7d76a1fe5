internal partial class Module1
{
	/// <summary>
	/// ThreadCounter, like every field here, is static, so one value is shared across the program,
	/// and it reads zero until code assigns it.
	/// </summary>
	internal static int ThreadCounter;
	/// <summary>
	/// CurrentState, PreviousState, NextState and LastState each start as the default value of
	/// their type, not as a state chosen by code.
	/// </summary>
	internal static j.Progress.State CurrentState;
	/// <summary>
	/// IsRunning reads false until code sets it.
	/// </summary>
	internal static bool IsRunning;
	internal static j.Progress.State PreviousState;
	/// <summary>
	/// RetryCount starts at zero, and nothing in this class changes it.
	/// </summary>
	internal static int RetryCount;
	internal static j.Progress.State NextState;
	internal static j.Progress.State LastState;
	/// <summary>
	/// The pi, two-pi, radians-per-degree and degrees-per-radian values that the Init* methods set.
	/// </summary>
	internal static double PiSetA, TwoPiSetA, RadiansPerDegreeSetA, DegreesPerRadianSetA;
	/// <summary>
	/// Sets B through G use the same four-slot order as set A (pi, two pi, radians per degree,
	/// degrees per radian), and each value reads 0.0 until it is assigned.
	/// </summary>
	internal static double PiSetB, TwoPiSetB, RadiansPerDegreeSetB, DegreesPerRadianSetB;
	internal static double PiSetC, TwoPiSetC, RadiansPerDegreeSetC, DegreesPerRadianSetC;
	internal static double PiSetD, TwoPiSetD, RadiansPerDegreeSetD, DegreesPerRadianSetD;
	internal static double PiSetE, TwoPiSetE, RadiansPerDegreeSetE, DegreesPerRadianSetE;
	internal static double PiSetF, TwoPiSetF, RadiansPerDegreeSetF, DegreesPerRadianSetF;
	internal static double PiSetG, TwoPiSetG, RadiansPerDegreeSetG, DegreesPerRadianSetG;
	/// <summary>
	/// The nineteen numbered groups, Pi1 through Pi19, keep that same four-value order on each
	/// line.
	/// </summary>
	internal static double Pi1, TwoPi1, DegToRad1, RadToDeg1;
	internal static double Pi2, TwoPi2, DegToRad2, RadToDeg2;
	internal static double Pi3, TwoPi3, DegToRad3, RadToDeg3;
	internal static double Pi4, TwoPi4, DegToRad4, RadToDeg4;
	internal static double Pi5, TwoPi5, DegToRad5, RadToDeg5;
	internal static double Pi6, TwoPi6, DegToRad6, RadToDeg6;
	internal static double Pi7, TwoPi7, DegToRad7, RadToDeg7;
	internal static double Pi8, TwoPi8, DegToRad8, RadToDeg8;
	internal static double Pi9, TwoPi9, DegToRad9, RadToDeg9;
	internal static double Pi10, TwoPi10, DegToRad10, RadToDeg10;
	internal static double Pi11, TwoPi11, DegToRad11, RadToDeg11;
	internal static double Pi12, TwoPi12, DegToRad12, RadToDeg12;
	internal static double Pi13, TwoPi13, DegToRad13, RadToDeg13;
	internal static double Pi14, TwoPi14, DegToRad14, RadToDeg14;
	internal static double Pi15, TwoPi15, DegToRad15, RadToDeg15;
	internal static double Pi16, TwoPi16, DegToRad16, RadToDeg16;
	internal static double Pi17, TwoPi17, DegToRad17, RadToDeg17;
	internal static double Pi18, TwoPi18, DegToRad18, RadToDeg18;
	internal static double Pi19, TwoPi19, DegToRad19, RadToDeg19;
	/// <summary>
	/// These five named groups also follow the pi, two-pi, degree-to-radian, radian-to-degree order
	/// under other names, for example CircleRatio through InverseDegreeRatio.
	/// </summary>
	internal static double PiConstant, TwoPiConstant, DegreesToRadians, RadiansToDegrees;
	internal static double PiValue, TwoPiValue, DegToRadValue, RadToDegValue;
	internal static double CircleRatio, FullCircleRatio, DegreeRatio, InverseDegreeRatio;
	internal static double PiRatio, TwoPiRatio, DegToRadRatio, RadToDegRatio;
	internal static double PiScale, TwoPiScale, DegToRadScale, RadToDegScale;
}
