/*
 * Selects the fitting algorithm used: Levenberg–Marquardt or damped Gauss–Newton.
 */
namespace BRAMENEX.LANTALIA.Optimizers.PaintKS
{
	public enum OptimizationMethod
	{
		LevenbergMarquardt,
		DampedGaussNewton
	}
}
