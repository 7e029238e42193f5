/*
 * Defines the only product of the Welrero HDT family, created with product number 70, the name
 * "Welrero HDT" and the code "AGHDT", and supplies its ingredient list and conversion factors to
 * the ZENBEZAProduct base. The internal constructor registers WelreroHDTFormulationSettings as the
 * IFormulationSettings service, so engine settings such as the binder code come from that class.
 * InitializeIngredients and InitializeConversionFactors override base-class hooks, and nothing in
 * this file calls them. The 31 ingredients, the 31 Toners constants and the 31 conversion factors
 * cover the same codes, so adding or removing a code means editing all three lists.
 * WelreroHDTFamilyFactory creates the only instance, and GetWelreroHDT finds it again by the
 * number 70.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// Specifies the derived product 'Welrero HDT'.
    /// </summary>
	[ComVisible(false)]
    public sealed class WelreroHDT : ZENBEZAProduct
    {
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="WelreroHDT"/> class.
		/// </summary>
		/// <remarks>
		/// This constructor is marked 'internal' for access security.  Loading
		/// derived products through this constructor is discouraged.  Use the
		/// associated <see cref="WelreroHDTFamilyFactory"/>.
		/// The formulation settings are defined in WelreroHDTFormulationSettings.
		/// </remarks>
		internal WelreroHDT()
			: base(70, "Welrero HDT", "AGHDT")
		{
			// Register formulation settings for the product.
			this.RegisterServiceByType<IFormulationSettings, WelreroHDTFormulationSettings>();
		
		}
		#endregion  // Constructors

		#region Public Properties
		/// <summary>
		/// Gets a value indicating whether this product is a primary derivative or not.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			// Marks Welrero HDT as a primary derivative of its family; it is the only product the
			// family factory creates.
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gets a value indicating the date when the product was introduced.
		/// </summary>
		/// <value>The value is a year, month and a date.</value>
		public override DateTime IntroductionDate
		{
			// Returns a fixed calendar date with midnight as its time of day and
			// DateTimeKind.Unspecified, built anew on each read.
			get 
			{
				return new DateTime(2018, 5, 18);
			}
		}
		#endregion
	
		#region Protected Methods
		/// <summary>
		/// Holds one constant per ingredient code, each equal to its own name without the
		/// underscore. The two initializers below pass string literals rather than these constants,
		/// so changing a value here does not change what gets registered.
		/// </summary>
		internal static class Toners
		{
			internal const string _A4968 = "A4968";
			internal const string _OC0010 = "OC0010";
			internal const string _OC0300 = "OC0300"; 
			internal const string _OC0310 = "OC0310";
			internal const string _SC610 = "SC610";
			internal const string _SC611 = "SC611";
			internal const string _SC615 = "SC615";
			internal const string _SC616 = "SC616";
			internal const string _SC617 = "SC617";
			internal const string _SC620 = "SC620";
			internal const string _SC622 = "SC622";
			internal const string _SC623 = "SC623";
			internal const string _SC624 = "SC624";
			internal const string _SC625 = "SC625";
			internal const string _SC627 = "SC627";
			internal const string _SC628 = "SC628";
			internal const string _SC632 = "SC632";
			internal const string _SC640 = "SC640";
			internal const string _SC641 = "SC641";
			internal const string _SC642 = "SC642";
			internal const string _SC645 = "SC645";
			internal const string _SC646 = "SC646";
			internal const string _SC648 = "SC648";
			internal const string _SC649 = "SC649";
			internal const string _SC651 = "SC651";
			internal const string _SC653 = "SC653";
			internal const string _SC662 = "SC662";
			internal const string _SC663 = "SC663";
			internal const string _SC664 = "SC664";
			internal const string _SC671 = "SC671";
			internal const string _SC673 = "SC673";
		}
        
		/// <summary>
		/// Initializes the ingredient list used by the derived product.
		/// </summary>
		/// <remarks>
		/// Call 'AddIngredient()' for each ingredient.
		/// </remarks>
        protected override void InitializeIngredients()
        {
			// OC0310 is the code that WelreroHDTFormulationSettings.BinderIngredient returns, so
			// this MajorPart entry is the binder the engine adds during Solve for Colorant, since
			// AddBinder is true there. OC0300, the last entry, is also a MajorPart with a
			// near-identical description but is not the configured binder.
			AddIngredient("OC0310", new IngredientInfo(IngredientType.MajorPart, 0.979, ColorGroup.Clear, Availability.Available, 13719, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Welrero HDT binder"));
			// The integer argument rises by one per entry, 13719 for OC0310 up to 13748 for A4968.
			// OC0300 breaks the run with 14140, so code that assumes these values are contiguous
			// would skip it.
			this.AddIngredient("SC610", new IngredientInfo(IngredientType.Colorant, 1.797, ColorGroup.White, Availability.Available, 13720, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "High strength white"));
			AddIngredient("SC611", new IngredientInfo(IngredientType.Colorant, 1.25, ColorGroup.White, Availability.Available, 13721, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "White"));
			this.AddIngredient("SC615", new IngredientInfo(IngredientType.Colorant, 1.036, ColorGroup.Black, Availability.Available, 13722, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Deep Black"));
			this.AddIngredient("SC616", new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.Black, Availability.Available, 13723, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Mixing Black"));
			AddIngredient("SC617", new IngredientInfo(IngredientType.Colorant, 1.011, ColorGroup.Black, Availability.Available, 13724, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Mixing Black Transparent"));
			AddIngredient("SC620", new IngredientInfo(IngredientType.Colorant, 1.081, ColorGroup.Red, Availability.Available, 13725, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Red Brown oxide transparent"));
			// The last numeric argument is 1.0 for most entries and 1.35 for nine colorants:
			// SC622, SC625, SC627, SC628, SC632, SC641, SC648, SC649 and SC673. This is the first
			// of them.
			this.AddIngredient("SC622", new IngredientInfo(IngredientType.Colorant, 1.056, ColorGroup.Red, Availability.Available, 13726, false, 0.0D, 0, 0.0D, 0.0D, 1.35, "Brilliant red orange"));
			this.AddIngredient("SC623", new IngredientInfo(IngredientType.Colorant, 1.289, ColorGroup.Red, Availability.Available, 13727, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Red Oxide"));
			AddIngredient("SC624", new IngredientInfo(IngredientType.Colorant, 1.048, ColorGroup.Red, Availability.Available, 13728, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Red Oxide Transparent"));
			this.AddIngredient("SC625", new IngredientInfo(IngredientType.Colorant, 1.076, ColorGroup.Red, Availability.Available, 13729, false, 0.0D, 0, 0.0D, 0.0D, 1.35, "Brilliant Red"));
			this.AddIngredient("SC627", new IngredientInfo(IngredientType.Colorant, 1.072, ColorGroup.Red, Availability.Available, 13730, false, 0.0D, 0, 0.0D, 0.0D, 1.35, "Red Maroon Transparent"));
			AddIngredient("SC628", new IngredientInfo(IngredientType.Colorant, 1.055, ColorGroup.Violet, Availability.Available, 13731, false, 0.0D, 0, 0.0D, 0.0D, 1.35, "Violet Red Transparent"));
			this.AddIngredient("SC632", new IngredientInfo(IngredientType.Colorant, 1.112, ColorGroup.Red, Availability.Available, 13732, false, 0.0D, 0, 0.0D, 0.0D, 1.35, "Dark Orange"));
			AddIngredient("SC640", new IngredientInfo(IngredientType.Colorant, 1.045, ColorGroup.Yellow, Availability.Available, 13733, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Bright yellow oxide transparent"));
			AddIngredient("SC641", new IngredientInfo(IngredientType.Colorant, 1.158, ColorGroup.Yellow, Availability.Available, 13734, false, 0.0D, 0, 0.0D, 0.0D, 1.35, "Orange Yellow"));
			this.AddIngredient("SC642", new IngredientInfo(IngredientType.Colorant, 1.255, ColorGroup.Yellow, Availability.Available, 13735, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Bright Yellow Oxide"));
			AddIngredient("SC645", new IngredientInfo(IngredientType.Colorant, 1.058, ColorGroup.Yellow, Availability.Available, 13736, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Bright Yellow transparent"));
			this.AddIngredient("SC646", new IngredientInfo(IngredientType.Colorant, 1.079, ColorGroup.Yellow, Availability.Available, 13737, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Dark yellow oxide transparent"));
			AddIngredient("SC648", new IngredientInfo(IngredientType.Colorant, 1.123, ColorGroup.Yellow, Availability.Available, 13738, false, 0.0D, 0, 0.0D, 0.0D, 1.35, "Light Yellow"));
			AddIngredient("SC649", new IngredientInfo(IngredientType.Colorant, 1.454, ColorGroup.Yellow, Availability.Available, 13739, false, 0.0D, 0, 0.0D, 0.0D, 1.35, "Bright yellow"));
			// SC651, SC653, SC662 and SC664 are grouped as ColorGroup.Other despite green and blue
			// descriptions, so selecting by ColorGroup.Blue finds only SC663 and ColorGroup.Other
			// finds these four.
			this.AddIngredient("SC651", new IngredientInfo(IngredientType.Colorant, 1.079, ColorGroup.Other, Availability.Available, 13740, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Green transparent"));
			AddIngredient("SC653", new IngredientInfo(IngredientType.Colorant, 1.057, ColorGroup.Other, Availability.Available, 13741, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Dark green transparent"));
			this.AddIngredient("SC662", new IngredientInfo(IngredientType.Colorant, 1.055, ColorGroup.Other, Availability.Available, 13742, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Bright Bue Tansparent"));
			AddIngredient("SC663", new IngredientInfo(IngredientType.Colorant, 1.056, ColorGroup.Blue, Availability.Available, 13743, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Blue"));
			this.AddIngredient("SC664", new IngredientInfo(IngredientType.Colorant, 1.056, ColorGroup.Other, Availability.Available, 13744, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Blue transparent"));
			AddIngredient("SC671", new IngredientInfo(IngredientType.Colorant, 1.027, ColorGroup.Violet, Availability.Available, 13745, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Violet Blue transparent"));
			this.AddIngredient("SC673", new IngredientInfo(IngredientType.Colorant, 1.053, ColorGroup.Violet, Availability.Available, 13746, false, 0.0D, 0, 0.0D, 0.0D, 1.35, "Bright Maroon transparent"));
			// OC0010 and A4968 pass default(IngredientType), which is the enum's zero-valued
			// member, not MajorPart or Colorant as every other entry does.
			AddIngredient("OC0010", new IngredientInfo(default(IngredientType), 1.021, ColorGroup.Clear, Availability.Available, 13747, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "HARDNER"));
			this.AddIngredient("A4968", new IngredientInfo(default(IngredientType), 0.824, ColorGroup.Clear, Availability.Available, 13748, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Thinner"));
			// Registered last and out of code order. The ingredient list and the conversion-factor
			// list run in different orders, so matching them by position rather than by code would
			// pair the wrong entries.
			AddIngredient("OC0300", new IngredientInfo(IngredientType.MajorPart, 0.979, ColorGroup.Clear, Availability.Available, 14140, false, 0.0D, 0, 0.0D, 0.0D, 1.0D, "Welrero HDT Binder"));
        }

		/// <summary>
		/// Registers an identity factor of 1.0 from each ingredient code to itself, passing true as
		/// the fourth argument for every code. The set of codes matches InitializeIngredients, so
		/// an ingredient added there without a line here gets no factor from this method.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// The results are collected into an implicitly typed array so that all 31
			// AddConversionFactor calls run before any result is checked. Each element is the bool
			// returned by one call, which is what the Contains(false) test below relies on.
			var ret = new []
			{
				AddConversionFactor("A4968", "A4968", 1.0, true),
				this.AddConversionFactor("OC0010", "OC0010", 1.0, true),
				AddConversionFactor("OC0300", "OC0300", 1.0, true),
				this.AddConversionFactor("OC0310", "OC0310", 1.0, true),
				AddConversionFactor("SC610", "SC610", 1.0, true),
				this.AddConversionFactor("SC611", "SC611", 1.0, true),
				AddConversionFactor("SC615", "SC615", 1.0, true),
				this.AddConversionFactor("SC616", "SC616", 1.0, true),
				AddConversionFactor("SC617", "SC617", 1.0, true),
				this.AddConversionFactor("SC620", "SC620", 1.0, true),
				AddConversionFactor("SC622", "SC622", 1.0, true),
				this.AddConversionFactor("SC623", "SC623", 1.0, true),
				AddConversionFactor("SC624", "SC624", 1.0, true),
				this.AddConversionFactor("SC625", "SC625", 1.0, true),
				AddConversionFactor("SC627", "SC627", 1.0, true),
				this.AddConversionFactor("SC628", "SC628", 1.0, true),
				AddConversionFactor("SC632", "SC632", 1.0, true),
				this.AddConversionFactor("SC640", "SC640", 1.0, true),
				AddConversionFactor("SC641", "SC641", 1.0, true),
				this.AddConversionFactor("SC642", "SC642", 1.0, true),
				AddConversionFactor("SC645", "SC645", 1.0, true),
				this.AddConversionFactor("SC646", "SC646", 1.0, true),
				AddConversionFactor("SC648", "SC648", 1.0, true),
				this.AddConversionFactor("SC649", "SC649", 1.0, true),
				this.AddConversionFactor("SC651", "SC651", 1.0, true),
				AddConversionFactor("SC653", "SC653", 1.0, true),
				this.AddConversionFactor("SC662", "SC662", 1.0, true),
				AddConversionFactor("SC663", "SC663", 1.0, true),
				this.AddConversionFactor("SC664", "SC664", 1.0, true),
				AddConversionFactor("SC671", "SC671", 1.0, true),
				this.AddConversionFactor("SC673", "SC673", 1.0, true)
			};
			// If any one of the 31 calls returns false, which the message treats as a duplicate, a
			// plain System.Exception is thrown after every registration has been attempted. For
			// example, repeating the "SC610" line would make the second call return false and fail
			// the whole initialization.
			if (ret.Contains(false))
				throw new System.Exception("Duplicate conversion factor found.");
		}
        #endregion
    }
}
