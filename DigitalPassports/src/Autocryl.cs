/*
 * Describes the Autocryl product for Digital Passports as a ZENBEZAProduct with id 2 and short
 * code CRYL, and binds it to AutocrylFormulationSettings as its IFormulationSettings service.
 * InitializeIngredients registers 28 keyed ingredients. InitializeConversionFactors maps each of
 * those keys onto itself with factor 1.0. The nested Toners class repeats every key as a constant.
 * When a key is added, renamed or removed, the ingredient table, the conversion table and Toners
 * must all be changed together, and so must any DalvitiaBT100 conversion entry that names the key.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents the Autocryl product.
    /// <remarks>Available are all information regarding the product as used in Digital Passports.</remarks>
    /// <remarks>Furthermore, the class provides access to Digital Passports related services.</remarks>
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Autocryl : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so instances can only be created by code in this assembly. The id 2 is the
        /// value GetAutocryl passes to GetDerivedProduct, so the two must change together. CRYL is
        /// also the prefix of the subset names that AutocrylFormulationSettings probes.
        /// </summary>
        internal Autocryl()
            : base(2, "Autocryl", "CRYL")
        {
            // Binds this product's IFormulationSettings service to AutocrylFormulationSettings.
            // Changing the second type argument changes which binder flags and default subset
            // names callers of that service receive.
            base.RegisterServiceByType<IFormulationSettings, AutocrylFormulationSettings>();
        }

        /// <summary>
        /// Fixed at true for this product. DalvitiaBT100 returns false, and its conversion table
        /// takes Autocryl keys as its source.
        /// </summary>
        public override Boolean IsPrimaryDerived
        {
            get { return true; }
        }

        /// <summary>
        /// Builds a new DateTime on each read, with no time of day and DateTimeKind.Unspecified.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2000, 8, 18); }
        }

        /// <summary>
        /// Registers one IngredientInfo per key. Each key here must also appear in
        /// InitializeConversionFactors and in Toners. The constructor arguments are positional, and
        /// most numeric columns are bare literals, so check the IngredientInfo constructor before
        /// editing a column.
        /// </summary>
        protected override void InitializeIngredients()
        {
            AddIngredient("00", new IngredientInfo(IngredientType.Solid, 1.311, ColorGroup.Group111_White, Availability.GlobalAvailable, 32, false, 0.0, 0u, 0.0, 0.0, 0.8, "White"));
            AddIngredient("242", new IngredientInfo(IngredientType.Solid, 0.972, ColorGroup.Group33_Black, Availability.GlobalAvailable, 35, false, 0.0, 0u, 0.0, 0.0, 0.8, "Deep black"));
            AddIngredient("253", new IngredientInfo(IngredientType.Solid, 1.009, ColorGroup.Group136_Red, Availability.GlobalAvailable, 36, false, 0.0, 0u, 0.0, 0.0, 1.0, "Dark orange"));
            AddIngredient("297", new IngredientInfo(IngredientType.Solid, 0.997, ColorGroup.Group159_Yellow, Availability.GlobalAvailable, 40, false, 0.0, 0u, 0.0, 0.0, 1.35, "Bright yellow"));
            // The four 330 variants are the only Metallic rows, and they use
            // ColorGroup.Group0_Independent. The 444 row uses ColorGroup.Group_Independent and the
            // 732 row uses ColorGroup.Independent, so check which of these members a new row
            // needs.
            AddIngredient("330C", new IngredientInfo(IngredientType.Metallic, 0.984, ColorGroup.Group0_Independent, Availability.GlobalAvailable, 41, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic coarse"));
            AddIngredient("330CC", new IngredientInfo(IngredientType.Metallic, 0.979, ColorGroup.Group0_Independent, Availability.GlobalAvailable, 42, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic very coarse"));
            AddIngredient("330M", new IngredientInfo(IngredientType.Metallic, 0.985, ColorGroup.Group0_Independent, Availability.GlobalAvailable, 43, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic medium"));
            AddIngredient("330MS", new IngredientInfo(IngredientType.Metallic, 0.987, ColorGroup.Group0_Independent, Availability.GlobalAvailable, 44, false, 0.0, 0u, 0.0, 0.0, 1.0, "Metallic fine bright"));
            AddIngredient("359", new IngredientInfo(IngredientType.Solid, 1.004, ColorGroup.Group136_Red, Availability.GlobalAvailable, 45, false, 0.0, 0u, 0.0, 0.0, 1.6, "Bright red"));
            AddIngredient("361", new IngredientInfo(IngredientType.Solid, 1.075, ColorGroup.Group159_Yellow, Availability.GlobalAvailable, 46, false, 0.0, 0u, 0.0, 0.0, 1.0, "Reddish yellow"));
            AddIngredient("444", new IngredientInfo(IngredientType.Matting_Paste, 1.359, ColorGroup.Group_Independent, Availability.GlobalAvailable, 47, false, 0.0, 0u, 0.0, 0.0, 1.0, "Gloss corrector"));
            AddIngredient("528", new IngredientInfo(IngredientType.Solid, 0.995, ColorGroup.Group136_Red, Availability.GlobalAvailable, 49, false, 0.0, 0u, 0.0, 0.0, 1.35, "Red maroon transparent"));
            // 530, 923, 579 and 977 are the only Availability.Restricted rows here. None of them
            // is a source key in DalvitiaBT100's conversion table.
            AddIngredient("530", new IngredientInfo(IngredientType.Solid, 0.979, ColorGroup.Group136_Red, Availability.Restricted, 50, false, 0.0, 0u, 0.0, 0.0, 1.35, "Red brown transparent"));
            AddIngredient("538", new IngredientInfo(IngredientType.Solid, 0.988, ColorGroup.Group103_Purple, Availability.GlobalAvailable, 52, false, 0.0, 0u, 0.0, 0.0, 1.35, "Bright maroon transparent"));
            AddIngredient("557", new IngredientInfo(IngredientType.Solid, 0.987, ColorGroup.Group159_Yellow, Availability.GlobalAvailable, 53, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bright yellow transparent"));
            AddIngredient("558", new IngredientInfo(IngredientType.Solid, 1.054, ColorGroup.Group159_Yellow, Availability.GlobalAvailable, 54, false, 0.0, 0u, 0.0, 0.0, 1.35, "Yellow oxide"));
            AddIngredient("559", new IngredientInfo(IngredientType.Solid, 1.063, ColorGroup.Group136_Red, Availability.GlobalAvailable, 55, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bright red"));
            AddIngredient("923", new IngredientInfo(IngredientType.Solid, 0.982, ColorGroup.Group159_Yellow, Availability.Restricted, 57, false, 0.0, 0u, 0.0, 0.0, 1.35, "Light yellow"));
            AddIngredient("568", new IngredientInfo(IngredientType.Solid, 0.985, ColorGroup.Group136_Red, Availability.GlobalAvailable, 58, false, 0.0, 0u, 0.0, 0.0, 1.35, "Orange red transparent"));
            AddIngredient("575", new IngredientInfo(IngredientType.Solid, 0.982, ColorGroup.Group37_Blue, Availability.GlobalAvailable, 61, false, 0.0, 0u, 0.0, 0.0, 1.0, "Blue transparent"));
            AddIngredient("576", new IngredientInfo(IngredientType.Solid, 0.998, ColorGroup.Group79_Green, Availability.GlobalAvailable, 62, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green (yellow) transparent"));
            AddIngredient("579", new IngredientInfo(IngredientType.Solid, 0.977, ColorGroup.Group159_Yellow, Availability.Restricted, 63, false, 0.0, 0u, 0.0, 0.0, 1.0, "Orange yellow transparent"));
            AddIngredient("732", new IngredientInfo(IngredientType.Solid, 0.992, ColorGroup.Independent, Availability.GlobalAvailable, 66, false, 0.0, 0u, 0.0, 0.0, 1.0, "Green (blue) transparent"));
            AddIngredient("744", new IngredientInfo(IngredientType.Solid, 0.984, ColorGroup.Group33_Black, Availability.GlobalAvailable, 67, false, 0.0, 0u, 0.0, 0.0, 0.8, "Black"));
            AddIngredient("956", new IngredientInfo(IngredientType.Solid, 0.977, ColorGroup.Group103_Purple, Availability.GlobalAvailable, 73, false, 0.0, 0u, 0.0, 0.0, 1.35, "Violet red transparent"));
            AddIngredient("971", new IngredientInfo(IngredientType.Solid, 0.975, ColorGroup.Group103_Purple, Availability.GlobalAvailable, 74, false, 0.0, 0u, 0.0, 0.0, 1.0, "Violet transparent"));
            AddIngredient("977", new IngredientInfo(IngredientType.Solid, 1.012, ColorGroup.Group159_Yellow, Availability.Restricted, 75, false, 0.0, 0u, 0.0, 0.0, 1.0, "Dark yellow transparent"));
            // 335 is registered last, although it sits between 330MS and 359 in the conversion
            // list and in Toners. Its integer column value, 77, is the highest in this table.
            AddIngredient("335", new IngredientInfo(IngredientType.Solid, 1.128, ColorGroup.Group159_Yellow, Availability.GlobalAvailable, 77, false, 0.0, 0u, 0.0, 0.0, 1.0, "Bright yellow"));
        }

        /// <summary>
        /// Each entry maps a key to itself with factor 1.0 and a final flag of false. DalvitiaBT100
        /// instead maps these same keys onto its own T keys, with the flag set to true.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs every AddConversionFactor call, in order, before any
            // result is checked. A call that returns false therefore does not stop the later
            // entries from being attempted.
            var results = new Boolean[] {
                AddConversionFactor("00", "00", 1.00000000000, false), // white 
                AddConversionFactor("242", "242", 1.00000000000, false),
                AddConversionFactor("253", "253", 1.00000000000, false),
                AddConversionFactor("297", "297", 1.00000000000, false),
                AddConversionFactor("330C", "330C", 1.00000000000, false), 
                AddConversionFactor("330CC", "330CC", 1.00000000000, false), 
                AddConversionFactor("330M", "330M", 1.00000000000, false), 
                AddConversionFactor("330MS", "330MS", 1.00000000000, false), 
                AddConversionFactor("335", "335", 1.00000000000, false), 
                AddConversionFactor("359", "359", 1.00000000000, false), 
                AddConversionFactor("361", "361", 1.00000000000, false), 
                AddConversionFactor("444", "444", 1.00000000000, false), 
                AddConversionFactor("528", "528", 1.00000000000, false), 
                AddConversionFactor("530", "530", 1.00000000000, false), 
                AddConversionFactor("538", "538", 1.00000000000, false), 
                AddConversionFactor("557", "557", 1.00000000000, false), 
                AddConversionFactor("558", "558", 1.00000000000, false), 
                AddConversionFactor("559", "559", 1.00000000000, false), 
                AddConversionFactor("568", "568", 1.00000000000, false), 
                AddConversionFactor("575", "575", 1.00000000000, false), 
                AddConversionFactor("576", "576", 1.00000000000, false), 
                AddConversionFactor("579", "579", 1.00000000000, false), 
                AddConversionFactor("732", "732", 1.00000000000, false), 
                AddConversionFactor("744", "744", 1.00000000000, false), // black
                AddConversionFactor("923", "923", 1.00000000000, false), 
                AddConversionFactor("956", "956", 1.00000000000, false), 
                AddConversionFactor("971", "971", 1.00000000000, false), 
                AddConversionFactor("977", "977", 1.00000000000, false), 
            };
            
            // A single false among the 28 results throws a plain Exception, whose message treats
            // the failure as a duplicate. The exception is raised only after every pair has been
            // attempted, and it propagates out of this method.
            if (results.Contains(false) == true)
                throw new Exception("Duplicate conversion factor found.");
        }
      
        /// <summary>
        /// Holds compile-time constants for all 28 ingredient keys, so code in this assembly can
        /// name an Autocryl toner without a string literal. The leading underscore makes keys that
        /// start with a digit valid identifiers.
        /// </summary>
        internal static class Toners
        {
            internal const string _00 = "00";
            internal const string _242 = "242";
            internal const string _253 = "253";
            internal const string _297 = "297";
            internal const string _330C = "330C";
            internal const string _330CC = "330CC";
            internal const string _330M = "330M";
            internal const string _330MS = "330MS";
            internal const string _335 = "335";
            internal const string _359 = "359";
            internal const string _361 = "361";
            internal const string _444 = "444";
            internal const string _528 = "528";
            internal const string _530 = "530";
            internal const string _538 = "538";
            internal const string _557 = "557";
            internal const string _558 = "558";
            internal const string _559 = "559";
            internal const string _568 = "568";
            internal const string _575 = "575";
            internal const string _576 = "576";
            internal const string _579 = "579";
            internal const string _732 = "732";
            internal const string _744 = "744";
            internal const string _923 = "923";
            internal const string _956 = "956";
            internal const string _971 = "971";
            internal const string _977 = "977";
        }
    }
}
