/*
 * Read-only progress report, set once in the constructor: geometry and wavelength indices, attempt
 * and iteration counts, and the current and best chi values.
 */
using System;

namespace BRAMENEX.LANTALIA.Optimizers.PaintKS
{
	public class ProgressEventArgs : EventArgs
	{
		public readonly int Geometry;
		public readonly int Wavelength;
		public readonly int Attempt;
		public readonly int Iteration;
		public readonly double Chi;
		public readonly double BestChi;

		public ProgressEventArgs(int geometry, int wavelength, int attempt, int iteration, double chi, double bestchi)
		{
			Geometry   = geometry;
			Wavelength = wavelength;
			Attempt    = attempt;
			Iteration  = iteration;
			Chi        = chi;
			BestChi    = bestchi;
		}
	}
}
