/*
 * Turns colorant concentrations into the mixture's K/S ratio per geometry and wavelength, which
 * the reflectance models derived from this class build on. Prepare must run before Function.
 * Prepare checks the formula, product and target and records each target geometry's wavelength
 * range. It then fills K and S from the product's physical model or, after ExternalPrepare, only
 * checks that the caller-supplied arrays match the formula and target in shape. Function then
 * reads those arrays and ranges and writes one value per wavelength, with the geometries laid out
 * one after another.
 */
using System;
using BRAMENEX.LANTALIA.Standards;

using LibReflection=BRAMENEX.LANTALIA.Standards.Collections.ReflectionValueList;
using LibCharacteristic=BRAMENEX.LANTALIA.Standards.ProductCharacteristic;

using BRAMENEX.LANTALIA.Standards.BaseBEOL;
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

using TRange=BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange;

namespace BRAMENEX.LANTALIA.Optimizers.Models
{
	public abstract class DuncanModel : Model
	{
		private bool externalKS = false;
		/// <summary>
		/// Indexed [colorant][geometry][wavelength], with colorants in formula order and geometries
		/// in target order; Function and the derived Jacobians rely on this layout.
		/// </summary>
		protected double[][][] K, S;
		/// <summary>
		/// One wavelength range per target geometry; their counts add up to the length of the
		/// flattened output of Function.
		/// </summary>
		protected TRange[] TargetRanges;

		protected bool ExternalKS
		{get {return externalKS;}}

		public static void Validate(SampleFormula formula,
		                            Product product,
		                            string productmodel,
		                            ReflectionMeasurement target)
		{
			if(product==null)
				throw new ArgumentNullException("product");
			if(formula==null)
				throw new ArgumentNullException("formula");
			if(target==null)
				throw new ArgumentNullException("target");
			ProductPhysicalModel model = product.PhysicalModels[productmodel];
			if(model==null)
				throw new ApplicationException(String.Format("Product \"{0}\" does not contain a physical model for \"{1}\"", product.Name, productmodel));
			if(model.Colorants.Count==0)
				throw new ApplicationException(String.Format("No colorants in product \"{0}\", physical model \"{1}\".", product.Name, productmodel));
			// The product name is compared ignoring case, but the version must be exactly equal.
			if(String.Compare(formula.ProductName, product.Name, true)!=0 || formula.ProductVersion!=product.Version)
				throw new ApplicationException(String.Format("Product \"{0}\" in formula does not match supplied product \"{1}\"", formula.ProductName, product.Name));
			if(formula.Colorants.Count<1)
				throw new ApplicationException("Need at least 1 colorant in a formula");
		}



		private void PrepareTargetRanges(ReflectionMeasurement target)
		{
			TargetRanges = new TRange[target.Geometries.Count];
			for(int g=0; g<target.Geometries.Count; g++)
			{
				TargetRanges[g] = target.Geometries[g].ReflectionValues.Range;
			}
		}

		private void InternalPrepare(SampleFormula formula,
		                             Product product,
		                             string productmodel,
		                             ReflectionMeasurement target)
		{
			
			ProductPhysicalModel model = product.PhysicalModels[productmodel];
			// The formula decides the colorant count and order, so K and S follow the formula and
			// not the product's colorant list.
			int nCol = formula.Colorants.Count;
			ProductPhysicalModelColorant[] colorants = new ProductPhysicalModelColorant[nCol];
			for(int l=0; l<nCol; l++)
			{
				ProductPhysicalModelColorant c = model.Colorants[formula.Colorants[l].Name];
				if(c==null)
					throw new ApplicationException(String.Format("Colorant \"{0}\" does not exist in product \"{1}\"", formula.Colorants[l].Name, product.Name));
				colorants[l] = c;
			}
			K = new double[nCol][][];
			S = new double[nCol][][];
			for(int l=0; l<nCol; l++)
			{
				K[l] = new double[target.Geometries.Count][];
				S[l] = new double[target.Geometries.Count][];
				for(int g=0; g<target.Geometries.Count; g++)
				{
					ReflectionGeometry  BG = target.Geometries[g];
					// The product geometry is matched on four angle values of the target geometry;
					// the resulting angle appears only in the error text.
					ProductColorantGeometry PG = colorants[l].Geometries[BG.LightSourceAngle, BG.DetectorAngle, BG.AzimuthAngle, BG.DiffusenessFactor];
					if(PG==null)
						throw new ApplicationException(String.Format("Product \"{0}\" does not have a geometry {1}/{2}//{3}///{4}\\{5}",
						                                             product.Name, BG.LightSourceAngle, BG.DetectorAngle, BG.ResultingAngle, BG.AzimuthAngle, BG.DiffusenessFactor));
					// These locals shadow the K and S fields, which is why the copies below go
					// through this.
					LibCharacteristic K = PG.Characteristics[LibCharacteristic.Types.K];
					LibCharacteristic S = PG.Characteristics[LibCharacteristic.Types.S];
					// Each characteristic must cover exactly the target geometry's wavelength
					// range, so index w means the same wavelength in K, S and the target.
					if(K.Values.Range!=BG.ReflectionValues.Range || S.Values.Range!=BG.ReflectionValues.Range)
						throw new ApplicationException(String.Format("K and/or S wavelengths do not correspond to the target wavelengths in product \"{0}\" at geometry {1}/{2}//{3}///{4}\\{5}",
						                                             product.Name, BG.LightSourceAngle, BG.DetectorAngle, BG.ResultingAngle, BG.AzimuthAngle, BG.DiffusenessFactor));
					int nw = BG.ReflectionValues.Range.Count;
					this.K[l][g] = new double[nw];
					this.S[l][g] = new double[nw];
					for(int w=0; w<nw; w++)
					{
						this.K[l][g][w] = K.Values[w].Value;
						this.S[l][g][w] = S.Values[w].Value;
					}
				}
			}
		}

		private void ValidateKandS(SampleFormula  formula,		// Determines the number of colors, like initial batch
		                           ReflectionMeasurement  target)
		{
			int ncolorants = formula.Colorants.Count;
			// Only the shape is checked, first colorants, then geometries, then wavelengths; the
			// values themselves are used as given.
			if(K.Length!=ncolorants || S.Length!=ncolorants)
			{
				throw new ApplicationException("External K or S array does not correspond with the prepared formula");
			}
			for(int l=0; l<ncolorants; l++)
			{
				int ngeometries = target.Geometries.Count;
				if(K[l].Length!=ngeometries || S[l].Length!=ngeometries)
				{
					throw new ApplicationException("External K or S array does not correspond with the target geometries");
				}
				for(int g=0; g<ngeometries; g++)
				{
					int nwavelengths = target.Geometries[g].ReflectionValues.Range.Count;
					if(K[l][g].Length!=nwavelengths || S[l][g].Length!=nwavelengths)
					{
						throw new ApplicationException("External K or S array does not correspond with the target wavelengths");
					}
				}
			}
		}

		public virtual void Prepare(SampleFormula  formula,
		                            Product        product,
		                            string         productmodel,
		                            ReflectionMeasurement  target)
		{
			// Validate runs even for external arrays, so a product with a matching physical model
			// is still required.
			Validate(formula, product, productmodel, target);
			PrepareTargetRanges(target);

			if(this.ExternalKS)
			{
				this.ValidateKandS(formula, target);
			}
			else
			{
				this.InternalPrepare(formula,
									 product,
									 productmodel,
									 target);
			}
		}

		public void ExternalPrepare(SampleFormula         formula,
		                            Product               product,
		                            string                productmodel,
		                            ReflectionMeasurement target,
		                            double[][][]          k,
		                            double[][][]          s)
		{
			K = k;
			S = s;
			// The flag is never cleared here, so later Prepare calls on this instance keep
			// checking the supplied arrays instead of rebuilding them from the product.
			externalKS = true;

			this.Prepare(formula, product, productmodel, target);
		}

		/// <summary>
		/// X is not read, and parameters must hold one concentration per colorant; Y needs one slot
		/// per wavelength over all geometries.
		/// </summary>
		public override void Function(double[] Y, double[] X, double[] parameters)
		{
			int index = 0;
			for(int g=0; g<TargetRanges.Length; g++)
			{
				for(int w=0; w<TargetRanges[g].Count; w++)
				{
					double sumk = 0;
					double sums = 0;
					for(int l=0; l<K.Length; l++)
					{
						sumk += parameters[l]*K[l][g][w];
						sums += parameters[l]*S[l][g][w];
					}
					// Each value is Σ c·K / Σ c·S at this geometry and wavelength; for example,
					// concentrations [2, 1] with K [0.5, 1.0] and S [1, 2] give 2/4 = 0.5.
					Y[index] = sumk/sums;
					index++;
				}
			}
		}
	}
}
