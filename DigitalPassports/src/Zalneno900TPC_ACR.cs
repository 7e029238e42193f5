/*
 * Declares one product for the formulation framework: a sealed class that passes an identifier and
 * two names to its base class, swaps in product-specific services, and lists the ingredients and
 * conversion factors for the base class to work with. The constructor first runs
 * InitCustomRegistrations, which registers the gloss-level conversion collection and replaces two
 * mixing engines with not-supported instances, and then registers the product's formulation
 * settings type. InitializeIngredients and InitializeConversionFactors both draw on the nested
 * Toners constants, so each ingredient code is spelled once and shared by both lists. The
 * conversion factor step keeps one success flag per call and throws if any flag is false.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Products.Customizations.FormulaConversion;
    using JALRILIX.Products.Customizations.MixingRules;

    /// <summary>
    /// The product class file for Zalneno900TPC-ACR.
    /// </summary>
    /// <remarks>
    /// The ComVisible(false) attribute is added to all root 
    /// ZENBEZA.NET product classes to prevent the default behavior for COM interface exposure. 
    /// In short, this attribute prevents the classes from being registered as COM 
    /// visible types. This should never be removed or changed.
    /// </remarks>
    [ComVisible(false)]
    public sealed class Zalneno900TPC_ACR : ZENBEZAProduct
    {
        /// <summary> 
        /// Constructor for the Zalneno900TPC-ACR product. 
        /// </summary> 
        /// <remarks>
        /// <para> 
        /// Performs:
        ///     -Call to Base constructor, passing unique identifier, "marketing" name, 
        ///      and abbreviated name. 
        ///     -Optionally call any initialization methods required for the product.
        ///     -Register any services required for the product not registered in the
        ///      parent chain.
        /// </para>
        /// </remarks> 
        internal Zalneno900TPC_ACR() 
            : base(
                321, 
                "Zalneno 900 TPC-ACR", 
                "S900")
        {
            // Runs in the constructor body, after the base constructor call has finished. The
            // IFormulationSettings registration that follows acts on the same instance, so all
            // four registrations are in place on this object before construction completes.
            this.InitCustomRegistrations();

            // Custom Registration Section

            // Register class to handle getting/setting product specific formulation values.
            this.RegisterServiceByType<
                IFormulationSettings, Zalneno900TPC_ACRFormulationSettings>();
        }

        /// <summary>
        /// Takes care of customizations to behaviors and services.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // These registrations run before the constructor registers the formulation settings.
            // Conversion handling resolves to Zalneno900Collection, so the three gloss-level
            // handlers below are what this product offers.
            this.RegisterServiceByType<
                ConversionHandlerCollection, Zalneno900Collection>();

            // Disable the binder correction engine
            this.RegisterServiceInstanceBy<
                MixingEngineBase<
                    MixingBinderCorrectInput, MixingBinderCorrectOutput>>(
                        new BinderCorrectionNotSupported());

            // Disable the toner list update engine
            this.RegisterServiceInstanceBy<
                MixingEngineBase<
                    MixingTonerListInput, MixingTonerListOutput>>(
                        new TonerListUpdateNotSupported());
        }

        #region IProduct Members

        /// <summary>
        /// Gets a value indicating whether this is marked as primary or derived.
        /// </summary>
        /// <remarks>
        /// This is a valuable property to allow the engines to know what we are,
        /// and especially used during IFormulation.SubstituteResins.
        /// </remarks>
        public override bool IsPrimaryDerived
        {
            // Fixed at false for every instance and not read from any field, so changing what this
            // product reports means editing this literal.
            get { return false; }
        }

        /// <summary>
        /// Gets the introduction date for Zalneno900TPC-ACR product.
        /// </summary> 
        public override DateTime IntroductionDate
        {
            // A computed property with no backing field, so each read runs the getter again.
            get
            {
                // The year-month-day DateTime constructor gives midnight with
                // DateTimeKind.Unspecified. Each read builds an equal, separate struct value, and
                // DateTime comparisons look only at ticks, not at Kind.
                return new DateTime(2016, 11, 14);
            }
        }

        /// <summary>
        /// Override this method to add all ingredients used by this product.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // RULE: Never remove a material from this list once the product has released.

            // Create new ingredients.
            #region Ingredient Section

            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_1103, new IngredientInfo(IngredientType.DryTonerOnly, 1.09, ColorGroup.Yellow, Availability.ActiveCatalog, 4545, false, 0, 10, 0, 0, 0, "Yellow"));
            // Every call pairs a Toners code with a positional IngredientInfo: type, a decimal
            // value, color group, availability, an integer, a flag, five numbers, then a label.
            // Because all of these are positional, a value shifted by one slot still compiles
            // wherever the types happen to line up.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_2101, new IngredientInfo(IngredientType.DryTonerOnly, 1.122, ColorGroup.Orange, Availability.ActiveCatalog, 4572, false, 0, 10, 0, 0, 0, "Red"));
            // Its label is the same as the one on the entry above, so the code constant, not the
            // label, is what tells the two entries apart.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_3102, new IngredientInfo(IngredientType.DryTonerOnly, 1.174, ColorGroup.Red, Availability.ActiveCatalog, 4599, false, 0, 10, 0, 0, 0, "Red"));
            // Across the whole list the fifth argument rises strictly: 4545, 4572, 4599, then 4871
            // here and 4872 next. Entries therefore follow that integer rather than code order.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_0001, new IngredientInfo(IngredientType.DryTonerOnly, 1.74, ColorGroup.White, Availability.ActiveCatalog, 4871, false, 0, 10, 0, 0, 0, "WHITE"));
            // First entry of IngredientType Extender. Like every Extender, Texture and Flattener
            // entry in the list, it uses ColorGroup.Extender.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_0002, new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.Extender, Availability.ActiveCatalog, 4872, false, 0, 10, 0, 0, 0, "Extender"));
            // Together with 1103 at the top, the 1001 to 1020 run gives eight DryTonerOnly entries
            // with ColorGroup.Yellow. Two Pearl entries further down also carry Yellow.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_1001, new IngredientInfo(IngredientType.DryTonerOnly, 1.7, ColorGroup.Yellow, Availability.ActiveCatalog, 4873, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_1003, new IngredientInfo(IngredientType.DryTonerOnly, 1.11, ColorGroup.Yellow, Availability.ActiveCatalog, 4874, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_1004, new IngredientInfo(IngredientType.DryTonerOnly, 1.36, ColorGroup.Yellow, Availability.ActiveCatalog, 4875, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_1015, new IngredientInfo(IngredientType.DryTonerOnly, 1.11, ColorGroup.Yellow, Availability.ActiveCatalog, 4877, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_1016, new IngredientInfo(IngredientType.DryTonerOnly, 1.07, ColorGroup.Yellow, Availability.ActiveCatalog, 4878, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_1019, new IngredientInfo(IngredientType.DryTonerOnly, 1.048, ColorGroup.Yellow, Availability.ActiveCatalog, 4879, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_1020, new IngredientInfo(IngredientType.DryTonerOnly, 1.121, ColorGroup.Yellow, Availability.ActiveCatalog, 4880, false, 0, 10, 0, 0, 0, "YOT"));
            // 2010, 2037 and 2101 are the only entries with ColorGroup.Orange.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_2010, new IngredientInfo(IngredientType.DryTonerOnly, 1.01, ColorGroup.Orange, Availability.ActiveCatalog, 4882, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_2037, new IngredientInfo(IngredientType.DryTonerOnly, 1.13, ColorGroup.Orange, Availability.ActiveCatalog, 4884, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            // The 3xxx codes, with 3102 near the top, make up the nine Red toners. Pearl entries
            // 9301, 9309 and 9311 also use ColorGroup.Red.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_3003, new IngredientInfo(IngredientType.DryTonerOnly, 1.76, ColorGroup.Red, Availability.ActiveCatalog, 4885, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_3006, new IngredientInfo(IngredientType.DryTonerOnly, 1.02, ColorGroup.Red, Availability.ActiveCatalog, 4886, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_3013, new IngredientInfo(IngredientType.DryTonerOnly, 1.02, ColorGroup.Red, Availability.ActiveCatalog, 4887, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_3014, new IngredientInfo(IngredientType.DryTonerOnly, 1.18, ColorGroup.Red, Availability.ActiveCatalog, 4888, false, 0, 10, 0, 0, 0, "ROT 32"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_3015, new IngredientInfo(IngredientType.DryTonerOnly, 0.99, ColorGroup.Red, Availability.ActiveCatalog, 4889, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_3017, new IngredientInfo(IngredientType.DryTonerOnly, 1.11, ColorGroup.Red, Availability.ActiveCatalog, 4890, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_3032, new IngredientInfo(IngredientType.DryTonerOnly, 1.053, ColorGroup.Red, Availability.ActiveCatalog, 4891, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_3047, new IngredientInfo(IngredientType.DryTonerOnly, 1.03, ColorGroup.Red, Availability.ActiveCatalog, 4893, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            // 4029 is the only toner with Purple and 4043 the only entry with Magenta. Pearl 9312
            // also uses Purple.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_4029, new IngredientInfo(IngredientType.DryTonerOnly, 1.02, ColorGroup.Purple, Availability.ActiveCatalog, 4894, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_4043, new IngredientInfo(IngredientType.DryTonerOnly, 1.03, ColorGroup.Magenta, Availability.ActiveCatalog, 4895, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            // The four Blue toners run from 5002 to 5014. Pearl entries 9303 and 9315 share
            // ColorGroup.Blue.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_5002, new IngredientInfo(IngredientType.DryTonerOnly, 1.03, ColorGroup.Blue, Availability.ActiveCatalog, 4896, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_5007, new IngredientInfo(IngredientType.DryTonerOnly, 1.06, ColorGroup.Blue, Availability.ActiveCatalog, 4898, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_5008, new IngredientInfo(IngredientType.DryTonerOnly, 1.07, ColorGroup.Blue, Availability.ActiveCatalog, 4899, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_5014, new IngredientInfo(IngredientType.DryTonerOnly, 1.06, ColorGroup.Blue, Availability.ActiveCatalog, 4900, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            // 6005 and 6006 are the Green toners, and pearl 9305 is the only other Green entry.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_6005, new IngredientInfo(IngredientType.DryTonerOnly, 1.09, ColorGroup.Green, Availability.ActiveCatalog, 4901, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_6006, new IngredientInfo(IngredientType.DryTonerOnly, 1.094, ColorGroup.Green, Availability.ActiveCatalog, 4902, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            // 9002, 9005 and 9008 are the only entries with ColorGroup.Black.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9002, new IngredientInfo(IngredientType.DryTonerOnly, 1.04, ColorGroup.Black, Availability.ActiveCatalog, 4903, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9005, new IngredientInfo(IngredientType.DryTonerOnly, 1.05, ColorGroup.Black, Availability.ActiveCatalog, 4904, false, 0, 10, 0, 0, 0, "DARK 5"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9008, new IngredientInfo(IngredientType.DryTonerOnly, 1.07, ColorGroup.Black, Availability.ActiveCatalog, 4905, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // First of the four GK46 codes. In the eighth argument every GK46 entry passes 1,
            // where every GJ50 entry passes 10.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GK46_2100, new IngredientInfo(IngredientType.Extender, 1.081, ColorGroup.Extender, Availability.ActiveCatalog, 4906, false, 0, 1, 0, 0, 0, "Convertor"));
            // Registered as DryTonerOnly in ColorGroup.White even though it shares the GK46 prefix
            // with the Extender above. Type and group are set per entry, not derived from the
            // code.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GK46_2101, new IngredientInfo(IngredientType.DryTonerOnly, 1.49, ColorGroup.White, Availability.ActiveCatalog, 4907, false, 0, 1, 0, 0, 0, "Convertor FW"));
            // ColorGroup.White is carried by 0001, this entry and the two GK46 entries labelled as
            // white convertors.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_0049, new IngredientInfo(IngredientType.DryTonerOnly, 1.34, ColorGroup.White, Availability.ActiveCatalog, 5181, false, 0, 10, 0, 0, 0, "micro titanium white"));
            // Same label, type and group as the GK46-2101 entry above. It differs only in the
            // decimal value and the integer, so the label cannot choose between the two.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GK46_2401, new IngredientInfo(IngredientType.DryTonerOnly, 1.505, ColorGroup.White, Availability.ActiveCatalog, 8057, false, 0, 1, 0, 0, 0, "Convertor FW"));
            // Pairs with GK46-2100 the same way: same label, type and group, and a different
            // decimal value and integer.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GK46_2400, new IngredientInfo(IngredientType.Extender, 1.373, ColorGroup.Extender, Availability.ActiveCatalog, 8102, false, 0, 1, 0, 0, 0, "Convertor"));
            // One of the two Texture entries, with 0030. Both use ColorGroup.Extender.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_0032, new IngredientInfo(IngredientType.Texture, 0.98, ColorGroup.Extender, Availability.ActiveCatalog, 16396, false, 0, 10, 0, 0, 0, "Texturing Paste"));
            // An Extender like 0002. Unlike 0002, its self conversion factor further down is added
            // with the flag set to true.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_0067, new IngredientInfo(IngredientType.Extender, 1.03, ColorGroup.Extender, Availability.ActiveCatalog, 16427, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_0030, new IngredientInfo(IngredientType.Texture, 1.006, ColorGroup.Extender, Availability.ActiveCatalog, 16458, false, 0, 10, 0, 0, 0, "TXT Flow"));
            // The only Flattener entry in the list.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_0004, new IngredientInfo(IngredientType.Flattener, 1.12, ColorGroup.Extender, Availability.ActiveCatalog, 23995, false, 0, 10, 0, 0, 0, "Salcomat2"));
            // First of the six Aluminum entries: 7001 plus 9010, 9014, 910H, 920H and 9595. They
            // are the only entries that use ColorGroup.None.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_7001, new IngredientInfo(IngredientType.Aluminum, 1.92, ColorGroup.None, Availability.ActiveCatalog, 28820, false, 0, 10, 0, 0, 0, "PLATE LIKE"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9010, new IngredientInfo(IngredientType.Aluminum, 1.1, ColorGroup.None, Availability.ActiveCatalog, 28821, false, 0, 10, 0, 0, 0, "SALCOMETAL 6"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9014, new IngredientInfo(IngredientType.Aluminum, 1.1, ColorGroup.None, Availability.ActiveCatalog, 28822, false, 0, 10, 0, 0, 0, "SALCOMETAL 8"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_910H, new IngredientInfo(IngredientType.Aluminum, 1.13, ColorGroup.None, Availability.ActiveCatalog, 28823, false, 0, 10, 0, 0, 0, "SALCOMETAL 9"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_920H, new IngredientInfo(IngredientType.Aluminum, 1.07, ColorGroup.None, Availability.ActiveCatalog, 28824, false, 0, 10, 0, 0, 0, "SALCOMETAL 10"));
            // 9595 takes integer 28825, right after 920H, so it is registered before the pearls
            // even though its code sorts after them.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9595, new IngredientInfo(IngredientType.Aluminum, 1.15, ColorGroup.None, Availability.ActiveCatalog, 28825, false, 0, 10, 0, 0, 0, "SALCPMETAL 4"));
            // Twelve Pearl entries close the list, 9301 to 9316, each with its own color group.
            // 9308 and 9314 are the only Gray entries and 9310 the only Brown one.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9301, new IngredientInfo(IngredientType.Pearl, 1.27, ColorGroup.Red, Availability.ActiveCatalog, 28826, false, 0, 10, 0, 0, 0, "RUSSET PEARL"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9303, new IngredientInfo(IngredientType.Pearl, 1.25, ColorGroup.Blue, Availability.ActiveCatalog, 28827, false, 0, 10, 0, 0, 0, "BLUE PEARL"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9305, new IngredientInfo(IngredientType.Pearl, 1.25, ColorGroup.Green, Availability.ActiveCatalog, 28828, false, 0, 10, 0, 0, 0, "GREEN PEARL"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9308, new IngredientInfo(IngredientType.Pearl, 1.228, ColorGroup.Gray, Availability.ActiveCatalog, 28829, false, 0, 10, 0, 0, 0, "WHITE PEARL"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9309, new IngredientInfo(IngredientType.Pearl, 1.256, ColorGroup.Red, Availability.ActiveCatalog, 28830, false, 0, 10, 0, 0, 0, "RED PEARL"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9310, new IngredientInfo(IngredientType.Pearl, 1.1, ColorGroup.Brown, Availability.ActiveCatalog, 28832, false, 0, 10, 0, 0, 0, "GOLD PEARL"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9311, new IngredientInfo(IngredientType.Pearl, 1.157, ColorGroup.Red, Availability.ActiveCatalog, 28833, false, 0, 10, 0, 0, 0, "COPPER PEARL"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9312, new IngredientInfo(IngredientType.Pearl, 1.233, ColorGroup.Purple, Availability.ActiveCatalog, 28834, false, 0, 10, 0, 0, 0, "VIOLETT PEARL"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9313, new IngredientInfo(IngredientType.Pearl, 1.243, ColorGroup.Yellow, Availability.ActiveCatalog, 28835, false, 0, 10, 0, 0, 0, "YELLOW PEARL"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9314, new IngredientInfo(IngredientType.Pearl, 1.251, ColorGroup.Gray, Availability.ActiveCatalog, 28836, false, 0, 10, 0, 0, 0, "FINE SILVER PEARL"));
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9315, new IngredientInfo(IngredientType.Pearl, 1.25, ColorGroup.Blue, Availability.ActiveCatalog, 28837, false, 0, 10, 0, 0, 0, "FINE BLUE PEARL"));
            // Last of sixty AddIngredient calls in this method: 56 GJ50 codes and 4 GK46 codes,
            // each code appearing once.
            this.AddIngredient(Zalneno900TPC_ACR.Toners._GJ50_9316, new IngredientInfo(IngredientType.Pearl, 1.248, ColorGroup.Yellow, Availability.ActiveCatalog, 28838, false, 0, 10, 0, 0, 0, "FINE GOLD PEARL"));

            #endregion
        }

        /// <summary>
        /// Adds the conversion factors for all ingredients used by this product.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The initializer makes every call, in listed order, before any result is looked at.
            // Each call maps a code to itself with factor 1; for example GJ50-0004 maps to
            // GJ50-0004 at 1 with the flag true. The list holds each of the 56 GJ50 codes once, in
            // the same order as the Toners constants, and none of the GK46 codes. The flag is true
            // for the Texture, Flattener, Aluminum and Pearl entries and for 0049, 0067, 1103,
            // 2101 and 3102, and false for the rest.
            bool[] results = new bool[]
            {
                this.AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, false),
                this.AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, false),
                this.AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1, true),
                this.AddConversionFactor(Toners._GJ50_0030, Toners._GJ50_0030, 1, true),
                this.AddConversionFactor(Toners._GJ50_0032, Toners._GJ50_0032, 1, true),
                this.AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1, true),
                this.AddConversionFactor(Toners._GJ50_0067, Toners._GJ50_0067, 1, true),
                this.AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1, false),
                this.AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1, false),
                this.AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1, false),
                this.AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1, false),
                this.AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1, false),
                this.AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1, false),
                this.AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1, false),
                this.AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1, true),
                this.AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1, false),
                this.AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1, false),
                this.AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1, true),
                this.AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1, false),
                this.AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1, false),
                this.AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1, false),
                this.AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1, false),
                this.AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1, false),
                this.AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1, false),
                this.AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1, false),
                this.AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1, false),
                this.AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1, true),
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
                this.AddConversionFactor(Toners._GJ50_9010, Toners._GJ50_9010, 1, true),
                this.AddConversionFactor(Toners._GJ50_9014, Toners._GJ50_9014, 1, true),
                this.AddConversionFactor(Toners._GJ50_910H, Toners._GJ50_910H, 1, true),
                this.AddConversionFactor(Toners._GJ50_920H, Toners._GJ50_920H, 1, true),
                this.AddConversionFactor(Toners._GJ50_9301, Toners._GJ50_9301, 1, true),
                this.AddConversionFactor(Toners._GJ50_9303, Toners._GJ50_9303, 1, true),
                this.AddConversionFactor(Toners._GJ50_9305, Toners._GJ50_9305, 1, true),
                this.AddConversionFactor(Toners._GJ50_9308, Toners._GJ50_9308, 1, true),
                this.AddConversionFactor(Toners._GJ50_9309, Toners._GJ50_9309, 1, true),
                this.AddConversionFactor(Toners._GJ50_9310, Toners._GJ50_9310, 1, true),
                this.AddConversionFactor(Toners._GJ50_9311, Toners._GJ50_9311, 1, true),
                this.AddConversionFactor(Toners._GJ50_9312, Toners._GJ50_9312, 1, true),
                this.AddConversionFactor(Toners._GJ50_9313, Toners._GJ50_9313, 1, true),
                this.AddConversionFactor(Toners._GJ50_9314, Toners._GJ50_9314, 1, true),
                this.AddConversionFactor(Toners._GJ50_9315, Toners._GJ50_9315, 1, true),
                this.AddConversionFactor(Toners._GJ50_9316, Toners._GJ50_9316, 1, true),
                this.AddConversionFactor(Toners._GJ50_9595, Toners._GJ50_9595, 1, true)
            };

            // Enumerable.Contains from System.Linq scans the whole array, since bool[] has no
            // Contains method of its own to call here. A single false anywhere leads to the throw,
            // but only after all 56 calls have been made.
            if (results.Contains(false))
            {
                // A plain System.Exception whose message names no code. To find the entry, match
                // the index of the false value in results to its position in the list above.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        /// <summary>
        /// Conversion handler collection adding the gloss level conversions for this product.
        /// </summary>
        public class Zalneno900Collection : ConversionHandlerCollection
        {
            /// <summary>
            /// The family and derived product are used only for the base constructor. The handlers
            /// are then built from the base's FamilyProduct and DerivedProductName properties
            /// rather than from the raw arguments.
            /// </summary>
            public Zalneno900Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // The base constructor has already run by this point, so both properties are read
                // after it. Each of the three handlers receives the same pair of values.
                this.Add(new Zalneno900GlossLevel50(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno900GlossLevel70(this.FamilyProduct, this.DerivedProductName));
                // Only these three handlers are added in this constructor. Another gloss level
                // would need one more Add call with the same two arguments.
                this.Add(new Zalneno900GlossLevel90(this.FamilyProduct, this.DerivedProductName));
            }
        }

        /// <summary>
        /// Ingredient codes used by this product.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// A const string is copied into each place that uses it when compiling, so
            /// AddIngredient and AddConversionFactor get these exact literals. Each identifier is
            /// the code with an underscore in front and in place of the hyphen, since a hyphen
            /// cannot appear in a C# identifier. All values here are distinct.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_0030 = "GJ50-0030";
            internal const string _GJ50_0032 = "GJ50-0032";
            internal const string _GJ50_0049 = "GJ50-0049";
            internal const string _GJ50_0067 = "GJ50-0067";
            /// <summary>
            /// 1001 through 1103 are the codes registered with ColorGroup.Yellow as DryTonerOnly
            /// toners.
            /// </summary>
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_1019 = "GJ50-1019";
            internal const string _GJ50_1020 = "GJ50-1020";
            internal const string _GJ50_1103 = "GJ50-1103";
            /// <summary>
            /// 2010, 2037 and 2101 are the Orange toners.
            /// </summary>
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_2101 = "GJ50-2101";
            /// <summary>
            /// 3003 through 3102 are the Red toners, registered in this order in the conversion
            /// factor list.
            /// </summary>
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3014 = "GJ50-3014";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3032 = "GJ50-3032";
            internal const string _GJ50_3047 = "GJ50-3047";
            internal const string _GJ50_3102 = "GJ50-3102";
            /// <summary>
            /// 4029 (Purple) and 4043 (Magenta) are the only 4xxx codes.
            /// </summary>
            internal const string _GJ50_4029 = "GJ50-4029";
            internal const string _GJ50_4043 = "GJ50-4043";
            /// <summary>
            /// 5002 through 5014 are the Blue toners.
            /// </summary>
            internal const string _GJ50_5002 = "GJ50-5002";
            internal const string _GJ50_5007 = "GJ50-5007";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";
            /// <summary>
            /// 6005 and 6006 are the Green toners.
            /// </summary>
            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_6006 = "GJ50-6006";
            /// <summary>
            /// The only 7xxx code, registered as Aluminum.
            /// </summary>
            internal const string _GJ50_7001 = "GJ50-7001";
            /// <summary>
            /// 9002, 9005 and 9008 are the Black toners, even though they share the 9xxx range with
            /// the Aluminum and Pearl codes.
            /// </summary>
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            /// <summary>
            /// 9010, 9014, 910H and 920H are Aluminum entries. In ordinal order "9014" comes before
            /// "910H", which comes before "920H", and that is the order used here and in the
            /// conversion factor list.
            /// </summary>
            internal const string _GJ50_9010 = "GJ50-9010";
            internal const string _GJ50_9014 = "GJ50-9014";
            internal const string _GJ50_910H = "GJ50-910H";
            internal const string _GJ50_920H = "GJ50-920H";
            /// <summary>
            /// 9301 through 9316 are the twelve Pearl codes.
            /// </summary>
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
            /// <summary>
            /// Aluminum, like 9010 to 920H. It comes last among the GJ50 codes because "9595" sorts
            /// after every "93xx" value.
            /// </summary>
            internal const string _GJ50_9595 = "GJ50-9595";
            /// <summary>
            /// The four GK46 codes are registered as ingredients only; no call in
            /// InitializeConversionFactors uses them.
            /// </summary>
            internal const string _GK46_2100 = "GK46-2100";
            internal const string _GK46_2101 = "GK46-2101";
            internal const string _GK46_2400 = "GK46-2400";
            internal const string _GK46_2401 = "GK46-2401";
        }
    }
}
