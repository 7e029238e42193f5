using System;

namespace BRAMENEX.LANTALIA.Optimizers
{
	/// <summary>
	/// Analyse Duncan models (KM and SSM handled here) with Saunderson correction.
	/// </summary>
	public abstract class DuncanKSModel : Models.Model
	{
		/// <summary>
		/// Dependent mass in Saunderson correction
		/// </summary>
		protected double saundersonAlpha;

		/// <summary>
		/// Front and back reflectance in Saunderson correction
		/// </summary>
		protected double saundersonK1;
		
		/// <summary>
		/// Front and back reflectance in Saunderson correction
		/// </summary>
		protected double saundersonK2;

		/// <summary>
		/// (1-Rf)*(1-Rb) in Saunderson correction. 
		/// Precalculated to speed up evaluation
		/// </summary>
		/// TiTu == Ti*Tu
		protected double TiTu;

		/// <summary>
		/// Geometry factor applied in the reflectance calculation.
		/// </summary>
		protected double fTheta;

		////////////////////////////////
		///Formula Redirection  and	///
		///Formula-Concentration	   ///
		////////////////////////////////
		protected int[][] formulaRedir;
		protected double[][] formulaConc;


		/// <summary>
		/// Prepares an instance of DuncanModel.
		/// </summary>
		/// <param name="FormulaRedir">Formula redirection for each target</param>
		/// <param name="FormulaConc">Formula concentration for each target</param>
		/// <param name="SaundersonAlpha">Alpha value of Saunderson correction.</param>
		/// <param name="SaundersonK1">Rf value of Saunderson correction.</param>
		/// <param name="SaundersonK2">Rb value of Saunderson correction.</param>
		public void Prepare(int[][] FormulaRedir, double[][] FormulaConc, double SaundersonAlpha, double SaundersonK1, double SaundersonK2, double fTheta)
		{
			this.formulaRedir = FormulaRedir;
			this.formulaConc = FormulaConc;
			this.saundersonAlpha = SaundersonAlpha;
			this.saundersonK1 = SaundersonK1;
			this.saundersonK2 = SaundersonK2;
			// Precomputed product (1-K1)*(1-K2), used in every evaluation of the model and its
			// derivative.
			this.TiTu = (1.0-saundersonK1)*(1.0-saundersonK2);
			this.fTheta = fTheta;;
		}

	}



	/// <summary>
	/// Model type 
	/// </summary>
	public class KMKSModel : DuncanKSModel
	{
		/// <summary>
		/// One predicted reflectance per sample. K and S are mixed linearly by concentration, then
		/// converted with the Kubelka-Munk infinite-thickness formula and the Saunderson
		/// correction.
		/// </summary>
		public override void Function(double[] Y, double[] X, double[] parameters)
		{
			double sumK, sumS;
			int j;
			int[] formulaRedir;
			double conc;
			double[] formulaConc;
			for (int i=0; i<X.Length; i++)
			{
				formulaRedir = this.formulaRedir[i];
				formulaConc = this.formulaConc[i];

				sumK = sumS = 0;
				for (int k=0; k<formulaConc.Length; k++)
				{
					conc = formulaConc[k];
					j = formulaRedir[k]*2;
					sumK += conc*parameters[j++];
					sumS += conc*parameters[j];
				}

				// sumS must not be zero; for example, a formula whose S parameters are all zero
				// gives an infinite or undefined ratio.
				double KS = sumK/sumS;

				//fTheta ==  1.0/sqrt(Cos(Theta))/(1.0-Cos(Theta));
				double RL = fTheta*(KS+1.0-Math.Sqrt(KS*(KS+2.0)));

				// Saunderson correction: alpha*K1 + (1-K1)*(1-K2)*R/(1-K2*R).
				Y[i] = saundersonAlpha*saundersonK1 + TiTu*RL/(1.0-saundersonK2*RL);
			}
		}

		/// <summary>
		/// dYdP is column-major with X.Length rows: the K derivative for colorant c and sample i
		/// sits at 2*c*n + i, and the S derivative n entries later.
		/// </summary>
		public override void dFunction(double[] dYdP, double[] X, double[] parameters)
		{
			double sumK, sumS;
			int j;
			int[] formulaRedir;
			double conc;
			double[] formulaConc;
			for (int i=0; i<X.Length; i++)
			{
				formulaRedir = this.formulaRedir[i];
				formulaConc = this.formulaConc[i];

				sumK = sumS = 0.0;
				for (int k=0; k<formulaConc.Length; k++)
				{
					conc = formulaConc[k];
					j = formulaRedir[k]*2;
					sumK += conc*parameters[j++];
					sumS += conc*parameters[j];
				}

				 
				double KS = sumK/sumS;

				//fTheta ==  1.0/sqrt(Cos(Theta))/(1.0-Cos(Theta));
				double RL = fTheta*(KS + 1.0-Math.Sqrt(KS*(KS+2.0)));

				double d = fTheta*(1.0-saundersonK1)*(1.0-saundersonK2)/((1.0-saundersonK2*RL)*(1.0-saundersonK2*RL));
				double KS2KS = KS*(KS+2);
				// These are dR/dsumK and dR/dsumS of the Kubelka-Munk term, chained through the
				// ratio KS. Each is multiplied by a colorant's concentration to give the
				// derivative for that colorant.
				double f1 = 1.0/sumS - (1.0/(sumS*Math.Sqrt(KS2KS)))*(KS+1);
				double f2 = -KS/sumS + (KS/(sumS*Math.Sqrt(KS2KS)))*(KS+1);

				for (int k=0; k<formulaConc.Length; k++)
				{
					conc = formulaConc[k];
					// Only the entries of colorants present in sample i are written; the caller
					// has to supply the other entries as zero.
					j = X.Length*2*formulaRedir[k] + i;
					dYdP[j] = d*f1*conc;
					j += X.Length;
					dYdP[j] = d*f2*conc;
				}
			}
		}
	}



	/// <summary>
	/// Model type 
	/// </summary>
	public class SSMKSModel : DuncanKSModel
	{
		public override void Function(double[] Y, double[] X, double[] parameters)
		{
			double sumK, sumS;
			int j;
			int[] formulaRedir;
			double conc;
			double[] formulaConc;
			for (int i=0; i<X.Length; i++)
			{
				formulaRedir = this.formulaRedir[i];
				formulaConc = this.formulaConc[i];

				sumK = sumS = 0;
				for (int k=0; k<formulaConc.Length; k++)
				{
					conc = formulaConc[k];
					j = formulaRedir[k]*2;
					sumK += conc*parameters[j++];
					sumS += conc*parameters[j];
				}

				const double Pi2 = 2.0*Math.PI;

				// sumK must not be zero.
				double ESR = fTheta*sumS/sumK;

				// The 2*pi factor applies only to the scattered part and not to the alpha*K1
				// surface term.
				Y[i] = saundersonAlpha*saundersonK1 + Pi2*TiTu*ESR/(1.0-saundersonK2*ESR);
			}
		}

		public override void dFunction(double[] dYdP, double[] X, double[] parameters)
		{
			double sumK, sumS;
			int j;
			int[] formulaRedir;
			double conc;
			double[] formulaConc;
			for (int i=0; i<X.Length; i++)
			{
				formulaRedir = this.formulaRedir[i];
				formulaConc = this.formulaConc[i];

				sumK = sumS = 0.0;
				for (int k=0; k<formulaConc.Length; k++)
				{
					conc = formulaConc[k];
					j = formulaRedir[k]*2;
					sumK += conc*parameters[j++];
					sumS += conc*parameters[j];
				}


				const double Pi2 = 2.0*Math.PI;

				double ESR = fTheta*sumS/sumK;

				
				double p1 = Pi2*TiTu/((1.0-saundersonK2*ESR)*(1.0-saundersonK2*ESR));
				// p2 and p3 are dESR/dsumK and dESR/dsumS.
				double p2 = -fTheta*sumS/(sumK*sumK);
				double p3 = fTheta/sumK;

				for (int k=0; k<formulaConc.Length; k++)
				{
					conc = formulaConc[k];
					j = X.Length*2*formulaRedir[k] + i;
					dYdP[j] = p1*p2*conc;
					j += X.Length;
					dYdP[j] = p1*p3*conc;
				}
			}
		}
	}
}
