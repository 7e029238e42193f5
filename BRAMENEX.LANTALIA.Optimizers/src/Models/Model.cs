/*
 * Base for parameterised models. Each subclass supplies Function, dFunction defaults to a
 * forward-difference Jacobian, and FunctionVariance carries a parameter covariance through that
 * Jacobian. Clone uses MemberwiseClone, a shallow copy, so clones share their array fields.
 */
using System;

namespace BRAMENEX.LANTALIA.Optimizers.Models
{
	public abstract class Model : IModel, ICloneable
	{
		private double	sqeta;
		private double[] eps;

		public virtual double ETA
		{
			// Only the square root is stored, since that is what scales the default difference
			// step.
			get {return  sqeta*sqeta;}
			set {sqeta = Math.Sqrt(value);}
		}

		public virtual double[] EPS
		{
			get {return eps;}
			set {eps = value;}
		}
		
		public virtual Object Clone()
		{
			return MemberwiseClone();
		}
		
		public abstract void Function(double[] Y, double[] X, double[] parameters);
		
		public virtual void dFunction(double[] dYdP, double[] X, double[] parameters)
		{
			dNumerical(dYdP, X, parameters);
		}

		public virtual double[] FunctionVariance(double[] X, double[] coVar, double[] parameters)
		{
			double[] jacobi = new double[X.Length*parameters.Length];
			dFunction(jacobi, X, parameters);
			double[] result = new double[X.Length];
			int j;
			for(int i=0; i<X.Length; i++)
			{
				result[i] = 0;
				j = i;
				for(int k=0, l=0; k<parameters.Length; k++)
				{
					for(int m=0; m<k; m++)
					{
						// The Jacobian is indexed as jacobi[k*X.Length+i] here, matching the
						// parameter-major layout that dFunction writes, jacobi[p*X.Length+i].
						result[i] += 2*jacobi[j+k*X.Length]*jacobi[j+m*X.Length]*coVar[l];
						l++;
					}
					result[i] += jacobi[j+k*X.Length]*jacobi[j+k*X.Length]*coVar[l++];
				}
			}
			return result;
		}


		public void dNumerical(double[] dYdP, double[] X, double[] parameters)
		{
			double[] tmp = new double[X.Length];
			double[] fs  = new double[X.Length+1];
			Function(fs, X, parameters);
			double[] eps = (double[])parameters.Clone();
			double dp;
			int k = 0;
			for(int p=0; p<eps.Length; p++)
			{
				dp = this.eps[p];
				// An EPS entry at or below 1e-13 falls back to sqrt(ETA)·(1 + |p|); EPS needs one
				// entry per parameter.
				if(dp <= 1e-13)
				{
					dp = sqeta*(1+Math.Abs(eps[p]));
				}
				eps[p] += dp;
				Function(tmp, X, eps);
				// The parameter is restored before the next one is perturbed.
				eps[p] = parameters[p];

				for(int i=0; i<X.Length; i++)
				{
					dYdP[k++] = (tmp[i]-fs[i])/dp;
				}
			}
		}
	}



	public class PolynomialModel : Model
	{
		public override void Function(double[] Y, double[] X, double[] parameters)
		{
			// Y = Σ p_j·x^j; parameters [1, 2, 3] at x = 2 give 1 + 4 + 12 = 17.
			for(int i=0; i<X.Length; i++)
			{
				double xterm = 1;
				Y[i] = 0;
				for(int j=0; j<parameters.Length; j++)
				{
					Y[i] += parameters[j]*xterm;
					xterm *= X[i];
				}
			}
		}
	}
}
