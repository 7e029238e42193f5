using System;
using System.Collections;
using System.Text;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Optimizers.Models
{
	#region Inheritable functionality

	/// <summary>
	/// A <see cref="MultiModel"/> is a model that uses a <see cref="DuncanModel"/> model for more than one sample. This means that the 
	/// results for a number of samples are combined in the <see cref="Function"/> and <see cref="dFunction"/> calls. You should use
	/// <see cref="Prepare(BRAMENEX.LANTALIA.Standards.Sample[],BRAMENEX.LANTALIA.Standards.Product,string,BRAMENEX.LANTALIA.Standards.ReflectionMeasurement[])"/>
	/// to prepare a <see cref="MultiModel"/>. 
	/// The values of all formulas are placed one after another; the <see cref="FormulaData.NumberOfValues"/> field of each
	/// internal <see cref="FormulaData"/> tells how many values belong to that formula.
	/// </summary>
	public abstract class MultiModel : Model
	{
		/// <summary>
		/// Struct to store the data that is specific for each formula in a MultiModel
		/// </summary>
		public class FormulaData : ICloneable
		{
			/// <summary>
			/// Number of values in this formula. When using the <see cref="Function"/>, <see cref="dFunction"/> yourself, it's pretty
			/// handy to know this value.
			/// </summary>
			public int NumberOfValues = 0;

			/// <summary>
			/// Colorant concentrations of the prepared formula. The array has the same length as the
			/// colorant list of the prepared formula.
			/// </summary>
			public double[] Mixture = null;

			/// <summary>
			/// Contains the backing model of this formula, cloned from the template model.
			/// </summary>
			public DuncanModel Model = null;

			/// <summary>
			/// Allow cloning.
			/// </summary>
			public virtual object Clone()
			{
				// Shallow copy: the arrays and Model are shared with the template until
				// reassigned. Prepare replaces Model and Mixture, and
				// SubstitutionModel.PrepareFormula replaces both of its arrays, so prepared
				// formulas do not share them.
				return MemberwiseClone();
			}
		}

		/// <summary>
		/// Lookup of K and S per colorant and geometry, built once per Prepare call. Entries start
		/// as the product's characteristic list and become a KSCache on first use.
		/// </summary>
		private class CachedKS
		{
			private readonly SortedList cache;

			public CachedKS(Product product, string productmodel)
			{
				// The named physical model must exist and hold at least one colorant; otherwise
				// ApplicationException.
				ProductPhysicalModel physmod = product.PhysicalModels[productmodel];
				if (physmod == null)
					throw new ApplicationException(string.Format("Product \"{0}\" does not contain a physical model for \"{1}\"", product.Name, productmodel));
				if (physmod.Colorants.Count == 0)
					throw new ApplicationException(string.Format("No colorants in product \"{0}\", physical model \"{1}\".", product.Name, productmodel));
				
				cache = new SortedList();

				for (int i = 0; i < physmod.Colorants.Count; i++)
				{
					ProductPhysicalModelColorant colorant = physmod.Colorants[i];
					for (int j = 0; j < colorant.Geometries.Count; j++)
					{
						ProductColorantGeometry geo = colorant.Geometries[j];
						// SortedList.Add throws on a duplicate key, so two geometries of one
						// colorant that format to the same four values stop construction.
						cache.Add(ColorantGeometryToString(colorant.Name, ProductGeometryToString(geo)), geo.Characteristics);
					}
				}
			}

			public void GetKandS(SampleColorant colorant, ProductColorantGeometry geo, TRange range, out double[] k, out double[] s)
			{
				// Throws when the colorant/geometry pair is missing or was first used with a
				// different range.
				if (!GetKandS(ColorantGeometryToString(colorant.Name, ProductGeometryToString(geo)), range, out k, out s))
					throw new ApplicationException(string.Format("No K&S values found for the colorant \"{0}\", geometry \"{1}\" and range \"{2}\" combination", colorant.Name, geo, range));
			}


			public void GetKandS(SampleColorant colorant, ReflectionGeometry geo, TRange range, out double[] k, out double[] s)
			{
				if (!GetKandS(ColorantGeometryToString(colorant.Name, ReflectionGeometryToString(geo)), range, out k, out s))
					throw new ApplicationException(string.Format("No K&S values found for the colorant \"{0}\", geometry \"{1}\" and range \"{2}\" combination", colorant.Name, geo, range));
			}



			/// <summary>
			/// Returns false when the key is absent or when its cached entry was built for another
			/// range. The first successful lookup fixes the range for that key: the list is
			/// replaced by a KSCache, so a later call with another range fails.
			/// </summary>
			public bool GetKandS(string key, TRange range, out double[] k, out double[] s)
			{
				KSCache cache2 = null;
				bool found = true;

				// The non-generic SortedList returns null for an absent key, which falls to the
				// not-found branch.
				object val = cache[key];
				if (val is ProductCharacteristicList)
				{
					cache2 = new KSCache((ProductCharacteristicList)val, range);
					cache[key] = cache2;
				}
				else if (val is KSCache)
				{
					cache2 = (KSCache)val;
					if (range != cache2.Range)
						found = false;
				}
				else
					found = false;

				if (found)
				{
					k = cache2.K;
					s = cache2.S;
				}
				else
				{
					k = null;
					s = null;
				}

				return found;
			}

			/// <summary>
			/// Must produce the same text as ReflectionGeometryToString for matching geometries,
			/// because measured geometries are looked up by keys built from product geometries.
			/// </summary>
			private static string ProductGeometryToString(ProductColorantGeometry geo)
			{
				return string.Format("{0}/{1}/{2}/{3}", geo.LightSourceAngle, geo.DetectorAngle, geo.AzimuthAngle, geo.DiffusenessFactor);
			}

			private static string ReflectionGeometryToString(ReflectionGeometry geo)
			{
				return string.Format("{0}/{1}/{2}/{3}", geo.LightSourceAngle, geo.DetectorAngle, geo.AzimuthAngle, geo.DiffusenessFactor);
			}

			private static string ColorantGeometryToString(string colorant, string geometry)
			{
				StringBuilder builder = new StringBuilder();
				// Key form: the colorant name, '~', then the four geometry values joined by '/'.
				builder.Append(colorant).Append("~").Append(geometry);
				return builder.ToString();
			}

		}


		/// <summary>
		/// K and S of one colorant and geometry, taken into arrays of range.Count values.
		/// </summary>
		private class KSCache
		{
			public readonly TRange Range;
			public readonly double[] K;
			public readonly double[] S;
            
			public KSCache(BRAMENEX.LANTALIA.Standards.Collections.ProductCharacteristicList list, TRange range)
			{
				Range = range;
				BRAMENEX.LANTALIA.Standards.ProductCharacteristic k = list[BRAMENEX.LANTALIA.Standards.ProductCharacteristic.Types.K],
					s = list[BRAMENEX.LANTALIA.Standards.ProductCharacteristic.Types.S];

				// Both characteristics must already be on the requested range; no resampling is
				// done here.
				if (k.Values.Range != range || s.Values.Range != range)
					throw new ApplicationException(string.Format("K&S wavelengths do not have the required range {0}", range));

				this.K = new double[range.Count];
				this.S = new double[range.Count];
				for (int i = 0; i < range.Count; i++)
				{
					K[i] = k.Values[i].Value;
					S[i] = s.Values[i].Value;
				}
			}
		}

		/// <summary>
		/// The <see cref="FormulaData"/> of every formula in the <see cref="MultiModel"/>
		/// </summary>
		protected internal FormulaData[] Formulas = null;

		/// <summary>
		/// Template that is cloned for the <see cref="FormulaData"/> of every formula.
		/// </summary>
		protected FormulaData FDTemplate = null;

		/// <summary>
		/// The DuncanModel that is cloned and contained by all the <see cref="FormulaData"/> contained in this <see cref="MultiModel"/>
		/// </summary>
		public DuncanModel Template = null;

		/// <summary>
		/// Number of values per geometry. When 0, the number of values of each geometry range is used.
		/// </summary>
		public int ValuesPerGeometry = 0;

		private CachedKS cachedKS = null;

		#region Optimizer model interface implementation

		/// <summary>
		/// See base class
		/// </summary>
		public override double ETA
		{
			get
			{
				return base.ETA;
			}
			set
			{
				base.ETA = value;
				// Also pushed to models already prepared. Prepare gives new models the current
				// value, so setting before or after Prepare has the same result.
				if (Formulas != null)
					foreach (FormulaData fd in Formulas)
						fd.Model.ETA = value;
			}
		}

		/// <summary>
		/// See base class
		/// </summary>
		public override double[] EPS
		{
			get
			{
				return base.EPS;
			}
			set
			{
				base.EPS = value;
				// Same propagation as ETA.
				if (Formulas != null)
					foreach (FormulaData fd in Formulas)
						fd.Model.EPS = value;
			}
		}

        /// <summary>
        /// We want to do some checking. The items of the samples should correspond 
        /// to the items of the targets array. The formula of each item is used as one
        /// single 'sample'. For each such a sample, a clone of the template model is created and
        /// placed in a <see cref="FormulaData"/> in <see cref="Formulas"/>, and the proper mapped
        /// K and S values are obtained to prepare it.
        /// </summary>
        public virtual void Prepare(Sample[] samples, Product product, string productmodel, ReflectionMeasurement[] targets)
        {
            if (product == null)
                throw new ArgumentNullException("product");
            if (samples == null)
                throw new ArgumentNullException("samples");
            if (targets == null)
                throw new ArgumentNullException("targets");
            if (Template == null)
                throw new ApplicationException("Template model required in MultiModel.");
            // Samples and targets are paired by index, so their counts must match.
            if (samples.Length != targets.Length)
                throw new ApplicationException(string.Format("There are {0} formulas and {1} targets. For each formula exactly one target must be specified", samples.Length, targets.Length));

            // A new cache per call; K and S converted in an earlier Prepare are not reused.
            cachedKS = new CachedKS(product, productmodel);
            this.Formulas = new FormulaData[samples.Length];

            for (int i = 0; i < samples.Length; i++)
            {
                SampleFormula sampleFormula = samples[i].Formula;
                ReflectionMeasurement meas = targets[i];

                // PrepareFormula may change the colorant list, so it works on a copy and the
                // caller's sample stays untouched.
                SampleFormula formula = CopyFormula(sampleFormula);
                // A subclass template gives each formula its own FormulaData subtype, such as
                // SubstitutionData.
                FormulaData data = this.FDTemplate == null ? new FormulaData() : (FormulaData)this.FDTemplate.Clone();
                // Worked numbers: 3 geometries with ValuesPerGeometry 16 give 48 values; with 0,
                // geometries of 16 and 31 wavelengths give 47.
                if (this.ValuesPerGeometry != 0)
                    data.NumberOfValues = meas.Geometries.Count * this.ValuesPerGeometry;
                else
                {
                    data.NumberOfValues = 0;
                    foreach (ReflectionGeometry geo in meas.Geometries)
                        data.NumberOfValues += geo.ReflectionValues.Range.Count;
                }

                // Runs before validation and the K and S lookup, so colorants added here are
                // validated and get K and S like the rest.
                this.PrepareFormula(formula.Colorants, data, meas);

                data.Model = (DuncanModel)Template.Clone();
                data.Model.ETA = this.ETA;
                data.Model.EPS = this.EPS;

                DuncanModel.Validate(formula, product, productmodel, meas);

                double[][][] k, s;
                PrepareKandS(formula, meas, out k, out s);
                this.PrepareModel(formula, data, product, productmodel, meas, k, s);

                SampleColorantList colorants = formula.Colorants;
                // Holds the concentrations after PrepareFormula, in the prepared colorant order.
                data.Mixture = new double[colorants.Count];
                for (int c = 0; c < colorants.Count; c++)
                    data.Mixture[c] = colorants[c].Concentration;

                this.Formulas[i] = data;
            }            
        }

        /// <summary>
        /// Prepares the k and s constituents for a given formula over a given target. Not so likely to be redefined but try
        /// using <see cref="PrepareFormula"/> or <see cref="PrepareModel"/>.
        /// </summary>
        /// <param name="formula"></param>
        /// <param name="target"></param>
        /// <param name="k"></param>
        /// <param name="s"></param>
        public void PrepareKandS(SampleFormula formula, ReflectionMeasurement target, out double[][][] k, out double[][][] s)
        {
            SampleColorantList colorants = formula.Colorants;
            // Shape [colorant][geometry][wavelength]; each geometry uses the range of its own
            // reflection values.
            k = new double[colorants.Count][][];
            s = new double[colorants.Count][][];
            for (int i = 0; i < colorants.Count; i++)
            {
                ReflectionGeometryList geos = target.Geometries;
                k[i] = new double[geos.Count][];
                s[i] = new double[geos.Count][];
                for (int j = 0; j < geos.Count; j++)
                {
                    double[] k1, s1;
                    cachedKS.GetKandS(colorants[i], geos[j], geos[j].ReflectionValues.Range, out k1, out s1);

                    k[i][j] = k1;
                    s[i][j] = s1;
                }
            }
        }

        /// <summary>
        /// Prepares the backing model. By default the formula, product, target and the k and s values
        /// are passed to the backing model.
        /// </summary>
        /// <param name="formula"></param>
        /// <param name="data"></param>
        /// <param name="product"></param>
        /// <param name="productmodel"></param>
        /// <param name="target"></param>
        /// <param name="k"></param>
        /// <param name="s"></param>
        protected virtual void PrepareModel(SampleFormula formula, FormulaData data, Product product, string productmodel, ReflectionMeasurement target, double[][][] k, double[][][] s)
        {
            data.Model.ExternalPrepare(formula, product, productmodel, target, k, s);
        }

        /// <summary>
        /// Offers the formula about to be prepared in this model. You might be interested in replacing the granularity of the colorants used
        /// in the formula, or checking for the presence of a series of certain colorants.
        /// </summary>
        /// <param name="colorants"></param>
        /// <param name="data"></param>
        /// <param name="target"></param>
        protected virtual void PrepareFormula(SampleColorantList colorants, FormulaData data, ReflectionMeasurement target)
        {
        }

		/// <summary>
		/// Copy a <see cref="SampleFormula"/>
		/// </summary>
		protected static SampleFormula CopyFormula(SampleFormula formula)
		{
			// Only name, duplicate number and concentration are passed to the new colorants.
			SampleFormula newformula = new SampleFormula(formula.ProductName, formula.ProductVersion);
			foreach (SampleColorant colorant in formula.Colorants)
				newformula.Colorants.Add(new SampleColorant(colorant.Name, colorant.DuplicateNr, colorant.Concentration));

			return newformula;
		}

        #endregion

        #region Model interface implementation

        /// <summary>
		/// Creates a multi model with the given template model.
		/// </summary>
		public MultiModel(DuncanModel template) : this ()
		{
			this.Template = template;
		}

        
		/// <summary>
		/// Creates a multi model without a template model.
		/// </summary>
		public MultiModel()
		{
		}



		/// <summary>
		/// This method simply iterates over <see cref="Formulas"/> and calls the
		/// <see cref="FormulaFunction"/> method for every <see cref="FormulaData"/> object in the list.
		/// </summary>
		public override void Function(double[] Y, double[] X, double[] parameters) 
		{
			// X and Y hold the values of all formulas one after another. Worked numbers: formulas
			// with 47 and 48 values use positions 0-46 and 47-94, so both arrays need at least 95
			// entries.
			int offset = 0;
			for (int i = 0; i < this.Formulas.Length; i++)
			{
				FormulaData data = this.Formulas[i];
				double[] x = new double[data.NumberOfValues];
				double[] y = new double[data.NumberOfValues];

				Array.Copy(X, offset, x, 0, data.NumberOfValues);
				// Every formula receives the full parameters array.
				this.FormulaFunction(i, data, y, x, parameters);
				Array.Copy(y, 0, Y, offset, data.NumberOfValues);

				offset += data.NumberOfValues;
			}
		}

		/// <summary>
		/// This method simply iterates over <see cref="Formulas"/> and calls the
		/// <see cref="FormuladFunction"/> method for every <see cref="FormulaData"/> object in the list.
		/// </summary>
		public override void dFunction(double[] dYdP, double[] X, double[] parameters)
		{
			// Same layout as Function; dYdP is filled block by block, with NumberOfValues entries
			// per formula.
			int offset = 0;
			for (int i = 0; i < this.Formulas.Length; i++)
			{
				FormulaData data = this.Formulas[i];
				double[] x = new double[data.NumberOfValues];
				double[] y = new double[data.NumberOfValues];

				Array.Copy(X, offset, x, 0, data.NumberOfValues);
				this.FormuladFunction(i, data, y, x, parameters);
				Array.Copy(y, 0, dYdP, offset, data.NumberOfValues);

				offset += data.NumberOfValues;
			}
		}
		#endregion
		#region Obligatory methods to be redefined by the implementer

		/// <summary>
		/// You should fill in the Y values array using the <see cref="FormulaData"/> given (as well as
		/// the formula number), using the X parameters array, and the global model array.
		/// </summary>
		/// <param name="formuala">Used formula index</param>
		/// <param name="data">FormulaData object with the formula data to be used in the calculations</param>
		/// <param name="Y">Array of values (reflectances), see also <see cref="FormulaData.NumberOfValues"/></param>
		/// <param name="X">Array of 'inputs', not used</param>
		/// <param name="parameters">Parameters of the optimizer</param>
		protected abstract void FormulaFunction(int formuala, FormulaData data, double[] Y, double[] X, double[] parameters);

		/// <summary>
		/// The derivatives of the <see cref="FormulaFunction"/> method.
		/// </summary>
		/// <param name="formuala">Used formula index</param>
		/// <param name="data">FormulaData object with the formula data to be used in the calculations</param>
		/// <param name="dYdP">Array of derivatives (reflectances), see also <see cref="FormulaData.NumberOfValues"/></param>
		/// <param name="X">Array of 'inputs', not used</param>
		/// <param name="parameters">Parameters of the optimizer</param>
		protected abstract void FormuladFunction(int formuala, FormulaData data, double[] dYdP, double[] X, double[] parameters);
		#endregion
	}

	#endregion

	#region Performance classes

	/// <summary>
	/// Substitution model.
	/// </summary>
	public class SubstitutionModel : MultiModel
	{
		/// <summary>
		/// Formula data of a substitution model.
		/// </summary>
		public class SubstitutionData : FormulaData
		{
			/// <summary>
			/// The original amount of the original colorant
			/// </summary>
			public double OrigConcentration;

			/// <summary>
			/// The colorant concentrations if we need them in this order
			/// </summary>
			public double[] PreppedParams;

			/// <summary>
			/// Given the parameters, the substitution model can map them into the prepared parameter array
			/// </summary>
			public int[] ParamMappings;
		}

		/// <summary>
		/// With SubstitutionData as template, every FormulaData cloned in Prepare is a
		/// SubstitutionData, which the casts below rely on.
		/// </summary>
		private void InitSubstitutionModel()
		{
			this.FDTemplate = new SubstitutionData();
		}

		/// <summary>
		/// Creates a substitution model with the given template model.
		/// </summary>
		public SubstitutionModel(DuncanModel template) : base(template)
		{
			this.InitSubstitutionModel();
		}

		/// <summary>
		/// Creates a substitution model without a template model.
		/// </summary>
		public SubstitutionModel() : base()
		{
			this.InitSubstitutionModel();
		}

		/// <summary>
		/// Name of the colorant to be replaced. While preparing the formula,
		/// this colorant should be found and the concentration of the i-th
		/// substitution colorant will be the concentration of the original
		/// colorant times the specified concentration in the <see cref="SubstitionColorants"/> list.
		/// </summary>
		public string OriginalColorant = null;

		/// <summary>
		/// List of colorants in which the original colorant should be substituted. In the
		/// <see cref="FormulaData.Mixture"/> list, the original colorant will be replaced
		/// by these colorants, in the specified amount given by this list.
		/// </summary>
		public SampleColorantList SubstitionColorants = null;

		/// <summary>
		/// Gathers the original colorant, removes it and adds the list of substitution colorants
		/// to the formula.
		/// </summary>
		protected override void PrepareFormula (SampleColorantList colorants, FormulaData data, ReflectionMeasurement target)
		{
			SampleColorant orig = null;
			foreach (SampleColorant c in colorants)
			{
				// Matched by name only. A second match throws, and so does no match at all.
				if (c.Name == this.OriginalColorant)
				{
					if (orig != null)
						throw new ApplicationException(string.Format("Original colorant '{0}' not unique in formula", this.OriginalColorant));
					orig = c;
				}
			}

			if (orig == null)
				throw new ApplicationException(string.Format("Original colorant \"{0}\" not found in formula", this.OriginalColorant));

			double concentration = orig.Concentration;

			// The SubstitutionData object is set up of course
			SubstitutionData d = (SubstitutionData)data;
			d.OrigConcentration = concentration;

			// Remove the original
			colorants.Remove(orig);

			// Insert the substitution colorants
			foreach (SampleColorant c in this.SubstitionColorants)
			{
				// Worked numbers: an original at 10 with substitutes listed at 0.3 and 0.7 enters
				// the formula as 3 and 7.
				SampleColorant c2 = new SampleColorant(c.Name, c.DuplicateNr, c.Concentration * concentration);
				colorants.Add(c2);
			}

			// Construct the preppedparams and the mapping thinger
			d.PreppedParams = new double[colorants.Count];
			// ParamMappings[j] becomes the position in colorants of the j-th substitution
			// colorant, found by its secondary key.
			d.ParamMappings = new int[SubstitionColorants.Count];
			int done = SubstitionColorants.Count;

			for (int i = 0; i < colorants.Count; i++)
			{
				SampleColorant c = colorants[i];

				d.PreppedParams[i] = c.Concentration;

				int index = SubstitionColorants.IndexOfSecondaryKey(c.GetSecondaryKey());
				if (index != -1)
				{
					d.ParamMappings[index] = i;
					done--;
				}
			}

			// Every substitution colorant must be located; otherwise preparation stops.
			if (done != 0)
				throw new ApplicationException("Not all substitution colorants were mapped to the PreppedParams!");
		}

		/// <summary>
		/// First check if there are substitution colorants indeed... 
		/// </summary>
		/// <param name="samples"></param>
		/// <param name="product"></param>
		/// <param name="productmodel"></param>
		/// <param name="targets"></param>
		public override void Prepare(Sample[] samples, Product product, string productmodel, ReflectionMeasurement[] targets)
		{
			// At least one substitution colorant is required before base.Prepare runs
			// PrepareFormula to map them.
			if (this.SubstitionColorants.Count < 1)
				throw new ApplicationException("No substitution colorants specified.");

			base.Prepare (samples, product, productmodel, targets);
		}


		/// <summary>
		/// Actual substitution takes place here.
		/// </summary>
		protected override void FormulaFunction(int formuala, FormulaData data, double[] Y, double[] X, double[] parameters)
		{
			SubstitutionData l = (SubstitutionData)data;
			double origconcentration = l.OrigConcentration;

			// The last parameter scales the original amount, and the first ParamMappings.Length
			// parameters are the shares of each substitute. Worked numbers: original 10 with
			// parameters {0.4, 0.6, 1.1} gives totalparam 11 and concentrations 4.4 and 6.6. Other
			// colorants keep their prepared concentrations.
			double totalparam = parameters[parameters.Length-1] * origconcentration;

			for (int i = 0; i < l.ParamMappings.Length; i++)
				l.PreppedParams[l.ParamMappings[i]] = parameters[i] * totalparam;
			
			data.Model.Function(Y, X, l.PreppedParams);
		}


		/// <summary>
		/// Maps the parameters as in <see cref="FormulaFunction"/> and evaluates the backing model.
		/// </summary>
		protected override void FormuladFunction(int formuala, FormulaData data, double[] dYdP, double[] X, double[] parameters)
		{
			SubstitutionData l = (SubstitutionData)data;
			double origconcentration = l.OrigConcentration;

			// Same mapping as FormulaFunction.
			double totalparam = parameters[parameters.Length-1] * origconcentration;
			for (int i = 0; i < l.ParamMappings.Length; i++)
				l.PreppedParams[l.ParamMappings[i]] = parameters[i] * totalparam;
			
			data.Model.Function(dYdP, X, l.PreppedParams);
		}

		/// <summary>
		/// Numeric derivatives are always used when using a substitution model.
		/// </summary>
		public override void dFunction(double[] dYdP, double[] X, double[] parameters)
		{
			// Uses the base class's numerical derivatives instead of FormuladFunction.
			base.dNumerical (dYdP, X, parameters);
		}
	}

	#endregion
}
