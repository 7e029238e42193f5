/*
 * Builds reflectance and colour-difference models on top of the mixture K/S ratio.
 * SaundersonDuncanModel reads per-geometry Saunderson alpha, k1 and k2 and an fTheta factor from
 * the product once the base Prepare has run. KMReflectionModel maps K/S to reflectance with the
 * Kubelka-Munk infinite-thickness formula, while SSMReflectionModel uses fTheta·S/K instead; both
 * then apply the same kind of surface correction and supply an analytic Jacobian. The dLCH models
 * turn those reflectances into Lab per geometry and observation setup and return dL, dC, dH
 * against target Lab values fixed in Prepare, CMC-weighted unless turned off. The QC variant takes
 * its targets from the batch geometries.
 */
using System;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

using LibReflection=BRAMENEX.LANTALIA.Standards.Collections.ReflectionValueList;

namespace BRAMENEX.LANTALIA.Optimizers.Models
{
	public abstract class SaundersonDuncanModel : DuncanModel
	{
		protected double[] saundersonAlpha;
		protected double[] saundersonK1;
		protected double[] saundersonK2;
		protected double[] fTheta;

		public override void Prepare(BRAMENEX.LANTALIA.Standards.SampleFormula formula, BRAMENEX.LANTALIA.Standards.Product product, string productmodel, BRAMENEX.LANTALIA.Standards.ReflectionMeasurement target)
		{
			base.Prepare(formula, product, productmodel, target);
			this.saundersonAlpha = new double[target.Geometries.Count];
			this.saundersonK1    = new double[target.Geometries.Count];
			this.saundersonK2    = new double[target.Geometries.Count];
			this.fTheta          = new double[target.Geometries.Count];

			for(int g=0; g<target.Geometries.Count; g++)
			{
				BRAMENEX.LANTALIA.Standards.ReflectionGeometry            BG= target.Geometries[g];
				// The physical-model geometry is found by the target geometry's secondary key, not
				// by the angles used for the K and S lookup.
				BRAMENEX.LANTALIA.Standards.ProductPhysicalModelGeometry  PG = (BRAMENEX.LANTALIA.Standards.ProductPhysicalModelGeometry)product.PhysicalModels[productmodel].Geometries[(object[])BG.GetSecondaryKey()];
				if(PG==null)
					throw new ApplicationException("No matching geometry for target geometry "+BG.ToString());
				try
				{
					double alpha, k1, k2;
					// An ApplicationException from either lookup is rethrown with the geometry
					// named, keeping the original as the inner exception.
					PG.Characteristics.GetSaundersonParameters(out alpha, out k1, out k2);
					saundersonAlpha[g] = alpha;
					saundersonK1[g]    = k1;
					saundersonK2[g]    = k2;
					fTheta[g]          = PG.Characteristics.GetfThetaParameter();
				}
				catch(ApplicationException e)
				{
					throw new ApplicationException(String.Format("Error retreiving model characteristics for geometry {0}", PG.ToString()), e);
				}
			}
		}
	}



	public class KMReflectionModel : SaundersonDuncanModel, BRAMENEX.LANTALIA.Optimizers.ICanReflectReflections
	{
		public override void Function(double[] Y, double[] X, double[] parameters)
		{
			base.Function(Y, X, parameters);

			double ksdiv;
			int index = 0;
			for(int g=0; g<TargetRanges.Length; g++)
			{
				// val = (1−k1)(1−k2) depends only on the geometry, so it is computed once per
				// geometry.
				double val = (1-saundersonK1[g])*(1-saundersonK2[g]);
				for(int w=0; w<TargetRanges[g].Count; w++)
				{
					ksdiv   = Y[index];
					// R∞ = fTheta·(1 + K/S − sqrt((K/S)² + 2K/S)); with K/S = 0.5 this is
					// fTheta·(1.5 − 1.118), about 0.382·fTheta.
					Y[index] = fTheta[g]*(ksdiv+1-Math.Sqrt(ksdiv*(ksdiv+2)));
					// Correction R = alpha·k1 + (1−k1)(1−k2)·R∞ / (1 − k2·R∞), applied in place to
					// the value just computed.
					Y[index] = saundersonAlpha[g]*saundersonK1[g]+val*Y[index]/(1-saundersonK2[g]*Y[index]);
					index++;
				}
			}
		}

		/// <summary>
		/// Entry point for ICanReflectReflections; here it gives the same reflectances as Function.
		/// </summary>
		public void ReflectionFunction(double[] Y, double[] X, double[] parameters)
		{
			this.Function(Y, X, parameters);
		}

		/// <summary>
		/// Analytic Jacobian by the chain rule. X is used only for its length, which must equal the
		/// total wavelength count over all geometries. dYdP is laid out parameter-major as dYdP[l·N
		/// + i] with N = X.Length, the same layout as dNumerical.
		/// </summary>
		public override void dFunction(double[] dYdP, double[] X, double[] parameters)
		{
			double[] sumk = new double[X.Length];
			double[] sums = new double[X.Length];

			int index = 0;
			for(int g=0; g<TargetRanges.Length; g++)
			{
				for(int w=0; w<TargetRanges[g].Count; w++)
				{
					sumk[index] = 0;
					sums[index] = 0;
					for(int l=0; l<K.Length; l++)
					{
						sumk[index] += parameters[l]*K[l][g][w];
						sums[index] += parameters[l]*S[l][g][w];
					}
					index++;
				}
			}
			
			double[] X2 = new double[X.Length];

			// From here on index holds the row stride N, not a position.
			index = X.Length;
			int counter = 0;
			for(int g=0; g<TargetRanges.Length; g++)
			{
				double val = (1-saundersonK1[g])*(1-saundersonK2[g]);
				for(int w=0; w<TargetRanges[g].Count; w++)
				{
					double ksdiv = sumk[counter]/sums[counter];
					X2[counter]  = fTheta[g]*(ksdiv+1-Math.Sqrt(ksdiv*(ksdiv+2)));
					// tmp multiplies dR∞/d(K/S) = fTheta·(1 − (1 + K/S)/sqrt(K/S·(K/S + 2))) by
					// the derivative of the correction, val/(1 − k2·R∞)².
					double tmp = fTheta[g]*(1-(1+ksdiv)/Math.Sqrt(ksdiv*(ksdiv+2)))*val/((1-saundersonK2[g]*X2[counter])*(1-saundersonK2[g]*X2[counter]));
					for(int l=0; l<parameters.Length; l++)
					{
						// d(K/S)/dc_l = (K_l − S_l·K/S) / Σ c·S; this indexes K by parameter, so
						// parameters needs one entry per colorant.
						double tmp2= ((  K[l][g][w] - S[l][g][w]*ksdiv)/sums[counter]);
						dYdP[l*index+counter] =(tmp2 *  tmp);
					}
					counter++;
				}
			}
		}
	}



	public class KMdLCHModel : KMReflectionModel, BRAMENEX.LANTALIA.Optimizers.ICanReflectReflections
	{
		/// <summary>
		/// When true, dL, dC and dH are returned unweighted.
		/// </summary>
		public bool SkipCMCCorrection = false;
		public BRAMENEX.LANTALIA.Standards.ColorDescriptors.ObservationSetup[] ObservationSetups;
		/// <summary>
		/// Target Lab values per [geometry][observation setup], fixed in Prepare.
		/// </summary>
		private TLab[][] targetLabs;

		public override void Prepare(BRAMENEX.LANTALIA.Standards.SampleFormula formula, BRAMENEX.LANTALIA.Standards.Product product, string productmodel, BRAMENEX.LANTALIA.Standards.ReflectionMeasurement target)
		{
			// sets up K and S
			base.Prepare(formula, product, productmodel, target);

			// ObservationSetups must be assigned before Prepare, because the target Lab values are
			// computed from it here.
			if(this.ObservationSetups==null)
				throw new ApplicationException("ObservationSetups must be set prior to calling Prepare()");

			targetLabs = this.CalculateTargetLabs(target, this.ObservationSetups);
		}

		protected virtual TLab[][] CalculateTargetLabs(ReflectionMeasurement target, ObservationSetup[] observationSetups)
		{
			if(this.ObservationSetups==null)
				throw new ApplicationException("ObservationSetups must be set in MKdLCHModel.");
			TLab[][] labs = new TLab[target.Geometries.Count][];
			
			for(int g=0; g<target.Geometries.Count; g++)
			{
				labs[g] = new TLab[observationSetups.Length];
				for(int i=0; i<observationSetups.Length; i++)
				{
					// Target Lab uses the geometry's gloss correction only when GlossIncluded is
					// set; the model Lab in Function always passes 0.
					labs[g][i] = target.Geometries[g].ReflectionValues.Lab(observationSetups[i], target.Geometries[g].GlossIncluded ? target.Geometries[g].GlossCorrection : 0);
				}
			}
			return labs;
		}

		public override void Function(double[] Y, double[] X, double[] parameters)
		{
			if(this.ObservationSetups==null)
				throw new ApplicationException("ObservationSetups must be set in KMdLCHModel.");

			// Model reflectances go into a scratch array sized to the total wavelength count,
			// because Y here receives three values per geometry and setup rather than one per
			// wavelength.
			int countWavelengths = 0;
			for(int g=0; g<this.TargetRanges.Length; g++)
			{
				countWavelengths+=this.TargetRanges[g].Count;
			}
			double[] reflections;
			double[] modelReflections = new double[countWavelengths];
			double[] wavelengths = new double[countWavelengths];
			base.Function(modelReflections, wavelengths, parameters);
			int resultIndex = 0;
			int refIndex    = 0;
			for(int g=0; g<TargetRanges.Length; g++)
			{
				int countCurrentRange = TargetRanges[g].Count;
				reflections = new double[countCurrentRange];
				for(int w=0; w<countCurrentRange; w++)
				{
					reflections[w] = modelReflections[refIndex++];
				}
				// Each geometry's slice of the flat reflectance array is wrapped with that
				// geometry's range so that Lab can be computed from it.
				LibReflection ReflectionCurve = new LibReflection(TargetRanges[g], reflections);
				for(int i=0; i<ObservationSetups.Length; i++)
				{
					TLab	AnalyzedLab	= ReflectionCurve.Lab(ObservationSetups[i], 0);
					TLCh	TargetLCH	= targetLabs[g][i].LCh();
					dColor	dLCH		= BRAMENEX.LANTALIA.Common.ColorDifferences.dLCH(TargetLCH, AnalyzedLab.LCh());
					if(SkipCMCCorrection!=true)
					{
						// CMC weights come from the target LCh: S_L is 0.511 below L = 16 and
						// 0.040975·L/(1 + 0.01765·L) otherwise, so L = 50 gives about 1.088.
						double S_L = TargetLCH[0]<16 ? .511 : 0.040975*TargetLCH[0]/(1+0.01765*TargetLCH[0]);
						double S_C = 0.638+0.0638*TargetLCH[1]/(1+0.0131*TargetLCH[1]);
						double f = Math.Pow(TargetLCH[1], 4);
						f = Math.Sqrt(f/(f+1900));
						double H1 = TargetLCH[2];
						// Hues at or below 164° or at or above 345° use the cos(H + 35°) branch,
						// other hues the cos(H + 168°) branch; then S_H = S_C·(T·f + 1 − f) with f
						// = sqrt(C⁴/(C⁴ + 1900)).
						double T = (H1<=164 || H1>=345) ?
							(0.36+Math.Abs(0.4*Math.Cos((H1+35)*Math.PI/180))) :
							(0.56+Math.Abs(0.2*Math.Cos((H1+168)*Math.PI/180)));
						double S_H = S_C*(T*f+1-f);
						dLCH[0] /= S_L; dLCH[1] /= S_C; dLCH[2] /= S_H;
					}
					// Output order is geometry, then observation setup, then dL, dC, dH, so Y
					// needs 3 × geometries × setups entries.
					Y[resultIndex++] = dLCH[0];
					Y[resultIndex++] = dLCH[1];
					Y[resultIndex++] = dLCH[2];
				}
			}
		}
		
		/// <summary>
		/// Hides the inherited ReflectionFunction and, because the class lists the interface again,
		/// also answers interface calls, returning Kubelka-Munk reflectances instead of colour
		/// differences.
		/// </summary>
		public new void ReflectionFunction(double[] Y, double[] X, double[] parameters)
		{
			base.Function(Y, X, parameters);
		}

		public override void dFunction(double[] dYdP, double[] X, double[] parameters)
		{
			// There is no analytic form here; the forward-difference Jacobian sizes each
			// evaluation by X.Length, so X must have one entry per output value.
			dNumerical(dYdP, X, parameters);
		}
	}



	public class SSMReflectionModel : SaundersonDuncanModel, BRAMENEX.LANTALIA.Optimizers.ICanReflectReflections
	{
		public override void Function(double[] Y, double[] X, double[] parameters)
		{
			base.Function(Y, X, parameters);
			int index = 0;
			for(int g=0; g<TargetRanges.Length; g++)
			{
				// Same correction as in the Kubelka-Munk model, except that val carries an extra
				// factor of 2π.
				double val = 2*Math.PI*(1-saundersonK1[g])*(1-saundersonK2[g]);
				// Each geometry contributes its own number of wavelengths.
				for(int w=0; w<TargetRanges[g].Count; w++)
				{
					// Y holds K/S from the base call, so this gives fTheta·S/K.
					Y[index] = fTheta[g]/Y[index];
					Y[index] = saundersonAlpha[g]*saundersonK1[g]+val*Y[index]/(1-saundersonK2[g]*Y[index]);
					index++;
				}
			}
		}

		public void ReflectionFunction(double[] Y, double[] X, double[] parameters)
		{
			this.Function(Y, X, parameters);
		}

		public override void dFunction(double[] dYdP, double[] X, double[] parameters)
		{
			double[] sumk = new double[X.Length];
			double[] sums = new double[X.Length];

			int index = 0;
			for(int g=0; g<TargetRanges.Length; g++)
			{
				for(int w=0; w<TargetRanges[g].Count; w++)
				{
					sumk[index] = 0;
					sums[index] = 0;
					for(int l=0; l<K.Length; l++)
					{
						sumk[index] += parameters[l]*K[l][g][w];
						sums[index] += parameters[l]*S[l][g][w];
					}
					index++;
				}
			}
			
			double[] X2 = new double[X.Length];

			index = X.Length;
			int counter = 0;
			for(int g=0; g<TargetRanges.Length; g++)
			{
				double val = 2*Math.PI*(1-saundersonK1[g])*(1-saundersonK2[g]);
				for(int w=0; w<TargetRanges[g].Count; w++)
				{
					double ksdiv = sumk[counter]/sums[counter];
					X2[counter]  = fTheta[g]/ksdiv;
					// tmp is fTheta times the correction's derivative val/(1 − k2·R)², where R is
					// fTheta·S/K.
					double tmp = fTheta[g]*val/((1-saundersonK2[g]*X2[counter])*(1-saundersonK2[g]*X2[counter]));
					for(int l=0; l<parameters.Length; l++)
					{
						// d(S/K)/dc_l = (S_l − K_l·S/K) / Σ c·K, with S/K taken as 1/ksdiv.
						double tmp2 = (S[l][g][w] - K[l][g][w]/ksdiv)/sumk[counter];
						dYdP[l*index+counter] = tmp*tmp2;
					}
					counter++;
				}
			}
		}
	}



	public class SSMdLCHModel : SSMReflectionModel, BRAMENEX.LANTALIA.Optimizers.ICanReflectReflections
	{
		/// <summary>
		/// Unlike the Kubelka-Munk counterpart this flag is protected, so only subclasses can
		/// switch off the CMC weighting.
		/// </summary>
		protected bool SkipCMCCorrection = false;
		public BRAMENEX.LANTALIA.Standards.ColorDescriptors.ObservationSetup[] ObservationSetups;
		private TLab[][] targetLabs;

		public override void Prepare(BRAMENEX.LANTALIA.Standards.SampleFormula formula, BRAMENEX.LANTALIA.Standards.Product product, string productmodel, BRAMENEX.LANTALIA.Standards.ReflectionMeasurement target)
		{
			// sets up K and S
			base.Prepare(formula, product, productmodel, target);

			if(this.ObservationSetups==null)
				throw new ApplicationException("ObservationSetups must be set prior to calling Prepare()");

			targetLabs = this.CalculateTargetLabs(target, this.ObservationSetups);
		}

		protected virtual TLab[][] CalculateTargetLabs(ReflectionMeasurement target, ObservationSetup[] observationSetups)
		{
			if(this.ObservationSetups==null)
				throw new ApplicationException("ObservationSetups must be set in SSMdLCHModel.");
			TLab[][] labs = new TLab[target.Geometries.Count][];
			
			for(int g=0; g<target.Geometries.Count; g++)
			{
				labs[g] = new TLab[observationSetups.Length];
				for(int i=0; i<observationSetups.Length; i++)
				{
					labs[g][i] = target.Geometries[g].ReflectionValues.Lab(observationSetups[i], target.Geometries[g].GlossIncluded ? target.Geometries[g].GlossCorrection : 0);
				}
			}
			return labs;
		}

		/// <summary>
		/// Same pipeline as KMdLCHModel.Function, but run on the S/K-based reflectances of
		/// SSMReflectionModel.
		/// </summary>
		public override void Function(double[] Y, double[] X, double[] parameters)
		{
			if(this.ObservationSetups==null)
				throw new ApplicationException("ObservationSetups must be set in KMdLCHModel.");

			int countWavelengths = 0;
			for(int g=0; g<this.TargetRanges.Length; g++)
			{
				countWavelengths+=this.TargetRanges[g].Count;
			}
			double[] reflections;
			double[] modelReflections = new double[countWavelengths];
			double[] wavelengths = new double[countWavelengths];
			base.Function(modelReflections, wavelengths, parameters);
			int resultIndex = 0;
			int refIndex    = 0;
			for(int g=0; g<TargetRanges.Length; g++)
			{
				int countCurrentRange = TargetRanges[g].Count;
				reflections = new double[countCurrentRange];
				for(int w=0; w<countCurrentRange; w++)
				{
					reflections[w] = modelReflections[refIndex++];
				}
				LibReflection ReflectionCurve = new LibReflection(TargetRanges[g], reflections);
				for(int i=0; i<ObservationSetups.Length; i++)
				{
					TLab	AnalyzedLab	= ReflectionCurve.Lab(ObservationSetups[i], 0);
					TLCh	TargetLCH	= targetLabs[g][i].LCh();
					dColor	dLCH		= BRAMENEX.LANTALIA.Common.ColorDifferences.dLCH(TargetLCH, AnalyzedLab.LCh());

					if(!SkipCMCCorrection)
					{
						double S_L = TargetLCH[0]<16 ? .511 : 0.040975*TargetLCH[0]/(1+0.01765*TargetLCH[0]);
						double S_C = 0.638+0.0638*TargetLCH[1]/(1+0.0131*TargetLCH[1]);
						double f = Math.Pow(TargetLCH[1], 4);
						f = Math.Sqrt(f/(f+1900));
						double H1 = TargetLCH[2];
						double T = (H1<=164 || H1>=345) ?
							(0.36+Math.Abs(0.4*Math.Cos((H1+35)*Math.PI/180))) :
							(0.56+Math.Abs(0.2*Math.Cos((H1+168)*Math.PI/180)));
						double S_H = S_C*(T*f+1-f);
						dLCH[0] /= S_L; dLCH[1] /= S_C; dLCH[2] /= S_H;
					}
					Y[resultIndex++] = dLCH[0];
					Y[resultIndex++] = dLCH[1];
					Y[resultIndex++] = dLCH[2];
				}
			}
		}

		/// <summary>
		/// Gives SSMReflectionModel reflectances rather than colour differences.
		/// </summary>
		public new void ReflectionFunction(double[] Y, double[] X, double[] parameters)
		{
			base.Function(Y, X, parameters);
		}

		public override void dFunction(double[] dYdP, double[] X, double[] parameters)
		{
			dNumerical(dYdP, X, parameters);
		}
	}



	public class KMdLCHQCModel : KMdLCHModel
	{
		/// <summary>
		/// Uses Lab values stored on each batch geometry under QCTargetLabs in place of computed
		/// ones, one per observation setup; their count must equal ObservationSetups.Length.
		/// </summary>
		protected override TLab[][] CalculateTargetLabs(ReflectionMeasurement target, ObservationSetup[] observationSetups)
		{
			TLab[][] labs = new TLab[target.Geometries.Count][];
			for(int g=0; g<target.Geometries.Count; g++)
			{
				ReflectionGeometry currentGeometry = target.Geometries[g];
				TLab[] testSetLabs = currentGeometry.GetDimension("QCTargetLabs") as TLab[];
				if(testSetLabs==null)
					throw new ApplicationException(String.Format("Missing QCTargetLabs entry in batch geometry {0}", currentGeometry));
				if(testSetLabs.Length!=ObservationSetups.Length)
					throw new ApplicationException(String.Format("QCTargetLabs entry in batch geometry {0} has {1} TLab values and it should be {2}", currentGeometry, testSetLabs.Length, ObservationSetups.Length));
				labs[g] = testSetLabs;
			}
			return labs;
		}
	}
}
