/*
 * Defines one product for the formulation engine. The constructor hands the base class a numeric
 * id, a display name and a short code, then registers the services this product replaces. Two
 * override hooks fill the product's data: InitializeIngredients adds sixty toners with their
 * IngredientInfo records, and InitializeConversionFactors maps each of those toners to itself with
 * a factor of 1, throwing if any add reports failure. Both lists key on the string constants in
 * the nested Toners class, and every code declared there appears exactly once in each list. The
 * nested Zalneno732Collection is the conversion handler collection registered for this product,
 * and it fills itself with gloss-level handlers and one custom handler.
 */
using System;
using System.Linq;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;

namespace JALRILIX.Products
{
    /// <summary>
    /// Keeps this type hidden from COM clients even if the assembly as a whole is marked
    /// COM-visible, so it is reachable only through .NET code.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Zalneno732TPC_PUR : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create the product.
        /// The base receives the fixed id, display name and short code before anything in this body
        /// runs.
        /// </summary>
        internal Zalneno732TPC_PUR()
            : base(326, "Zalneno 732 TPC-PUR", "S732")
        {
            // Custom registrations are made first and the formulation settings type second. Both
            // go through the same registration calls, so a maintainer who moves one of them should
            // keep this order unless the base is known not to depend on it.
            this.InitCustomRegistrations();
            // Maps the IFormulationSettings service to a product-specific settings type,
            // registered by type rather than as a ready-made object.
            this.RegisterServiceByType<IFormulationSettings, Zalneno732TPC_PURFormulationSettings>();
        }

        /// <summary>
        /// Gathers the registrations that replace shared defaults for this product. These are the
        /// conversion handler collection type and two mixing engines that are supplied as
        /// instances.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Resolving the conversion handler collection for this product yields
            // Zalneno732Collection, which in turn adds the gloss-level handlers listed below.
            this.RegisterServiceByType<Common.Engines.FormulaConversion.ConversionHandlerCollection, Zalneno732Collection>();

            // Unlike the type registrations elsewhere in this class, this call and the next pass
            // an object created here. The binder-correction engine slot (MixingBinderCorrectInput
            // to MixingBinderCorrectOutput) is therefore filled with one
            // BinderCorrectionNotSupported object created at registration time.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Same pattern for the toner-list engine slot (MixingTonerListInput to
            // MixingTonerListOutput). A single TonerListUpdateNotSupported object is created here
            // and handed to the registration.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// Fixed answer for this product: it always reports false and reads no state.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Returns a constant date, building a new DateTime value on each read. Nothing in the
        /// class changes it.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2016, 11, 14); } }

        /// <summary>
        /// Adds one IngredientInfo per toner code. The seventh argument, an integer, rises strictly
        /// from the first entry to the last, so entries are listed in that order. Every colour
        /// toner uses IngredientType.StandardYellow whatever its ColorGroup, so the type argument
        /// alone does not separate hues. The non-colour entries use Seal_Adhesive, ISAFlatFiller,
        /// FlakeType, S2TypeAdditives or HighlightingAdditive instead.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The first three entries sit apart in the integer sequence (4542, 4569, 4596) from
            // the block that starts at 4759. Their ColorGroup values are Y1, O3 and R2, while
            // their final labels are only the short words "Yellow" and "Red".
            this.AddIngredient(Toners._GJ50_1103, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.09, SELROTEC.DDC.Fractal.ColorGroup.Y1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4542, false, 0, 10, 0, 0, 0, "Yellow"));
            this.AddIngredient(Toners._GJ50_2101, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.122, SELROTEC.DDC.Fractal.ColorGroup.O3, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4569, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient(Toners._GJ50_3102, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.174, SELROTEC.DDC.Fractal.ColorGroup.R2, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4596, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient(Toners._GJ50_0001, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.74, SELROTEC.DDC.Fractal.ColorGroup.Y4, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4759, false, 0, 10, 0, 0, 0, "WHITE"));
            // The first non-colour entry: typed Seal_Adhesive with ColorGroup.BW, unlike the white
            // just above it, which is StandardYellow with ColorGroup.Y4.
            this.AddIngredient(Toners._GJ50_0002, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Seal_Adhesive, 1.84, SELROTEC.DDC.Fractal.ColorGroup.BW, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4760, false, 0, 10, 0, 0, 0, "Extender"));
            this.AddIngredient(Toners._GJ50_1001, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.7, SELROTEC.DDC.Fractal.ColorGroup.Y1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4761, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            this.AddIngredient(Toners._GJ50_1003, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Y1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4762, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            this.AddIngredient(Toners._GJ50_1004, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.36, SELROTEC.DDC.Fractal.ColorGroup.Y1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4763, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            this.AddIngredient(Toners._GJ50_1015, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Y1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4765, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient(Toners._GJ50_1016, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Y1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4766, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            this.AddIngredient(Toners._GJ50_1019, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.048, SELROTEC.DDC.Fractal.ColorGroup.Y1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4767, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            this.AddIngredient(Toners._GJ50_1020, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.121, SELROTEC.DDC.Fractal.ColorGroup.Y1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4768, false, 0, 10, 0, 0, 0, "YOT"));
            this.AddIngredient(Toners._GJ50_2010, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.01, SELROTEC.DDC.Fractal.ColorGroup.O3, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4770, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            this.AddIngredient(Toners._GJ50_2037, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.13, SELROTEC.DDC.Fractal.ColorGroup.O3, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4772, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            this.AddIngredient(Toners._GJ50_3003, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.76, SELROTEC.DDC.Fractal.ColorGroup.R2, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4773, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            this.AddIngredient(Toners._GJ50_3006, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.02, SELROTEC.DDC.Fractal.ColorGroup.R2, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4774, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            this.AddIngredient(Toners._GJ50_3013, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.02, SELROTEC.DDC.Fractal.ColorGroup.R2, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4775, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            this.AddIngredient(Toners._GJ50_3014, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.18, SELROTEC.DDC.Fractal.ColorGroup.R2, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4776, false, 0, 10, 0, 0, 0, "ROT 32"));
            this.AddIngredient(Toners._GJ50_3015, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 0.99, SELROTEC.DDC.Fractal.ColorGroup.R2, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4777, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            this.AddIngredient(Toners._GJ50_3017, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.11, SELROTEC.DDC.Fractal.ColorGroup.R2, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4778, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            this.AddIngredient(Toners._GJ50_3032, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.053, SELROTEC.DDC.Fractal.ColorGroup.R2, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4779, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            this.AddIngredient(Toners._GJ50_3047, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.03, SELROTEC.DDC.Fractal.ColorGroup.R2, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4781, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            this.AddIngredient(Toners._GJ50_4029, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.02, SELROTEC.DDC.Fractal.ColorGroup.V1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4782, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            this.AddIngredient(Toners._GJ50_4043, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.03, SELROTEC.DDC.Fractal.ColorGroup.M3, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4783, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            this.AddIngredient(Toners._GJ50_5002, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.03, SELROTEC.DDC.Fractal.ColorGroup.C7, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4784, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            this.AddIngredient(Toners._GJ50_5007, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.06, SELROTEC.DDC.Fractal.ColorGroup.C7, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4786, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            this.AddIngredient(Toners._GJ50_5008, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.07, SELROTEC.DDC.Fractal.ColorGroup.C7, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4787, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            this.AddIngredient(Toners._GJ50_5014, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.06, SELROTEC.DDC.Fractal.ColorGroup.C7, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4788, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            this.AddIngredient(Toners._GJ50_6005, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.09, SELROTEC.DDC.Fractal.ColorGroup.G6, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4789, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            this.AddIngredient(Toners._GJ50_6006, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.094, SELROTEC.DDC.Fractal.ColorGroup.G6, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4790, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            this.AddIngredient(Toners._GJ50_9002, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.04, SELROTEC.DDC.Fractal.ColorGroup.K1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4791, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            this.AddIngredient(Toners._GJ50_9005, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.05, SELROTEC.DDC.Fractal.ColorGroup.K1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4792, false, 0, 10, 0, 0, 0, "DARK 5"));
            this.AddIngredient(Toners._GJ50_9008, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.07, SELROTEC.DDC.Fractal.ColorGroup.K1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4793, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // The three GK46 entries here, and GK46-2404 further down, pass 1 as the eighth
            // argument, where every GJ50 entry passes 10. Two of them are Seal_Adhesive with
            // ColorGroup.BW and share the label "Convertor".
            this.AddIngredient(Toners._GK46_2304, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Seal_Adhesive, 1.4, SELROTEC.DDC.Fractal.ColorGroup.BW, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4794, false, 0, 1, 0, 0, 0, "Convertor"));
            // Shares the label "Convertor FW" with GK46-2404 below, and both are typed
            // StandardYellow with ColorGroup.Y4 rather than Seal_Adhesive like the other two GK46
            // codes.
            this.AddIngredient(Toners._GK46_2604, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.7, SELROTEC.DDC.Fractal.ColorGroup.Y4, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4795, false, 0, 1, 0, 0, 0, "Convertor FW"));
            this.AddIngredient(Toners._GK46_2104, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Seal_Adhesive, 0.996, SELROTEC.DDC.Fractal.ColorGroup.BW, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 4796, false, 0, 1, 0, 0, 0, "Convertor"));
            this.AddIngredient(Toners._GJ50_0049, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.34, SELROTEC.DDC.Fractal.ColorGroup.Y4, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 5178, false, 0, 10, 0, 0, 0, "micro titanium white"));
            // From here the list moves to filler and flake types, which use ColorGroup.NA until
            // the pearl entries, where most carry a colour group.
            this.AddIngredient(Toners._GJ50_7001, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ISAFlatFiller, 1.92, SELROTEC.DDC.Fractal.ColorGroup.NA, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 5190, false, 0, 10, 0, 0, 0, "Plate Like"));
            this.AddIngredient(Toners._GJ50_9595, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ISAFlatFiller, 1.15, SELROTEC.DDC.Fractal.ColorGroup.NA, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 5191, false, 0, 10, 0, 0, 0, "SALCOMETAL 4"));
            // One of five entries whose last numeric argument is 1 instead of 0. The others are
            // GJ50-9309, GJ50-9010, GJ50-920H and GJ50-0004, and the rest of the list passes 0.
            this.AddIngredient(Toners._GJ50_9014, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ISAFlatFiller, 1.1, SELROTEC.DDC.Fractal.ColorGroup.NA, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 5534, false, 0, 10, 0, 0, 1, "SALCOMETAL 8"));
            this.AddIngredient(Toners._GJ50_9309, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.FlakeType, 1.256, SELROTEC.DDC.Fractal.ColorGroup.NA, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 5536, false, 0, 10, 0, 0, 1, "RED PEARL"));
            this.AddIngredient(Toners._GJ50_9010, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ISAFlatFiller, 1.1, SELROTEC.DDC.Fractal.ColorGroup.NA, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 5537, false, 0, 10, 0, 0, 1, "SALCOMETAL 6"));
            this.AddIngredient(Toners._GJ50_920H, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ISAFlatFiller, 1.07, SELROTEC.DDC.Fractal.ColorGroup.NA, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 5539, false, 0, 10, 0, 0, 1, "SALCOMETAL 10"));
            this.AddIngredient(Toners._GK46_2404, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.StandardYellow, 1.342, SELROTEC.DDC.Fractal.ColorGroup.Y4, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 6409, false, 0, 1, 0, 0, 0, "Convertor FW"));
            // The only S2TypeAdditives entry; it also carries 1 in the last numeric slot.
            this.AddIngredient(Toners._GJ50_0004, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.S2TypeAdditives, 1.12, SELROTEC.DDC.Fractal.ColorGroup.BW, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 6944, false, 0, 10, 0, 0, 1, "Salcomat2"));
            this.AddIngredient(Toners._GJ50_910H, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.ISAFlatFiller, 1.13, SELROTEC.DDC.Fractal.ColorGroup.NA, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 6955, false, 0, 10, 0, 0, 0, "SALCOMETAL 9"));
            // GOLD PEARL is FlakeType like RED PEARL above, but it carries ColorGroup.Y2 rather
            // than NA and 0 rather than 1 in the last numeric slot.
            this.AddIngredient(Toners._GJ50_9310, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.FlakeType, 1.1, SELROTEC.DDC.Fractal.ColorGroup.Y2, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 6956, false, 0, 10, 0, 0, 0, "GOLD PEARL"));
            this.AddIngredient(Toners._GJ50_9301, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.FlakeType, 1.27, SELROTEC.DDC.Fractal.ColorGroup.R2, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 7153, false, 0, 10, 0, 0, 0, "RUSSET PEARL"));
            this.AddIngredient(Toners._GJ50_9303, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.FlakeType, 1.25, SELROTEC.DDC.Fractal.ColorGroup.C7, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 7154, false, 0, 10, 0, 0, 0, "BLUE PEARL"));
            this.AddIngredient(Toners._GJ50_9305, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.FlakeType, 1.25, SELROTEC.DDC.Fractal.ColorGroup.G6, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 7155, false, 0, 10, 0, 0, 0, "GREEN PEARL"));
            this.AddIngredient(Toners._GJ50_9308, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.FlakeType, 1.228, SELROTEC.DDC.Fractal.ColorGroup.G1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 7156, false, 0, 10, 0, 0, 0, "WHITE PEARL"));
            this.AddIngredient(Toners._GJ50_9311, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.FlakeType, 1.157, SELROTEC.DDC.Fractal.ColorGroup.R2, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 7157, false, 0, 10, 0, 0, 0, "COPPER PEARL"));
            this.AddIngredient(Toners._GJ50_9312, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.FlakeType, 1.233, SELROTEC.DDC.Fractal.ColorGroup.V1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 7746, false, 0, 10, 0, 0, 0, "VIOLETT PEARL"));
            this.AddIngredient(Toners._GJ50_9313, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.FlakeType, 1.243, SELROTEC.DDC.Fractal.ColorGroup.Y1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 7943, false, 0, 10, 0, 0, 0, "YELLOW PEARL"));
            this.AddIngredient(Toners._GJ50_9314, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.FlakeType, 1.251, SELROTEC.DDC.Fractal.ColorGroup.G1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 7945, false, 0, 10, 0, 0, 0, "FINE SILVER PEARL"));
            this.AddIngredient(Toners._GJ50_9315, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.FlakeType, 1.25, SELROTEC.DDC.Fractal.ColorGroup.C7, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 7946, false, 0, 10, 0, 0, 0, "FINE BLUE PEARL"));
            this.AddIngredient(Toners._GJ50_9316, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.FlakeType, 1.248, SELROTEC.DDC.Fractal.ColorGroup.Y1, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 7947, false, 0, 10, 0, 0, 0, "FINE GOLD PEARL"));
            // The last three entries jump to a much higher integer range (16393, 16424, 16455) and
            // are typed HighlightingAdditive or Seal_Adhesive with ColorGroup.BW.
            this.AddIngredient(Toners._GJ50_0032, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.HighlightingAdditive, 0.98, SELROTEC.DDC.Fractal.ColorGroup.BW, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 16393, false, 0, 10, 0, 0, 0, "Texturing Paste"));
            this.AddIngredient(Toners._GJ50_0067, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Seal_Adhesive, 1.03, SELROTEC.DDC.Fractal.ColorGroup.BW, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 16424, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));
            this.AddIngredient(Toners._GJ50_0030, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.HighlightingAdditive, 1.006, SELROTEC.DDC.Fractal.ColorGroup.BW, SELROTEC.DDC.Fractal.Availability.CompletelyAvailable, 16455, false, 0, 10, 0, 0, 0, "TXT Flow"));
        }

        /// <summary>
        /// Registers a one-to-one conversion for every toner, each mapping a code to itself with
        /// factor 1, and fails loudly if any registration is refused. The entries are ordered by
        /// code, not in the order used by InitializeIngredients.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs every AddConversionFactor call before Contains is
            // checked, so all sixty registrations are attempted even when an early one returns
            // false. Any single false result then triggers the exception. For example, if a toner
            // appeared twice and the second add returned false, the array would hold one false and
            // the method would throw after all other factors were already added. The fourth
            // argument is true for eighteen codes and false for the rest. It only changes what
            // AddConversionFactor records and has no effect on the duplicate check.
            if (new[] {
                this.AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, false),
                this.AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, false),
                this.AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1,true),
                this.AddConversionFactor(Toners._GJ50_0030, Toners._GJ50_0030, 1,true),
                this.AddConversionFactor(Toners._GJ50_0032, Toners._GJ50_0032, 1,true),
                this.AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1,true),
                this.AddConversionFactor(Toners._GJ50_0067, Toners._GJ50_0067, 1,true),
                this.AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1, false),
                this.AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1, false),
                this.AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1, false),
                this.AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1, false),
                this.AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1, false),
                this.AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1, false),
                this.AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1, false),
                this.AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103,1,true),
                this.AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1, false),
                this.AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1, false),
                this.AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1,true),
                this.AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1, false),
                this.AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1, false),
                this.AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1, false),
                this.AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1, false),
                this.AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1, false),
                this.AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1, false),
                this.AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1, false),
                this.AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1, false),
                this.AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1,true),
                this.AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1, false),
                this.AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1, false),
                this.AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1, false),
                this.AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1, false),
                this.AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1, false),
                this.AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1, false),
                this.AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1, false),
                this.AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1, false),
                this.AddConversionFactor(Toners._GJ50_7001, Toners._GJ50_7001, 1, true),
                this.AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, false),
                this.AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, false),
                this.AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, false),
                this.AddConversionFactor(Toners._GJ50_9010, Toners._GJ50_9010, 1,true),
                this.AddConversionFactor(Toners._GJ50_9014, Toners._GJ50_9014, 1,true),
                this.AddConversionFactor(Toners._GJ50_910H, Toners._GJ50_910H, 1, false),
                this.AddConversionFactor(Toners._GJ50_920H, Toners._GJ50_920H, 1,true),
                this.AddConversionFactor(Toners._GJ50_9301, Toners._GJ50_9301, 1, false),
                this.AddConversionFactor(Toners._GJ50_9303, Toners._GJ50_9303, 1, false),
                this.AddConversionFactor(Toners._GJ50_9305, Toners._GJ50_9305, 1, false),
                this.AddConversionFactor(Toners._GJ50_9308, Toners._GJ50_9308, 1, false),
                this.AddConversionFactor(Toners._GJ50_9309, Toners._GJ50_9309, 1,true),
                this.AddConversionFactor(Toners._GJ50_9310, Toners._GJ50_9310, 1, false),
                this.AddConversionFactor(Toners._GJ50_9311, Toners._GJ50_9311, 1, false),
                this.AddConversionFactor(Toners._GJ50_9312, Toners._GJ50_9312, 1, false),
                this.AddConversionFactor(Toners._GJ50_9313, Toners._GJ50_9313, 1, false),
                this.AddConversionFactor(Toners._GJ50_9314, Toners._GJ50_9314, 1, false),
                this.AddConversionFactor(Toners._GJ50_9315, Toners._GJ50_9315, 1, false),
                this.AddConversionFactor(Toners._GJ50_9316, Toners._GJ50_9316, 1, false),
                this.AddConversionFactor(Toners._GJ50_9595, Toners._GJ50_9595, 1,true),
                this.AddConversionFactor(Toners._GK46_2104, Toners._GK46_2104, 1,true),
                this.AddConversionFactor(Toners._GK46_2304, Toners._GK46_2304, 1,true),
                this.AddConversionFactor(Toners._GK46_2404, Toners._GK46_2404, 1,true),
                this.AddConversionFactor(Toners._GK46_2604, Toners._GK46_2604, 1,true)}
            .Contains(false))
            {
                // A plain Exception propagates to whatever invoked this override. The message
                // names a duplicate, but the condition is any false return from
                // AddConversionFactor.
                throw new Exception("Duplicate conversion factor found.");
            }
        }


        /// <summary>
        /// The conversion handler collection registered by type in InitCustomRegistrations for this
        /// product. It takes the same constructor inputs as its base and adds the product's own
        /// handlers.
        /// </summary>
        public class Zalneno732Collection : Common.Engines.FormulaConversion.ConversionHandlerCollection
        {
            /// <summary>
            /// The base constructor runs first, so FamilyProduct and DerivedProductName, read by
            /// each Add below, are already set from the family and derived product passed in.
            /// </summary>
            public Zalneno732Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)

            {
                // Handlers are added in rising gloss order, 15, 30, 50, 70 and then 90. Each
                // receives the same family product and derived product name.
                this.Add(new Zalneno732GlossLevel15(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno732GlossLevel30(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno732GlossLevel50(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno732GlossLevel70(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno732GlossLevel90(this.FamilyProduct, this.DerivedProductName));
                // The custom handler is added after all five gloss levels and gets the same two
                // inputs.
                this.Add(new Zalneno732Custom(this.FamilyProduct, this.DerivedProductName));
            }
        }

        /// <summary>
        /// String constants used as the keys in both the ingredient list and the conversion factor
        /// list. Being const, each value is fixed when this code is built. The identifier is the
        /// code with a leading underscore and the hyphen turned into an underscore, since C#
        /// identifiers cannot contain a hyphen.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The codes are listed in string order, and every one is used exactly once in
            /// InitializeIngredients and once in InitializeConversionFactors. A code added here
            /// reaches neither list until it is added to both methods.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_0030 = "GJ50-0030";
            internal const string _GJ50_0032 = "GJ50-0032";
            internal const string _GJ50_0049 = "GJ50-0049";
            internal const string _GJ50_0067 = "GJ50-0067";
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_1019 = "GJ50-1019";
            internal const string _GJ50_1020 = "GJ50-1020";
            internal const string _GJ50_1103 = "GJ50-1103";
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_2101 = "GJ50-2101";
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3014 = "GJ50-3014";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3032 = "GJ50-3032";
            internal const string _GJ50_3047 = "GJ50-3047";
            internal const string _GJ50_3102 = "GJ50-3102";
            internal const string _GJ50_4029 = "GJ50-4029";
            internal const string _GJ50_4043 = "GJ50-4043";
            internal const string _GJ50_5002 = "GJ50-5002";
            internal const string _GJ50_5007 = "GJ50-5007";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";
            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_6006 = "GJ50-6006";
            internal const string _GJ50_7001 = "GJ50-7001";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            internal const string _GJ50_9010 = "GJ50-9010";
            internal const string _GJ50_9014 = "GJ50-9014";
            /// <summary>
            /// This code and the next end in a letter rather than a digit. They are still ordinary
            /// strings and sort with the other 9xxx codes.
            /// </summary>
            internal const string _GJ50_910H = "GJ50-910H";
            internal const string _GJ50_920H = "GJ50-920H";
            internal const string _GJ50_9301 = "GJ50-9301";
            internal const string _GJ50_9303 = "GJ50-9303";
            internal const string _GJ50_9305 = "GJ50-9305";
            internal const string _GJ50_9308 = "GJ50-9308";
            internal const string _GJ50_9309 = "GJ50-9309";
            internal const string _GJ50_9310 = "GJ50-9310";
            internal const string _GJ50_9311 = "GJ50-9311";
            internal const string _GJ50_9312 = "GJ50-9312";
            internal const string _GJ50_9313 = "GJ50-9313";
            internal const string _GJ50_9314 = "GJ50-9314";
            internal const string _GJ50_9315 = "GJ50-9315";
            internal const string _GJ50_9316 = "GJ50-9316";
            internal const string _GJ50_9595 = "GJ50-9595";
            /// <summary>
            /// The last four constants use the GK46 prefix. In InitializeIngredients these are the
            /// entries passed 1, not 10, as the eighth argument, and all four are passed true as
            /// the fourth conversion factor argument.
            /// </summary>
            internal const string _GK46_2104 = "GK46-2104";
            internal const string _GK46_2304 = "GK46-2304";
            internal const string _GK46_2404 = "GK46-2404";
            internal const string _GK46_2604 = "GK46-2604";
        }
    }
}
