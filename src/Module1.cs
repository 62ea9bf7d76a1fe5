internal partial class Module1
{
	/// <summary>
	/// Static, so one copy is shared process-wide; counters start at zero.
	/// </summary>
	internal static int ThreadCounter;
	internal static j.Progress.State CurrentState;
	/// <summary>
	/// Starts false until assigned.
	/// </summary>
	internal static bool IsRunning;
	internal static j.Progress.State PreviousState;
	internal static int RetryCount;
	internal static j.Progress.State NextState;
	internal static j.Progress.State LastState;
}
