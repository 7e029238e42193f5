using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
// ReSharper disable RedundantUsingDirective
using static SELROTEC.DDC.Fractal.Model;
// ReSharper restore RedundantUsingDirective
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	/// <summary>
	/// Aerodur 5000 with 27343 Binder.
	/// </summary>
	/// <remarks>
	/// Toners used in subset 'Available toners': 40-1, 40-13, 40-14, 40-202, 40-21, 40-22, 40-27, 40-28, 
	///                                           40-30, 40-306, 40-307, 40-33, 40-4, 40-41, 40-44, 40-45, 
	///                                           40-48, 40-55, 40-56, 40-61, 40-65, 40-67, K661
	/// ---
	/// Toners used in subset 'Defense': 40-1, 40-13, 40-14, 40-202, 40-22, 40-27, 40-30, 40-306, 40-307, 40-33, 40-4, 
	///                                  40-41, 40-45, 40-48, 40-55, 40-56, 40-61, K661
	/// </remarks>
	[ComVisible(false)]
	public sealed class Aerodur500027343Family : ProductFamily
	{
		/// <summary>
		/// Holds the resource bytes after the header shift in the static constructor; every
		/// instance wraps this same array in its own MemoryStream, so it must not be changed after
		/// loading.
		/// </summary>
		static readonly byte[] ProductStream;

		/// <summary>
		/// Runs once per AppDomain before the first instance is built, so the decoded buffer below
		/// is shared by every instance of this family.
		/// </summary>
		static Aerodur500027343Family()
		{
		  // The name must match the embedded resource's manifest name exactly, including any
		  // namespace prefix the build adds, or the lookup returns null.
		  const string codeSignedProductStreamName = "1212.product";
		  using (var stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(codeSignedProductStreamName))
		    {
          // A missing resource fails the type initializer, so every later use of this class throws
          // TypeInitializationException wrapping this exception rather than this exception
          // directly.
          if (stream == null)
            throw new  ProductProfileInitializationException(
                  string.Format(CultureInfo.InvariantCulture, "Cannot locate K&S data product file in assembly resource with name {0}.", codeSignedProductStreamName));

          // The buffer is sized from the resource length, so the array is at least as long as the
          // stored file. A resource shorter than eight bytes would make the Array.Copy length
          // below negative and throw from the static constructor.
          ProductStream = new byte[stream.Length];

          // A single Read call is assumed to fill the whole buffer; for a manifest resource stream
          // the full length is expected, but the return value is not checked, so a short read
          // would leave trailing zeros.
          stream.Read(ProductStream, 0, ProductStream.Length);

          // The payload is shifted two bytes left over the first eight: bytes 8..end move to
          // offset 2, so the decoder sees bytes 0-1 kept as they were followed directly by the
          // payload, skipping the six bytes at 2..7. The last six bytes of the array keep their
          // old values and stay in the stream. Reordering this line or changing the offsets
          // changes what DecodeContext is handed.
          Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
        }
      }

		/// <summary>
		/// ProductStream is already filled when this runs because the static constructor has
		/// finished first; the family number 1212 matches the resource file name.
		/// </summary>
		internal Aerodur500027343Family()
        : base( 1212, 
              "Aerodur 5000 27343 Family",
              "5000PF",
              new  DecodeContext(new  System.IO.MemoryStream(ProductStream)))
		{

			// Registered before the limits are set up, so the settings service exists even if
			// limit setup fails and is swallowed below.
			RegisterServiceByType<IFormulationSettings, Aerodur500027343FamilyFormulationSettings>();

			// A ProductProfileInitializationException whose IsError is false is swallowed here,
			// which leaves the family built without these bounds; only error-level failures stop
			// construction.
			try
			{
      // Limits for the first argument of SetBoundsForKM; every toner is allowed from 0 to 1 as a
      // ratio, so this set restricts nothing beyond the plain range.
      Limits limitsKS = new  Limits(Limit.RatioLimited, Model.Units.None);
			limitsKS.Add("40-1", new  Limit( 0, 1, RuleFlags.All));
			// 40-13 is the only toner given RuleFlags.None in both limit sets, unlike every other
			// entry here.
			limitsKS.Add("40-13", new  Limit( 0, 1, RuleFlags.None));
			limitsKS.Add("40-14", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-202", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-21", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-22", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-27", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-28", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-30", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-306", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-307", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-33", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-4", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-41", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-44", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-45", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-48", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-55", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-56", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-61", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-65", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("40-67", new  Limit( 0, 1, RuleFlags.All));
			limitsKS.Add("K661", new  Limit( 0, 1, RuleFlags.All));

			// Limits for the second argument of SetBoundsForKM; unlike the first set, some toners
			// get a minimum above zero or a maximum below one here.
			Limits limitsSS = new  Limits(Limit.RatioLimited, Model.Units.None);
			limitsSS.Add("40-1", new  Limit( 0, 0.5, RuleFlags.All));
			limitsSS.Add("40-13", new  Limit( 0, 1, RuleFlags.None));
			// A lower bound of 0.4 means that, once these bounds apply, 40-14 cannot be left out,
			// since at least 0.4 of it is required.
			limitsSS.Add("40-14", new  Limit( 0.4, 1, RuleFlags.All));
			limitsSS.Add("40-202", new  Limit( 0, 1, RuleFlags.All));
			limitsSS.Add("40-21", new  Limit( 0, 1, RuleFlags.All));
			limitsSS.Add("40-22", new  Limit( 0, 1, RuleFlags.All));
			limitsSS.Add("40-27", new  Limit( 0, 1, RuleFlags.All));
			limitsSS.Add("40-28", new  Limit( 0, 1, RuleFlags.All));
			limitsSS.Add("40-30", new  Limit( 0, 1, RuleFlags.All));
			limitsSS.Add("40-306", new  Limit( 0, 1, RuleFlags.All));
			limitsSS.Add("40-307", new  Limit( 0, 1, RuleFlags.All));
			limitsSS.Add("40-33", new  Limit( 0, 1, RuleFlags.All));
			limitsSS.Add("40-4", new  Limit( 0, 1, RuleFlags.All));
			limitsSS.Add("40-41", new  Limit( 0, 1, RuleFlags.All));
			limitsSS.Add("40-44", new  Limit( 0, 1, RuleFlags.All));
			limitsSS.Add("40-45", new  Limit( 0, 1, RuleFlags.All));
			limitsSS.Add("40-48", new  Limit( 0, 1, RuleFlags.All));
			limitsSS.Add("40-55", new  Limit( 0, 1, RuleFlags.All));
			limitsSS.Add("40-56", new  Limit( 0, 1, RuleFlags.All));
			// 40-61 and 40-65 each need at least 0.02 once these bounds apply.
			limitsSS.Add("40-61", new  Limit( 0.02, 1, RuleFlags.All));
			limitsSS.Add("40-65", new  Limit( 0.02, 1, RuleFlags.All));
			limitsSS.Add("40-67", new  Limit( 0, 1, RuleFlags.All));
			// The binder K661 is held between 0.25 and 0.9, so under these bounds a formula is
			// never pure binder and never binder-free.
			limitsSS.Add("K661", new  Limit( 0.25, 0.9, RuleFlags.All));
            // Both sets must list the same toners for the bounds to line up; a name left out of
            // one set gets no bound there.
            SetBoundsForKM(limitsKS, limitsSS);
			}
			catch (ProductProfileInitializationException e)
			{
                // A wrapped error carries only the family number; the details are kept in the
                // inner exception.
                if (e.IsError)
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", e.FamilyNumber), e);
            }

			// 40-22 XOR 40-41
			// 40-22 XOR 40-44
			// 40-22 XOR 40-45
			// 40-22 XOR 40-48
			// 40-27 XOR 40-41
			// 40-27 XOR 40-44
			// 40-27 XOR 40-45
			// 40-27 XOR 40-48
			// 40-28 XOR 40-41
			// 40-28 XOR 40-44
			// 40-28 XOR 40-45
			// 40-28 XOR 40-48
			// 40-30 XOR 40-55
			// 40-30 XOR 40-56
			// 40-33 XOR 40-55
			// 40-33 XOR 40-56
			// 40-306 XOR 40-55
			// 40-306 XOR 40-56
			dont.Add(this.Create("40-22","40-41"));
			// Each pair forbids the two toners from appearing in the same formula; the list
			// matches the XOR comment block above and must be kept in step with it.
			dont.Add(this.Create("40-22","40-44"));
			dont.Add(this.Create("40-22","40-45"));
			dont.Add(this.Create("40-22","40-48"));
			dont.Add(this.Create("40-27","40-41"));
			dont.Add(this.Create("40-27","40-44"));
			dont.Add(this.Create("40-27","40-45"));
			dont.Add(this.Create("40-27","40-48"));
			dont.Add(this.Create("40-28","40-41"));
			dont.Add(this.Create("40-28","40-44"));
			dont.Add(this.Create("40-28","40-45"));
			dont.Add(this.Create("40-28","40-48"));
			dont.Add(this.Create("40-30","40-55"));
			dont.Add(this.Create("40-30","40-56"));
			dont.Add(this.Create("40-33","40-55"));
			dont.Add(this.Create("40-33","40-56"));
			dont.Add(this.Create("40-306","40-55"));
			dont.Add(this.Create("40-306","40-56"));
		}

        /// <summary>
        /// DPI-669 - Control variations in DP for 27343
        /// Update toner information.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each entry gives type, a number per toner, colour group, availability, a sort
            // position and a display name; the positions climb but skip some values, such as 9, 11
            // and 16.
            UpdateIngredient("40-4",
                                new IngredientInfo(IngredientType.Ingredient, 1.761, ColorGroup.Bidcolorgroup4,
                                                    Availability.Available, 1, false, 0, 0, 0, 0, 0, "White"));

            UpdateIngredient("40-13",
                                new IngredientInfo(IngredientType.Ingredient, 1.321, ColorGroup.Bidcolorgroup7,
                                                    Availability.Available, 2, false, 0, 0, 0, 0, 0, "Lamp Black"));

            UpdateIngredient("40-14",
                                new IngredientInfo(IngredientType.Ingredient, 1.330, ColorGroup.Bidcolorgroup7,
                                                    Availability.Available, 3, false, 0, 0, 0, 0, 0, "Carbon Black"));

            UpdateIngredient("40-21",
                                new IngredientInfo(IngredientType.Ingredient, 1.329, ColorGroup.Bidcolorgroup11,
                                                    Availability.Available, 4, false, 0, 0, 0, 0, 0, "Yellow Shade Violet"));

            UpdateIngredient("40-22",
                                new IngredientInfo(IngredientType.Ingredient, 1.306, ColorGroup.Bidcolorgroup5,
                                                    Availability.Available, 5, false, 0, 0, 0, 0, 0, "Blue"));

            UpdateIngredient("40-27",
                                new IngredientInfo(IngredientType.Ingredient, 1.308, ColorGroup.Bidcolorgroup5,
                                                    Availability.Available, 6, false, 0, 0, 0, 0, 0, "Blue"));

            UpdateIngredient("40-28",
                                new IngredientInfo(IngredientType.Ingredient, 1.272, ColorGroup.Bidcolorgroup5,
                                                    Availability.Available, 7, false, 0, 0, 0, 0, 0, "Blue"));

            UpdateIngredient("40-30",
                                new IngredientInfo(IngredientType.Ingredient, 1.301, ColorGroup.Bidcolorgroup13,
                                                    Availability.Available, 8, false, 0, 0, 0, 0, 0, "Red"));

            UpdateIngredient("40-33",
                                new IngredientInfo(IngredientType.Ingredient, 1.190, ColorGroup.Bidcolorgroup13,
                                                    Availability.Available, 10, false, 0, 0, 0, 0, 0, "Red"));

            UpdateIngredient("40-41",
                                new IngredientInfo(IngredientType.Ingredient, 1.566, ColorGroup.Bidcolorgroup14,
                                                    Availability.Available, 12, false, 0, 0, 0, 0, 0, "Yellow"));

            UpdateIngredient("40-44",
                                new IngredientInfo(IngredientType.Ingredient, 1.698, ColorGroup.Bidcolorgroup14,
                                                    Availability.Available, 13, false, 0, 0, 0, 0, 0, "Yellow"));

            UpdateIngredient("40-45",
                                new IngredientInfo(IngredientType.Ingredient, 1.248, ColorGroup.Bidcolorgroup14,
                                                    Availability.Available, 14, false, 0, 0, 0, 0, 0, "Yellow"));

            UpdateIngredient("40-48",
                                new IngredientInfo(IngredientType.Ingredient, 1.234, ColorGroup.Bidcolorgroup14,
                                                    Availability.Available, 15, false, 0, 0, 0, 0, 0, "Yellow"));

            UpdateIngredient("40-55",
                                new IngredientInfo(IngredientType.Ingredient, 1.353, ColorGroup.Bidcolorgroup9,
                                                    Availability.Available, 17, false, 0, 0, 0, 0, 0, "Green"));

            UpdateIngredient("40-56",
                                new IngredientInfo(IngredientType.Ingredient, 1.321, ColorGroup.Bidcolorgroup9,
                                                    Availability.Available, 18, false, 0, 0, 0, 0, 0, "Green"));

            UpdateIngredient("40-61",
                                new IngredientInfo(IngredientType.Ingredient, 1.162, ColorGroup.Bidcolorgroup13,
                                                    Availability.Available, 20, false, 0, 0, 0, 0, 0, "Orange"));

            UpdateIngredient("40-65",
                                new IngredientInfo(IngredientType.Ingredient, 1.226, ColorGroup.Bidcolorgroup13,
                                                    Availability.Available, 22, false, 0, 0, 0, 0, 0, "Orange"));

            UpdateIngredient("40-67",
                                new IngredientInfo(IngredientType.Ingredient, 1.265, ColorGroup.Bidcolorgroup13,
                                                    Availability.Available, 23, false, 0, 0, 0, 0, 0, "Orange"));

            UpdateIngredient("40-202",
                                new IngredientInfo(IngredientType.Ingredient, 1.327, ColorGroup.Bidcolorgroup11,
                                                    Availability.Available, 25, false, 0, 0, 0, 0, 0, "Violet"));

            UpdateIngredient("40-306",
                                new IngredientInfo(IngredientType.Ingredient, 1.758, ColorGroup.Bidcolorgroup13,
                                                    Availability.Available, 28, false, 0, 0, 0, 0, 0, "Red"));

            UpdateIngredient("40-307",
                                new IngredientInfo(IngredientType.Ingredient, 1.291, ColorGroup.Bidcolorgroup11,
                                                    Availability.Available, 29, false, 0, 0, 0, 0, 0, "Magenta"));

            // 40-1 is the only BlankToner and K661 the only Vehicle; both are Uncolored, and K661
            // must stay in step with BinderIngredient in the settings class.
            UpdateIngredient("40-1",
                                new IngredientInfo(IngredientType.BlankToner, 1.344, ColorGroup.Uncolored,
                                                    Availability.Available, 32, false, 0, 0, 0, 0, 0, "Blank"));

            UpdateIngredient("K661",
                                new IngredientInfo(IngredientType.Vehicle, 1.042, ColorGroup.Uncolored,
                                                    Availability.Available, 33, false, 0, 0, 0, 0, 0, "Binder"));
        }

        /// <summary>
        /// Initialize all subsets of the family.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // Both subsets name 40-13 and 40-4 in the same two trailing arguments; these must be
            // ingredients in the subset's list.
            DefineSubset("Available toners", 
                            new[] {"40-4", "40-13", "40-14", "40-21", "40-22", "40-27", "40-28", "40-30", "40-33", 
                                    "40-41", "40-44", "40-45", "40-48", "40-55", "40-56", "40-61", "40-65", "40-67", 
                                    "40-202", "40-306", "40-307", "40-1", "K661"}, PhysicalModel.KubelkaMunk, "40-13", "40-4");
            // Leaves out 40-21, 40-28, 40-44, 40-65 and 40-67 compared with the full subset,
            // matching the class remarks.
            DefineSubset("Defense",
                            new[] { "40-4", "40-13", "40-14", "40-22", "40-27", "40-30", "40-33", "40-41", "40-45", 
                                    "40-48", "40-55", "40-56", "40-61", "40-202", "40-306", "40-307", "40-1", "K661" }, PhysicalModel.KubelkaMunk, "40-13", "40-4");
        }

        #region Toners enumeration

        /// <summary>
        /// List of available 'Toner' ingredients.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// These constants repeat the ingredient names used above as literals, so a rename must
            /// be made in both places.
            /// </summary>
            internal const string _40_4 = "40-4";
            internal const string _40_13 = "40-13";
            internal const string _40_14 = "40-14";
            internal const string _40_21 = "40-21";
            internal const string _40_22 = "40-22";
            internal const string _40_27 = "40-27";
            internal const string _40_28 = "40-28";
            internal const string _40_30 = "40-30";
            internal const string _40_33 = "40-33";
            internal const string _40_41 = "40-41";
            internal const string _40_44 = "40-44";
            internal const string _40_45 = "40-45";
            internal const string _40_48 = "40-48";
            internal const string _40_55 = "40-55";
            internal const string _40_56 = "40-56";
            internal const string _40_61 = "40-61";
            internal const string _40_65 = "40-65";
            internal const string _40_67 = "40-67";
            internal const string _40_202 = "40-202";
            internal const string _40_306 = "40-306";
            internal const string _40_307 = "40-307";
            internal const string _40_1 = "40-1";
            internal const string _K661 = "K661";
        }

        #endregion

	}



  #region Settings Class

  /// <summary>
    /// Settings stash for Aerodur500027343 family
    /// </summary>
    internal class Aerodur500027343FamilyFormulationSettings : IFormulationSettings, IExtensionContext
      {
      #region Implementation of IExtensionContext

      /// <summary>
      /// Owner (customization) specific state.
      /// </summary>
      public virtual object Context { get; set; }


      #endregion

      #region Implementation of IFormulationSettings

      /// <summary>
      /// Minimum amount of an active toner ingredient in a formula.
      /// </summary>
      /// <value>
      /// Minimum amount of a toner in a formula.
      /// </value>
      public virtual double? MinimumAmount { get { return 0.0003; } }

      /// <summary>
      /// Application film thickness in microns. Null value implies default for products family.
      /// </summary>
      /// <value>
      /// Value of an application thickness in microns.
      /// </value>
      public virtual decimal? ApplicationThickness { get { const int x = 30; return x; } }

      /// <summary>
      /// The measure of specular reflection of white light from the surface. Null value implies default for products family.
      /// </summary>
      /// <value>
      /// Value of gloss.
      /// </value>
      public virtual decimal? Gloss { get { return (decimal)0.032; } }

      /// <summary>
      /// Maximum amount of the binder that should be allowed in a matching formula.
      /// </summary>
      /// <value>
      /// Maximum amount of the binder that should be allowed in a matching formula.
      /// </value>
      public virtual double? MaxBinderConcentration { get { return 0.005; } }

      /// <summary>
      /// Specifies if the binder concentration should take effect at all
      /// </summary>
      public virtual bool EffectBinderhandling { get { return false; } }

      /// <summary>
      /// The lower color bound below which a formula will be rejected.
      /// </summary>
      /// <value>
      /// The lower color bound.
      /// </value>
      public virtual double EffectColorantLowerbound { get { return 0.005; } }

      /// <summary>
      /// Hiding power filter for basecoat formulas. If true, the hiding result for all matched basecoat formulas will be greater than the standard being produced.
      /// </summary>
      /// <value>
      ///  <c>true</c> if hiding filter is applied; otherwise, <c>false</c>. Default is <c>false</c>.
      /// </value>
      public virtual bool FilterHiding { get { return true; } }

      /// <summary>
      /// Specifies whether the binder should be removed from the standard prior to performing matching functionality
      /// </summary>
      public virtual bool RemoveBinder { get { return false; } }

      /// <summary>
      /// Specifies if the FMOT will use the BYK-Mac to define the full spectrum during the batch
      /// </summary>
      public virtual bool KsBykmacAvailable { get { return true; } }

      /// <summary>
      /// Specifies if BYK-Mac is used to define the full spectrum for hang and lay errors during the batch.
      /// </summary>
      public virtual bool BykmacMacbethBanksearch { get { return false; } }

      /// <summary>
      /// Specifies whether the binder should be added to the standard prior to performing matching functionality
      /// </summary>
      public virtual bool AddBinder { get { return true; } }

      /// <summary>
      /// Specifies if the FMOT will be using K&amp;S MacBeth data during the batch
      /// </summary>
      public virtual bool KsMacBethAvailable { get { return true; } }

      /// <summary>
      /// If set, the default value (flags) for Optimal Color Concentration method for Solid Scan Mode (for all products). This value can repeatedly optimized at runtime for every product . 
      /// </summary>
      public virtual int? OCCMethodSolid { get { return 0; } }

      /// <summary>
      ///  If set, the default value (flags) for Optimal Color Concentration method for Effect Scan Mode (for all products). This value can repeatedly optimized at runtime for every product . 
      /// </summary>
      public virtual int? OCCMethodEffect { get { return 1; } }

      #region Implementation of IFormulationSettings

      /// <summary>
      /// Default toner subset for KMModel.
      /// </summary>
      /// <value>
      /// Name of a subset.
      /// </value>
      public virtual string DefaultSubsetKM { get { return "Available toners"; } }
      
      /// <summary>
      /// Default toner subset for KSModel.
      /// </summary>
      /// <value>
      /// Name of a subset.
      /// </value>
      public virtual string DefaultSubsetSSM { get { return ""; } }
      #endregion

      #region Implementation of IFormulationSettings

      /// <summary>
      /// This is name of the default vehicle ingredient.
      /// </summary>
      /// <value>
      /// Name of a vehicle.
      /// </value>
      public virtual string BinderIngredient { get { return "K661"; } }

      #endregion
      #endregion
    }
    #endregion
}
