/*
 * Defines product 158 with its ingredient list, its conversion factors and the settings type it
 * uses. The constructor passes the number, display name and short code to the base class and
 * registers the formulation settings type as the IFormulationSettings service.
 * InitializeIngredients adds 41 ingredients keyed by six-digit code. InitializeConversionFactors
 * adds one identity factor for each of those same 41 codes. The nested Toners class holds the same
 * 41 codes as named string constants.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of the COM view of the assembly, even though it is
    /// public.
    /// </summary>
    [ComVisible(false)]
    public sealed class DaltelorEasyBCMonocoatSolid : ZENBEZAProduct
    {
        /// <summary>
        /// Number 158 is the key that GetDaltelorEasyBCMonocoatSolid passes to GetDerivedProduct. Both
        /// values must change together, or the lookup returns null.
        /// </summary>
        internal DaltelorEasyBCMonocoatSolid() : base(158, "Daltelor Easy BC Monocoat Solid", "WEMS")
        {
            // Binds IFormulationSettings to DaltelorEasyBCMonocoatSolidFormulationSettings in the
            // base class's service registry. The binding is made by type, so no settings instance
            // is created in this constructor.
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, DaltelorEasyBCMonocoatSolidFormulationSettings>();
        }

        /// <summary>
        /// The getter returns true without depending on any state, so this product is always
        /// reported as the primary derived product.
        /// </summary>
        public override Boolean IsPrimaryDerived
        {
            get { return true; }
        }

        /// <summary>
        /// A new DateTime is built on each read, and it has no time-of-day part.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2019, 08, 29); }
        }

        /// <summary>
        /// Each call registers one ingredient under its code string. The IngredientInfo arguments
        /// are positional: type, a per-ingredient factor, color group, availability, a numeric id,
        /// then fixed values, with the display name last. Every code added here must also appear in
        /// InitializeConversionFactors and in Toners to keep the three lists in step.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // This adjustor is the only entry of type Adjustor, and the only one with a nonzero
            // ninth argument (0.55). Every other entry passes 0.0 in that position.
            AddIngredient("510077", new IngredientInfo(IngredientType.Adjustor, 1.0, ColorGroup.Clear, Availability.Enabled, 28323, false, 0.0, 0, 0.55, 0.0, 1.0, "Adjustor clear"));
            // This entry and the next are the Process-type entries. Here the per-ingredient factor
            // is 0.94, while the white base on the next line uses 1.0.
            AddIngredient("510088", new IngredientInfo(IngredientType.Process, 0.94, ColorGroup.Clear, Availability.Enabled, 28324, false, 0.0, 0, 0.0, 0.0, 1.0, "Adjustor binder"));
            AddIngredient("510066", new IngredientInfo(IngredientType.Process, 1.0, ColorGroup.Clear, Availability.Enabled, 28325, false, 0.0, 0, 0.0, 0.0, 1.0, "White base"));
            // This is the only MattingAgent entry, with a factor of 1.3. Everything from the next
            // line down to the end of the method is a Pigment.
            AddIngredient("538276", new IngredientInfo(IngredientType.MattingAgent, 1.3, ColorGroup.Clear, Availability.Enabled, 28326, false, 0.0, 0, 0.0, 0.0, 1.0, "Matting agent"));
            // From here on, the entries differ only in code, factor, color group, numeric id and
            // name. The factors range from 0.94 to 1.4, with 1.4 on 510212.
            AddIngredient("510511", new IngredientInfo(IngredientType.Pigment, 1.0, ColorGroup.Green, Availability.Enabled, 28327, false, 0.0, 0, 0.0, 0.0, 1.0, "Green HS"));
            AddIngredient("510811", new IngredientInfo(IngredientType.Pigment, 0.97, ColorGroup.Red, Availability.Enabled, 28328, false, 0.0, 0, 0.0, 0.0, 1.0, "Red Oxide HS"));
            AddIngredient("510812", new IngredientInfo(IngredientType.Pigment, 0.97, ColorGroup.Red, Availability.Enabled, 28329, false, 0.0, 0, 0.0, 0.0, 1.0, "Strong Red"));
            AddIngredient("510813", new IngredientInfo(IngredientType.Pigment, 1.34, ColorGroup.Red, Availability.Enabled, 28330, false, 0.0, 0, 0.0, 0.0, 1.0, "Anglo Red"));
            AddIngredient("510616", new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.Yellow, Availability.Enabled, 28331, false, 0.0, 0, 0.0, 0.0, 1.0, "Lemon Yellow"));
            AddIngredient("510711", new IngredientInfo(IngredientType.Pigment, 1.0, ColorGroup.Orange, Availability.Enabled, 28332, false, 0.0, 0, 0.0, 0.0, 1.0, "Scarlet Orange"));
            AddIngredient("510611", new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.Yellow, Availability.Enabled, 28333, false, 0.0, 0, 0.0, 0.0, 1.0, "H T Yellow"));
            AddIngredient("510412", new IngredientInfo(IngredientType.Pigment, 0.97, ColorGroup.Blue, Availability.Enabled, 28334, false, 0.0, 0, 0.0, 0.0, 1.0, "Lake Blue NFS"));
            AddIngredient("510814", new IngredientInfo(IngredientType.Pigment, 1.18, ColorGroup.Red, Availability.Enabled, 28335, false, 0.0, 0, 0.0, 0.0, 1.0, "Brilliant Red HS"));
            AddIngredient("510413", new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.Blue, Availability.Enabled, 28336, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue - RS"));
            AddIngredient("510513", new IngredientInfo(IngredientType.Pigment, 0.97, ColorGroup.Green, Availability.Enabled, 28337, false, 0.0, 0, 0.0, 0.0, 1.0, "Green RS"));
            AddIngredient("510612", new IngredientInfo(IngredientType.Pigment, 0.97, ColorGroup.Yellow, Availability.Enabled, 28338, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow Oxide R S"));
            AddIngredient("510815", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Red, Availability.Enabled, 28339, false, 0.0, 0, 0.0, 0.0, 1.0, "Reduced Red Oxide"));
            AddIngredient("510613", new IngredientInfo(IngredientType.Pigment, 1.114, ColorGroup.Yellow, Availability.Enabled, 28340, false, 0.0, 0, 0.0, 0.0, 1.0, "Sun Yellow RS"));
            AddIngredient("510211", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Violet, Availability.Enabled, 28341, false, 0.0, 0, 0.0, 0.0, 1.0, "Reduced Violet"));
            AddIngredient("510414", new IngredientInfo(IngredientType.Pigment, 0.96, ColorGroup.Blue, Availability.Enabled, 28342, false, 0.0, 0, 0.0, 0.0, 1.0, "Versatile Cyan Blue"));
            AddIngredient("510819", new IngredientInfo(IngredientType.Pigment, 0.96, ColorGroup.Red, Availability.Enabled, 28343, false, 0.0, 0, 0.0, 0.0, 1.0, "Versatile Strong Red"));
            AddIngredient("510617", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Yellow, Availability.Enabled, 28344, false, 0.0, 0, 0.0, 0.0, 1.0, "Versatile Pale Yellow"));
            AddIngredient("510111", new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.White, Availability.Enabled, 28345, false, 0.0, 0, 0.0, 0.0, 1.0, "White RS"));
            AddIngredient("510816", new IngredientInfo(IngredientType.Pigment, 0.97, ColorGroup.Red, Availability.Enabled, 28346, false, 0.0, 0, 0.0, 0.0, 1.0, "Reduced Red Violet"));
            AddIngredient("510415", new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.Blue, Availability.Enabled, 28347, false, 0.0, 0, 0.0, 0.0, 1.0, "Reduced Versatile Vlue"));
            AddIngredient("510817", new IngredientInfo(IngredientType.Pigment, 1.37, ColorGroup.Yellow, Availability.Enabled, 28348, false, 0.0, 0, 0.0, 0.0, 1.0, "Sun Fast R Yellow"));
            AddIngredient("510820", new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.Brown, Availability.Enabled, 28349, false, 0.0, 0, 0.0, 0.0, 1.0, "Perma Brown"));
            AddIngredient("510615", new IngredientInfo(IngredientType.Pigment, 1.0, ColorGroup.Yellow, Availability.Enabled, 28350, false, 0.0, 0, 0.0, 0.0, 1.0, "Sun Yellow HS"));
            AddIngredient("510112", new IngredientInfo(IngredientType.Pigment, 0.97, ColorGroup.White, Availability.Enabled, 28351, false, 0.0, 0, 0.0, 0.0, 1.0, "BS White"));
            AddIngredient("510121", new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.Black, Availability.Enabled, 28352, false, 0.0, 0, 0.0, 0.0, 1.0, "Black HS"));
            AddIngredient("510416", new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.Blue, Availability.Enabled, 28353, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue HS"));
            AddIngredient("510212", new IngredientInfo(IngredientType.Pigment, 1.4, ColorGroup.Violet, Availability.Enabled, 28354, false, 0.0, 0, 0.0, 0.0, 1.0, "Violet HS"));
            AddIngredient("510213", new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.Red, Availability.Enabled, 28355, false, 0.0, 0, 0.0, 0.0, 1.0, "Red Violet"));
            AddIngredient("510821", new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.Red, Availability.Enabled, 28356, false, 0.0, 0, 0.0, 0.0, 1.0, "Pink"));
            AddIngredient("510122", new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.Black, Availability.Enabled, 28357, false, 0.0, 0, 0.0, 0.0, 1.0, "Black Reduced Strength"));
            AddIngredient("510822", new IngredientInfo(IngredientType.Pigment, 0.96, ColorGroup.Red, Availability.Enabled, 28358, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright Maroon HS"));
            AddIngredient("510417", new IngredientInfo(IngredientType.Pigment, 0.94, ColorGroup.Blue, Availability.Enabled, 28359, false, 0.0, 0, 0.0, 0.0, 1.0, "Versatile Blue"));
            AddIngredient("510123", new IngredientInfo(IngredientType.Pigment, 0.97, ColorGroup.Black, Availability.Enabled, 28360, false, 0.0, 0, 0.0, 0.0, 1.0, "Versatile Blue Black"));
            // The last three entries use numeric ids 32788, 32790 and 32792 instead of continuing
            // the run from 28323 to 28360. Each numeric id still appears only once.
            AddIngredient("510411", new IngredientInfo(IngredientType.Pigment, 1.0, ColorGroup.Blue, Availability.Enabled, 32788, false, 0.0, 0, 0.0, 0.0, 1.0, "Frost Blue"));
            AddIngredient("510614", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Yellow, Availability.Enabled, 32790, false, 0.0, 0, 0.0, 0.0, 1.0, "Transoxide yellow"));
            AddIngredient("510818", new IngredientInfo(IngredientType.Pigment, 1.37, ColorGroup.Red, Availability.Enabled, 32792, false, 0.0, 0, 0.0, 0.0, 1.0, "transoxide red"));
        }

        /// <summary>
        /// Each ingredient code maps to itself with factor 1.0, so converting between an ingredient
        /// and itself leaves the amount unchanged. The 41 pairs are listed in ascending code order,
        /// not in the ingredient order used above.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs all 41 AddConversionFactor calls, in order, before
            // Contains looks at any result. A false from one call therefore does not stop the
            // remaining factors from being added. Contains(false) is true if at least one call
            // returned false.
            if (
                (new Boolean[] { 
                    AddConversionFactor("510066", "510066", 1.0), 
                    AddConversionFactor("510077", "510077", 1.0), 
                    AddConversionFactor("510088", "510088", 1.0), 
                    AddConversionFactor("510111", "510111", 1.0), 
                    AddConversionFactor("510112", "510112", 1.0), 
                    AddConversionFactor("510121", "510121", 1.0), 
                    AddConversionFactor("510122", "510122", 1.0), 
                    AddConversionFactor("510123", "510123", 1.0), 
                    AddConversionFactor("510211", "510211", 1.0), 
                    AddConversionFactor("510212", "510212", 1.0), 
                    AddConversionFactor("510213", "510213", 1.0), 
                    AddConversionFactor("510411", "510411", 1.0), 
                    AddConversionFactor("510412", "510412", 1.0), 
                    AddConversionFactor("510413", "510413", 1.0), 
                    AddConversionFactor("510414", "510414", 1.0), 
                    AddConversionFactor("510415", "510415", 1.0), 
                    AddConversionFactor("510416", "510416", 1.0), 
                    AddConversionFactor("510417", "510417", 1.0), 
                    AddConversionFactor("510511", "510511", 1.0), 
                    AddConversionFactor("510513", "510513", 1.0), 
                    AddConversionFactor("510611", "510611", 1.0), 
                    AddConversionFactor("510612", "510612", 1.0), 
                    AddConversionFactor("510613", "510613", 1.0), 
                    AddConversionFactor("510614", "510614", 1.0), 
                    AddConversionFactor("510615", "510615", 1.0), 
                    AddConversionFactor("510616", "510616", 1.0), 
                    AddConversionFactor("510617", "510617", 1.0), 
                    AddConversionFactor("510711", "510711", 1.0), 
                    AddConversionFactor("510811", "510811", 1.0), 
                    AddConversionFactor("510812", "510812", 1.0), 
                    AddConversionFactor("510813", "510813", 1.0), 
                    AddConversionFactor("510814", "510814", 1.0), 
                    AddConversionFactor("510815", "510815", 1.0), 
                    AddConversionFactor("510816", "510816", 1.0), 
                    AddConversionFactor("510817", "510817", 1.0), 
                    AddConversionFactor("510818", "510818", 1.0), 
                    AddConversionFactor("510819", "510819", 1.0), 
                    AddConversionFactor("510820", "510820", 1.0), 
                    AddConversionFactor("510821", "510821", 1.0), 
                    AddConversionFactor("510822", "510822", 1.0), 
                    AddConversionFactor("538276", "538276", 1.0) 
                }).Contains(false)
            ) { 
                // The exception is thrown for any false return, whatever the reason for it, after
                // every factor has already been attempted. It is a plain Exception, so a caller
                // cannot catch it by a narrower type.
                throw new Exception("Duplicate conversion factor found."); 
            }
        }

        /// <summary>
        /// Each name is the code with a leading underscore, because a C# identifier cannot start
        /// with a digit. Each value equals its name without the underscore; for example, _510066
        /// holds "510066". The methods above use string literals rather than these constants, so a
        /// code changed there must also be changed here.
        /// </summary>
        internal static class Toners
        {
            internal const String _510066 = "510066";
            internal const String _510077 = "510077";
            internal const String _510088 = "510088";
            internal const String _510111 = "510111";
            internal const String _510112 = "510112";
            internal const String _510121 = "510121";
            internal const String _510122 = "510122";
            internal const String _510123 = "510123";
            internal const String _510211 = "510211";
            internal const String _510212 = "510212";
            internal const String _510213 = "510213";
            internal const String _510411 = "510411";
            internal const String _510412 = "510412";
            internal const String _510413 = "510413";
            internal const String _510414 = "510414";
            internal const String _510415 = "510415";
            internal const String _510416 = "510416";
            internal const String _510417 = "510417";
            internal const String _510511 = "510511";
            internal const String _510513 = "510513";
            internal const String _510611 = "510611";
            internal const String _510612 = "510612";
            internal const String _510613 = "510613";
            internal const String _510614 = "510614";
            internal const String _510615 = "510615";
            internal const String _510616 = "510616";
            internal const String _510617 = "510617";
            internal const String _510711 = "510711";
            internal const String _510811 = "510811";
            internal const String _510812 = "510812";
            internal const String _510813 = "510813";
            internal const String _510814 = "510814";
            internal const String _510815 = "510815";
            internal const String _510816 = "510816";
            internal const String _510817 = "510817";
            internal const String _510818 = "510818";
            internal const String _510819 = "510819";
            internal const String _510820 = "510820";
            internal const String _510821 = "510821";
            internal const String _510822 = "510822";
            internal const String _538276 = "538276";
        }
    }
}
