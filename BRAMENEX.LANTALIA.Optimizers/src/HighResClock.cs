namespace BRAMENEX.LANTALIA.Optimizers
{
	using System;
	using System.Diagnostics;

	/// <summary>
	/// High resolution clock for timing optimizer runs.
	/// </summary>
	internal static class HighResClock
	{
		/// <summary>
		/// Current tick count of the high resolution timer (never 0 on a running system).
		/// </summary>
		public static long NowTicks
		{
			get { return Stopwatch.GetTimestamp(); }
		}

		/// <summary>
		/// Time elapsed since the given tick count.
		/// </summary>
		public static TimeSpan CalcTimeSpan(long startTicks)
		{
			return TimeSpan.FromSeconds((double)(Stopwatch.GetTimestamp() - startTicks) / Stopwatch.Frequency);
		}
	}
}
