/*
 * Defines one product as a sealed subclass of ZENBEZAProduct, passing 324, its display name and
 * "S825" to the base constructor, and fills in the data specific to that product. The constructor
 * first registers a formula conversion handler type and two mixing engine instances keyed by their
 * engine base types, then registers the formulation settings type under its interface. Two
 * overridden properties return fixed values. Two overridden Initialize methods fill an ingredient
 * table and a conversion-factor table. Both tables are keyed by the string constants in the nested
 * Toners class, so an ingredient and a conversion entry refer to the same code only when they use
 * the same constant.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents JALRILIX.Product - Zalneno825TPC_PUR.
    /// </summary>
    /// <remarks> 
    /// Zalneno 825 TPC-PUR
    /// </remarks>
    [ComVisible(false)]
    public sealed class Zalneno825TPC_PUR : ZENBEZAProduct
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Zalneno825TPC_PUR"/> class.
        /// </summary>
        internal Zalneno825TPC_PUR() : base(324, "Zalneno 825 TPC-PUR", "S825")
        {
            // The custom engines are registered before the formulation settings service. Both
            // calls run for every instance, because this constructor is the only one.
            InitCustomRegistrations();
            // Formulation settings for this product come from a product-specific type that is
            // resolved by its interface.
            RegisterServiceByType<IFormulationSettings, Zalneno825TPC_PURFormulationSettings>();
        }
        
        /// <summary>
        /// Initializes the customized registrations for this product.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Formula conversion for this product is routed to the Zalneno825 handler, which is
            // registered by type rather than as an instance.
            RegisterServiceByType<FormulaConversionHandlerBase, Zalneno825>();
            // Binder correction is registered as an explicit "not supported" engine. Callers then
            // resolve a defined engine for this product instead of getting no engine at all.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Toner-list updates are likewise registered as "not supported" for this product.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="T:Zalneno825TPC_PUR"/> is primary derived.
        /// </summary>
        /// <value>
        ///     <c> false </c>
        /// </value>
        public override Boolean IsPrimaryDerived
        {
            // The getter returns a bare literal. Its result is the same before and after
            // InitializeIngredients and InitializeConversionFactors have run, and it does not
            // depend on any registration made in the constructor.
            get
            {
                // This product is always reported as not primary derived.
                return false;
            }
        }

        /// <summary>
        /// Gets the introduction date of the product.
        /// </summary>
        /// <value>
        /// Introduction date is used during validation of imported job to verify if the current
        /// product is valid in the new environment where imported job has to be done.
        /// </value>
        public override DateTime IntroductionDate
        {
            // The value is built again on each read by the DateTime constructor that takes only
            // year, month and day. Its time of day is therefore midnight and its Kind is
            // Unspecified, so a DateTime with a later time on the same day compares as greater
            // than it.
            get
            {
                // A job imported with this product is checked against this fixed date, 14 November
                // 2016, during validation.
                return new DateTime(2016, 11, 14);
            }
        }

        /// <summary>
        /// Initializes the ingredients relevant to Zalneno825TPC_PUR product.
        /// </summary>
        protected override void InitializeIngredients()
        { 
			// Toner entries share the same pattern: availability is All, pilot is not passed, and
			// minimum, lab-pot and initial lot sizes are 0. Lightfastness is 0 and the lot-size
			// multiplier is 10. Density is per toner and ranges from 0.98 to 1.84 across this
			// list. The fractalHandle is the stock handle and differs for every ingredient. The
			// description does not have to match the colour group: GJ50-2101 is Orange but is
			// described as "Red".
			AddIngredient(Toners._GJ50_1103, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.09,
                                                ColorGroup.Yellow,
                                                Availability.All,
                                                4544,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "Yellow"
                                                    ));
			// GJ50-2101 is one of only three Orange group entries, with GJ50-2010 and GJ50-2037.
			// Its fifth argument, 4571, is 27 above the 4544 of GJ50-1103. GJ50-3102 is 27 higher
			// again at 4598, and after that the values jump to 4834.
			AddIngredient(Toners._GJ50_2101, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.122,
                                                ColorGroup.Orange,
                                                Availability.All,
                                                4571,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "Red"
                                                    ));
			// GJ50-3102 closes the opening group of three codes that appear out of code order,
			// ahead of GJ50-0001. These three are also the only toners whose conversion entries
			// pass true; the other true entries belong to the two texturing pastes and the
			// thickener.
			AddIngredient(Toners._GJ50_3102, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.174,
                                                ColorGroup.Red,
                                                Availability.All,
                                                4598,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "Red"
                                                    ));
			// GJ50-0001 is one of two White group entries; the other is GK46-2505 near the end.
			// Its fifth argument, 4834, starts a run that rises by one per entry up to GJ50-1004
			// at 4838. Its description is in capitals, like most of those that follow, while the
			// first three entries use mixed case. The strings are passed as written, so no case
			// rule holds across the list.
			AddIngredient(Toners._GJ50_0001, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.74,
                                                ColorGroup.White,
                                                Availability.All,
                                                4834,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "WHITE"
                                                    ));
			// GJ50-0002 is registered as a binder resin even though its description is "Extender".
			// At 1.84 it has the highest density in the list. It keeps the multiplier of 10 used
			// by the GJ50 codes.
			AddIngredient(Toners._GJ50_0002, new IngredientInfo (
                                                IngredientType.BinderResin,
                                                1.84,
                                                ColorGroup.Generic,
                                                Availability.All,
                                                4835,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "Extender"
                                                    ));
			// GJ50-1001 passes 1.7, far above the other yellows, which lie between 1.048 and 1.36.
			// Only GJ50-0001, GJ50-3003 and the binder GJ50-0002 have a higher second argument
			// anywhere in the list.
			AddIngredient(Toners._GJ50_1001, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.7,
                                                ColorGroup.Yellow,
                                                Availability.All,
                                                4836,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "OCRA YELLOW"
                                                    ));
			// GJ50-1003 passes 1.11, the same second argument as GJ50-1015 and GJ50-3017. Nothing
			// in this method compares one entry with another, so equal values across different
			// codes reach AddIngredient unchanged.
			AddIngredient(Toners._GJ50_1003, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.11,
                                                ColorGroup.Yellow,
                                                Availability.All,
                                                4837,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "KLONDIKE YELLOW 21"
                                                    ));
			// GJ50-1004, at 4838, ends the gapless run of fifth arguments that began at 4834. The
			// next entry, GJ50-1015, passes 4840, and 4839 appears nowhere in the list.
			AddIngredient(Toners._GJ50_1004, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.36,
                                                ColorGroup.Yellow,
                                                Availability.All,
                                                4838,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "CITROUS YELLOW 19"
                                                    ));
			// GJ50-1015 resumes the run after the skipped value. The fifth arguments keep rising
			// with each entry up to GJ50-9008, and the values 4844, 4846, 4855 and 4860 are also
			// absent, so the order of the list and the order of these values agree.
			AddIngredient(Toners._GJ50_1015, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.11,
                                                ColorGroup.Yellow,
                                                Availability.All,
                                                4840,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "SPRINGLIKE YELLOW 11"
                                                    ));
			// GJ50-1016 passes 1.07, as do GJ50-5008 and GJ50-9008. It is one of eight Yellow
			// group entries, counting GJ50-1103 at the top of the list.
			AddIngredient(Toners._GJ50_1016, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.07,
                                                ColorGroup.Yellow,
                                                Availability.All,
                                                4841,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "DAWSON YELLOW"
                                                    ));
			// GJ50-1019 passes 1.048, the lowest second argument among the Yellow group entries.
			// Three-decimal literals such as this one, 1.122 and 1.053 are double values taken as
			// written, and this method does not round them.
			AddIngredient(Toners._GJ50_1019, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.048,
                                                ColorGroup.Yellow,
                                                Availability.All,
                                                4842,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "SHARP YELLOW"
                                                    ));
			// GJ50-1020 is the last Yellow group entry. Its description is much shorter than the
			// others. Descriptions are free strings, and this method does not compare them with
			// the code or the colour group.
			AddIngredient(Toners._GJ50_1020, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.121,
                                                ColorGroup.Yellow,
                                                Availability.All,
                                                4843,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "YOT"
                                                    ));
			// From GJ50-0001 to GJ50-9008 the entries run in ascending code order. That puts
			// GJ50-2010, the second Orange entry, after the yellows, while GJ50-2101, also Orange,
			// stays in the group at the top.
			AddIngredient(Toners._GJ50_2010, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.01,
                                                ColorGroup.Orange,
                                                Availability.All,
                                                4845,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "MAE WEST ORANGE 31"
                                                    ));
			// GJ50-2037 is the last Orange entry. With GJ50-2101 and GJ50-2010 it makes three, and
			// all of them use the same multiplier of 10 as the other GJ50 codes.
			AddIngredient(Toners._GJ50_2037, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.13,
                                                ColorGroup.Orange,
                                                Availability.All,
                                                4847,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "SUNSET ORANGE"
                                                    ));
			// GJ50-3003, at 1.76, has the highest second argument of any toner, and only the
			// binder GJ50-0002 is higher. It opens a run of eight Red group entries, which makes
			// nine Red entries in all when GJ50-3102 at the top is counted.
			AddIngredient(Toners._GJ50_3003, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.76,
                                                ColorGroup.Red,
                                                Availability.All,
                                                4848,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "IRON RED 48"
                                                    ));
			// GJ50-3006 and GJ50-3013 both pass 1.02, as does GJ50-4029. Each still has its own
			// code and its own fifth argument, 4849 here.
			AddIngredient(Toners._GJ50_3006, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.02,
                                                ColorGroup.Red,
                                                Availability.All,
                                                4849,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "ROSA LITCHI"
                                                    ));
			// GJ50-3013 passes 4850, one above the previous entry. In this part of the Red block
			// the fifth arguments rise without gaps from 4848 at GJ50-3003 to 4854 at GJ50-3032.
			AddIngredient(Toners._GJ50_3013, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.02,
                                                ColorGroup.Red,
                                                Availability.All,
                                                4850,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "MARKET LIGHT RED"
                                                    ));
			// GJ50-3014 passes 1.18. Among the Red group entries only GJ50-3003, at 1.76, has a
			// higher second argument.
			AddIngredient(Toners._GJ50_3014, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.18,
                                                ColorGroup.Red,
                                                Availability.All,
                                                4851,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "ROT 32"
                                                    ));
			// GJ50-3015, at 0.99, has the lowest second argument of any toner. Only the texturing
			// paste GJ50-0032, at 0.98, is lower in the whole list.
			AddIngredient(Toners._GJ50_3015, new IngredientInfo (
                                                IngredientType.Toner,
                                                0.99,
                                                ColorGroup.Red,
                                                Availability.All,
                                                4852,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "ROSSO RUBINO"
                                                    ));
			// GJ50-3017 differs from the neighbouring reds only in its code, its second and fifth
			// arguments and its description. The type, the colour group and every other argument
			// are the same.
			AddIngredient(Toners._GJ50_3017, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.11,
                                                ColorGroup.Red,
                                                Availability.All,
                                                4853,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "SPORT RED 44"
                                                    ));
			// GJ50-3032 passes 1.053 and 4854. The next entry skips 4855 and uses 4856.
			AddIngredient(Toners._GJ50_3032, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.053,
                                                ColorGroup.Red,
                                                Availability.All,
                                                4854,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "FAST MAROON"
                                                    ));
			// GJ50-3047 ends the Red block. The next two entries each use a colour group, Violet
			// and Magenta, that no other entry in this list uses.
			AddIngredient(Toners._GJ50_3047, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.03,
                                                ColorGroup.Red,
                                                Availability.All,
                                                4856,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "SCARLETTO RED PLUS"
                                                    ));
			// GJ50-4029 is the only Violet group entry, so without it the list would have no
			// Violet entry at all.
			AddIngredient(Toners._GJ50_4029, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.02,
                                                ColorGroup.Violet,
                                                Availability.All,
                                                4857,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "VIOLETTO II"
                                                    ));
			// GJ50-4043 is likewise the only Magenta group entry. Its second argument, 1.03, is
			// the same as that of GJ50-3047, GJ50-5002 and the thickener GJ50-0067.
			AddIngredient(Toners._GJ50_4043, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.03,
                                                ColorGroup.Magenta,
                                                Availability.All,
                                                4858,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "MAGENTA 43"
                                                    ));
			// GJ50-5002 opens the four BlueDark entries, which run from GJ50-5002 to GJ50-5014. No
			// entry in this list uses any other blue group.
			AddIngredient(Toners._GJ50_5002, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.03,
                                                ColorGroup.BlueDark,
                                                Availability.All,
                                                4859,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "CYAN BLUE 74"
                                                    ));
			// GJ50-5007 passes 4861, skipping 4860 after the 4859 of GJ50-5002. Its second
			// argument, 1.06, is the same as that of GJ50-5014.
			AddIngredient(Toners._GJ50_5007, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.06,
                                                ColorGroup.BlueDark,
                                                Availability.All,
                                                4861,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "SEA BLUE"
                                                    ));
			// GJ50-5008 is the third BlueDark entry. It passes the same values as its neighbours
			// except for its code, the second argument 1.07, the fifth argument 4862 and its
			// description.
			AddIngredient(Toners._GJ50_5008, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.07,
                                                ColorGroup.BlueDark,
                                                Availability.All,
                                                4862,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "VERSAILLES BLUE"
                                                    ));
			// GJ50-5014 ends the BlueDark block. Like every description here, its description is
			// passed exactly as written, and its spelling has no link to the code constant.
			AddIngredient(Toners._GJ50_5014, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.06,
                                                ColorGroup.BlueDark,
                                                Availability.All,
                                                4863,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "PHTALO BLUE II"
                                                    ));
			// GJ50-6005 and the next entry, GJ50-6006, are the only Green group entries, with
			// close second arguments of 1.09 and 1.094.
			AddIngredient(Toners._GJ50_6005, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.09,
                                                ColorGroup.Green,
                                                Availability.All,
                                                4864,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "SCOTLAND GREEN 62"
                                                    ));
			// GJ50-6006 passes 4865. The three BlackLight entries that follow continue the run
			// without gaps up to 4868.
			AddIngredient(Toners._GJ50_6006, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.094,
                                                ColorGroup.Green,
                                                Availability.All,
                                                4865,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "LEAF GREEN"
                                                    ));
			// GJ50-9002 opens the three BlackLight entries. No entry in this list uses any other
			// black colour group, so all three black codes share one group.
			AddIngredient(Toners._GJ50_9002, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.04,
                                                ColorGroup.BlackLight,
                                                Availability.All,
                                                4866,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "LONDON BLACK"
                                                    ));
			// GJ50-9005 passes 1.05, between the 1.04 of GJ50-9002 and the 1.07 of GJ50-9008, and
			// 4867 as its fifth argument.
			AddIngredient(Toners._GJ50_9005, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.05,
                                                ColorGroup.BlackLight,
                                                Availability.All,
                                                4867,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "DARK 5"
                                                    ));
			// GJ50-9008 is the last GJ50 toner in code order, and its 4868 is the highest fifth
			// argument of the 48xx run. The entries after it jump to values from 16287 upward,
			// which still rise with each entry up to 16457.
			AddIngredient(Toners._GJ50_9008, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.07,
                                                ColorGroup.BlackLight,
                                                Availability.All,
                                                4868,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "WENGE BLACK"
                                                    ));
			// The two GK46 codes differ from the rest of the list: their lot-size multiplier is 1,
			// not 10, their handles lie in a separate range, and neither one has a conversion
			// factor entry.
			AddIngredient(Toners._GK46_2205, new IngredientInfo (
                                                IngredientType.BinderResin,
                                                1.2,
                                                ColorGroup.Generic,
                                                Availability.All,
                                                16287,
                                                false,
                                                0,
                                                1,
                                                0,
                                                0,
                                                0,
                                                "Convertor"
                                                    ));
			// GK46-2505 is classed as a white toner, while its sibling GK46-2205 is a binder
			// resin.
			AddIngredient(Toners._GK46_2505, new IngredientInfo (
                                                IngredientType.Toner,
                                                1.28,
                                                ColorGroup.White,
                                                Availability.All,
                                                16288,
                                                false,
                                                0,
                                                1,
                                                0,
                                                0,
                                                0,
                                                "Convertor FW"
                                                    ));
			// Texturing pastes and the thickener use the GJ50 multiplier of 10. Their conversion
			// entries are the ones flagged true.
			AddIngredient(Toners._GJ50_0032, new IngredientInfo (
                                                IngredientType.TexturingPaste,
                                                0.98,
                                                ColorGroup.Generic,
                                                Availability.All,
                                                16395,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "Texturing Paste"
                                                    ));
			// The thickener is classed as a binder resin. Its conversion entry is flagged true,
			// unlike the GJ50-0002 binder.
			AddIngredient(Toners._GJ50_0067, new IngredientInfo (
                                                IngredientType.BinderResin,
                                                1.03,
                                                ColorGroup.Generic,
                                                Availability.All,
                                                16426,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "Zalneno Thickener"
                                                    ));
			// TXT Flow, like GJ50-0032, is a texturing paste, and its conversion entry is also
			// flagged true.
			AddIngredient(Toners._GJ50_0030, new IngredientInfo (
                                                IngredientType.TexturingPaste,
                                                1.006,
                                                ColorGroup.Generic,
                                                Availability.All,
                                                16457,
                                                false,
                                                0,
                                                10,
                                                0,
                                                0,
                                                0,
                                                "TXT Flow"
                                                    ));
		}
        
        /// <summary>
        /// Initializes the conversion factors relevant to Zalneno825TPC_PUR.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // AddConversionFactor returns a bool per call, and the array collects one result for
            // each call. If any call returns false, the whole table load fails with the exception
            // below. Every call in the array runs before Contains is checked, because the array is
            // built first. Each entry maps a toner code to itself with a factor of 1, so a formula
            // keeps the same toner and the same amount after conversion. For example, 12.5 units
            // of GJ50-3003 stay 12.5 units of GJ50-3003. The fourth argument is true only for
            // GJ50-0030, GJ50-0032, GJ50-0067, GJ50-1103, GJ50-2101 and GJ50-3102. The two GK46
            // codes that are registered as ingredients have no entry here. Any new code added to
            // this list needs its own constant in Toners and, to be mixable, a matching
            // AddIngredient call.
            if (new[]
                {
			AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, false),
			AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, false),
			AddConversionFactor(Toners._GJ50_0030, Toners._GJ50_0030, 1, true),
			AddConversionFactor(Toners._GJ50_0032, Toners._GJ50_0032, 1, true),
			AddConversionFactor(Toners._GJ50_0067, Toners._GJ50_0067, 1, true),
			AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1, false),
			AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1, false),
			AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1, false),
			AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1, false),
			AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1, false),
			AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1, false),
			AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1, false),
			AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1, true),
			AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1, false),
			AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1, false),
			AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1, true),
			AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1, false),
			AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1, false),
			AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1, false),
			AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1, false),
			AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1, false),
			AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1, false),
			AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1, false),
			AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1, false),
			AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1, true),
			AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1, false),
			AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1, false),
			AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1, false),
			AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1, false),
			AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1, false),
			AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1, false),
			AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1, false),
			AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1, false),
			AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, false),
			AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, false),
			AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, false),

            }.Contains(false))
            {
                // The message assumes that a false result from AddConversionFactor means the same
                // pair was added twice. Adding a second line with a source code that is already in
                // the list therefore aborts initialization of this product.
                throw new Exception("Duplicate conversion factor found.");
            }    
        }

        

        /// <summary>
        /// Contains list of toners relevant to product Zalneno825TPC_PUR.
        /// </summary>
        internal static class Toners
        {
			/// <summary>
			/// Each constant name is the stock code with the hyphen replaced by an underscore and a
			/// leading underscore added, since an identifier cannot start with a digit or contain a
			/// hyphen. These string values are the keys that link ingredients and conversion
			/// factors, so changing one changes the lookup key in both places.
			/// </summary>
			internal const string _GJ50_0001 = "GJ50-0001";
			/// <summary>
			/// The constants run in ascending code order, the same order as the conversion-factor
			/// array, while InitializeIngredients begins with GJ50-1103, GJ50-2101 and GJ50-3102.
			/// Because these are const fields, each value is copied into every place that uses it
			/// at compile time. GJ50-0002 is the only GJ50 binder resin whose conversion entry
			/// passes false.
			/// </summary>
			internal const string _GJ50_0002 = "GJ50-0002";
			/// <summary>
			/// GJ50-0030, GJ50-0032 and GJ50-0067 are the three non-toner GJ50 codes and are added
			/// last in InitializeIngredients. Here they sit in code order, right after GJ50-0002.
			/// </summary>
			internal const string _GJ50_0030 = "GJ50-0030";
			internal const string _GJ50_0032 = "GJ50-0032";
			/// <summary>
			/// GJ50-0067 is the code of the thickener entry. Together with GJ50-0002 it is one of
			/// the two GJ50 codes registered as a binder resin.
			/// </summary>
			internal const string _GJ50_0067 = "GJ50-0067";
			/// <summary>
			/// Every constant from GJ50-1001 to GJ50-9008 is passed to AddIngredient as a toner and
			/// once to AddConversionFactor.
			/// </summary>
			internal const string _GJ50_1001 = "GJ50-1001";
			internal const string _GJ50_1003 = "GJ50-1003";
			internal const string _GJ50_1004 = "GJ50-1004";
			internal const string _GJ50_1015 = "GJ50-1015";
			internal const string _GJ50_1016 = "GJ50-1016";
			internal const string _GJ50_1019 = "GJ50-1019";
			internal const string _GJ50_1020 = "GJ50-1020";
			/// <summary>
			/// GJ50-1103 is the only code in the 1xxx range whose conversion entry passes true.
			/// </summary>
			internal const string _GJ50_1103 = "GJ50-1103";
			internal const string _GJ50_2010 = "GJ50-2010";
			internal const string _GJ50_2037 = "GJ50-2037";
			/// <summary>
			/// GJ50-2101, like GJ50-1103 and GJ50-3102, passes true in its conversion entry and is
			/// listed at the top of InitializeIngredients.
			/// </summary>
			internal const string _GJ50_2101 = "GJ50-2101";
			internal const string _GJ50_3003 = "GJ50-3003";
			internal const string _GJ50_3006 = "GJ50-3006";
			internal const string _GJ50_3013 = "GJ50-3013";
			internal const string _GJ50_3014 = "GJ50-3014";
			internal const string _GJ50_3015 = "GJ50-3015";
			internal const string _GJ50_3017 = "GJ50-3017";
			internal const string _GJ50_3032 = "GJ50-3032";
			internal const string _GJ50_3047 = "GJ50-3047";
			/// <summary>
			/// GJ50-3102 is the last constant whose conversion entry passes true, and every
			/// constant after it passes false.
			/// </summary>
			internal const string _GJ50_3102 = "GJ50-3102";
			internal const string _GJ50_4029 = "GJ50-4029";
			internal const string _GJ50_4043 = "GJ50-4043";
			internal const string _GJ50_5002 = "GJ50-5002";
			internal const string _GJ50_5007 = "GJ50-5007";
			internal const string _GJ50_5008 = "GJ50-5008";
			internal const string _GJ50_5014 = "GJ50-5014";
			internal const string _GJ50_6005 = "GJ50-6005";
			internal const string _GJ50_6006 = "GJ50-6006";
			internal const string _GJ50_9002 = "GJ50-9002";
			internal const string _GJ50_9005 = "GJ50-9005";
			/// <summary>
			/// GJ50-9008 is the last GJ50 constant and the last entry of the conversion-factor
			/// array. That array has exactly one entry for each GJ50 constant, 36 in all.
			/// </summary>
			internal const string _GJ50_9008 = "GJ50-9008";
			/// <summary>
			/// The GK46 constants are used only in InitializeIngredients.
			/// </summary>
			internal const string _GK46_2205 = "GK46-2205";
			/// <summary>
			/// A constant here registers nothing by itself. GK46-2505 takes effect only through its
			/// AddIngredient call, which gives it the White group and the fifth argument 16288, one
			/// above GK46-2205.
			/// </summary>
			internal const string _GK46_2505 = "GK46-2505";

            
        }
    }
}
