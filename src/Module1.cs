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
	/// <summary>
	/// The pi, two-pi, radians-per-degree and degrees-per-radian values that the Init* methods set.
	/// </summary>
	internal static double bes, beu, bew, bfi, ble, blg, bli, bly, bnp, bnr, bnt, bof;
	internal static double bpy, bqa, bqc, bqs, bvb, bvd, bvf, bvs, cag, cai, cak, caw;
	internal static double cbx, cbz, ccc, ccs, cke, ckg, cki, cku, cpg, cpi, cpk, cps;
	internal static double cqn, cqp, cqr, cqz, csq, css, csu, ctk, ctx, ctz, cub, cus;
	internal static double cvf, cvh, cvj, cvv, cwu, cww, cwy, cxg, cxt, cxv, cxx, cyn;
	internal static double cza, czc, cze, czq, dah, daj, dal, dax, dbp, dbr, dbt, dcf;
	internal static double dej, del, den, dev, dgz, dhb, dhd, dhl, djl, djn, djp, dkf;
	internal static double don, dop, dor, dpd, drg, dri, drk, dsa, dua, duc, dum, duu;
	internal static double dwa, dwc, dwe, dwu, ebk, ebm, ebx, ecf, een, eep, eer, efh;
	internal static double eim, eio, eiq, ejc, emz, enb, eni, eoi, epz, eqb, eqe, erd;
	internal static double fdk, fdm, fef, fhr;
}
