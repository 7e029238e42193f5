/*
 * Defines product family 1486 ("Jefferson PF", short code "JPF"). Its static constructor reads an
 * embedded resource once into a shared byte array and rewrites that array in place. Every instance
 * wraps the array in a fresh MemoryStream and hands it to the base class through a DecodeContext.
 * The constructor also registers JeffersonPFFormulationSettings as the IFormulationSettings
 * service. The two overrides fill the ingredient table with 24 colorants keyed by code strings,
 * then group those same 24 codes, spelled through the Toners constants, into one subset named "KM
 * All".
 */
namespace JALRILIX.Products
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;
    using JALRILIX.Common.Services;

    using SELROTEC.DDC.Fractal;

	/// <summary>
	/// Digital Passport ProductFamily class
	/// </summary>
    [ComVisible(false)]
    public sealed class JeffersonPF : ProductFamily
    {
        /// <summary>
        /// Holds the resource bytes after the in-place shift in the static constructor. It is set
        /// once per application domain and shared by every instance, and each instance reads it
        /// through its own MemoryStream, so stream positions are not shared.
        /// </summary>
        private static readonly Byte[] ProductStream;

        static JeffersonPF()
        {
            // Manifest resource names are matched exactly, so this must equal the name under which
            // the product file is embedded in this assembly.
            const string ProductResourceName = "1486.product";
            
            using (Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(ProductResourceName))
            {
                // GetManifestResourceStream returns null rather than throwing when no resource has
                // this name. Because this throw happens inside a static constructor, callers see
                // it wrapped in a TypeInitializationException, and the JeffersonPF type stays
                // unusable for the rest of the application domain.
                if (resource == null)
                {
                    throw new ProductProfileInitializationException(
                        String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", ProductResourceName));
                }

                // The buffer is sized to the whole resource, including the leading bytes that the
                // next step overwrites.
                ProductStream = new Byte[resource.Length];
                resource.Read(ProductStream, 0, ProductStream.Length);

                // Moves everything from offset 8 onward down to offset 2 and keeps the first two
                // bytes; Array.Copy handles the overlapping ranges as if through a temporary copy.
                // For a 20-byte resource, bytes 8 to 19 land at 2 to 13, bytes 14 to 19 keep their
                // old values, and the array length does not change. A resource shorter than 8
                // bytes gives a negative count, and Array.Copy throws.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

		/// <summary>
		/// Initializes a new instance of the JeffersonPF class.
		/// </summary>
        internal JeffersonPF()
            : base(1486, "Jefferson PF", "JPF", new DecodeContext(new MemoryStream(JeffersonPF.ProductStream)))
        {
            // Each instance maps IFormulationSettings to JeffersonPFFormulationSettings, whose
            // fixed values, including the default subset name "KM All", then apply to this family.
            this.RegisterServiceByType<IFormulationSettings, JeffersonPFFormulationSettings>();
        }

		/// <summary>
		/// Initializes the ingredients.
		/// </summary>
        protected override void InitializeIngredients()
        {
            // Each call keys an IngredientInfo by its code string. All 24 entries are colorants
            // with AvailableAdmin availability, the same false flag and the same four zero
            // arguments, and their numeric identifiers run consecutively from 33684 to 33707. The
            // codes are written as literals here, while the subset list below uses the matching
            // Toners constants.
            UpdateIngredient(
                "CI23W63912",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.White, Availability.AvailableAdmin, 33684, false, 0, 0, 0, 0, 1, "TIONA 636 in HV4160"));
            UpdateIngredient(
                "CI23G62477",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.GreenBlue, Availability.AvailableAdmin, 33685, false, 0, 0, 0, 0, 1, "Green GA76M"));
            UpdateIngredient(
                "CI23L64093",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.Blue, Availability.AvailableAdmin, 33686, false, 0, 0, 0, 0, 1, "Blue 30C527"));
            UpdateIngredient(
                "CI23Y00403",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.Yellow, Availability.AvailableAdmin, 33687, false, 0, 0, 0, 0, 1, "Vanadur Plus 9010"));
            UpdateIngredient(
                "5XT09",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.Yellow, Availability.AvailableAdmin, 33688, false, 0, 0, 0, 0, 1, "Yellow 195 NiSbTi"));
            UpdateIngredient(
                "5XT07",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.Black, Availability.AvailableAdmin, 33689, false, 0, 0, 0, 0, 1, "Blaxk J-1088"));
            UpdateIngredient(
                "5UF45",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.RedOrange, Availability.AvailableAdmin, 33690, false, 0, 0, 0, 0, 1, "Bayferrox 180NM"));
            // Unlike the entries around it, this one passes 5000 rather than 1 as the last numeric
            // argument.
            UpdateIngredient(
                "CI23L63898",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.Blue, Availability.AvailableAdmin, 33691, false, 0, 0, 0, 0, 5000, "Blue 30C591"));
            UpdateIngredient(
                "5U044",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.Blue, Availability.AvailableAdmin, 33692, false, 0, 0, 0, 0, 1, "Phthalo Blue Flush"));
            UpdateIngredient(
                "CI23Y00608",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.Yellow, Availability.AvailableAdmin, 33693, false, 0, 0, 0, 0, 1, "Vanadur Plus 9060"));
            UpdateIngredient(
                "5UF75",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.RedOrange, Availability.AvailableAdmin, 33694, false, 0, 0, 0, 0, 1, "CINQUASIA RED L4100"));
            UpdateIngredient(
                "5XR85",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.RedOrange, Availability.AvailableAdmin, 33695, false, 0, 0, 0, 0, 1, "Bayferrox 110M"));
            UpdateIngredient(
                "5UF76",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.Black, Availability.AvailableAdmin, 33696, false, 0, 0, 0, 0, 1, "Black Paliogen L0086"));
            UpdateIngredient(
                "5XT24",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.Yellow, Availability.AvailableAdmin, 33697, false, 0, 0, 0, 0, 1, "Brown #156 FeTi"));
            UpdateIngredient(
                "5XT08",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.GreenBlue, Availability.AvailableAdmin, 33698, false, 0, 0, 0, 0, 1, "Green #179"));
            UpdateIngredient(
                "5XT06",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.Black, Availability.AvailableAdmin, 33699, false, 0, 0, 0, 0, 1, "Black 10C909Z FeCr"));
            UpdateIngredient(
                "5XT10",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.GreenBlue, Availability.AvailableAdmin, 33700, false, 0, 0, 0, 0, 1, "Green 30C659"));
            UpdateIngredient(
                "CI23B63899",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.Black, Availability.AvailableAdmin, 33701, false, 0, 0, 0, 0, 1, "Black 30C965"));
            UpdateIngredient(
                "CI23W63897",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.White, Availability.AvailableAdmin, 33702, false, 0, 0, 0, 0, 1, "Tiona 696 in HV4187"));
            UpdateIngredient(
                "5U714",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.GreenBlue, Availability.AvailableAdmin, 33703, false, 0, 0, 0, 0, 1, "Phthalo Green Flush"));
            UpdateIngredient(
                "5U972",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.Violet, Availability.AvailableAdmin, 33704, false, 0, 0, 0, 0, 1, "Cinquasia Violet"));
            UpdateIngredient(
                "CI23W63905",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.White, Availability.AvailableAdmin, 33705, false, 0, 0, 0, 0, 1, "TIONA 696 in HV4194"));
            UpdateIngredient(
                "5XJ04",
                new IngredientInfo(IngredientType.Colorant, 1, ColorGroup.Black, Availability.AvailableAdmin, 33706, false, 0, 0, 0, 0, 1, "Special Black 100"));
            // This is the only entry with 1.2 instead of 1 as the second argument, and it also
            // passes 5 as the last numeric argument.
            UpdateIngredient(
                "CI23Y63906",
                new IngredientInfo(IngredientType.Colorant, 1.2, ColorGroup.Yellow, Availability.AvailableAdmin, 33707, false, 0, 0, 0, 0, 5, "Yellow 10C236"));
        }

		/// <summary>
		/// Initializes the subsets.
		/// </summary>
        protected override void InitializeSubsets()
        {
            // Defines one subset named "KM All" over the Km physical model that contains all 24
            // registered codes. The two extra arguments are CI23B63899 and CI23W63897, which
            // InitializeIngredients files under ColorGroup.Black and ColorGroup.White
            // respectively. JeffersonPFFormulationSettings returns this same name as
            // DefaultSubsetKM.
            this.DefineSubset(
                "KM All",
                new[]
                    {
                        Toners._CI23W63912, Toners._CI23G62477, Toners._CI23L64093, Toners._CI23Y00403,
                        Toners._5XT09, Toners._5XT07, Toners._5UF45, Toners._CI23L63898, Toners._5U044,
                        Toners._CI23Y00608, Toners._5UF75, Toners._5XR85, Toners._5UF76, Toners._5XT24,
                        Toners._5XT08, Toners._5XT06, Toners._5XT10, Toners._CI23B63899, Toners._CI23W63897,
                        Toners._5U714, Toners._5U972, Toners._CI23W63905, Toners._5XJ04, Toners._CI23Y63906
                    },
                PhysicalModel.Km,
                Toners._CI23B63899,
                Toners._CI23W63897);
        }

		#region Ingredient names

		/// <summary>
		/// Ingredient names
		/// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value is its name without the leading underscore, which is there
            /// because a C# identifier cannot begin with a digit. The list is sorted by code, not
            /// in registration order.
            /// </summary>
            internal const string _5U044 = "5U044";            
            internal const string _5U714 = "5U714";            
            internal const string _5U972 = "5U972";            
            internal const string _5UF45 = "5UF45";            
			internal const string _5UF75 = "5UF75";            
            internal const string _5UF76 = "5UF76";            
            internal const string _5XJ04 = "5XJ04";            
            internal const string _5XR85 = "5XR85";            
            internal const string _5XT06 = "5XT06";            
            internal const string _5XT07 = "5XT07";            
            internal const string _5XT08 = "5XT08";            
            internal const string _5XT09 = "5XT09";            
            internal const string _5XT10 = "5XT10";            
            internal const string _5XT24 = "5XT24";            
            internal const string _CI23B63899 = "CI23B63899";            
            internal const string _CI23G62477 = "CI23G62477";            
            internal const string _CI23L63898 = "CI23L63898";            
            internal const string _CI23L64093 = "CI23L64093";            
            internal const string _CI23W63897 = "CI23W63897";            
            internal const string _CI23W63905 = "CI23W63905";            
            internal const string _CI23W63912 = "CI23W63912";            
            internal const string _CI23Y00403 = "CI23Y00403";            
            internal const string _CI23Y00608 = "CI23Y00608";            
            internal const string _CI23Y63906 = "CI23Y63906";

		}
		#endregion
	}
}
