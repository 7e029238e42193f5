/*
 * Defines one mixing product in the JALRILIX catalog as a sealed subclass of ZENBEZAProduct. Going
 * by their descriptions, its ingredients are binders, flop controllers, metallics, pearls and
 * pigments. The constructor hands an identifier, a display name and a short code to the base
 * class, then registers product-specific service types. The overridden Initialize methods fill two
 * tables: the ingredients under their string keys, and a conversion table from external codes to
 * those keys. The base type decides when the two overrides run; this code only supplies their
 * contents. The nested Toners class holds the keys as constants, so the conversion table names
 * ingredients with the exact strings they were registered under.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type libraries and registration even if the
    /// assembly as a whole is COM-visible. Sealed, so no further product can derive from it and
    /// change its tables.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class TallabexWBPlus : ZENBEZAProduct
    {
     
        /// <summary>
        /// Internal, so only code inside this assembly can create the product. The three values go
        /// straight to ZENBEZAProduct, and how they are used is defined there, so change the number
        /// or short code only with that class in view.
        /// </summary>
        internal TallabexWBPlus()
            : base(90, "Tallabex WB Plus", "WBWP")
        {
            // Both registrations run inside the constructor, so they are in place before any
            // caller receives the instance.
            InitCustomRegistrations();
            // This binds the shared IFormulationSettings contract to this product's own settings
            // type, so formulation for this product uses TallabexWBPlusFormulationSettings.
            RegisterServiceByType<Common.Engines.IFormulationSettings, TallabexWBPlusFormulationSettings>();
        }

        /// <summary>
        /// Called only from the constructor, before the formulation settings binding; it gathers
        /// the product's replacements for shared engine classes.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Binds the shared FormulaConversionHandlerBase type to
            // TallabexWBPlus_ConversionHandler through the same generic registration the
            // constructor uses for formulation settings, so this product's conversions use its own
            // handler.
            RegisterServiceByType<Common.Engines.FormulaConversion.FormulaConversionHandlerBase, Customizations.FormulaConversion.TallabexWBPlus_ConversionHandler>();
        }

        /// <summary>
        /// A fixed answer: this product never reports itself as primary-derived, whatever its
        /// ingredients.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Stateless getter, so reading it has no side effect and every instance answers the
            // same.
            get { return false; }
        }

        /// <summary>
        /// Returns a fixed calendar date. DateTime is a value type, so each caller gets its own
        /// copy and cannot change the product's date.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                // The three-argument constructor gives midnight with DateTimeKind.Unspecified, and
                // DateTime comparisons ignore Kind, so comparing this with UTC or local values
                // does no conversion.
                return new DateTime(2021, 02, 10);
            }
        }

        #region IDigitalProductPrivate Members Implementation

        /// <summary>
        /// Registers each ingredient under a string key, and the conversion table later points at
        /// these same keys through Toners. IngredientInfo is built from positional arguments, so a
        /// new entry must keep the argument order of its neighbours. The first block is grouped by
        /// IngredientType: primaries and flop, metallic scalers, pearl scalers, then bare pigments.
        /// A second block after it mixes types.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Every Primary and Flop entry in this method, in both blocks, uses ColorGroup.CG004.
            AddIngredient("W002", new IngredientInfo(IngredientType.Primary, 1.02, ColorGroup.CG004, Availability.OfficialChromatic, 39919, false, 0, 1, 0.09, 0, 0.8, "Chromatic Enhancer"));
            AddIngredient("W000", new IngredientInfo(IngredientType.Primary, 0.996, ColorGroup.CG004, Availability.OfficialChromatic, 39920, false, 0, 1, 0.00, 0, 0.8, "Correction binder"));
            // One of only two Flop entries; W016 in the second block is the other.
            AddIngredient("W001", new IngredientInfo(IngredientType.Flop, 1.007, ColorGroup.CG004, Availability.OfficialChromatic, 39921, false, 0, 1, 0.0, 0, 1, "Flop controller"));
            // Metallic scalers start here. Every metallic scaler passes 2 as the eighth argument,
            // where every other type passes 1. All of them use CG002_BK, which pearl W870S also
            // carries, so the group alone does not mark an entry as metallic.
            AddIngredient("W850M", new IngredientInfo(IngredientType.MetallicScaler, 1.022, ColorGroup.CG002_BK, Availability.OfficialChromatic, 39922, false, 0, 2, 0.00, 4, 3000, "SEC Blue Metallic"));
            AddIngredient("W710M", new IngredientInfo(IngredientType.MetallicScaler, 1.061, ColorGroup.CG002_BK, Availability.OfficialChromatic, 39923, false, 0, 2, 0.0, 4, 1.60, "Yellow (orange) metallic"));
            AddIngredient("W774M", new IngredientInfo(IngredientType.MetallicScaler, 1.059, ColorGroup.CG002_BK, Availability.OfficialChromatic, 39924, false, 0, 2, 0.0, 4, 1.60, "Metallic fine bright"));
            AddIngredient("W770M", new IngredientInfo(IngredientType.MetallicScaler, 1.081, ColorGroup.CG002_BK, Availability.OfficialChromatic, 39925, false, 0, 2, 0.0, 4, 1.00, "Metallic extra coarse"));
            AddIngredient("W773M", new IngredientInfo(IngredientType.MetallicScaler, 1.062, ColorGroup.CG002_BK, Availability.OfficialChromatic, 39926, false, 0, 2, 0.0, 4, 1.60, "Metallic sparkle"));
            AddIngredient("W772M", new IngredientInfo(IngredientType.MetallicScaler, 1.076, ColorGroup.CG002_BK, Availability.OfficialChromatic, 39927, false, 0, 2, 0.0, 4, 1.60, "Metallic sparkle coarse"));
            AddIngredient("W771M", new IngredientInfo(IngredientType.MetallicScaler, 1.061, ColorGroup.CG002_BK, Availability.OfficialChromatic, 39928, false, 0, 2, 0.00, 4, 1.00, "Metallic coarse"));
            AddIngredient("W775M", new IngredientInfo(IngredientType.MetallicScaler, 1.061, ColorGroup.CG002_BK, Availability.OfficialChromatic, 39929, false, 0, 2, 0.0, 4, 1, "Metallic fine"));
            // Pearl scalers start here. Several keys share a description: W866P and W861P are both
            // 'Green (blue) pearl', and W865P and W862P are both 'Green (yellow) pearl'. Look
            // entries up by key, never by their description text.
            AddIngredient("W866P", new IngredientInfo(IngredientType.PearlScaler, 1.05, ColorGroup.CG023, Availability.OfficialChromatic, 39930, false, 0, 1, 0.0, 0, 1.60, "Green (blue) pearl"));
            // The S-suffixed pearls all carry 3000 in the last numeric argument, as the metallics
            // W850M and W890M do. The P-suffixed pearls carry 1.60 there.
            AddIngredient("W845S", new IngredientInfo(IngredientType.PearlScaler, 1.06, ColorGroup.CG026, Availability.OfficialChromatic, 39931, false, 0, 1, 0.0, 0, 3000, "Viola Fantasy"));
            AddIngredient("W851S", new IngredientInfo(IngredientType.PearlScaler, 1.047, ColorGroup.CG076, Availability.OfficialChromatic, 39932, false, 0, 1, 0.0, 0, 3000, "SEC Turquoise to Gold"));
            AddIngredient("W870S", new IngredientInfo(IngredientType.PearlScaler, 0.998, ColorGroup.CG002_BK, Availability.OfficialChromatic, 39933, false, 0, 1, 0.0, 0, 3000, "Silver Argentum"));
            AddIngredient("W861S", new IngredientInfo(IngredientType.PearlScaler, 1.059, ColorGroup.CG023, Availability.OfficialChromatic, 39934, false, 0, 1, 0.0, 0, 3000, "SEC Green Sparkle"));
            AddIngredient("W832P", new IngredientInfo(IngredientType.PearlScaler, 1.043, ColorGroup.CG025, Availability.OfficialChromatic, 39935, false, 0, 1, 0.0, 0, 1.60, "Red (orange) pearl fine"));
            AddIngredient("W811P", new IngredientInfo(IngredientType.PearlScaler, 1.045, ColorGroup.CG037, Availability.OfficialChromatic, 39936, false, 0, 1, 0.0, 0, 1.60, "Yellow (green) pearl"));
            AddIngredient("W864P", new IngredientInfo(IngredientType.PearlScaler, 1.047, ColorGroup.CG023, Availability.OfficialChromatic, 39937, false, 0, 1, 0.0, 0, 1.60, "Green (yellow) pearl fine"));
            AddIngredient("W919", new IngredientInfo(IngredientType.PearlScaler, 1.016, ColorGroup.CG066, Availability.OfficialChromatic, 39938, false, 0, 1, 0.0, 0, 1.60, "Graphite"));
            AddIngredient("W891P", new IngredientInfo(IngredientType.PearlScaler, 1.045, ColorGroup.CG038, Availability.OfficialChromatic, 39939, false, 0, 1, 0.0, 0, 1.60, "White pearl fine"));
            AddIngredient("W890P", new IngredientInfo(IngredientType.PearlScaler, 1.051, ColorGroup.CG038, Availability.OfficialChromatic, 39940, false, 0, 1, 0.0, 0, 1.60, "White pearl extra fine"));
            AddIngredient("W822P", new IngredientInfo(IngredientType.PearlScaler, 1.045, ColorGroup.CG037, Availability.OfficialChromatic, 39941, false, 0, 1, 0.0, 0, 1.60, "Copper (red) pearl"));
            AddIngredient("W823P", new IngredientInfo(IngredientType.PearlScaler, 1.047, ColorGroup.CG037, Availability.OfficialChromatic, 39942, false, 0, 1, 0.0, 0, 1.60, "Copper (red) pearl fine"));
            // One of two pearl entries registered with ColorGroup.Undefined rather than a named
            // group; W856P is the other.
            AddIngredient("W861P", new IngredientInfo(IngredientType.PearlScaler, 1.050, ColorGroup.Undefined, Availability.OfficialChromatic, 39943, false, 0, 1, 0.0, 0, 1.60, "Green (blue) pearl"));
            AddIngredient("W865P", new IngredientInfo(IngredientType.PearlScaler, 1.051, ColorGroup.CG023, Availability.OfficialChromatic, 39944, false, 0, 1, 0.0, 0, 1.60, "Green (yellow) pearl"));
            AddIngredient("W834P", new IngredientInfo(IngredientType.PearlScaler, 1.049, ColorGroup.CG025, Availability.OfficialChromatic, 39945, false, 0, 1, 0.0, 0, 1.60, "Red (violet) pearl"));
            AddIngredient("W845P", new IngredientInfo(IngredientType.PearlScaler, 1.041, ColorGroup.CG027, Availability.OfficialChromatic, 39946, false, 0, 1, 0.0, 0, 1.60, "Violet (blue) pearl"));
            AddIngredient("W862P", new IngredientInfo(IngredientType.PearlScaler, 1.054, ColorGroup.CG023, Availability.OfficialChromatic, 39947, false, 0, 1, 0.0, 0, 1.60, "Green (yellow) pearl"));
            AddIngredient("W854P", new IngredientInfo(IngredientType.PearlScaler, 1.040, ColorGroup.CG026, Availability.OfficialChromatic, 39948, false, 0, 1, 0.0, 0, 1.60, "Blue (violet) pearl fine"));
            AddIngredient("W833P", new IngredientInfo(IngredientType.PearlScaler, 1.054, ColorGroup.CG025, Availability.OfficialChromatic, 39949, false, 0, 1, 0.0, 0, 1.60, "Red (orange) pearl"));
            AddIngredient("W816P", new IngredientInfo(IngredientType.PearlScaler, 1.053, ColorGroup.CG037, Availability.OfficialChromatic, 39950, false, 0, 1, 0.0, 0, 1.60, "Yellow (green) pearl"));
            AddIngredient("W856P", new IngredientInfo(IngredientType.PearlScaler, 1.045, ColorGroup.Undefined, Availability.OfficialChromatic, 39951, false, 0, 1, 0.0, 0, 1.60, "Blue (green) pearl"));
            AddIngredient("W899P", new IngredientInfo(IngredientType.PearlScaler, 1.043, ColorGroup.CG038, Availability.OfficialChromatic, 39952, false, 0, 1, 0.0, 0, 1.60, "White pearl"));
            // The X-suffixed entries on this and the next three lines all carry 1.85 in the last
            // numeric argument. They are separate ingredients from the P entries with the same
            // digits, such as W899P.
            AddIngredient("W899X", new IngredientInfo(IngredientType.PearlScaler, 1.014, ColorGroup.CG038, Availability.OfficialChromatic, 39953, false, 0, 1, 0.0, 0, 1.85, "White sparkle"));
            AddIngredient("W832X", new IngredientInfo(IngredientType.PearlScaler, 1.036, ColorGroup.CG025, Availability.OfficialChromatic, 39954, false, 0, 1, 0.0, 0, 1.85, "Red (orange) sparkle"));
            AddIngredient("W816X", new IngredientInfo(IngredientType.PearlScaler, 1.012, ColorGroup.CG037, Availability.OfficialChromatic, 39955, false, 0, 1, 0.0, 0, 1.85, "Yellow (green) sparkle"));
            AddIngredient("W856X", new IngredientInfo(IngredientType.PearlScaler, 1.036, ColorGroup.CG026, Availability.OfficialChromatic, 39956, false, 0, 1, 0.0, 0, 1.85, "Blue (green) sparkle"));
            // Bare pigments start here and run to the end of the first block.
            AddIngredient("W549", new IngredientInfo(IngredientType.BarePigment, 1.012, ColorGroup.CG026, Availability.OfficialChromatic, 39958, false, 0, 1, 0.0, 0, 1.00, "Blue (violet)"));
            // W917 is registered with Availability.ExternalChromatic, while W910 and W915 carry
            // the same 'Deep black' description with OfficialChromatic. The three are not
            // interchangeable by description.
            AddIngredient("W917", new IngredientInfo(IngredientType.BarePigment, 1.011, ColorGroup.CG066, Availability.ExternalChromatic, 39959, false, 0, 1, 0.0, 0, 1.35, "Deep black"));
            AddIngredient("W436", new IngredientInfo(IngredientType.BarePigment, 1.015, ColorGroup.CG027, Availability.OfficialChromatic, 39960, false, 0, 1, 0.0, 0, 1.00, "Violet (red)"));
            AddIngredient("W124", new IngredientInfo(IngredientType.BarePigment, 1.021, ColorGroup.CG037, Availability.OfficialChromatic, 39961, false, 0, 1, 0.0, 0, 1.00, "Yellow (orange) transp."));
            AddIngredient("W910", new IngredientInfo(IngredientType.BarePigment, 1.011, ColorGroup.CG066, Availability.OfficialChromatic, 39962, false, 0, 1, 0.0, 0, 1.00, "Deep black"));
            AddIngredient("W235", new IngredientInfo(IngredientType.BarePigment, 1.014, ColorGroup.CG025, Availability.OfficialChromatic, 39963, false, 0, 1, 0.0, 0, 1.35, "Orange (red)"));
            AddIngredient("W125", new IngredientInfo(IngredientType.BarePigment, 1.037, ColorGroup.CG037, Availability.OfficialChromatic, 39965, false, 0, 1, 0.0, 0, 1.6, "Yellow (orange)"));
            AddIngredient("W437", new IngredientInfo(IngredientType.BarePigment, 1.009, ColorGroup.CG027, Availability.OfficialChromatic, 39966, false, 0, 1, 0.0, 0, 1.6, "Violet (red) transp."));
            // Shares the description 'Violet (red) transp.' with W437; only the key and the other
            // arguments tell them apart.
            AddIngredient("W435", new IngredientInfo(IngredientType.BarePigment, 1.023, ColorGroup.CG027, Availability.OfficialChromatic, 39967, false, 0, 1, 0.0, 0, 1.6, "Violet (red) transp."));
            AddIngredient("W341", new IngredientInfo(IngredientType.BarePigment, 1.024, ColorGroup.CG025, Availability.OfficialChromatic, 39968, false, 0, 1, 0.0, 0, 1.6, "Red (violet) transp."));
            // W998 is the target of conversion code '098'; W999 further down is the target of
            // '00'.
            AddIngredient("W998", new IngredientInfo(IngredientType.BarePigment, 1.148, ColorGroup.CG038, Availability.OfficialChromatic, 39969, false, 0, 1, 0.0, 0, 1.00, "White high strength"));
            AddIngredient("W326", new IngredientInfo(IngredientType.BarePigment, 1.010, ColorGroup.CG025, Availability.OfficialChromatic, 39970, false, 0, 1, 0.0, 0, 1.00, "Red (orange) transp."));
            AddIngredient("W915", new IngredientInfo(IngredientType.BarePigment, 1.009, ColorGroup.CG066, Availability.OfficialChromatic, 39971, false, 0, 1, 0.0, 0, 1.35, "Deep black"));
            AddIngredient("W950", new IngredientInfo(IngredientType.BarePigment, 1.011, ColorGroup.CG066, Availability.OfficialChromatic, 39972, false, 0, 1, 0.0, 0, 1.00, "Mixing black"));
            AddIngredient("W654", new IngredientInfo(IngredientType.BarePigment, 1.020, ColorGroup.CG023, Availability.OfficialChromatic, 39973, false, 0, 1, 0.0, 0, 1.00, "Green (blue) transp."));
            AddIngredient("W610", new IngredientInfo(IngredientType.BarePigment, 1.019, ColorGroup.CG023, Availability.OfficialChromatic, 39974, false, 0, 1, 0.0, 0, 1.00, "Green (yellow) transp."));
            AddIngredient("W995", new IngredientInfo(IngredientType.BarePigment, 1.025, ColorGroup.CG038, Availability.OfficialChromatic, 39975, false, 0, 1, 0.0, 0, 1.00, "White transp."));
            AddIngredient("W999", new IngredientInfo(IngredientType.BarePigment, 1.095, ColorGroup.CG038, Availability.OfficialChromatic, 39976, false, 0, 1, 0.0, 0, 0.8, "White"));
            AddIngredient("W325", new IngredientInfo(IngredientType.BarePigment, 1.011, ColorGroup.CG025, Availability.OfficialChromatic, 39977, false, 0, 1, 0.0, 0, 1.35, "Red (orange) transp."));
            AddIngredient("W329", new IngredientInfo(IngredientType.BarePigment, 1.035, ColorGroup.CG025, Availability.OfficialChromatic, 39978, false, 0, 1, 0.0, 0, 1.00, "Red (orange)"));
            AddIngredient("W238", new IngredientInfo(IngredientType.BarePigment, 1.010, ColorGroup.CG037, Availability.OfficialChromatic, 39979, false, 0, 1, 0.0, 0, 1.00, "Orange (red) transp."));
            AddIngredient("W168", new IngredientInfo(IngredientType.BarePigment, 1.035, ColorGroup.CG037, Availability.OfficialChromatic, 39980, false, 0, 1, 0.0, 0, 1.35, "Yellow (green)"));
            AddIngredient("W123", new IngredientInfo(IngredientType.BarePigment, 1.031, ColorGroup.CG037, Availability.OfficialChromatic, 39981, false, 0, 1, 0.0, 0, 1.00, "Yellow (orange)"));
            AddIngredient("W122", new IngredientInfo(IngredientType.BarePigment, 1.015, ColorGroup.CG037, Availability.OfficialChromatic, 39982, false, 0, 1, 0.0, 0, 1.00, "Yellow (orange) transp."));
            AddIngredient("W121", new IngredientInfo(IngredientType.BarePigment, 1.017, ColorGroup.CG037, Availability.OfficialChromatic, 39983, false, 0, 1, 0.0, 0, 1.35, "Yellow (orange)"));
            AddIngredient("W454", new IngredientInfo(IngredientType.BarePigment, 1.009, ColorGroup.CG027, Availability.OfficialChromatic, 39984, false, 0, 1, 0.0, 0, 1.00, "Violet (blue) transp."));
            AddIngredient("W561", new IngredientInfo(IngredientType.BarePigment, 1.001, ColorGroup.CG076, Availability.OfficialChromatic, 39985, false, 0, 1, 0.0, 0, 1.00, "Blue (green) transp."));
            AddIngredient("W562", new IngredientInfo(IngredientType.BarePigment, 1.014, ColorGroup.CG076, Availability.OfficialChromatic, 39986, false, 0, 1, 0.0, 0, 1.0, "Blue (green) transp."));
            // W548 is the only ingredient registered with Availability.Chromatic; every other
            // entry uses OfficialChromatic or ExternalChromatic.
            AddIngredient("W548", new IngredientInfo(IngredientType.BarePigment, 1.003, ColorGroup.CG026, Availability.Chromatic, 39987, false, 0, 1, 0.0, 0, 1.00, "Blue (violet)"));
            AddIngredient("W543", new IngredientInfo(IngredientType.BarePigment, 1.002, ColorGroup.CG076, Availability.OfficialChromatic, 39988, false, 0, 1, 0.0, 0, 1.00, "Blue (violet) transp."));
            AddIngredient("W166", new IngredientInfo(IngredientType.BarePigment, 1.009, ColorGroup.CG037, Availability.OfficialChromatic, 39989, false, 0, 1, 0.0, 0, 1.35, "Yellow (green) transp."));
            AddIngredient("W321", new IngredientInfo(IngredientType.BarePigment, 1.025, ColorGroup.CG025, Availability.OfficialChromatic, 39990, false, 0, 1, 0.0, 0, 1.00, "Red (orange)"));

            // The second block is registered after the first and mixes types. It adds a further
            // Primary (W015), a Flop (W016), the metallic W890M, and metallics and pigments in the
            // W300 range.
            AddIngredient("W015", new IngredientInfo(IngredientType.Primary, 0.992, ColorGroup.CG004, Availability.OfficialChromatic, 40017, false, 0, 1, 0.00, 0, 0.8, "Converter"));
            AddIngredient("W016", new IngredientInfo(IngredientType.Flop, 1.037, ColorGroup.CG004, Availability.OfficialChromatic, 40020, false, 0, 1, 0.0, 0, 1, "Flop controller extra strong"));
            AddIngredient("W890M", new IngredientInfo(IngredientType.MetallicScaler, 1.030, ColorGroup.CG002_BK, Availability.OfficialChromatic, 40023, false, 0, 2, 0.00, 0, 3000, "SEC Fine Metallic"));
            // Typed Primary despite sitting among the W30x metallics and pigments, so it takes
            // CG004 like the other primaries.
            AddIngredient("W300", new IngredientInfo(IngredientType.Primary, 1.009, ColorGroup.CG004, Availability.OfficialChromatic, 40026, false, 0, 1, 0.0, 0, 1, "Midc Color Enhancer"));
            AddIngredient("W301M", new IngredientInfo(IngredientType.MetallicScaler, 1.099, ColorGroup.CG002_BK, Availability.OfficialChromatic, 40029, false, 0, 2, 0.0, 0, 1.6, "SEC Brilliant Orange"));
            AddIngredient("W302M", new IngredientInfo(IngredientType.MetallicScaler, 0.991, ColorGroup.CG002_BK, Availability.OfficialChromatic, 40032, false, 0, 2, 0.0, 0, 1.6, "SEC Brilliant Red"));
            AddIngredient("W303M", new IngredientInfo(IngredientType.MetallicScaler, 1.059, ColorGroup.CG002_BK, Availability.OfficialChromatic, 40035, false, 0, 2, 0.0, 0, 1.6, "SEC Orange Aluminum"));
            AddIngredient("W304M", new IngredientInfo(IngredientType.MetallicScaler, 1.082, ColorGroup.CG002_BK, Availability.OfficialChromatic, 40038, false, 0, 2, 0.0, 0, 1.6, "SEC Red Aluminum"));
            AddIngredient("W305", new IngredientInfo(IngredientType.BarePigment, 1.032, ColorGroup.CG025, Availability.OfficialChromatic, 40041, false, 0, 1, 0.0, 0, 1.6, "SEC UF Red to Violet"));
            // W306 to W308 use ColorGroup.CG067, a group no first-block entry uses.
            AddIngredient("W306", new IngredientInfo(IngredientType.BarePigment, 1.042, ColorGroup.CG067, Availability.OfficialChromatic, 40044, false, 0, 1, 0.0, 0, 1.6, "SEC UF Violet to Red"));
            AddIngredient("W307", new IngredientInfo(IngredientType.BarePigment, 1.042, ColorGroup.CG067, Availability.OfficialChromatic, 40047, false, 0, 1, 0.0, 0, 1.6, "SEC Violet to Red XF transp."));
            // The second entry with Availability.ExternalChromatic, after W917. It is also the
            // target of conversion code '336VU'.
            AddIngredient("W308", new IngredientInfo(IngredientType.BarePigment, 1.042, ColorGroup.CG067, Availability.ExternalChromatic, 40681, false, 0, 1, 0.0, 0, 1.6, "SEC Violet to Red Ultra Fine"));

        }
        #endregion

        #region Color Conversion Helpers


        /// <summary>
        /// Builds the conversion table. Each AddConversionFactor call registers one external code
        /// with the toner key it maps to, a factor and a flag, and returns a bool. For example,
        /// '332BA' registers W854P with 0.910 and true. Codes are strings, so '098' and '98', or
        /// '888C' and '888CC', are different codes, and a lookup must match the text exactly.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // A collection initializer evaluates every call in written order before the check
            // runs, so each entry is attempted even if an earlier one returned false. Most
            // pigments and pearls use 0.910. The X sparkles, the 336, 338 and 339 codes and a few
            // single codes use 1.000. The 888 metallic codes and '666' use 0.950, and '600' alone
            // uses 0.800 and is the only entry with the flag set to false.
            List<bool> lstLine = new List<bool>()
             {
              
                AddConversionFactor("00", Toners._W999,0.910, true),
                AddConversionFactor("098", Toners._W998,0.910, true),
                AddConversionFactor("101", Toners._W995,0.910, true),
                AddConversionFactor("245", Toners._W910,0.910, true),
                AddConversionFactor("247", Toners._W917,1.000, true),
                AddConversionFactor("254", Toners._W235,0.910, true),
                AddConversionFactor("266", Toners._W166,1.000, true),
                AddConversionFactor("296", Toners._W125,0.910, true),
                AddConversionFactor("332BA", Toners._W854P,0.910, true),
                AddConversionFactor("332GA", Toners._W862P,0.910, true),
                AddConversionFactor("332GB", Toners._W864P,0.910, true),
                AddConversionFactor("332RA", Toners._W834P,0.910, true),
                AddConversionFactor("332VA", Toners._W845P,0.910, true),
                AddConversionFactor("332XB", Toners._W856X,1.000, true),
                AddConversionFactor("332XG", Toners._W816X,1.000, true),
                AddConversionFactor("332XS", Toners._W899X,1.000, true),
                AddConversionFactor("332YA", Toners._W811P,0.910, true),
                AddConversionFactor("333P", Toners._W899P,0.910, true),
                AddConversionFactor("333PB", Toners._W856P,0.910, true),
                AddConversionFactor("333PG", Toners._W816P,0.910, true),
                AddConversionFactor("333PR", Toners._W833P,0.910, true),
                AddConversionFactor("334GA", Toners._W865P,0.910, true),
                AddConversionFactor("334GB", Toners._W861P,0.910, true),
                AddConversionFactor("334PR", Toners._W832P,0.910, true),
                AddConversionFactor("334RA", Toners._W823P,0.910, true),
                AddConversionFactor("334RB", Toners._W822P,0.910, true),
                AddConversionFactor("334RE", Toners._W866P,0.910, true),
                AddConversionFactor("334WA", Toners._W890P,0.910, true),
                AddConversionFactor("334WB", Toners._W891P,0.910, true),
                AddConversionFactor("334XR", Toners._W832X,1.000, true),
                AddConversionFactor("334ZA", Toners._W919,0.910, true),
                AddConversionFactor("335", Toners._W168,0.910, true),
                AddConversionFactor("3360", Toners._W300,1.000, true),
                AddConversionFactor("336RT", Toners._W305,1.000, true),
                AddConversionFactor("336VT", Toners._W306,1.000, true),
                AddConversionFactor("336VU", Toners._W308,1.000, true),
                AddConversionFactor("336VX", Toners._W307,1.000, true),
                AddConversionFactor("338ND", Toners._W850M,1.000, true),
                AddConversionFactor("338SA", Toners._W870S,1.000, true),
                AddConversionFactor("339NA", Toners._W845S,1.000, true),
                AddConversionFactor("339NE", Toners._W861S,1.000, true),
                AddConversionFactor("339NG", Toners._W851S,1.000, true),
                AddConversionFactor("342", Toners._W543,0.910, true),
                AddConversionFactor("350", Toners._W436,0.910, true),
                AddConversionFactor("355", Toners._W321,0.910, true),
                AddConversionFactor("360", Toners._W329,0.910, true),
                AddConversionFactor("361", Toners._W121,0.910, true),
                AddConversionFactor("400", Toners._W915,0.910, true),
                AddConversionFactor("527", Toners._W341,0.910, true),
                AddConversionFactor("534", Toners._W548,0.910, true),
                AddConversionFactor("535", Toners._W549,0.910, true),
                AddConversionFactor("537", Toners._W435,0.910, true),
                AddConversionFactor("558", Toners._W123,0.910, true),
                AddConversionFactor("568", Toners._W325,0.910, true),
                AddConversionFactor("575", Toners._W562,0.910, true),
                AddConversionFactor("577", Toners._W610,0.910, true),
                AddConversionFactor("579", Toners._W122,0.910, true),
                AddConversionFactor("599", Toners._W326,0.910, true),
                AddConversionFactor("600", Toners._W015,0.800, false),
                AddConversionFactor("666", Toners._W000,0.950, true),
                AddConversionFactor("700", Toners._W016,1.000, true),
                AddConversionFactor("732", Toners._W654,0.910, true),
                AddConversionFactor("744", Toners._W950,0.910, true),
                AddConversionFactor("777", Toners._W001,0.910, true),
                AddConversionFactor("888C", Toners._W775M,0.950, true),
                AddConversionFactor("888CC", Toners._W771M,0.950, true),
                AddConversionFactor("888DC", Toners._W772M,0.950, true),
                AddConversionFactor("888DF", Toners._W773M,0.950, true),
                AddConversionFactor("888EC", Toners._W770M,0.950, true),
                AddConversionFactor("888MS", Toners._W774M,0.950, true),
                AddConversionFactor("888YA", Toners._W710M,0.950, true),
                AddConversionFactor("952", Toners._W238,0.910, true),
                AddConversionFactor("954", Toners._W437,0.910, true),
                AddConversionFactor("971", Toners._W454,0.910, true),
                AddConversionFactor("974", Toners._W124,0.910, true),
                AddConversionFactor("980", Toners._W561,0.910, true),
                
                    
            };

            //check if we have any duplicate conversions
            if (lstLine.Contains(false))
            {
                // A false result from any call is reported as a duplicate. The message does not
                // name the entry, so when this fires, search the table for the repeated code. The
                // exception leaves InitializeConversionFactors, so whatever called it does not
                // complete normally.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        
        #endregion

        /// <summary>
        /// Compile-time constants for ingredient keys, each equal to its own name without the
        /// leading underscore. Const strings are inlined where they are used. A mistyped constant
        /// name fails to compile, where a mistyped string literal would compile and only fail to
        /// match.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// W000, W001 and W002 are the three Primary and Flop entries registered first in
            /// InitializeIngredients.
            /// </summary>
            internal const string _W000 = "W000";
            internal const string _W001 = "W001";
            internal const string _W002 = "W002";
            internal const string _W015 = "W015";
            internal const string _W016 = "W016";
            internal const string _W121 = "W121";
            internal const string _W122 = "W122";
            internal const string _W123 = "W123";
            internal const string _W124 = "W124";
            internal const string _W125 = "W125";
            internal const string _W166 = "W166";
            internal const string _W168 = "W168";
            internal const string _W235 = "W235";
            internal const string _W238 = "W238";
            internal const string _W300 = "W300";
            /// <summary>
            /// W301M to W304M carry the M suffix used throughout for metallic scalers, as W710M to
            /// W775M and W850M do.
            /// </summary>
            internal const string _W301M = "W301M";
            internal const string _W302M = "W302M";
            internal const string _W303M = "W303M";
            internal const string _W304M = "W304M";
            internal const string _W305 = "W305";
            internal const string _W306 = "W306";
            internal const string _W307 = "W307";
            internal const string _W308 = "W308";
            internal const string _W321 = "W321";
            internal const string _W325 = "W325";
            internal const string _W326 = "W326";
            internal const string _W329 = "W329";
            internal const string _W341 = "W341";
            internal const string _W435 = "W435";
            internal const string _W436 = "W436";
            internal const string _W437 = "W437";
            internal const string _W454 = "W454";
            internal const string _W543 = "W543";
            internal const string _W548 = "W548";
            internal const string _W549 = "W549";
            internal const string _W561 = "W561";
            internal const string _W562 = "W562";
            internal const string _W610 = "W610";
            internal const string _W654 = "W654";
            internal const string _W710M = "W710M";
            internal const string _W770M = "W770M";
            internal const string _W771M = "W771M";
            internal const string _W772M = "W772M";
            internal const string _W773M = "W773M";
            internal const string _W774M = "W774M";
            internal const string _W775M = "W775M";
            internal const string _W811P = "W811P";
            internal const string _W816P = "W816P";
            /// <summary>
            /// The suffix is part of the key: W816P and W816X, like W832P and W832X, are separate
            /// ingredients with separate conversion codes.
            /// </summary>
            internal const string _W816X = "W816X";
            internal const string _W822P = "W822P";
            internal const string _W823P = "W823P";
            internal const string _W832P = "W832P";
            internal const string _W832X = "W832X";
            internal const string _W833P = "W833P";
            internal const string _W834P = "W834P";
            internal const string _W845P = "W845P";
            internal const string _W845S = "W845S";
            internal const string _W850M = "W850M";
            internal const string _W851S = "W851S";
            internal const string _W854P = "W854P";
            internal const string _W856P = "W856P";
            internal const string _W856X = "W856X";
            internal const string _W861P = "W861P";
            internal const string _W861S = "W861S";
            internal const string _W862P = "W862P";
            internal const string _W864P = "W864P";
            internal const string _W865P = "W865P";
            internal const string _W866P = "W866P";
            internal const string _W870S = "W870S";
            /// <summary>
            /// W890M and W890P differ only by suffix and are different ingredients: one is a
            /// metallic scaler, the other a pearl scaler.
            /// </summary>
            internal const string _W890M = "W890M";
            internal const string _W890P = "W890P";
            internal const string _W891P = "W891P";
            internal const string _W899P = "W899P";
            internal const string _W899X = "W899X";
            internal const string _W910 = "W910";
            internal const string _W915 = "W915";
            internal const string _W917 = "W917";
            internal const string _W919 = "W919";
            internal const string _W950 = "W950";
            internal const string _W995 = "W995";
            internal const string _W998 = "W998";
            /// <summary>
            /// W999 is the target of conversion code '00'. As with every constant here, changing
            /// its value without changing the ingredient key would leave that code pointing at a
            /// key nothing was registered under.
            /// </summary>
            internal const string _W999 = "W999";
        }

    }
}
