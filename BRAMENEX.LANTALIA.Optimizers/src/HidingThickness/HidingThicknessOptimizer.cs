/*
 * Fits one parameter, a layer thickness, so that the modelled contrast between reflectance over a
 * light and over a dark background equals the requested maximum contrast. Callers supply inputs
 * through write-only setters, and CheckInput reports missing or mismatched ones. LoadParameters
 * gives the core the one-element thickness array with its bounds and step. LoadTarget builds a
 * single target point and feeds the Saunderson constants and per-colorant K and S curves into the
 * ContrastCalculationModel. Thickness reads element 0 of the array the core was given.
 */
using System;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.BaseBEOL;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Optimizers.HidingThickness
{
	internal class HidingThicknessOptimizer : Optimizer
	{
		private ReflectionValueList lightBackground;
		private ReflectionValueList darkBackground;
		private ObservationSetup setup;
		private ProductPhysicalModel physicalModel;
		private SampleFormula formula;
		private double maxContrast;
		private double glossCorrection;
		/// <summary>
		/// Passed unchanged to the model in LoadTarget; no setter or CheckInput test rejects null
		/// here.
		/// </summary>
		private double[] baseColorantAbsoluteS;

		/// <summary>
		/// The reference-type setters throw on null; MaxContrast, GlossCorrection and
		/// BaseColorantAbsoluteS accept any value.
		/// </summary>
		public ReflectionValueList LightBackground
		{
			set
			{
				if(value == null)
					throw new ArgumentNullException("LightBackground");
				lightBackground = value;
			}
		}

		public ReflectionValueList DarkBackground
		{
			set
			{
				if(value == null)
					throw new ArgumentNullException("DarkBackground");
				darkBackground = value;
			}
		}

		public ObservationSetup Setup
		{
			set
			{
				if(value == null)
					throw new ArgumentNullException("Setup");
				setup = value;
			}
		}

		public ProductPhysicalModel PhysicalModel
		{
			set
			{
				if(value == null)
					throw new ArgumentNullException("PhysicalModel");
				physicalModel = value;
			}
		}
		public SampleFormula Formula
		{
			set
			{
				if(value == null)
					throw new ArgumentNullException("Formula");
				formula = value;
			}
		}
		public double MaxContrast
		{
			set
			{
				maxContrast = value;
			}
		}

		public double GlossCorrection
		{
			set
			{
				glossCorrection = value;
			}
		}
		public double[] BaseColorantAbsoluteS
		{
			set
			{
				baseColorantAbsoluteS = value;
			}
		}

		public double Thickness
		{
            // Reads element 0 of the same array that LoadParameters assigned to core.Parameters.
            get { return thickness[0]; }
		}

		/// <summary>
		/// Start value of 0 for the single fitted parameter, where the contrast is largest and falls
		/// steeply (a well-hiding formula's contrast is flat at 0 further out, where the fit cannot
		/// move); the same array is handed to the core as its parameter vector.
		/// </summary>
		double[] thickness = new double[] { 0d };

		/// <summary>
		/// LoadTarget casts Model back to this ContrastCalculationModel, so the base must keep this
		/// instance.
		/// </summary>
		public HidingThicknessOptimizer()
			: base(new ContrastCalculationModel())
		{
		}

		/// <summary>
		/// Each failing check goes through OptimizationError with InvalidParameters. The range and
		/// geometry checks are guarded so that null inputs do not dereference. Setup and
		/// BaseColorantAbsoluteS are not checked.
		/// </summary>
		public override ErrorCode CheckInput(bool throwExceptions)
		{
			if(lightBackground == null)
				OptimizationError(throwExceptions, ErrorCode.InvalidParameters, "Specified parameter light background reflection measurement cannot be null.", null);
			if(darkBackground == null)
				OptimizationError(throwExceptions, ErrorCode.InvalidParameters, "Specified parameter dark background reflection measurement cannot be null.", null);
			if(lightBackground != null && darkBackground != null && lightBackground.Range != darkBackground.Range)
				OptimizationError(throwExceptions, ErrorCode.InvalidParameters, "The light and dark background reflection curves have different ranges", null);
			if(formula == null)
				OptimizationError(throwExceptions, ErrorCode.InvalidParameters, "Specified parameter color formula cannot be null.", null);
			if(physicalModel == null)
				OptimizationError(throwExceptions, ErrorCode.InvalidParameters, "Specified parameter product cannot be null.", null);
			if(physicalModel != null && physicalModel.Geometries[0, 8, 0, 1] == null)
				OptimizationError(throwExceptions, ErrorCode.InvalidParameters, "Specified model do not have diffuse 8 geometry.", null);

			return LastError;
		}

		protected override void LoadParameters()
		{
			core.Parameters = thickness;
			// Thickness may not go negative and has no practical upper limit.
			core.LowerBounds = new double[] { 0d };
			core.UpperBounds = new double[] { double.MaxValue };
			core.EPS = new double[] { 0.01 };
			core.SumParamsIncluded = new bool[] { false };
		}

		protected override void LoadTarget()
		{
			// One data point: X is 0, the target is maxContrast and the weight is 1, so the fit
			// looks for the thickness whose predicted contrast equals maxContrast.
			core.XValues = new double[] { 0d };
			core.YValues =  new double[] { maxContrast };
			core.YWeights = new double[] { 1d };

			ContrastCalculationModel model = (ContrastCalculationModel)Model;
			// Same geometry indices that CheckInput requires. If any of the three Saunderson
			// characteristics is absent, an ArgumentException stops loading before the model is
			// prepared.
			ProductPhysicalModelGeometry geometry = physicalModel.Geometries[0, 8, 0, 1];
			ProductPhysicalModelCharacteristic alpha = geometry.Characteristics[ProductPhysicalModelCharacteristic.Types.SaundersonAlpha];
			
			if(alpha == null)
				throw new System.ArgumentException("PhysicalModel doesn't contain SaundersonAlpha for geometry #0");

			ProductPhysicalModelCharacteristic k1 = geometry.Characteristics[ProductPhysicalModelCharacteristic.Types.SaundersonK1];
			
			if(k1 == null)
				throw new System.ArgumentException("PhysicalModel doesn't contain SaundersonK1 for geometry #0");

			ProductPhysicalModelCharacteristic k2 = geometry.Characteristics[ProductPhysicalModelCharacteristic.Types.SaundersonK2];
			
			if(k2 == null)
				throw new System.ArgumentException("PhysicalModel doesn't contain SaundersonK2 for geometry #0");

			// Only the first value of each characteristic is used.
			double a = alpha.Values[0].Value;
			double _k1 = k1.Values[0].Value;
			double _k2 = k2.Values[0].Value;

			// Arrays are sized by the formula's colorant count. The loop pairs formula colorant i
			// with mapped entry i by position, so the order Map returns sets which K and S belong
			// to which concentration.
			int n = formula.Colorants.Count;
			double[] c = new double[n];
			double[][] k = new double[n][];
			double[][] s = new double[n][];

			SampleProductMapper mapper1 = new SampleProductMapper(new object[] { 0d, 8d, 0d, 1d });
			System.Collections.ArrayList lmapped = mapper1.Map(formula.Colorants, physicalModel.Colorants, MapperBase.Options.Material);

			for(int i = 0; i < lmapped.Count; ++i)
			{
				c[i] = formula.Colorants[i].Concentration;
				ProductCharacteristicList characteristics = ((ProductColorantGeometry)lmapped[i]).Characteristics;
				ProductCharacteristic kc = characteristics[ProductCharacteristic.Types.K];
				ProductCharacteristic sc = characteristics[ProductCharacteristic.Types.S];
				k[i] = kc.Values.ToDoubleArray();
				s[i] = sc.Values.ToDoubleArray();
			}

			// The light-background curve goes in as Rb and the dark one as Rw, in that order, to
			// Prepare.
			double[] Rb = lightBackground.ToDoubleArray();
			double[] Rw = darkBackground.ToDoubleArray();

			model.Prepare(Rb, Rw, setup, c, k, s, baseColorantAbsoluteS, glossCorrection, _k1, _k2, a);
		}
	}
}
