/*
 * Defines one paint product for the product framework: the constructor passes fixed identifying
 * values to the base class and registers a conversion handler and a formulation-settings type
 * under their base types. Two overridden hooks fill in the product's data. InitializeIngredients
 * registers each toner code with an IngredientInfo record, and InitializeConversionFactors maps
 * other codes, mostly Q-prefixed literals, onto those toner codes. Every ingredient code and every
 * conversion target comes from the nested Toners constants, so an ingredient and the conversion
 * entries pointing at it share one string value. Conversion setup throws if any
 * AddConversionFactor call reports failure.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;
using SELROTEC.DDC.Fractal;
using IngredientType = SELROTEC.DDC.Fractal.IngredientType;

namespace JALRILIX.Products {
    /// <summary>
    /// DynacoatBasecoatPRO.
    /// </summary>
    [ComVisible(false)]
    [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1201:ElementsMustAppearInTheCorrectOrder", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
    public sealed partial class DynacoatBasecoatPRO : ZENBEZAProduct {
        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create the product.
        /// The numeric id, display name and short code go to the base class as fixed values, and
        /// their meaning is defined there. Service registration happens here rather than in the
        /// hooks below, so both services are registered by the time the constructor returns.
        /// </summary>
        internal DynacoatBasecoatPRO() : base(89, "Dynacoat Basecoat PRO", "DBPRO") {
            // Initialize custom type registrations.
            this.InitCustomRegistrations();

            // product properties
            this.RegisterServiceByType<IFormulationSettings, DynacoatBasecoatPROFormulationSettings>();
        }

        /// <summary>
        /// Initialize custom types registration.
        /// </summary>
        private void InitCustomRegistrations() {
            // Registers the product's own handler under the FormulaConversionHandlerBase type, so
            // a lookup through this registration by that base type gets
            // DynacoatBasecoatPRO_ConversionHandler rather than a general handler.
            this.RegisterServiceByType<FormulaConversionHandlerBase, DynacoatBasecoatPRO_ConversionHandler>();
        }

        /// <summary>
        /// States whether this product is derived or not.
        /// </summary>
        public override bool IsPrimaryDerived {
            // A constant false; no field or argument influences it.
            get { return false; }
        }

        /// <summary>
        /// Gets the introduction date.
        /// </summary>
        /// <value>
        /// The introduction date.
        /// </value>
        /// <returns>
        /// Introduction date of current product.
        /// </returns>
        public override DateTime IntroductionDate {
            // A new DateTime is built from fixed values on every read, so the result is the same
            // on every call and costs one struct construction each time.
            get { return new DateTime(2014, 11, 18); }
        }

        /// <summary>
        /// Registers every toner of the product, one AddIngredient call per Toners code, each with
        /// an IngredientInfo built from positional values whose meaning is defined by
        /// IngredientInfo. The list runs in rising order of the fifth, integer argument (460, 461,
        /// … 34724) rather than in code order, which is why 4005 follows 4007. Most entries are
        /// Availability.Active; 4101, 4680 and 4960 are ShortTerm, and Q879NL, Q878NW, Q240 and
        /// Q878NY are PDLScheduled. The description texts repeat (several are "Green (blue)
        /// pearl"), so only the code tells ingredients apart.
        /// </summary>
        protected override void InitializeIngredients() {
            // 4000 is the only Extender in the list and the only entry with a non-zero ninth
            // argument (0.3). Like 4010 below, its last numeric argument is 1 rather than the 1.8
            // used by the opaque entries that follow.
            this.AddIngredient(Toners._4000, new IngredientInfo(IngredientType.Extender, 0.929, ColorGroup.White, Availability.Active, 460, false, 0, 0, 0.3, 0, 1, "Connector"));
            // 4010 is the only entry registered with IngredientType.Default.
            this.AddIngredient(Toners._4010, new IngredientInfo(IngredientType.Default, 0.905, ColorGroup.White, Availability.Active, 461, false, 0, 0, 0, 0, 1, "Transparancy enhancer"));
            this.AddIngredient(Toners._4100, new IngredientInfo(IngredientType.Opaque, 1.143, ColorGroup.WhiteAndBlack, Availability.Active, 462, false, 0, 0, 0, 0, 1.8, "White"));
            this.AddIngredient(Toners._4200, new IngredientInfo(IngredientType.Opaque, 1.402, ColorGroup.WhiteAndBlack, Availability.Active, 463, false, 0, 0, 0, 0, 1.8, "White high strength"));
            this.AddIngredient(Toners._4800, new IngredientInfo(IngredientType.Opaque, 0.974, ColorGroup.RedAndGreen, Availability.Active, 464, false, 0, 0, 0, 0, 1.8, "Deep black"));
            this.AddIngredient(Toners._4840, new IngredientInfo(IngredientType.Opaque, 0.978, ColorGroup.RedAndGreen, Availability.Active, 465, false, 0, 0, 0, 0, 1.8, "Mixing black"));
            // 4110 and 4120 are the only Concentrate entries.
            this.AddIngredient(Toners._4110, new IngredientInfo(IngredientType.Concentrate, 0.977, ColorGroup.White, Availability.Active, 466, false, 0, 0, 0, 0, 1.8, "White grey transparant"));
            this.AddIngredient(Toners._4120, new IngredientInfo(IngredientType.Concentrate, 1.006, ColorGroup.White, Availability.Active, 467, false, 0, 0, 0, 0, 1.8, "White grey transp extra strong"));
            this.AddIngredient(Toners._4101, new IngredientInfo(IngredientType.Opaque, 0.998, ColorGroup.WhiteAndBlack, Availability.ShortTerm, 468, false, 0, 0, 0, 0, 1.8, "White transparant"));
            // 4198 is HardMetal but keeps the 1.8 last numeric argument of its neighbours, unlike
            // the later HardMetal block, which uses 2.5.
            this.AddIngredient(Toners._4198, new IngredientInfo(IngredientType.HardMetal, 0.985, ColorGroup.RedAndGreen, Availability.Active, 469, false, 0, 0, 0, 0, 1.8, "Graphite"));
            this.AddIngredient(Toners._4233, new IngredientInfo(IngredientType.Opaque, 1.012, ColorGroup._11_12, Availability.Active, 470, false, 0, 0, 0, 0, 1.8, "Red (orange)"));
            this.AddIngredient(Toners._4230, new IngredientInfo(IngredientType.Opaque, 0.964, ColorGroup._11_12, Availability.Active, 471, false, 0, 0, 0, 0, 1.8, "Red (orange) transp"));
            this.AddIngredient(Toners._4232, new IngredientInfo(IngredientType.Opaque, 1.022, ColorGroup._11_12, Availability.Active, 472, false, 0, 0, 0, 0, 1.8, "Orange transp"));
            this.AddIngredient(Toners._4236, new IngredientInfo(IngredientType.Opaque, 1.126, ColorGroup._11_12, Availability.Active, 473, false, 0, 0, 0, 0, 1.8, "Red (orange)"));
            this.AddIngredient(Toners._4203, new IngredientInfo(IngredientType.Opaque, 0.999, ColorGroup._11_12, Availability.Active, 474, false, 0, 0, 0, 0, 1.8, "Red (violet) transp"));
            this.AddIngredient(Toners._4206, new IngredientInfo(IngredientType.Opaque, 0.976, ColorGroup._11_12, Availability.Active, 475, false, 0, 0, 0, 0, 1.8, "Red (violet) tramsp"));
            this.AddIngredient(Toners._4246, new IngredientInfo(IngredientType.Opaque, 1.017, ColorGroup._11_12, Availability.Active, 476, false, 0, 0, 0, 0, 1.8, "Orange (red)"));
            this.AddIngredient(Toners._4248, new IngredientInfo(IngredientType.Opaque, 1.044, ColorGroup._11_12, Availability.Active, 477, false, 0, 0, 0, 0, 1.8, "Orange (red) transp"));
            this.AddIngredient(Toners._4243, new IngredientInfo(IngredientType.Opaque, 1.032, ColorGroup._15_16, Availability.Active, 478, false, 0, 0, 0, 0, 1.8, "Orange (yellow)"));
            this.AddIngredient(Toners._4452, new IngredientInfo(IngredientType.Opaque, 0.976, ColorGroup._15_16, Availability.Active, 480, false, 0, 0, 0, 0, 1.8, "Yellow (green) transp"));
            this.AddIngredient(Toners._4400, new IngredientInfo(IngredientType.Opaque, 1.035, ColorGroup._15_16, Availability.Active, 481, false, 0, 0, 0, 0, 1.8, "Yellow (orange) transp"));
            this.AddIngredient(Toners._4434, new IngredientInfo(IngredientType.Opaque, 1.101, ColorGroup._15_16, Availability.Active, 482, false, 0, 0, 0, 0, 1.8, "Yellow (orange)"));
            this.AddIngredient(Toners._4435, new IngredientInfo(IngredientType.Opaque, 1.004, ColorGroup._15_16, Availability.Active, 483, false, 0, 0, 0, 0, 1.8, "Yellow (orange) transp"));
            this.AddIngredient(Toners._4456, new IngredientInfo(IngredientType.Opaque, 1.004, ColorGroup._15_16, Availability.Active, 484, false, 0, 0, 0, 0, 1.8, "Yellow (green)"));
            this.AddIngredient(Toners._4457, new IngredientInfo(IngredientType.Opaque, 1.109, ColorGroup._15_16, Availability.Active, 485, false, 0, 0, 0, 0, 1.8, "Yellow (green)"));
            this.AddIngredient(Toners._4545, new IngredientInfo(IngredientType.Opaque, 1.04, ColorGroup._9_10, Availability.Active, 486, false, 0, 0, 0, 0, 1.8, "Green (yellow) transp"));
            this.AddIngredient(Toners._4565, new IngredientInfo(IngredientType.Opaque, 1.013, ColorGroup._9_10, Availability.Active, 487, false, 0, 0, 0, 0, 1.8, "Green (blue) transp"));
            this.AddIngredient(Toners._4654, new IngredientInfo(IngredientType.Opaque, 0.974, ColorGroup._13_14, Availability.Active, 488, false, 0, 0, 0, 0, 1.8, "Blue (green) transp"));
            this.AddIngredient(Toners._4656, new IngredientInfo(IngredientType.Opaque, 0.97, ColorGroup._7_8, Availability.Active, 489, false, 0, 0, 0, 0, 1.8, "Blue (green) transp"));
            this.AddIngredient(Toners._4624, new IngredientInfo(IngredientType.Opaque, 0.985, ColorGroup._7_8, Availability.Active, 490, false, 0, 0, 0, 0, 1.8, "Blue (violet) transp"));
            this.AddIngredient(Toners._4680, new IngredientInfo(IngredientType.Opaque, 0.98, ColorGroup._7_8, Availability.ShortTerm, 491, false, 0, 0, 0, 0, 1.8, "Violet transp"));
            this.AddIngredient(Toners._4276, new IngredientInfo(IngredientType.Opaque, 0.981, ColorGroup._5_6, Availability.Active, 492, false, 0, 0, 0, 0, 1.8, "Violet (red) transp"));
            this.AddIngredient(Toners._4723, new IngredientInfo(IngredientType.Opaque, 0.987, ColorGroup._5_6, Availability.Active, 493, false, 0, 0, 0, 0, 1.8, "Violet (red) transp"));
            this.AddIngredient(Toners._4700, new IngredientInfo(IngredientType.Opaque, 0.961, ColorGroup._5_6, Availability.Active, 494, false, 0, 0, 0, 0, 1.8, "Violet (blue) transp"));
            // The Metallic block 4001–4007 and 4005 all use ColorGroup.Gold and share 1.8 as their
            // last numeric argument.
            this.AddIngredient(Toners._4001, new IngredientInfo(IngredientType.Metallic, 0.978, ColorGroup.Gold, Availability.Active, 495, false, 0, 0, 0, 0, 1.8, "Metallic fine bright"));
            this.AddIngredient(Toners._4002, new IngredientInfo(IngredientType.Metallic, 0.975, ColorGroup.Gold, Availability.Active, 496, false, 0, 0, 0, 0, 1.8, "Metallic fine"));
            this.AddIngredient(Toners._4003, new IngredientInfo(IngredientType.Metallic, 0.979, ColorGroup.Gold, Availability.Active, 497, false, 0, 0, 0, 0, 1.8, "Metallic sparkle"));
            this.AddIngredient(Toners._4004, new IngredientInfo(IngredientType.Metallic, 0.981, ColorGroup.Gold, Availability.Active, 498, false, 0, 0, 0, 0, 1.8, "Metallic sparkle coarse"));
            this.AddIngredient(Toners._4006, new IngredientInfo(IngredientType.Metallic, 0.98, ColorGroup.Gold, Availability.Active, 499, false, 0, 0, 0, 0, 1.8, "Metallic coarse"));
            this.AddIngredient(Toners._4007, new IngredientInfo(IngredientType.Metallic, 0.981, ColorGroup.Gold, Availability.Active, 500, false, 0, 0, 0, 0, 1.8, "Metallic extra coarse"));
            this.AddIngredient(Toners._4005, new IngredientInfo(IngredientType.Metallic, 0.982, ColorGroup.Gold, Availability.Active, 546, false, 0, 0, 0, 0, 1.8, "Yellow (orange) metallic"));
            // From here to 4970, every entry is HardMetal with 2.5 as its last numeric argument,
            // grouped by colour group much as the opaque block above.
            this.AddIngredient(Toners._4903, new IngredientInfo(IngredientType.HardMetal, 0.945, ColorGroup.WhiteAndBlack, Availability.Active, 547, false, 0, 0, 0, 0, 2.5, "White sparkle"));
            this.AddIngredient(Toners._4911, new IngredientInfo(IngredientType.HardMetal, 0.992, ColorGroup.WhiteAndBlack, Availability.Active, 548, false, 0, 0, 0, 0, 2.5, "White pearl"));
            this.AddIngredient(Toners._4912, new IngredientInfo(IngredientType.HardMetal, 0.994, ColorGroup.WhiteAndBlack, Availability.Active, 549, false, 0, 0, 0, 0, 2.5, "White pearl extra fine"));
            this.AddIngredient(Toners._4910, new IngredientInfo(IngredientType.HardMetal, 0.994, ColorGroup.WhiteAndBlack, Availability.Active, 550, false, 0, 0, 0, 0, 2.5, "White pearl fine"));
            this.AddIngredient(Toners._4924, new IngredientInfo(IngredientType.HardMetal, 0.995, ColorGroup._11_12, Availability.Active, 551, false, 0, 0, 0, 0, 2.5, "Red (orange) pearl fine"));
            this.AddIngredient(Toners._4925, new IngredientInfo(IngredientType.HardMetal, 0.994, ColorGroup._11_12, Availability.Active, 552, false, 0, 0, 0, 0, 2.5, "Red (orange) pearl"));
            this.AddIngredient(Toners._4926, new IngredientInfo(IngredientType.HardMetal, 0.961, ColorGroup._11_12, Availability.Active, 553, false, 0, 0, 0, 0, 2.5, "Red (orange) sparkle"));
            this.AddIngredient(Toners._4930, new IngredientInfo(IngredientType.HardMetal, 0.991, ColorGroup._11_12, Availability.Active, 554, false, 0, 0, 0, 0, 2.5, "Red (violet) pearl"));
            this.AddIngredient(Toners._4923, new IngredientInfo(IngredientType.HardMetal, 0.994, ColorGroup._15_16, Availability.Active, 555, false, 0, 0, 0, 0, 2.5, "Copper (red) pearl fine"));
            this.AddIngredient(Toners._4920, new IngredientInfo(IngredientType.HardMetal, 0.994, ColorGroup._15_16, Availability.Active, 556, false, 0, 0, 0, 0, 2.5, "Copper (red) pearl"));
            this.AddIngredient(Toners._4956, new IngredientInfo(IngredientType.HardMetal, 0.995, ColorGroup._15_16, Availability.Active, 557, false, 0, 0, 0, 0, 2.5, "Yellow (green) pearl"));
            this.AddIngredient(Toners._4958, new IngredientInfo(IngredientType.HardMetal, 0.945, ColorGroup._15_16, Availability.Active, 558, false, 0, 0, 0, 0, 2.5, "Yellow (green) sparkle"));
            this.AddIngredient(Toners._4957, new IngredientInfo(IngredientType.HardMetal, 0.994, ColorGroup._15_16, Availability.Active, 559, false, 0, 0, 0, 0, 2.5, "Yellow (green) pearl"));
            this.AddIngredient(Toners._4942, new IngredientInfo(IngredientType.HardMetal, 0.994, ColorGroup._15_16, Availability.Active, 560, false, 0, 0, 0, 0, 2.5, "Yellow (orange) pearl"));
            this.AddIngredient(Toners._4953, new IngredientInfo(IngredientType.HardMetal, 0.995, ColorGroup._9_10, Availability.Active, 561, false, 0, 0, 0, 0, 2.5, "Green (yellow) pearl fine"));
            this.AddIngredient(Toners._4954, new IngredientInfo(IngredientType.HardMetal, 0.944, ColorGroup._9_10, Availability.Active, 562, false, 0, 0, 0, 0, 2.5, "Green (yellow) sparkle"));
            this.AddIngredient(Toners._4960, new IngredientInfo(IngredientType.HardMetal, 0.995, ColorGroup._9_10, Availability.ShortTerm, 563, false, 0, 0, 0, 0, 2.5, "Green (blue) pearl"));
            this.AddIngredient(Toners._4962, new IngredientInfo(IngredientType.HardMetal, 0.994, ColorGroup._13_14, Availability.Active, 564, false, 0, 0, 0, 0, 2.5, "Green (blue) pearl"));
            this.AddIngredient(Toners._4952, new IngredientInfo(IngredientType.HardMetal, 0.995, ColorGroup._9_10, Availability.Active, 565, false, 0, 0, 0, 0, 2.5, "Green (yellow) pearl"));
            this.AddIngredient(Toners._4950, new IngredientInfo(IngredientType.HardMetal, 0.994, ColorGroup._9_10, Availability.Active, 566, false, 0, 0, 0, 0, 2.5, "Green (yellow) pearl"));
            this.AddIngredient(Toners._4968, new IngredientInfo(IngredientType.HardMetal, 0.945, ColorGroup._13_14, Availability.Active, 567, false, 0, 0, 0, 0, 2.5, "Blue (green) sparkle"));
            this.AddIngredient(Toners._4964, new IngredientInfo(IngredientType.HardMetal, 0.994, ColorGroup._3_4, Availability.Active, 568, false, 0, 0, 0, 0, 2.5, "Blue (green) pearl fine"));
            this.AddIngredient(Toners._4966, new IngredientInfo(IngredientType.HardMetal, 0.994, ColorGroup._13_14, Availability.Active, 569, false, 0, 0, 0, 0, 2.5, "Blue (green) pearl"));
            this.AddIngredient(Toners._4970, new IngredientInfo(IngredientType.HardMetal, 0.994, ColorGroup._5_6, Availability.Active, 570, false, 0, 0, 0, 0, 2.5, "Violet (blue) pearl"));
            // From 4961 on, the entries carry much larger integer values (1321 and up). These are
            // exactly the toners whose conversion entries below pass true as the fourth argument,
            // except Q879NL and Q878NW, which have no conversion entry at all.
            this.AddIngredient(Toners._4961, new IngredientInfo(IngredientType.HardMetal, 0.994, ColorGroup._9_10, Availability.Active, 1321, false, 0, 0, 0, 0, 2.5, "Green (blue) pearl"));
            this.AddIngredient(Toners._4106, new IngredientInfo(IngredientType.Opaque, 0.99, ColorGroup.WhiteAndBlack, Availability.Active, 5092, false, 0, 0, 0, 0, 1.1, "White transparent"));
            // Most of these later entries use 3000 (4985 uses 3000.01) as their last numeric
            // argument, while 4106, 4681, Q240 and Q878NY use 1 or 1.1.
            this.AddIngredient(Toners._4987, new IngredientInfo(IngredientType.HardMetal, 0.992, ColorGroup._3_4, Availability.Active, 5160, false, 0, 0, 0, 0, 3000, "Viola Fantasy"));
            this.AddIngredient(Toners._4985, new IngredientInfo(IngredientType.HardMetal, 0.993, ColorGroup._7_8, Availability.Active, 5161, false, 0, 0, 0, 0, 3000.01, "Artic Fire"));
            this.AddIngredient(Toners._Q879NL, new IngredientInfo(IngredientType.HardMetal, 0.995, ColorGroup._11_12, Availability.PDLScheduled, 28278, false, 0, 0, 0, 0, 3000, "SEC Vulcano Red"));
            this.AddIngredient(Toners._Q878NW, new IngredientInfo(IngredientType.Metallic, 1.029, ColorGroup.Gold, Availability.PDLScheduled, 29174, false, 0, 0, 0, 0, 3000, "SEC Brilliant Orange"));
            this.AddIngredient(Toners._4681, new IngredientInfo(IngredientType.Opaque, 0.977, ColorGroup._7_8, Availability.Active, 30776, false, 0, 0, 0, 0, 1, "Violet transp."));
            this.AddIngredient(Toners._Q240, new IngredientInfo(IngredientType.Opaque, 1, ColorGroup._11_12, Availability.PDLScheduled, 33181, false, 0, 0, 0, 0, 1.1, "Red (orange)"));
            this.AddIngredient(Toners._Q878NY, new IngredientInfo(IngredientType.Opaque, 0.979, ColorGroup._15_16, Availability.PDLScheduled, 33211, false, 0, 0, 0, 0, 1, "Yellow (green) transp."));
            this.AddIngredient(Toners._4855, new IngredientInfo(IngredientType.Metallic, 0.983, ColorGroup.Gold, Availability.Active, 34721, false, 0, 0, 0, 0, 3000, "Orange (red) Metallic"));
            this.AddIngredient(Toners._4861, new IngredientInfo(IngredientType.Metallic, 0.968, ColorGroup.Gold, Availability.Active, 34722, false, 0, 0, 0, 0, 3000, "Blue Metallic"));
            this.AddIngredient(Toners._4905, new IngredientInfo(IngredientType.HardMetal, 0.973, ColorGroup.Gold, Availability.Active, 34723, false, 0, 0, 0, 0, 3000, "Fine Sparkling Silver"));
            this.AddIngredient(Toners._4880, new IngredientInfo(IngredientType.HardMetal, 0.941, ColorGroup.Gold, Availability.Active, 34724, false, 0, 0, 0, 0, 3000, "Silver Argentum"));
        }

        /// <summary>
        /// Registers one conversion entry per code. The first argument is a key, a string literal
        /// for most entries but Toners._Q240 and Toners._Q878NY for two, which map those codes onto
        /// themselves. The second is always a Toners constant that is also registered as an
        /// ingredient above. The third is 1 everywhere except Q065, which maps to 4000 with
        /// 0.69697. The fourth is true only for targets registered from 4961 onward in
        /// InitializeIngredients, and for every one of those that has a conversion entry.
        /// </summary>
        protected override void InitializeConversionFactors() {
            // Each AddConversionFactor call is an element of an array initializer, so all of them
            // run in order before Contains(false) inspects any result. A false result does not
            // stop later entries from being added, and the check sees only the returned bools, not
            // which entry produced the false.
            if (new[] {
            this.AddConversionFactor("Q065", Toners._4000, 0.69697, false),
this.AddConversionFactor("Q070", Toners._4010, 1, false),
this.AddConversionFactor("Q110", Toners._4100, 1, false),
this.AddConversionFactor("Q120", Toners._4200, 1, false),
this.AddConversionFactor("Q140", Toners._4800, 1, false),
this.AddConversionFactor("Q160", Toners._4840, 1, false),
this.AddConversionFactor("Q190", Toners._4110, 1, false),
this.AddConversionFactor("Q191", Toners._4120, 1, false),
this.AddConversionFactor("Q195", Toners._4101, 1, false),
this.AddConversionFactor("Q196", Toners._4106, 1, true),
this.AddConversionFactor("Q198", Toners._4198, 1, false),
this.AddConversionFactor("Q231", Toners._4233, 1, false),
this.AddConversionFactor("Q232", Toners._4230, 1, false),
this.AddConversionFactor("Q235", Toners._4232, 1, false),
this.AddConversionFactor("Q239", Toners._4236, 1, false),
this.AddConversionFactor(Toners._Q240, Toners._Q240, 1, true),
this.AddConversionFactor("Q271", Toners._4203, 1, false),
this.AddConversionFactor("Q279", Toners._4206, 1, false),
this.AddConversionFactor("Q325", Toners._4246, 1, false),
this.AddConversionFactor("Q328", Toners._4248, 1, false),
this.AddConversionFactor("Q348", Toners._4243, 1, false),
this.AddConversionFactor("Q432", Toners._4452, 1, false),
this.AddConversionFactor("Q436", Toners._4400, 1, false),
this.AddConversionFactor("Q437", Toners._4434, 1, false),
this.AddConversionFactor("Q439", Toners._4435, 1, false),
this.AddConversionFactor("Q452", Toners._4456, 1, false),
this.AddConversionFactor("Q455", Toners._4457, 1, false),
this.AddConversionFactor("Q550", Toners._4545, 1, false),
this.AddConversionFactor("Q564", Toners._4565, 1, false),
this.AddConversionFactor("Q652", Toners._4654, 1, false),
this.AddConversionFactor("Q671", Toners._4656, 1, false),
this.AddConversionFactor("Q673", Toners._4624, 1, false),
this.AddConversionFactor("Q679", Toners._4680, 1, false),
this.AddConversionFactor("Q680", Toners._4681, 1, true),
this.AddConversionFactor("Q725", Toners._4276, 1, false),
this.AddConversionFactor("Q726", Toners._4723, 1, false),
this.AddConversionFactor("Q766", Toners._4700, 1, false),
this.AddConversionFactor("Q811B", Toners._4001, 1, false),
this.AddConversionFactor("Q811E", Toners._4002, 1, false),
this.AddConversionFactor("Q811J", Toners._4003, 1, false),
this.AddConversionFactor("Q811M", Toners._4004, 1, false),
this.AddConversionFactor("Q811P", Toners._4006, 1, false),
this.AddConversionFactor("Q811R", Toners._4007, 1, false),
this.AddConversionFactor("Q843H", Toners._4005, 1, false),
this.AddConversionFactor("Q878NB", Toners._4855, 1, true),
this.AddConversionFactor("Q878ND", Toners._4861, 1, true),
this.AddConversionFactor("Q878NF", Toners._4905, 1, true),
this.AddConversionFactor(Toners._Q878NY, Toners._Q878NY, 1, true),
this.AddConversionFactor("Q878SA", Toners._4880, 1, true),
this.AddConversionFactor("Q879NA", Toners._4987, 1, true),
this.AddConversionFactor("Q879NG", Toners._4985, 1, true),
this.AddConversionFactor("Q911H", Toners._4903, 1, false),
this.AddConversionFactor("Q911M", Toners._4911, 1, false),
this.AddConversionFactor("Q914C", Toners._4912, 1, false),
this.AddConversionFactor("Q914F", Toners._4910, 1, false),
this.AddConversionFactor("Q922F", Toners._4924, 1, false),
this.AddConversionFactor("Q922M", Toners._4925, 1, false),
this.AddConversionFactor("Q923H", Toners._4926, 1, false),
this.AddConversionFactor("Q925M", Toners._4930, 1, false),
this.AddConversionFactor("Q933F", Toners._4923, 1, false),
this.AddConversionFactor("Q933M", Toners._4920, 1, false),
this.AddConversionFactor("Q941F", Toners._4956, 1, false),
this.AddConversionFactor("Q941H", Toners._4958, 1, false),
this.AddConversionFactor("Q941M", Toners._4957, 1, false),
this.AddConversionFactor("Q943M", Toners._4942, 1, false),
this.AddConversionFactor("Q951F", Toners._4953, 1, false),
this.AddConversionFactor("Q951H", Toners._4954, 1, false),
this.AddConversionFactor("Q952M", Toners._4960, 1, false),
this.AddConversionFactor("Q952N", Toners._4961, 1, true),
this.AddConversionFactor("Q954G", Toners._4962, 1, false),
this.AddConversionFactor("Q954M", Toners._4952, 1, false),
this.AddConversionFactor("Q954S", Toners._4950, 1, false),
this.AddConversionFactor("Q961H", Toners._4968, 1, false),
this.AddConversionFactor("Q964H", Toners._4964, 1, false),
this.AddConversionFactor("Q964R", Toners._4966, 1, false),
this.AddConversionFactor("Q975S", Toners._4970, 1, false)
        }.Contains(false)) {
                // When thrown, every other entry in the list has already been passed to
                // AddConversionFactor. Because the type is the plain Exception, a caller can only
                // catch it as Exception. The message reports a duplicate, but the condition is
                // only that some call returned false.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
    }
}
