namespace JALRILIX.Products
{
	using System;
	using System.IO;
	using System.Reflection;

	using JALRILIX.Common;
	using JALRILIX.Common.Engines;
	using JALRILIX.Common.Entities;
	using JALRILIX.Common.Exceptions;
	using JALRILIX.Common.Services;
	using Fractal = SELROTEC.DDC.Fractal;
	
	/// <summary>
	/// Class for the Aerobase77818 colour family.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public sealed class Aerobase77818Family : ProductFamily
	{
		private static readonly byte[] ProductStream;
		
		/// <summary>
		/// Runs once per AppDomain before the first instance. A throw here surfaces to callers as a
		/// TypeInitializationException, and every later use of the type fails the same way.
		/// </summary>
		static Aerobase77818Family()
		{
			const string ResourceLocator = "1200.product";
			
			using (var file = Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceLocator))
			{
				// GetManifestResourceStream returns null when no resource has this exact,
				// case-sensitive name, so a renamed or unembedded file is caught here, not in the
				// decoder.
				if (file == null)
				{
					throw new ProductProfileInitializationException(
						string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", ResourceLocator), false, null);
				}
				
				// The array is sized from the stream length, so the resource must be seekable and
				// no larger than an array can hold.
				ProductStream = new byte[file.Length];
				// A single Read call is trusted to fill the array; any shortfall is not detected,
				// and the tail would stay zero before the shift.
				file.Read(ProductStream, 0, ProductStream.Length);
				// Moves bytes 8..end down to offset 2, so the first two bytes stay and bytes 2..7
				// are overwritten. The last six bytes keep their old values and still follow the
				// moved data; the decoder reads the whole array, so they stay in the stream.
				// Example: a 100-byte resource yields 92 moved bytes at offsets 2..93 and
				// untouched bytes at 94..99.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8); // shift down a bit to eliminate undesired bytes in front
			}
		}
		
		/// <summary>
		/// Each instance wraps the one shared byte array in a fresh MemoryStream, so instances do
		/// not share a stream position.
		/// </summary>
		internal Aerobase77818Family()
			: base(1200, "Aerobase 77818 Family", "77818PF", new Fractal.DecodeContext(new MemoryStream(ProductStream)))
		{
			this.RegisterServiceByType<IFormulationSettings, Aerobase77818FamilyFormulationSettings>();
			
			try
			{
				// Takes two limit sets with the same content; the order of the two follows the
				// base method. T00065 is the only toner with its own KM limit, 0 to 1 with the
				// ColourConstant flag.
				SetBoundsForKM(
					new Fractal.Limits(Fractal.Limit.RatioLimited, 0)
					{
						{ "T00065", new Fractal.Limit(0, 1, Fractal.RuleFlags.ColourConstant) },
					},
					new Fractal.Limits(Fractal.Limit.RatioLimited, 0)
					{
						{ "T00065", new Fractal.Limit(0, 1, Fractal.RuleFlags.ColourConstant) },
					});
				// Lists the same toners twice with limits 0 to 1. Changing one list without the
				// other makes the two differ.
				SetBoundsForSSM(
					new Fractal.Limits(Fractal.Limit.RatioLimited, 0)
					{
						{ "T00013", new Fractal.Limit(0, 1) },
						{ "T00022", new Fractal.Limit(0, 1) },
						{ "T00033", new Fractal.Limit(0, 1) },
						{ "T00055", new Fractal.Limit(0, 1) },
						{ "T00067", new Fractal.Limit(0, 1) },
						{ "T00309", new Fractal.Limit(0, 1) },
						{ "T00310", new Fractal.Limit(0, 1) },
						{ "T00401", new Fractal.Limit(0, 1) },
						{ "T00801", new Fractal.Limit(0, 1) },
						{ "T00802", new Fractal.Limit(0, 1) },
						{ "T00803", new Fractal.Limit(0, 1) },
						{ "T00806", new Fractal.Limit(0, 1) },
						{ "T00808", new Fractal.Limit(0, 1) },
					},
					new Fractal.Limits(Fractal.Limit.RatioLimited, 0)
					{
						{ "T00013", new Fractal.Limit(0, 1) },
						{ "T00022", new Fractal.Limit(0, 1) },
						{ "T00033", new Fractal.Limit(0, 1) },
						{ "T00055", new Fractal.Limit(0, 1) },
						{ "T00067", new Fractal.Limit(0, 1) },
						{ "T00309", new Fractal.Limit(0, 1) },
						{ "T00310", new Fractal.Limit(0, 1) },
						{ "T00401", new Fractal.Limit(0, 1) },
						{ "T00801", new Fractal.Limit(0, 1) },
						{ "T00802", new Fractal.Limit(0, 1) },
						{ "T00803", new Fractal.Limit(0, 1) },
						{ "T00806", new Fractal.Limit(0, 1) },
						{ "T00808", new Fractal.Limit(0, 1) },
					}
				);
			}
			catch (ProductProfileInitializationException pie)
			{
				// Only exceptions flagged as errors abort construction. Non-error ones are
				// swallowed, and construction goes on to the forbidden pairs with whatever bounds
				// were set before the throw.
				if (pie.IsError) { throw new Exception(string.Format("Initialization error occurred for family {0}.", pie.FamilyNumber), pie); }
			}

			
			{
				// Each pair forbids two toners together in one formula. Pairs are stored in the
				// order given, and nothing here removes duplicates, so an added pair should be
				// checked against this list first.
				this.dont.Add(this.Create("T00033", "T00027"));
			}
			{
				this.dont.Add(this.Create("T00033", "T00055"));
			}
			{
				this.dont.Add(this.Create("T00033", "T00056"));
			}
			{
				this.dont.Add(this.Create("T00309", "T00022"));
			}
			{
				this.dont.Add(this.Create("T00309", "T00055"));
			}
			{
				this.dont.Add(this.Create("T00309", "T00056"));
			}
			{
				// T00306 has the same partners as T00033 and T00310: T00027, T00055 and T00056.
				this.dont.Add(this.Create("T00306", "T00027"));
			}
			{
				this.dont.Add(this.Create("T00306", "T00055"));
			}
			{
				this.dont.Add(this.Create("T00306", "T00056"));
			}
			{
				this.dont.Add(this.Create("T00065", "T00022"));
			}
			{
				this.dont.Add(this.Create("T00065", "T00027"));
			}
			{
				this.dont.Add(this.Create("T00065", "T00055"));
			}
			{
				this.dont.Add(this.Create("T00065", "T00056"));
			}
			{
				this.dont.Add(this.Create("T00067", "T00022"));
			}
			{
				this.dont.Add(this.Create("T00067", "T00055"));
			}
			{
				this.dont.Add(this.Create("T00067", "T00056"));
			}
			{
				this.dont.Add(this.Create("T00041", "T00022"));
			}
			{
				this.dont.Add(this.Create("T00041", "T00027"));
			}
			{
				this.dont.Add(this.Create("T00044", "T00022"));
			}
			{
				this.dont.Add(this.Create("T00044", "T00027"));
			}
			{
				this.dont.Add(this.Create("T00045", "T00022"));
			}
			{
				this.dont.Add(this.Create("T00045", "T00027"));
			}
			{
				// T00401 and T00048 are each forbidden only with T00022; the other yellows T00041,
				// T00044 and T00045 are also forbidden with T00027.
				this.dont.Add(this.Create("T00401", "T00022"));
			}
			{
				this.dont.Add(this.Create("T00048", "T00022"));
			}
			{
				this.dont.Add(this.Create("T00310", "T00027"));
			}
			{
				this.dont.Add(this.Create("T00310", "T00055"));
			}
			{
				this.dont.Add(this.Create("T00310", "T00056"));
			}
		}
		
		/// <summary>
		/// The number after the availability appears to be an ordering index; the values are unique
		/// here and skip 7, 8, 18, 19 and 30, with the two fluorescent toners at 5078 and 5084.
		/// Every toner named in a subset below must be set up here first.
		/// </summary>
		protected override void InitializeIngredients()
		{
			this.UpdateIngredient(Toners._T00004, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.544, Fractal.ColorGroup.White, Fractal.Availability.Default, 1, false, 0, 0, 0, 0, 0, "White"));
			this.UpdateIngredient(Toners._T00013, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.226, Fractal.ColorGroup.BlackPigments, Fractal.Availability.Default, 2, false, 0, 0, 0, 0, 0, "Black"));
			this.UpdateIngredient(Toners._T00033, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.145, Fractal.ColorGroup.RedPigments, Fractal.Availability.Default, 3, false, 0, 0, 0, 0, 0, "Red"));
			this.UpdateIngredient(Toners._T00309, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.306, Fractal.ColorGroup.RedPigments, Fractal.Availability.Default, 4, false, 0, 0, 0, 0, 0, "Red"));
			this.UpdateIngredient(Toners._T00306, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.479, Fractal.ColorGroup.RedPigments, Fractal.Availability.Default, 5, false, 0, 0, 0, 0, 0, "Red"));
			this.UpdateIngredient(Toners._T00308, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.195, Fractal.ColorGroup.RedPigments, Fractal.Availability.Default, 6, false, 0, 0, 0, 0, 0, "Pink"));
			this.UpdateIngredient(Toners._T00065, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.117, Fractal.ColorGroup.RedPigments, Fractal.Availability.Default, 9, false, 0, 0, 0, 0, 0, "Orange"));
			this.UpdateIngredient(Toners._T00067, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.132, Fractal.ColorGroup.RedPigments, Fractal.Availability.Default, 10, false, 0, 0, 0, 0, 0, "Red"));
			this.UpdateIngredient(Toners._T00041, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.383, Fractal.ColorGroup.YellowPigments, Fractal.Availability.Default, 11, false, 0, 0, 0, 0, 0, "Yellow"));
			this.UpdateIngredient(Toners._T00044, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.52, Fractal.ColorGroup.YellowPigments, Fractal.Availability.Default, 12, false, 0, 0, 0, 0, 0, "Yellow"));
			this.UpdateIngredient(Toners._T00045, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.149, Fractal.ColorGroup.YellowPigments, Fractal.Availability.Default, 13, false, 0, 0, 0, 0, 0, "Yellow"));
			this.UpdateIngredient(Toners._T00401, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.306, Fractal.ColorGroup.YellowPigments, Fractal.Availability.Default, 14, false, 0, 0, 0, 0, 0, "Red"));
			this.UpdateIngredient(Toners._T00048, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.14, Fractal.ColorGroup.YellowPigments, Fractal.Availability.Default, 15, false, 0, 0, 0, 0, 0, "Yellow"));
			this.UpdateIngredient(Toners._T00022, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.2, Fractal.ColorGroup.BluePigments, Fractal.Availability.Default, 16, false, 0, 0, 0, 0, 0, "Blue"));
			this.UpdateIngredient(Toners._T00027, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.201, Fractal.ColorGroup.BluePigments, Fractal.Availability.Default, 17, false, 0, 0, 0, 0, 0, "Blue"));
			this.UpdateIngredient(Toners._T00055, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.254, Fractal.ColorGroup.GreenPigments, Fractal.Availability.Default, 20, false, 0, 0, 0, 0, 0, "Green"));
			this.UpdateIngredient(Toners._T00056, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.236, Fractal.ColorGroup.GreenPigments, Fractal.Availability.Default, 21, false, 0, 0, 0, 0, 0, "Green"));
			// T00002 is the only ClearCoat ingredient and has no colour group. It appears in both
			// subsets.
			this.UpdateIngredient(Toners._T00002, new Fractal.IngredientInfo(Fractal.IngredientType.ClearCoat, 1.241, Fractal.ColorGroup.None, Fractal.Availability.Default, 22, false, 0, 0, 0, 0, 0, "Blank tinter"));
			this.UpdateIngredient(Toners._T00015, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.222, Fractal.ColorGroup.BlackPigments, Fractal.Availability.Default, 23, false, 0, 0, 0, 0, 0, "Black"));
			this.UpdateIngredient(Toners._T00310, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.2, Fractal.ColorGroup.RedPigments, Fractal.Availability.Default, 24, false, 0, 0, 0, 0, 0, "Red"));
			this.UpdateIngredient(Toners._T00801, new Fractal.IngredientInfo(Fractal.IngredientType.EffectPlus, 1.267, Fractal.ColorGroup.Mica, Fractal.Availability.Default, 25, false, 0, 0, 0, 0, 0, "Special effect gold"));
			this.UpdateIngredient(Toners._T00802, new Fractal.IngredientInfo(Fractal.IngredientType.EffectPlus, 1.252, Fractal.ColorGroup.Mica, Fractal.Availability.Default, 26, false, 0, 0, 0, 0, 0, "Special effect coarse silver"));
			// T00803 is the only effect toner typed EffectMinus; the other micas are EffectPlus.
			this.UpdateIngredient(Toners._T00803, new Fractal.IngredientInfo(Fractal.IngredientType.EffectMinus, 1.267, Fractal.ColorGroup.Mica, Fractal.Availability.Default, 27, false, 0, 0, 0, 0, 0, "Special effect fine silver"));
			this.UpdateIngredient(Toners._T00806, new Fractal.IngredientInfo(Fractal.IngredientType.EffectPlus, 1.267, Fractal.ColorGroup.Mica, Fractal.Availability.Default, 28, false, 0, 0, 0, 0, 0, "Special effect grey silver"));
			this.UpdateIngredient(Toners._T00808, new Fractal.IngredientInfo(Fractal.IngredientType.EffectPlus, 1.24, Fractal.ColorGroup.Mica, Fractal.Availability.Default, 29, false, 0, 0, 0, 0, 0, "Special effect glass flake"));
			this.UpdateIngredient(Toners._T00203, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.207, Fractal.ColorGroup.VioletPigments, Fractal.Availability.Default, 31, false, 0, 0, 0, 0, 0, "Violet"));
			this.UpdateIngredient(Toners._T00068, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.133, Fractal.ColorGroup.Fluorescent, Fractal.Availability.Default, 5078, false, 0, 0, 0, 0, 0, "Orange"));
			this.UpdateIngredient(Toners._T00069, new Fractal.IngredientInfo(Fractal.IngredientType.White, 1.117, Fractal.ColorGroup.Fluorescent, Fractal.Availability.Default, 5084, false, 0, 0, 0, 0, 0, "Orange"));
		}
		
		protected override void InitializeSubsets()
		{
            // The KM subset leaves out T00309, T00401, T00015, T00310 and all effect toners, but
            // adds the fluorescent T00068 and T00069. The two trailing toners are passed to the
            // base; the SSM subset passes null for the second.
            this.DefineSubset("available toners", new string[] { Toners._T00068, Toners._T00069, Toners._T00004, Toners._T00013, Toners._T00033, Toners._T00306, Toners._T00308, Toners._T00065, Toners._T00067, Toners._T00041, Toners._T00044, Toners._T00045, Toners._T00048, Toners._T00022, Toners._T00027, Toners._T00055, Toners._T00056, Toners._T00002, Toners._T00203 }, PhysicalModel.KM, Toners._T00013, Toners._T00004);
			{
                // this one for the SSM 
                this.DefineSubset("Special Effect", new string[] { Toners._T00004, Toners._T00013, Toners._T00033, Toners._T00309, Toners._T00306, Toners._T00308, Toners._T00065, Toners._T00067, Toners._T00041, Toners._T00044, Toners._T00045, Toners._T00401, Toners._T00048, Toners._T00022, Toners._T00027, Toners._T00055, Toners._T00056, Toners._T00002, Toners._T00015, Toners._T00310, Toners._T00801, Toners._T00802, Toners._T00803, Toners._T00806, Toners._T00808, Toners._T00203 }, PhysicalModel.SSM, Toners._T00013, null);
			}
		}
		
		/// <summary>
		/// Every value equals its name without the underscore. The subset and ingredient calls use
		/// these constants, while the limit and pair calls use literal strings, so renaming a code
		/// means changing both.
		/// </summary>
		internal static class Toners
		{
			internal const string _T00002 = "T00002";
			internal const string _T00004 = "T00004";
			internal const string _T00013 = "T00013";
			internal const string _T00015 = "T00015";
			internal const string _T00022 = "T00022";
			internal const string _T00027 = "T00027";
			internal const string _T00033 = "T00033";
			internal const string _T00041 = "T00041";
			internal const string _T00044 = "T00044";
			internal const string _T00045 = "T00045";
			internal const string _T00048 = "T00048";
			internal const string _T00055 = "T00055";
			internal const string _T00056 = "T00056";
			internal const string _T00065 = "T00065";
			internal const string _T00067 = "T00067";
			internal const string _T00068 = "T00068";
			internal const string _T00069 = "T00069";
			internal const string _T00203 = "T00203";
			internal const string _T00306 = "T00306";
			internal const string _T00308 = "T00308";
			internal const string _T00309 = "T00309";
			internal const string _T00310 = "T00310";
			internal const string _T00401 = "T00401";
			internal const string _T00801 = "T00801";
			internal const string _T00802 = "T00802";
			internal const string _T00803 = "T00803";
			internal const string _T00806 = "T00806";
			internal const string _T00808 = "T00808";
		}
	}

    /// <summary>
    /// Implements IFormulationSettings with fixed values for this family.
    /// </summary>
    class Aerobase77818FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// The context in which this service is executing.
        /// </summary>
        public virtual object Context { get; set; }

        /// <summary>
        /// The minimum concentration for an ingredient.
        /// </summary>
        public virtual double? MinimumAmount { get { return 0.00003D; } }

        /// <summary>
        /// This is the minimum thickness of the coating (in um) that can just cover the background.
        /// </summary>
        public virtual decimal? ApplicationThickness { get { return 30M; } }

        /// <summary>
        /// This is the gloss of the binder-only coating.
        /// </summary>
        public virtual decimal? Gloss { get { return 0.032M; } }

        /// <summary>
        /// This is the maximum amount of binder that can be used in a formulation.
        /// </summary>
        public virtual double? MaxBinderConcentration { get { return 0.5D; } }

        /// <summary>
        /// When true, effect formulas will include binder (and match the thickness/gloss of the
        /// effect as-supplied, vs. a formula that results in the same amount of colourant, but a
        /// rougher coating).  When false, effect formulas will contain no binder, and relax the
        /// target roughness based on applied concentration.
        /// </summary>
        public virtual bool EffectBinderhandling { get { return false; } }

        /// <summary>
        /// Has no doc comment; 0.005 is five times the minimum here only if both use the same
        /// concentration unit.
        /// </summary>
        public virtual double EffectColorantLowerbound { get { return 0.005D; } }

        /// <summary>
        /// When true, show only visible filters by default.
        /// </summary>
        public virtual bool FilterHiding { get { return true; } }

        /// <summary>
        /// When true, formulation engines (KM search specifically) will attempt to factor out an
        /// absolute metric of binder required by the system before snapping the result to the
        /// SSM, and reapplying the binder in the SSM formulation.
        /// </summary>
        public virtual bool RemoveBinder { get { return false; } }

        /// <summary>
        /// Override to false to prevent searching or enumeration of the bykmac references
        /// associated with the colorant set on segments of this type.
        /// </summary>
        public virtual bool KsBykmacAvailable { get { return true; } }

        /// <summary>
        /// Override to true to force a search of Macbeth references using the Bykmac_MB
        /// dictionary backed search in the KM engine.
        /// </summary>
        public virtual bool BykmacMacbethBanksearch { get { return false; } }

        /// <summary>
        /// When true, formulation engines (SSM search specifically) will attempt adjust the
        /// amount of binder in the system to achieve a measurable gloss parameter.
        /// </summary>
        public virtual bool AddBinder { get { return false; } }

        /// <summary>
        /// Override to false to prevent searching or enumeration of the Macbeth references
        /// associated with the colorant set on segments of this type.
        /// </summary>
        public virtual bool KsMacBethAvailable { get { return false; } }

        /// <summary>
        /// Gets the default formula collection optimization method to use on solid coatings.
        /// </summary>
        public virtual int? OCCMethodSolid { get { return 0; } }

        /// <summary>
        /// Gets the default formula reduction method to use on effect coatings.
        /// </summary>
        public virtual int? OCCMethodEffect { get { return 1; } }

        /// <summary>
        /// Must match the subset name given to DefineSubset exactly, including case and spacing.
        /// </summary>
        public virtual string DefaultSubsetKM { get { return "available toners"; } }

        /// <summary>
        /// Must match the SSM subset name, "Special Effect", exactly.
        /// </summary>
        public virtual string DefaultSubsetSSM { get { return "Special Effect"; } }

        /// <summary>
        /// Returns an empty string, not null.
        /// </summary>
        public virtual string BinderIngredient { get { return ""; } }
    }
}
