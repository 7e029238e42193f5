/*
 * Fits per-wavelength scattering and absorption parameters of colorants to measured reflectances.
 * Initialize fills the gloss, infinite-thickness remission and interface transmission tables for
 * each geometry and wavelength index. MinKSChiSq, MinKSdFunction and MinKSDefaultStartValues all
 * read those tables, so Initialize must run before them. Each sample's mixture scattering and
 * absorption are concentration-weighted sums over the parameter vector A. The first
 * OptimizedColorants.Count entries of A hold scattering and the next ones hold absorption.
 * InitializeWeightsdEcmc derives per-wavelength weights from how sensitive dEcmc is to each
 * wavelength, and MinKSChiSq multiplies every squared residual by these weights.
 */
using System;
using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.BaseBEOL;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Optimizers.PaintKS
{
	public class OptimizeKM : Optimizer
	{
		/// <summary>
		/// Four values that pick, through PhysicalModel.Geometries, the model geometry whose
		/// Saunderson parameters Initialize reads.
		/// </summary>
		protected double[] Geometry = new double[]{0,8,0,1};


		// Preset bound value 
		protected const double ZERO= 1.401298E-45;

		/// Gloss reflectance, parameter of PrMH
		double[][] Rgloss;

		// Remission at infinite thickness, parameter of PrMH
		double[][] Ri;

		// Interface transmission, parameter of PrMH		
		double[][] Ti;

		public OptimizeKM() : base(true)
		{

		}
		 
		/// <summary>
		/// Builds Weights as copies of Measurements whose reflectance values are replaced by the
		/// squared sensitivity of dEcmc(l, c) to each wavelength, using illuminant A and the CIE
		/// 1964 observer. Wavelengths where a small change in reflectance moves the colour
		/// difference most get the largest weights.
		/// </summary>
		public void InitializeWeightsdEcmc(double l, double c)
		{
			ValidateMeasurements();
			ObservationSetup obs = new ObservationSetup(Illuminants.A,Observers.CIE1964,Range);
			ReflectionMeasurement[] weights = new ReflectionMeasurement[Measurements.Length];
			for (int i=0;i<Measurements.Length;i++)
			{
				// Working on a copy leaves Measurements untouched, and it gives Weights the same
				// sample, geometry and value shape that MinKSChiSq indexes.
				ReflectionMeasurement rm = Measurements[i].Copy();
				weights[i] = rm;
				for (int j=0;j<rm.Geometries.Count;j++)
				{
					ReflectionGeometry rg = rm.Geometries[j];
					// rv mirrors the geometry's reflectances over Range, stepping the wavelength
					// from Range.Offset by Range.Step, so single values can be perturbed while lab
					// stays fixed.
					ReflectionValueList rv = new ReflectionValueList();
					rv.BeginAdd(Range);
					int k=0;
					int w = Range.Offset;
					while (k<Range.Count)
					{
						rv.Add(w,rg.ReflectionValues[k].Value);
						k++;
						w += Range.Step;
					}
					rv.EndAdd();

					double eps = 0.0001;
					// The reference colour is taken before the loop below overwrites rg's values
					// with weights.
					TLab lab = rg.ReflectionValues.Lab(obs);
					for (w=0;w<Range.Count;w++)
					{
						rv[w].Value += eps;
						// Forward difference: with eps 0.0001, a dEcmc of 0.02 gives weightx 200
						// and a stored weight of 40000. The perturbation is undone before the next
						// wavelength, so each derivative is taken on its own.
						double weightx = ColorDifferences.dEcmc(lab,rv.Lab(obs),l,c) / eps;
						rv[w].Value -= eps;
						rg.ReflectionValues[w].Value = weightx * weightx;
					}
				}
			}
			Weights = weights;
		}		
                                      
		/// <summary>
		/// Sizes the three tables to [GeometryCount][Range.Count]. Every row is filled from the one
		/// model geometry chosen by Geometry, so each geometry index and wavelength gets Rgloss =
		/// K*S, Ri = Re and Ti = (1-S)*(1-Re).
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Rgloss    = new double[GeometryCount][];
			Ri     = new double[GeometryCount][];
			Ti     = new double[GeometryCount][];
			for(int g=0;g<GeometryCount;g++)
			{
				Rgloss[g]    = new double[Range.Count];
				Ri[g]     = new double[Range.Count];
				Ti[g]     = new double[Range.Count];
				double K,S,Re;
				ProductPhysicalModelGeometry rg;
				rg = PhysicalModel.Geometries[Geometry[0],Geometry[1],Geometry[2],Geometry[3]];
				rg.Characteristics.GetSaundersonParameters(out K, out S, out Re);
				double Rlog = K*S;
				double Tlog = (1-S)*(1-Re);
				for(int w=0;w<Range.Count;w++)
				{
					Rgloss[g][w] = Rlog;
					Ri[g][w]     = Re;
					Ti[g][w]     = Tlog;
				}
			}
		}

		/// KM minimal merit function 
		/// <param name="wave">Wavelength.</param>
		/// <param name="geo">Measurement geometry index from GeometryCount.</param>
		/// <param name="A">core.Paramater vector.</param>
		/// <returns>weighted sum of squared reflectance residuals over all samples</returns>
		protected override double MinKSChiSq(int wave,int geo,double[] A)
		{
			// For each sample, mixture scattering and absorption are concentration sums over A,
			// mapped through SampleToOptimizedColorantsMap. Absorption is raised to 0 and
			// scattering to ZERO (the value of float.Epsilon), so x = K/(K+S) has a nonzero
			// denominator and lies in [0,1].
			double ChiSq=0;
			for(int s=0;s<Samples.Length;s++)
			{
				double scattering = 0;
				double absorption = 0;
				SampleColorantList cl;
				cl = Samples[s].Formula.Colorants;
				for(int j=0;j<cl.Count;j++)
				{
					int optCnt = SampleToOptimizedColorantsMap[s][j];
					scattering += cl[j].Concentration * A[optCnt];
					absorption += cl[j].Concentration * A[optCnt+OptimizedColorants.Count];
				}
				if(absorption < 0) //avoid solutions with negative loss of light
					absorption = 0;
				if(scattering < ZERO)
				{
					scattering = ZERO;
				}
				double Kratio=absorption/(absorption+scattering);
				if(Kratio>1)
					Kratio = 1;
				// Example: x = 0.6 gives sqrt(1-0.36) = 0.8 and f = 0.6/1.8 = 0.333. Capping x at
				// 1 keeps the square root real.
				double f = Kratio/(1+Math.Sqrt(1-Kratio*Kratio));
				// The model reflectance is compared with the measured value, and the squared
				// difference is weighted by the matching geometry and wavelength entry of Weights.
				double ReflectionModel = (Ti[geo][wave]*f)/(1-Ri[geo][wave]*f) + Rgloss[geo][wave];
				double delta_R=Measurements[s].Geometries[geo].
					ReflectionValues[wave].Value - ReflectionModel;
				ChiSq += Math.Pow(delta_R,2) * this.Weights[s].Geometries[geo].ReflectionValues[wave].Value;
			}
			return ChiSq;
		} 

		/// <summary>
		/// Returns, for each sample, the same model reflectance as MinKSChiSq plus its gradient
		/// over that sample's own colorants. Entries 0..n-1 are derivatives by scattering
		/// parameters and n..2n-1 by absorption parameters. Each entry is the mixture derivative
		/// times the colorant's concentration.
		/// </summary>
		protected override void MinKSdFunction(int wave,int geo, double[] A, out double[] Rmodel ,out double[][] Rgrad)
		{
			Rmodel = new double[Samples.Length];
			Rgrad = new double[Samples.Length][];
			for(int s=0;s<Samples.Length;s++)
			{
				double scattering = 0;
				double absorption = 0;
				SampleColorantList cl;
				double dR_dS,dR_dK;
				cl = Samples[s].Formula.Colorants;
				int n = cl.Count;
				Rgrad[s] = new double[n*2];
				for(int j=0;j<n;j++)
				{
					int optCnt = SampleToOptimizedColorantsMap[s][j];
					scattering += cl[j].Concentration * A[optCnt];
					absorption += cl[j].Concentration * A[optCnt+OptimizedColorants.Count];
				}
				if(absorption < 0) //avoid solutions with negative loss of light.
					absorption = 0;
				if(scattering < ZERO)
				{
					scattering = ZERO;
				}
				double Ktot=scattering+absorption;
				double Kratio=absorption/Ktot;
				double f=Kratio/(1+Math.Sqrt(1-Kratio*Kratio));
				double M=1-Ri[geo][wave]*f;
				Rmodel[s] =(Ti[geo][wave]*f)/M + Rgloss[geo][wave];;
				// Kcomp equals (1-x)(1+x) = 1-x², so prod_diff = Ti/M² * 1/(sqrt(1-x²)+(1-x²)),
				// which is dR/df times df/dx.
				double Kcomp = (scattering/Ktot)*(1+Kratio);
				double prod_diff = Ti[geo][wave]/M/M/(Kcomp+Math.Sqrt(Kcomp));
				// Chain rule through x = K/(K+S): dx/dS = -x/Ktot and dx/dK = (1-x)/Ktot.
				dR_dS=-(prod_diff)*Kratio/Ktot;
				dR_dK=prod_diff*(1-Kratio)/Ktot;
				for(int j=0;j<n;j++)
				{
					Rgrad[s][j] = dR_dS*cl[j].Concentration;
					Rgrad[s][j+n] = dR_dK*cl[j].Concentration;
				}
			}
		}

		/// <summary>
		/// Inverts the model at the mean measured reflectance: removing Rgloss and solving R =
		/// Ti*f/(1-Ri*f) gives f = R/(Ti+Ri*R). One of K and S is fixed at 1 depending on IsSbase,
		/// and the other is set so that K/S = (1-f)²/(2f) in both branches. For example, f = 0.5
		/// with IsSbase gives K = 1 and S = 4, a ratio of 0.25.
		/// </summary>
		protected override void MinKSDefaultStartValues(int wave,int geo, out double meanK, out double meanS)
		{
			double meanRmeasured = 0;
			meanK = 0;
			meanS = 0;
			for(int s=0;s<Samples.Length;s++)
			{
				meanRmeasured += Measurements[s].Geometries[geo].ReflectionValues[wave].Value;
			}
			meanRmeasured = meanRmeasured/Samples.Length - Rgloss[geo][wave];
			double f=meanRmeasured/(Ti[geo][wave]+Ri[geo][wave]*meanRmeasured);
			double Kratio=1-f;
			if(IsSbase)
			{
				meanK = 1;
				meanS = (2*f)/Kratio/Kratio;
			}
			else
			{
				meanS = 1;
				meanK = 0.5*Kratio*Kratio/f;
			}
		}

	}
}
