/*
 * Defines a sealed basecoat product that gives the shared product engine three things: its
 * ingredient table, a table mapping older B- and E-prefixed codes onto this product's ingredient
 * keys, and two services registered by type. The constructor passes product number 104 and the
 * UBASE binder code to the base class, then registers the conversion handler collection and the
 * formulation settings type. The overridden InitializeIngredients and InitializeConversionFactors
 * fill the two tables. The nested Toners constants join the tables: every conversion target is a
 * Toners constant, so its value has to be an ingredient key added in InitializeIngredients. The
 * nested collection builds a standard and a legacy conversion handler from the family product and
 * derived product name held by its base class.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;

namespace JALRILIX.Products
{
    /// <summary>
    /// The class is sealed and its constructor is internal, so it can only be created inside this
    /// assembly and its overrides are final. ComVisible(false) hides it from COM clients even when
    /// the assembly is otherwise exposed.
    /// </summary>
    [ComVisible(false)]
    public sealed class UBASEBasecoatMM : ZENBEZAProduct
    {
        /// <summary>
        /// The base constructor gets the product number, the display name and the binder code. The
        /// binder code matches the UBASE ingredient key added in InitializeIngredients.
        /// </summary>
        internal UBASEBasecoatMM() : base(104, "UBASE Basecoat MM", "UBASE")
        {
            // The conversion handler collection is registered before the formulation settings
            // service. Both are registered by type, so the types are resolved later rather than
            // built here.
            InitCustomRegistrations();
            // Register services for custom formulation settings
            this.RegisterServiceByType<IFormulationSettings, UBASEBasecoatMMFormulationSettings>();
        }

        /// <summary>
        /// This is kept apart from the constructor so the conversion handler registration stays in
        /// one place.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Register services for custom formula conversion
            this.RegisterServiceByType<ConversionHandlerCollection, UBASEBasecoatMMCollection>();
        }

        /// <summary>
        /// This product is not treated as derived from a primary product.
        /// </summary>
        public override bool IsPrimaryDerived => false;

        /// <summary>
        /// A new DateTime is built on each read, so callers can compare values but cannot rely on
        /// getting the same instance back.
        /// </summary>
        public override DateTime IntroductionDate => new DateTime(2014, 1, 30);

        /// <summary>
        /// Each code may be added only once. The first number after the availability value acts as
        /// a per-ingredient identifier and is unique across this list. The last number is the
        /// per-ingredient strength value described for this product.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Density, colour group, availability and strength for each tinter. Changing a density
            // changes weight-to-volume results for every formula that uses the toner.
            this.AddIngredient("U110", new IngredientInfo(IngredientType.Tinter, 1.25, ColorGroup.White, Availability.RestrictedUse, 2, false, 0, 0, 0, 0, 1, $"White"));
            // U140 and U160 are both in the Black group and differ only slightly in density (1.04
            // against 1.029), so a black lookup by colour group alone cannot tell them apart; the
            // code key can.
            this.AddIngredient("U140", new IngredientInfo(IngredientType.Tinter, 1.04, ColorGroup.Black, Availability.RestrictedUse, 3, false, 0, 0, 0, 0, 1, $"Black Deep"));
            this.AddIngredient("U160", new IngredientInfo(IngredientType.Tinter, 1.029, ColorGroup.Black, Availability.RestrictedUse, 4, false, 0, 0, 0, 0, 1, $"Black"));
            // Tinters carry a strength value of either 1 or 1.35 in the last numeric argument.
            // U271 is one of the 1.35 tinters and is RestrictedInternational, unlike most of the
            // RestrictedUse entries around it.
            this.AddIngredient("U271", new IngredientInfo(IngredientType.Tinter, 1.073, ColorGroup.Red, Availability.RestrictedInternational, 5, false, 0, 0, 0, 0, 1.35, $"Red Maroon"));
            this.AddIngredient("U235", new IngredientInfo(IngredientType.Tinter, 1.054, ColorGroup.Red, Availability.RestrictedUse, 6, false, 0, 0, 0, 0, 1.35, $"Orange Red"));
            this.AddIngredient("U239", new IngredientInfo(IngredientType.Tinter, 1.287, ColorGroup.Red, Availability.RestrictedUse, 7, false, 0, 0, 0, 0, 1, $"Red Oxide"));
            this.AddIngredient("U231", new IngredientInfo(IngredientType.Tinter, 1.074, ColorGroup.Red, Availability.RestrictedUse, 8, false, 0, 0, 0, 0, 1.35, $"Bright Red"));
            this.AddIngredient("U726", new IngredientInfo(IngredientType.Tinter, 1.055, ColorGroup.Violet, Availability.RestrictedInternational, 9, false, 0, 0, 0, 0, 1.35, $"Violet Red"));
            this.AddIngredient("U725", new IngredientInfo(IngredientType.Tinter, 1.052, ColorGroup.Violet, Availability.RestrictedInternational, 10, false, 0, 0, 0, 0, 1.35, $"Bright Maroon"));
            this.AddIngredient("U325", new IngredientInfo(IngredientType.Tinter, 1.11, ColorGroup.Red, Availability.RestrictedInternational, 11, false, 0, 0, 0, 0, 1.35, $"Dark Orange"));
            this.AddIngredient("U437", new IngredientInfo(IngredientType.Tinter, 1.256, ColorGroup.Yellow, Availability.RestrictedUse, 12, false, 0, 0, 0, 0, 1, $"Yellow Oxide"));
            this.AddIngredient("U348", new IngredientInfo(IngredientType.Tinter, 1.158, ColorGroup.Yellow, Availability.RestrictedUse, 13, false, 0, 0, 0, 0, 1.35, $"Orange Yellow"));
            // The identifier jumps from 13 to 15, so 14 is free. Later gaps include 19, 21 to 22,
            // 24 to 29, 46, 50 and 52 to 53.
            this.AddIngredient("U455", new IngredientInfo(IngredientType.Tinter, 1.481, ColorGroup.Yellow, Availability.RestrictedInternational, 15, false, 0, 0, 0, 0, 1.35, $"Bright Yellow"));
            // The greens and blues from U550 to U673 use ColorGroup.All rather than a single named
            // group, while U678 further down is placed in Blue.
            this.AddIngredient("U550", new IngredientInfo(IngredientType.Tinter, 1.079, ColorGroup.All, Availability.RestrictedUse, 16, false, 0, 0, 0, 0, 1, $"Yellow Shade Green"));
            this.AddIngredient("U564", new IngredientInfo(IngredientType.Tinter, 1.056, ColorGroup.All, Availability.RestrictedInternational, 17, false, 0, 0, 0, 0, 1, $"Blue Shade Green"));
            this.AddIngredient("U652", new IngredientInfo(IngredientType.Tinter, 1.043, ColorGroup.All, Availability.RestrictedInternational, 18, false, 0, 0, 0, 0, 1, $"Green Shade Blue"));
            this.AddIngredient("U673", new IngredientInfo(IngredientType.Tinter, 1.062, ColorGroup.All, Availability.RestrictedUse, 20, false, 0, 0, 0, 0, 1, $"Red Shade Blue"));
            this.AddIngredient("U766", new IngredientInfo(IngredientType.Tinter, 1.027, ColorGroup.Violet, Availability.RestrictedUse, 23, false, 0, 0, 0, 0, 1, $"Blue Shade Violet"));
            this.AddIngredient("U328", new IngredientInfo(IngredientType.Tinter, 1.08, ColorGroup.Red, Availability.RestrictedUse, 30, false, 0, 0, 0, 0, 1, $"Brown Red Oxide"));
            this.AddIngredient("U436", new IngredientInfo(IngredientType.Tinter, 1.074, ColorGroup.Yellow, Availability.RestrictedUse, 31, false, 0, 0, 0, 0, 1, $"Dark Yellow Oxide"));
            this.AddIngredient("U439", new IngredientInfo(IngredientType.Tinter, 1.051, ColorGroup.Yellow, Availability.RestrictedUse, 32, false, 0, 0, 0, 0, 1, $"Yellow Orange"));
            this.AddIngredient("U678", new IngredientInfo(IngredientType.Tinter, 1.037, ColorGroup.Blue, Availability.RestrictedUse, 33, false, 0, 0, 0, 0, 1, $"Violet Shade Blue"));
            // Metallics pass 0 as the colour group instead of a named ColorGroup value.
            this.AddIngredient("U806", new IngredientInfo(IngredientType.Metallic, 1.085, 0, Availability.RestrictedUse, 34, false, 0, 0, 0, 0, 1, $"Metallic extra fine"));
            this.AddIngredient("U808", new IngredientInfo(IngredientType.Metallic, 1.078, 0, Availability.RestrictedUse, 35, false, 0, 0, 0, 0, 1, $"Metallic fine, bright"));
            this.AddIngredient("U810", new IngredientInfo(IngredientType.Metallic, 1.081, 0, Availability.RestrictedUse, 36, false, 0, 0, 0, 0, 1, $"Fine Metallic"));
            this.AddIngredient("U812", new IngredientInfo(IngredientType.Metallic, 1.085, 0, Availability.RestrictedUse, 37, false, 0, 0, 0, 0, 1, $"Medium Metallic"));
            this.AddIngredient("U814", new IngredientInfo(IngredientType.Metallic, 1.085, 0, Availability.RestrictedUse, 38, false, 0, 0, 0, 0, 1, $"Coarse Metallic"));
            this.AddIngredient("U816", new IngredientInfo(IngredientType.Metallic, 1.085, 0, Availability.RestrictedUse, 39, false, 0, 0, 0, 0, 1, $"Very Coarse Metallic"));
            this.AddIngredient("U818", new IngredientInfo(IngredientType.Metallic, 1.087, 0, Availability.RestrictedUse, 40, false, 0, 0, 0, 0, 1, $"Sparkle Metallic"));
            // The pearls U910 to U970 sit in a narrow density band of about 1.12 to 1.15. The
            // E-coded pearls added further down range from 2.1 to 4.2.
            this.AddIngredient("U910", new IngredientInfo(IngredientType.Pearl, 1.117, ColorGroup.White, Availability.RestrictedUse, 41, false, 0, 0, 0, 0, 1, $"Pearl White"));
            this.AddIngredient("U940", new IngredientInfo(IngredientType.Pearl, 1.12, ColorGroup.Yellow, Availability.RestrictedUse, 42, false, 0, 0, 0, 0, 1, $"Pearl Gold"));
            this.AddIngredient("U960", new IngredientInfo(IngredientType.Pearl, 1.121, ColorGroup.Blue, Availability.RestrictedInternational, 43, false, 0, 0, 0, 0, 1, $"Pearl Blue"));
            this.AddIngredient("U950", new IngredientInfo(IngredientType.Pearl, 1.125, ColorGroup.Green, Availability.RestrictedUse, 44, false, 0, 0, 0, 0, 1, $"Pearl Green"));
            this.AddIngredient("U920", new IngredientInfo(IngredientType.Pearl, 1.125, ColorGroup.Red, Availability.RestrictedUse, 45, false, 0, 0, 0, 0, 1, $"Pearl Red"));
            // U450 takes identifier 47, which leaves 46 unused between the last low-range pearl
            // and this tinter.
            this.AddIngredient("U450", new IngredientInfo(IngredientType.Tinter, 1.119, ColorGroup.Yellow, Availability.RestrictedUse, 47, false, 0, 0, 0, 0, 1.35, $"Medium Yellow"));
            // U050 shares the 0.8 strength value with the binder and no other entry. It is also
            // the target of B605, the only conversion entry whose factor is 4 rather than 1.
            this.AddIngredient("U050", new IngredientInfo(IngredientType.Additive, 1.02, ColorGroup.Neutral, Availability.RestrictedUse, 48, false, 0, 0, 0, 0, 0.8, $"Transparancy Enhancer"));
            // The binder is the only ingredient with a non-zero value in the ninth argument. It
            // also has the lowest density in the list, 0.906.
            this.AddIngredient("UBASE", new IngredientInfo(IngredientType.Binder, 0.906, ColorGroup.Neutral, Availability.RestrictedUse, 49, false, 0, 0, 0.5, 0, 0.8, $"Binder"));
            // U100 has density 1.797, the highest of any U-coded entry; the white U110 has 1.25.
            // Choosing one for the other changes the weight of a white-heavy formula noticeably.
            this.AddIngredient("U100", new IngredientInfo(IngredientType.Tinter, 1.797, ColorGroup.White, Availability.RestrictedUse, 51, false, 0, 0, 0, 0, 1, $"White High Strength"));
            // Display names are not unique. U272 repeats "Red Maroon" from U271 with a
            // near-identical density, but it is RestrictedUse instead of RestrictedInternational.
            // U727/U726, U724/U725, U326/U325, U456/U455, U565/U564, U653/U652 and U970/U960
            // follow the same pattern, so only the code key identifies an ingredient.
            this.AddIngredient("U272", new IngredientInfo(IngredientType.Tinter, 1.072, ColorGroup.Red, Availability.RestrictedUse, 54, false, 0, 0, 0, 0, 1.35, $"Red Maroon"));
            this.AddIngredient("U727", new IngredientInfo(IngredientType.Tinter, 1.055, ColorGroup.Violet, Availability.RestrictedUse, 55, false, 0, 0, 0, 0, 1.35, $"Violet Red"));
            this.AddIngredient("U326", new IngredientInfo(IngredientType.Tinter, 1.116, ColorGroup.Red, Availability.RestrictedUse, 56, false, 0, 0, 0, 0, 1.35, $"Dark Orange"));
            this.AddIngredient("U456", new IngredientInfo(IngredientType.Tinter, 1.455, ColorGroup.Yellow, Availability.RestrictedUse, 57, false, 0, 0, 0, 0, 1.35, $"Bright Yellow"));
            this.AddIngredient("U565", new IngredientInfo(IngredientType.Tinter, 1.056, ColorGroup.All, Availability.RestrictedUse, 58, false, 0, 0, 0, 0, 1, $"Blue Shade Green"));
            this.AddIngredient("U653", new IngredientInfo(IngredientType.Tinter, 1.056, ColorGroup.All, Availability.RestrictedUse, 59, false, 0, 0, 0, 0, 1, $"Green Shade Blue"));
            this.AddIngredient("U724", new IngredientInfo(IngredientType.Tinter, 1.052, ColorGroup.Violet, Availability.RestrictedUse, 60, false, 0, 0, 0, 0, 1.35, $"Bright Maroon"));
            // U970 takes identifier 61, the last of the low range before the jump to 16493.
            this.AddIngredient("U970", new IngredientInfo(IngredientType.Pearl, 1.145, ColorGroup.Blue, Availability.RestrictedUse, 61, false, 0, 0, 0, 0, 1, $"Pearl Blue"));
            // From here the identifiers jump to a separate high range. They follow on from the
            // ones above, not from each other, so a new ingredient needs an identifier not already
            // used here.
            this.AddIngredient("U161", new IngredientInfo(IngredientType.Tinter, 1.01, ColorGroup.Black, Availability.RestrictedUse, 16493, false, 0, 0, 0, 0, 1, $"Black transparent"));
            // U161, U240, U438 and U457 take consecutive identifiers 16493 to 16496. Their
            // conversion entries (B617, B624, B640, B645) all pass true as the fourth argument.
            this.AddIngredient("U240", new IngredientInfo(IngredientType.Tinter, 1.05, ColorGroup.Red, Availability.RestrictedUse, 16494, false, 0, 0, 0, 0, 1, $"Red Oxide transparent"));
            this.AddIngredient("U438", new IngredientInfo(IngredientType.Tinter, 1.045, ColorGroup.Yellow, Availability.RestrictedUse, 16495, false, 0, 0, 0, 0, 1, $"Yellow oxide transparent"));
            this.AddIngredient("U457", new IngredientInfo(IngredientType.Tinter, 1.058, ColorGroup.Yellow, Availability.RestrictedUse, 16496, false, 0, 0, 0, 0, 1, $"Bright yellow transparent"));
            // From E87NG on, the identifiers rise in steps of 19: 28492, 28511, 28530 and so on up
            // to 28796 for B612. A new entry placed in this run would need a value that does not
            // clash with one of those steps.
            this.AddIngredient("E87NG", new IngredientInfo(IngredientType.Pearl, 2.8, ColorGroup.Red, Availability.RestrictedUse, 28492, false, 0, 0, 0, 0, 0.99, $"Silver Red pearl"));
            // E87NM is the only pearl placed in ColorGroup.Neutral. Its density of 2.1 is the
            // lowest of the E-coded pearls.
            this.AddIngredient("E87NM", new IngredientInfo(IngredientType.Pearl, 2.1, ColorGroup.Neutral, Availability.RestrictedUse, 28511, false, 0, 0, 0, 0, 0.99, $"glass flake"));
            this.AddIngredient("E91H", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.White, Availability.RestrictedUse, 28530, false, 0, 0, 0, 0, 0.99, $"White sparkle"));
            this.AddIngredient("E87NA", new IngredientInfo(IngredientType.Pearl, 2.7, ColorGroup.Blue, Availability.RestrictedUse, 28549, false, 0, 0, 0, 0, 0.99, $"Red Blue Pearl"));
            this.AddIngredient("E92S", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Red, Availability.RestrictedUse, 28568, false, 0, 0, 0, 0, 0.99, $"Red pearl"));
            // E92H has density 4.2, the highest in the whole list, so a small volume of it weighs
            // far more than the same volume of any U toner.
            this.AddIngredient("E92H", new IngredientInfo(IngredientType.Pearl, 4.2, ColorGroup.Red, Availability.RestrictedUse, 28587, false, 0, 0, 0, 0, 0.99, $"Radiant Red Pearl"));
            this.AddIngredient("E92F", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Red, Availability.RestrictedUse, 28606, false, 0, 0, 0, 0, 0.99, $"Red satin pearl"));
            this.AddIngredient("E93M", new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.Yellow, Availability.RestrictedUse, 28625, false, 0, 0, 0, 0, 0.99, $"Copper pearl"));
            this.AddIngredient("E94R", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Yellow, Availability.RestrictedUse, 28644, false, 0, 0, 0, 0, 0.99, $"Yellow (orange) pearl"));
            this.AddIngredient("E94H", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Yellow, Availability.RestrictedUse, 28663, false, 0, 0, 0, 0, 0.99, $"Gold pearl"));
            this.AddIngredient("E87NC", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Yellow, Availability.RestrictedUse, 28682, false, 0, 0, 0, 0, 0.99, $"Green Gold Pearl"));
            this.AddIngredient("E95H", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Green, Availability.RestrictedUse, 28701, false, 0, 0, 0, 0, 0.99, $"Stellar green pearl"));
            // E95G is the only E-coded pearl using ColorGroup.All; the other E pearls name a
            // single group.
            this.AddIngredient("E95G", new IngredientInfo(IngredientType.Pearl, 3.4, ColorGroup.All, Availability.RestrictedUse, 28720, false, 0, 0, 0, 0, 0.99, $"Blue Green Pearl"));
            this.AddIngredient("E96S", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.RestrictedUse, 28739, false, 0, 0, 0, 0, 0.99, $"Blue pearl"));
            // E96H repeats the display name "Blue pearl" from E96S, just as E92N below repeats
            // "Red pearl" from E92S. The code keys and identifiers still differ.
            this.AddIngredient("E96H", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.RestrictedUse, 28758, false, 0, 0, 0, 0, 0.99, $"Blue pearl"));
            this.AddIngredient("E97S", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Violet, Availability.RestrictedUse, 28777, false, 0, 0, 0, 0, 0.99, $"Violet pearl"));
            // B612 is the only ingredient limited to RestrictedUS availability. It keeps its B
            // code as the ingredient key, which is why it maps to itself in the conversion table.
            this.AddIngredient("B612", new IngredientInfo(IngredientType.Tinter, 1.17, ColorGroup.White, Availability.RestrictedUS, 28796, false, 0, 0, 0, 0, 0.99, $"Transparent White"));
            // After B612 at 28796 the identifier jumps by 85 to 28881. The step of 19 then
            // resumes: 28900 here and 28919 for E00.
            this.AddIngredient("E92N", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Red, Availability.RestrictedUse, 28881, false, 0, 0, 0, 0, 0.99, $"Red pearl"));
            this.AddIngredient("E95T", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Green, Availability.RestrictedUse, 28900, false, 0, 0, 0, 0, 0.99, $"Green Pearl"));
            // E00 is the second additive besides U050. Its 0.96 density is the second lowest in
            // the list, just above the binder.
            this.AddIngredient("E00", new IngredientInfo(IngredientType.Additive, 0.96, ColorGroup.Neutral, Availability.RestrictedUse, 28919, false, 0, 0, 0, 0, 0.99, $"Rheology modifier"));
            // E96G takes 29125, outside the step-of-19 run above. The $ prefix on these display
            // strings has no placeholders, so each name is a plain literal.
            this.AddIngredient("E96G", new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.RestrictedUse, 29125, false, 0, 0, 0, 0, 0.99, $"Blue Pearl"));
        }

        /// <summary>
        /// Each call pairs a source code in the first argument with a target ingredient key in the
        /// second, plus a factor and a flag. The B612 and E-coded lines use the same constant on
        /// both sides, because the interpolated string yields the constant's own value, so these
        /// codes convert to themselves. Every target is a Toners constant, so a typo in a key shows
        /// up at compile time rather than as an unknown ingredient.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs while the array is built, before Contains looks
            // at the results. So all mappings are registered even when one of them reports false,
            // and a rejected one is only noticed after the whole list has been tried.
            if (new[] {
                this.AddConversionFactor("B605", Toners._U050, 4, false),
                this.AddConversionFactor("B610", Toners._U100, 1, false),
                this.AddConversionFactor("B611", Toners._U110, 1, false),
                this.AddConversionFactor(Toners._B612, $"{Toners._B612}",1, true),
                this.AddConversionFactor("B615", Toners._U140, 1, false),
                this.AddConversionFactor("B616", Toners._U160, 1, true),
                this.AddConversionFactor("B617", Toners._U161, 1, true),
                this.AddConversionFactor("B620", Toners._U328, 1, false),
                this.AddConversionFactor("B621", Toners._U271, 1, false),
                this.AddConversionFactor("B622", Toners._U235, 1, false),
                this.AddConversionFactor("B623", Toners._U239, 1, true),
                this.AddConversionFactor("B624", Toners._U240, 1, true),
                this.AddConversionFactor("B625", Toners._U231, 1, false),
                this.AddConversionFactor("B626", Toners._U726, 1, false),
                this.AddConversionFactor("B627", Toners._U272, 1, false),
                this.AddConversionFactor("B628", Toners._U727, 1, false),
                this.AddConversionFactor("B631", Toners._U325, 1, false),
                this.AddConversionFactor("B632", Toners._U326, 1, false),
                this.AddConversionFactor("B640", Toners._U438, 1, true),
                this.AddConversionFactor("B641", Toners._U348, 1, false),
                this.AddConversionFactor("B642", Toners._U437, 1, true),
                this.AddConversionFactor("B644", Toners._U455, 1, true),
                this.AddConversionFactor("B645", Toners._U457, 1, true),
                this.AddConversionFactor("B646", Toners._U436, 1, false),
                this.AddConversionFactor("B647", Toners._U439, 1, false),
                this.AddConversionFactor("B648", Toners._U450, 1, false),
                this.AddConversionFactor("B649", Toners._U456, 1, false),
                this.AddConversionFactor("B651", Toners._U550, 1, false),
                this.AddConversionFactor("B652", Toners._U564, 1, false),
                this.AddConversionFactor("B653", Toners._U565, 1, false),
                this.AddConversionFactor("B661", Toners._U652, 1, false),
                this.AddConversionFactor("B662", Toners._U673, 1, false),
                this.AddConversionFactor("B663", Toners._U678, 1, false),
                this.AddConversionFactor("B664", Toners._U653, 1, false),
                this.AddConversionFactor("B671", Toners._U766, 1, false),
                this.AddConversionFactor("B672", Toners._U725, 1, false),
                this.AddConversionFactor("B673", Toners._U724, 1, false),
                this.AddConversionFactor("B681B", Toners._U806, 1, true),
                this.AddConversionFactor("B681D", Toners._U808, 1, true),
                this.AddConversionFactor("B681E", Toners._U810, 1, false),
                this.AddConversionFactor("B681M", Toners._U812, 1, false),
                this.AddConversionFactor("B681P", Toners._U814, 1, false),
                this.AddConversionFactor("B681R", Toners._U816, 1, false),
                this.AddConversionFactor("B681U", Toners._U818, 1, false),
                this.AddConversionFactor("B691M", Toners._U910, 1, false),
                this.AddConversionFactor("B692M", Toners._U920, 1, false),
                this.AddConversionFactor("B694M", Toners._U940, 1, false),
                this.AddConversionFactor("B695S", Toners._U950, 1, false),
                this.AddConversionFactor("B696R", Toners._U960, 1, false),
                this.AddConversionFactor("B697R", Toners._U970, 1, false),
                this.AddConversionFactor(Toners._E00, $"{Toners._E00}",1, true),
                this.AddConversionFactor(Toners._E87NA, $"{Toners._E87NA}",1, true),
                this.AddConversionFactor(Toners._E87NC, $"{Toners._E87NC}",1, true),
                this.AddConversionFactor(Toners._E87NG, $"{Toners._E87NG}",1, true),
                this.AddConversionFactor(Toners._E87NM, $"{Toners._E87NM}",1, true),
                this.AddConversionFactor(Toners._E91H, $"{Toners._E91H}",1, true),
                this.AddConversionFactor(Toners._E92F, $"{Toners._E92F}",1, true),
                this.AddConversionFactor(Toners._E92H, $"{Toners._E92H}",1, true),
                this.AddConversionFactor(Toners._E92N, $"{Toners._E92N}",1, true),
                this.AddConversionFactor(Toners._E92S, $"{Toners._E92S}",1, true),
                this.AddConversionFactor(Toners._E93M, $"{Toners._E93M}",1, true),
                this.AddConversionFactor(Toners._E94H, $"{Toners._E94H}",1, true),
                this.AddConversionFactor(Toners._E94R, $"{Toners._E94R}",1, true),
                this.AddConversionFactor(Toners._E95G, $"{Toners._E95G}",1, true),
                this.AddConversionFactor(Toners._E95H, $"{Toners._E95H}",1, true),
                this.AddConversionFactor(Toners._E95T, $"{Toners._E95T}",1, true),
                this.AddConversionFactor(Toners._E96G, $"{Toners._E96G}",1, true),
                this.AddConversionFactor(Toners._E96H, $"{Toners._E96H}",1, true),
                this.AddConversionFactor(Toners._E96S, $"{Toners._E96S}",1, true),
                this.AddConversionFactor(Toners._E97S, $"{Toners._E97S}",1, true),
            }.Contains(false))
            {
                // A false result means a mapping was refused as a duplicate. Throwing here stops
                // product setup rather than leaving a partly converted formula table in use.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Handler collection registered by type in InitCustomRegistrations. It receives the family
        /// and the derived product from whoever resolves the service.
        /// </summary>
        public class UBASEBasecoatMMCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// The base constructor runs before this body, so FamilyProduct and DerivedProductName
            /// are already set when the two handlers are built from them.
            /// </summary>
            public UBASEBasecoatMMCollection
                (ProductFamily family, ZENBEZAProduct derivedProduct)
                    : base(family, derivedProduct)
                    {
                        // The standard handler is added before the legacy one. If the collection
                        // tries its handlers in order, the standard handler is offered a formula
                        // first.
                        this.Add(new UBASEBasecoatMM_Standard_ConversionHandler(this.FamilyProduct, this.DerivedProductName));
                        // The legacy handler receives the same family product and derived product
                        // name as the standard one, so the two differ only in their own conversion
                        // logic.
                        this.Add(new UBASEBasecoatMM_Legacy_ConversionHandler(this.FamilyProduct, this.DerivedProductName));
                    }
        }

        /// <summary>
        /// Code constants used by the conversion table. Each value here must match the key used in
        /// InitializeIngredients, or a converted formula will name an ingredient this product does
        /// not define.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The constants are kept in alphabetical order, not in the order used by
            /// InitializeIngredients. B612 and the E-coded constants are used on both sides of
            /// their conversion entries.
            /// </summary>
            internal const string _B612 = "B612";
            /// <summary>
            /// E00 is the one additive among the self-mapped codes. Every other self-mapped E
            /// constant names a pearl.
            /// </summary>
            internal const string _E00 = "E00";
            internal const string _E87NA = "E87NA";
            internal const string _E87NC = "E87NC";
            internal const string _E87NG = "E87NG";
            internal const string _E87NM = "E87NM";
            internal const string _E91H = "E91H";
            internal const string _E92F = "E92F";
            internal const string _E92H = "E92H";
            internal const string _E92N = "E92N";
            internal const string _E92S = "E92S";
            internal const string _E93M = "E93M";
            internal const string _E94H = "E94H";
            internal const string _E94R = "E94R";
            internal const string _E95G = "E95G";
            internal const string _E95H = "E95H";
            internal const string _E95T = "E95T";
            internal const string _E96G = "E96G";
            internal const string _E96H = "E96H";
            internal const string _E96S = "E96S";
            internal const string _E97S = "E97S";
            /// <summary>
            /// From here the U constants are used only as conversion targets for B-prefixed source
            /// codes. U050 receives B605 with factor 4.
            /// </summary>
            internal const string _U050 = "U050";
            /// <summary>
            /// U100 is the target of B610, and U110 of B611. The two whites have different
            /// densities, so swapping these targets changes converted weights.
            /// </summary>
            internal const string _U100 = "U100";
            internal const string _U110 = "U110";
            internal const string _U140 = "U140";
            internal const string _U160 = "U160";
            /// <summary>
            /// U161 is a target that comes from the high identifier range. It receives B617, one of
            /// the entries flagged true.
            /// </summary>
            internal const string _U161 = "U161";
            internal const string _U231 = "U231";
            internal const string _U235 = "U235";
            internal const string _U239 = "U239";
            internal const string _U240 = "U240";
            internal const string _U271 = "U271";
            internal const string _U272 = "U272";
            internal const string _U325 = "U325";
            internal const string _U326 = "U326";
            internal const string _U328 = "U328";
            internal const string _U348 = "U348";
            internal const string _U436 = "U436";
            internal const string _U437 = "U437";
            internal const string _U438 = "U438";
            internal const string _U439 = "U439";
            internal const string _U450 = "U450";
            internal const string _U455 = "U455";
            internal const string _U456 = "U456";
            internal const string _U457 = "U457";
            internal const string _U550 = "U550";
            internal const string _U564 = "U564";
            internal const string _U565 = "U565";
            internal const string _U652 = "U652";
            internal const string _U653 = "U653";
            internal const string _U673 = "U673";
            internal const string _U678 = "U678";
            internal const string _U724 = "U724";
            internal const string _U725 = "U725";
            internal const string _U726 = "U726";
            internal const string _U727 = "U727";
            internal const string _U766 = "U766";
            /// <summary>
            /// The metallic constants U806 to U818 receive B681B to B681U. Only the first two,
            /// B681B and B681D, are flagged true.
            /// </summary>
            internal const string _U806 = "U806";
            internal const string _U808 = "U808";
            internal const string _U810 = "U810";
            internal const string _U812 = "U812";
            internal const string _U814 = "U814";
            internal const string _U816 = "U816";
            internal const string _U818 = "U818";
            /// <summary>
            /// The pearl constants U910 to U970 receive the B69x codes. U960 and U970 both have a
            /// Blue display name, and each has its own source code, B696R and B697R.
            /// </summary>
            internal const string _U910 = "U910";
            internal const string _U920 = "U920";
            internal const string _U940 = "U940";
            internal const string _U950 = "U950";
            internal const string _U960 = "U960";
            /// <summary>
            /// U970 is the last constant used in the conversion table. The constant below it,
            /// _UBASE, is not referenced anywhere in InitializeConversionFactors.
            /// </summary>
            internal const string _U970 = "U970";
            /// <summary>
            /// UBASE is the binder and has no entry in the conversion table, so old formulas get no
            /// binder mapping from here.
            /// </summary>
            internal const string _UBASE = "UBASE";
        }
    }
}
