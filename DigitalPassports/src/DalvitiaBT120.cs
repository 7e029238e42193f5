/*
 * Defines product number 29 as a subclass of the shared product base. The constructor passes its
 * identifiers up and registers DalvitiaBT120FormulationSettings as the IFormulationSettings
 * service, and both property overrides return constants. InitializeIngredients registers each
 * tinter key with an IngredientInfo record. InitializeConversionFactors maps old Q codes onto
 * those keys: each target it names is a key added by InitializeIngredients, and each ingredient
 * except B102 is the target of exactly one mapping. That method collects the Boolean result of
 * every AddConversionFactor call into an array and throws if any result is false. The nested
 * Toners class holds one string constant for each ingredient key.
 */
using System;
using System.Linq;
using JALRILIX.Common;

namespace JALRILIX.Products
{
    /// <summary>
    /// Provides the Dalvitia BT 120 product definition.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DalvitiaBT120 : JALRILIX.Common.Entities.ZENBEZAProduct
    {
        /// <summary> 
        /// Constructor
        /// </summary>       
        internal DalvitiaBT120()
        : base(29, "Dalvitia BT 120", "BT120")
        {
            // The product answers IFormulationSettings requests with
            // DalvitiaBT120FormulationSettings. That type fills in its default subsets only when
            // this product is assigned as its Context.
            this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, DalvitiaBT120FormulationSettings>();
        }

        /// <summary>
        /// Gets a value indicating whether or not this is a primary derived product.
        /// </summary>
        /// <value><c>true</c> if this is a primary derived product; otherwise, <c>false</c>.</value>
        public override Boolean IsPrimaryDerived
        {
            // This product is not treated as primary derived.
            get
            {
                // The result is a literal, so neither the constructor arguments nor any ingredient
                // or conversion data can change it.
                return false;

            }
        }

        /// <summary>
        /// Gets the introduction date of the product.
        /// </summary>
        /// <value>The introduction date of the product.</value>
        public override DateTime IntroductionDate
        {
            // A fixed constant, so every call returns the same introduction date.
            get
            {
                //  2020, 2, 11
                return new DateTime(2020, 2, 11);
            }
        }


        #region AN.LWP.Common.Entities.AvailableProduct.cs methods

        /// <summary>
        /// Ingredients supported in the product.
        /// </summary>
        protected override void InitializeIngredients()
        {

            // Add ingredients
            this.AddIngredient("B102", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Medium, 0.9, SELROTEC.DDC.Fractal.ColorGroup.NonColored, SELROTEC.DDC.Fractal.Availability.Standard, 31648, false, 0.0, 0, 0, 0, 0.75, "Transparancy Enhancer."));
            // The argument order follows B102 above: type, strength, colour group, availability,
            // numeric id, flag, four zero values, a per-group factor, and the description. The
            // factor is 0.75 for the white, black and medium tinters, 1.1 for red, orange, violet,
            // metallic and the B101 admixture, 1.0 for yellow, green and blue, and 1.25 for
            // pearls.
            this.AddIngredient("B103", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.14, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Standard, 31649, false, 0.0, 0, 0, 0, 0.75, "White"));
            // B104 has the highest strength in the list, at 1.397 against 1.14 for B103.
            this.AddIngredient("B104", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.397, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Standard, 31650, false, 0.0, 0, 0, 0, 0.75, "White high strength"));
            // B107 is listed before B106 and gets the lower id, 31651, so ids follow listing
            // order, not code order. Q140 maps to it with factor 0.7429000092.
            this.AddIngredient("B107", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 0.97, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Standard, 31651, false, 0.0, 0, 0, 0, 0.75, "Deep black"));
            // The black tinters, like the whites, use the 0.75 factor.
            this.AddIngredient("B106", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 0.978, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Standard, 31652, false, 0.0, 0, 0, 0, 0.75, "Mixing black"));
            // B101 is the only Admixture type. Unlike the other NonColored entry, B102, it takes
            // 1.1 instead of 0.75.
            this.AddIngredient("B101", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Admixture, 0.975, SELROTEC.DDC.Fractal.ColorGroup.NonColored, SELROTEC.DDC.Fractal.Availability.Standard, 31653, false, 0.0, 0, 0, 0, 1.1, "White grey transp."));
            // Option availability here is shared with B401, B603, B807 and B9201. Every other B
            // code is Standard.
            this.AddIngredient("B105", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.0, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Option, 31654, false, 0.0, 0, 0, 0, 1.1, "White transparent"));
            // B201 starts the RedViolet dyes with strength 1.01 and id 31655. Q231 maps to it at
            // 0.5933660889, the lowest factor in the conversion list.
            this.AddIngredient("B201", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.01, SELROTEC.DDC.Fractal.ColorGroup.RedViolet, SELROTEC.DDC.Fractal.Availability.Standard, 31655, false, 0.0, 0, 0, 0, 1.1, "Red (orange)"));
            // B202 has strength 0.964 and id 31656. Its mapping from Q232 uses 0.6666999817, the
            // same factor used for Q279, Q431, Q432 and Q725.
            this.AddIngredient("B202", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 0.964, SELROTEC.DDC.Fractal.ColorGroup.RedViolet, SELROTEC.DDC.Fractal.Availability.Standard, 31656, false, 0.0, 0, 0, 0, 1.1, "Red transp."));
            // B205 is listed between B202 and B203, and its id 31657 follows that order. Q235 maps
            // to it at 0.5988022995, the same factor Q271 uses for B206.
            this.AddIngredient("B205", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.02, SELROTEC.DDC.Fractal.ColorGroup.RedViolet, SELROTEC.DDC.Fractal.Availability.Standard, 31657, false, 0.0, 0, 0, 0, 1.1, "Red (orange) transp."));
            // B203 has the same description as B201 and Q240, so descriptions do not identify an
            // entry; the key does. Its strength of 1.124 is the highest among the reds. Q239 maps
            // here at 0.6105006027.
            this.AddIngredient("B203", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.124, SELROTEC.DDC.Fractal.ColorGroup.RedViolet, SELROTEC.DDC.Fractal.Availability.Standard, 31658, false, 0.0, 0, 0, 0, 1.1, "Red (orange)"));
            // B206 has a strength of exactly 1.0, and its id is 31659. It shares its description
            // with B204, and Q271 maps to it at 0.5988022995.
            this.AddIngredient("B206", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.0, SELROTEC.DDC.Fractal.ColorGroup.RedViolet, SELROTEC.DDC.Fractal.Availability.Standard, 31659, false, 0.0, 0, 0, 0, 1.1, "Red (violet) transp."));
            // B204 has strength 0.979 and id 31660. The mapping from Q279 uses 0.6666999817, so
            // Q232 and Q279 convert with equal factors into two different red tinters.
            this.AddIngredient("B204", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 0.979, SELROTEC.DDC.Fractal.ColorGroup.RedViolet, SELROTEC.DDC.Fractal.Availability.Standard, 31660, false, 0.0, 0, 0, 0, 1.1, "Red (violet) transp."));
            // B303 is an orange, but it stays in the RedViolet group with the 1.1 factor. Q325
            // maps to it at 0.6116207123, and its id 31661 is the last before the gap.
            this.AddIngredient("B303", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.017, SELROTEC.DDC.Fractal.ColorGroup.RedViolet, SELROTEC.DDC.Fractal.Availability.Standard, 31661, false, 0.0, 0, 0, 0, 1.1, "Orange (red)"));
            // The numeric ids rise in listing order, but 31662 is skipped between B303 and B301.
            this.AddIngredient("B301", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.043, SELROTEC.DDC.Fractal.ColorGroup.RedViolet, SELROTEC.DDC.Fractal.Availability.Standard, 31663, false, 0.0, 0, 0, 0, 1.1, "Orange (red) transp."));
            // B302 is an orange listed in YellowOrange, while B303 and B301 are in RedViolet.
            this.AddIngredient("B302", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.032, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Standard, 31664, false, 0.0, 0, 0, 0, 1.1, "Orange (yellow)"));
            // B401 is the first YellowOrange dye and the only Option entry among the yellows. It
            // switches to the 1.0 factor, and Q431 maps to it at 0.6666999817.
            this.AddIngredient("B401", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 0.98, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Option, 31665, false, 0.0, 0, 0, 0, 1.0, "Yellow (green) transp."));
            // B407 follows B401 in the list even though its code is the highest of the B40x range.
            // Its id is 31666, and Q432 maps to it at 0.6666999817, like Q431.
            this.AddIngredient("B407", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 0.976, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Standard, 31666, false, 0.0, 0, 0, 0, 1.0, "Yellow (green) transp."));
            // B404 has strength 1.033 and id 31667. Q436 maps to it at 0.7117436981; the yellow
            // factors range from 0.6207323837 for Q455 to 0.8280449677 for Q452.
            this.AddIngredient("B404", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.033, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Standard, 31667, false, 0.0, 0, 0, 0, 1.0, "Yellow (orange) transp."));
            // B405's strength is given as 1.1. That is a strength value in the second argument and
            // should not be confused with the 1.0 factor in the eleventh argument. Q437 maps here
            // at 0.6925.
            this.AddIngredient("B405", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.1, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Standard, 31668, false, 0.0, 0, 0, 0, 1.0, "Yellow (orange)"));
            // B406 has strength 1.003 and id 31669. Q439 maps to it at 0.6321112061, and its
            // description matches B404's.
            this.AddIngredient("B406", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.003, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Standard, 31669, false, 0.0, 0, 0, 0, 1.0, "Yellow (orange) transp."));
            // B402 and B403 share the description "Yellow (green)", but their strengths differ:
            // 1.001 here against 1.108 below. Q452 maps to B402 at 0.8280449677, the highest
            // yellow factor.
            this.AddIngredient("B402", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.001, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Standard, 31670, false, 0.0, 0, 0, 0, 1.0, "Yellow (green)"));
            // B403 has the highest strength of the yellows, at 1.108, and id 31671. Q455 maps to
            // it at 0.6207323837.
            this.AddIngredient("B403", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.108, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Standard, 31671, false, 0.0, 0, 0, 0, 1.0, "Yellow (green)"));
            // B501 opens the Green group, with strength 1.04 and id 31672. Q550 maps to it at
            // 0.6020468903.
            this.AddIngredient("B501", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.04, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Standard, 31672, false, 0.0, 0, 0, 0, 1.0, "Green (yellow) transp."));
            // B502 is the second and last Green dye, with strength 1.013 and id 31673. Q564 maps
            // to it at 0.6825937653.
            this.AddIngredient("B502", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.013, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Standard, 31673, false, 0.0, 0, 0, 0, 1.0, "Green (blue) transp."));
            // B604 uses ColorGroup.Undefined, unlike the Blue group on the other B60x codes. B9602
            // does the same among the pearls.
            this.AddIngredient("B604", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 0.972, SELROTEC.DDC.Fractal.ColorGroup.Undefined, SELROTEC.DDC.Fractal.Availability.Standard, 31674, false, 0.0, 0, 0, 0, 1.0, "Blue (green) transp."));
            // B601 has the same description as B604 above and nearly the same strength: 0.973 here
            // against 0.972. It differs in color group, Blue rather than Undefined. Q671 maps here
            // at 0.7027406311.
            this.AddIngredient("B601", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 0.973, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Standard, 31675, false, 0.0, 0, 0, 0, 1.0, "Blue (green) transp."));
            // B602 has strength 0.986 and id 31676. Q673 maps to it at 0.6613755798.
            this.AddIngredient("B602", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 0.986, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Standard, 31676, false, 0.0, 0, 0, 0, 1.0, "Blue (violet) transp."));
            // B603 is the Option entry among the blues and has the same strength as B601, 0.973.
            // Q678 maps to it at 0.6035002899, almost equal to the 0.6035 used for Q680 to B600.
            this.AddIngredient("B603", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 0.973, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Option, 31677, false, 0.0, 0, 0, 0, 1.0, "Blue (violet)"));
            // B701 opens the Violet group and goes back to the 1.1 factor used for the reds. Q725
            // maps to it at 0.6666999817.
            this.AddIngredient("B701", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 0.98, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Standard, 31678, false, 0.0, 0, 0, 0, 1.1, "Violet (red) transp."));
            // B702 has strength 0.983 and id 31679. Q726 maps to it at 0.6426734924.
            this.AddIngredient("B702", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 0.983, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Standard, 31679, false, 0.0, 0, 0, 0, 1.1, "Violet (red) transp."));
            // B703 is the last of the violet dyes, with id 31680. Q766 maps to it at 0.6161809158.
            this.AddIngredient("B703", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 0.961, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Standard, 31680, false, 0.0, 0, 0, 0, 1.1, "Violet (blue) transp."));
            // The metallics switch to IngredientType.Metallic and ColorGroup.Achromatic. All seven
            // use the 1.1 factor. Q811B maps to B801 at 0.7143000031.
            this.AddIngredient("B801", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.976, SELROTEC.DDC.Fractal.ColorGroup.Achromatic, SELROTEC.DDC.Fractal.Availability.Standard, 31681, false, 0.0, 0, 0, 0, 1.1, "Metallic fine bright"));
            // B802 has strength 0.974, the lowest among the metallics, and id 31682. Q811E maps to
            // it at 0.7143000031.
            this.AddIngredient("B802", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.974, SELROTEC.DDC.Fractal.ColorGroup.Achromatic, SELROTEC.DDC.Fractal.Availability.Standard, 31682, false, 0.0, 0, 0, 0, 1.1, "Metallic fine"));
            // B804 comes before B803 in the list and gets the lower id, 31683. Its mapping from
            // Q811J uses 0.9220629883, the only metallic factor other than 0.7143000031.
            this.AddIngredient("B804", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.976, SELROTEC.DDC.Fractal.ColorGroup.Achromatic, SELROTEC.DDC.Fractal.Availability.Standard, 31683, false, 0.0, 0, 0, 0, 1.1, "Metallic sparkle"));
            // B805 has strength 0.979 and id 31684. Q811M maps to it at 0.7143000031.
            this.AddIngredient("B805", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.979, SELROTEC.DDC.Fractal.ColorGroup.Achromatic, SELROTEC.DDC.Fractal.Availability.Standard, 31684, false, 0.0, 0, 0, 0, 1.1, "Metallic sparkle coarse"));
            // B803 comes after B804 and B805, so its id is 31685 even though its code is lower.
            // Q811P maps to it at 0.7143000031.
            this.AddIngredient("B803", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.976, SELROTEC.DDC.Fractal.ColorGroup.Achromatic, SELROTEC.DDC.Fractal.Availability.Standard, 31685, false, 0.0, 0, 0, 0, 1.1, "Metallic coarse"));
            // B806 has the same strength as B805, 0.979, and id 31686. Q811R maps to it at
            // 0.7143000031.
            this.AddIngredient("B806", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.979, SELROTEC.DDC.Fractal.ColorGroup.Achromatic, SELROTEC.DDC.Fractal.Availability.Standard, 31686, false, 0.0, 0, 0, 0, 1.1, "Metallic extra coarse"));
            // B807 is the only Option metallic and has the highest metallic strength, 0.985. Q811U
            // maps to it at 0.7143000031.
            this.AddIngredient("B807", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.985, SELROTEC.DDC.Fractal.ColorGroup.Achromatic, SELROTEC.DDC.Fractal.Availability.Option, 31687, false, 0.0, 0, 0, 0, 1.1, "Metallic glitter"));
            // The pearls use IngredientType.Pearl and the 1.25 factor. B9101 has strength 0.99,
            // and Q911M maps to it at 0.9027590179.
            this.AddIngredient("B9101", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 0.99, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Standard, 31688, false, 0.0, 0, 0, 0, 1.25, "White pearl"));
            // B9102 has strength 0.992, which most pearls share, and id 31689. Q914C maps to it at
            // 0.6915000153, the most common pearl factor.
            this.AddIngredient("B9102", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 0.992, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Standard, 31689, false, 0.0, 0, 0, 0, 1.25, "White pearl, extra fine"));
            // B9103 differs from B9102 only in its id and description. Q914F maps to it at the
            // same 0.6915000153.
            this.AddIngredient("B9103", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 0.992, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Standard, 31690, false, 0.0, 0, 0, 0, 1.25, "White pearl, fine"));
            // B9202 is listed before B9201 and has strength 0.994, which only B9402 matches. Q922F
            // maps to it at 0.7134999847.
            this.AddIngredient("B9202", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.RedViolet, SELROTEC.DDC.Fractal.Availability.Standard, 31691, false, 0.0, 0, 0, 0, 1.25, "Red (orange) pearl fine"));
            // B9203 has the same description as B9201. Q922M maps to it at 0.9027590179, the same
            // factor as Q911M and Q941M.
            this.AddIngredient("B9203", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 0.992, SELROTEC.DDC.Fractal.ColorGroup.RedViolet, SELROTEC.DDC.Fractal.Availability.Standard, 31692, false, 0.0, 0, 0, 0, 1.25, "Red (orange) pearl"));
            // B9204 has strength 0.991 and id 31693. Q925M maps to it at 0.6915000153.
            this.AddIngredient("B9204", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 0.991, SELROTEC.DDC.Fractal.ColorGroup.RedViolet, SELROTEC.DDC.Fractal.Availability.Standard, 31693, false, 0.0, 0, 0, 0, 1.25, "Red (violet) pearl"));
            // B9201 is the only Option pearl and is listed after the other red pearls, so it gets
            // id 31694. Q925N maps to it at 0.6915000153.
            this.AddIngredient("B9201", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 0.992, SELROTEC.DDC.Fractal.ColorGroup.RedViolet, SELROTEC.DDC.Fractal.Availability.Option, 31694, false, 0.0, 0, 0, 0, 1.25, "Red (orange) pearl"));
            // B9402 is listed before B9401 and has strength 0.994. Q941F maps to it at
            // 0.6915000153.
            this.AddIngredient("B9402", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Standard, 31695, false, 0.0, 0, 0, 0, 1.25, "Yellow (green) pearl"));
            // B9401 has strength 0.992 and id 31696. In the conversion list it is mapped from
            // Q943M at 0.6915000153, after Q941M's entry for B9403.
            this.AddIngredient("B9401", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 0.992, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Standard, 31696, false, 0.0, 0, 0, 0, 1.25, "Yellow (orange) pearl"));
            // B9501 is the only Green pearl, with id 31697. Q954S maps to it at 0.6915000153.
            this.AddIngredient("B9501", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 0.992, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Standard, 31697, false, 0.0, 0, 0, 0, 1.25, "Green (yellow) pearl"));
            // The id 31698 is skipped between B9501 and B9602.
            this.AddIngredient("B9602", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 0.992, SELROTEC.DDC.Fractal.ColorGroup.Undefined, SELROTEC.DDC.Fractal.Availability.Standard, 31699, false, 0.0, 0, 0, 0, 1.25, "Blue (green) pearl"));
            // B9701 is the only Violet pearl, with id 31700. Q975S maps to it at 0.6915000153.
            this.AddIngredient("B9701", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 0.992, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Standard, 31700, false, 0.0, 0, 0, 0, 1.25, "Violet (blue) pearl"));
            // B9403 is a YellowOrange pearl added after the violet pearl, so it gets the last id
            // in the run, 31701. It shares its description with B9402. Q941M maps to it at
            // 0.9027590179.
            this.AddIngredient("B9403", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 0.992, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Standard, 31701, false, 0.0, 0, 0, 0, 1.25, "Yellow (green) pearl"));
            // B600 and the two Q entries below have ids outside the 31648–31701 run used by the
            // other tinters. B600 is the only BlueViolet entry.
            this.AddIngredient("B600", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 0.948, SELROTEC.DDC.Fractal.ColorGroup.BlueViolet, SELROTEC.DDC.Fractal.Availability.Standard, 32793, false, 0.0, 0, 0, 0, 1.0, "Violet Transp."));
            // Q240 and Q878NY use Service availability and keep their old codes as ingredient
            // names. Their conversion factors below map each of them to itself at 1.0.
            this.AddIngredient("Q240", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 1.0, SELROTEC.DDC.Fractal.ColorGroup.RedViolet, SELROTEC.DDC.Fractal.Availability.Service, 33168, false, 0.0, 0, 0, 0, 1.1, "Red (orange)"));
            // Q878NY has the highest id here, 33198. It shares its description with B401 and B407
            // and uses the same YellowOrange group and 1.0 factor as the other yellow dyes.
            this.AddIngredient("Q878NY", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Dye, 0.979, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Service, 33198, false, 0.0, 0, 0, 0, 1.0, "Yellow (green) transp."));
        }


        /// <summary>
        /// Initializes the conversion factors supported in the product.
        /// </summary>
        protected override void InitializeConversionFactors()
        {

            // Every AddConversionFactor call runs before the duplicate check, because the array is
            // filled completely before Contains looks at it. The exception therefore comes only
            // after all mappings have been attempted, not at the first duplicate. Each call's
            // Boolean result is treated as "this old code was a duplicate". If one old code is
            // listed twice, the whole initialization throws and the product cannot be used.
            Boolean hasDup = new Boolean[] {
					AddConversionFactor("Q110", "B103", 0.9795050049, false),
					AddConversionFactor("Q120", "B104", 0.8658000183, false),
					AddConversionFactor("Q140", "B107", 0.7429000092, false),
					AddConversionFactor("Q160", "B106", 0.6882312012, false),
					AddConversionFactor("Q190", "B101", 1.857250061, false),
					AddConversionFactor("Q195", "B105", 0.6666999054, false),
					
					AddConversionFactor("Q231", "B201", 0.5933660889, false),
					AddConversionFactor("Q232", "B202", 0.6666999817, false),
					AddConversionFactor("Q235", "B205", 0.5988022995, false),
					AddConversionFactor("Q239", "B203", 0.6105006027, false),
					AddConversionFactor("Q240", "Q240", 1.0, true),
					AddConversionFactor("Q271", "B206", 0.5988022995, false),
					AddConversionFactor("Q279", "B204", 0.6666999817, false),
					
					AddConversionFactor("Q325", "B303", 0.6116207123, false),
					AddConversionFactor("Q328", "B301", 0.7331378174, false),
					AddConversionFactor("Q348", "B302", 0.761969986, false),
					
					AddConversionFactor("Q431", "B401", 0.6666999817, false),
					AddConversionFactor("Q432", "B407", 0.6666999817, false),
					AddConversionFactor("Q436", "B404", 0.7117436981, false),
					AddConversionFactor("Q437", "B405", 0.6925, false),
					AddConversionFactor("Q439", "B406", 0.6321112061, false),
					AddConversionFactor("Q452", "B402", 0.8280449677, false),
					AddConversionFactor("Q455", "B403", 0.6207323837, false),
					
					AddConversionFactor("Q550", "B501", 0.6020468903, false),
					AddConversionFactor("Q564", "B502", 0.6825937653, false),
					
					AddConversionFactor("Q652", "B604", 0.6844625854, false),
					AddConversionFactor("Q671", "B601", 0.7027406311, false),
					AddConversionFactor("Q673", "B602", 0.6613755798, false),
					AddConversionFactor("Q678", "B603", 0.6035002899, false),
					AddConversionFactor("Q680", "B600", 0.6035, true),
					AddConversionFactor("Q725", "B701", 0.6666999817, false),
					AddConversionFactor("Q726", "B702", 0.6426734924, false),
					AddConversionFactor("Q766", "B703", 0.6161809158, false),
					AddConversionFactor("Q811B", "B801", 0.7143000031, false),
					AddConversionFactor("Q811E", "B802", 0.7143000031, false),
					AddConversionFactor("Q811J", "B804", 0.9220629883, false),
					AddConversionFactor("Q811M", "B805", 0.7143000031, false),
					AddConversionFactor("Q811P", "B803", 0.7143000031, false),
					AddConversionFactor("Q811R", "B806", 0.7143000031, false),
					AddConversionFactor("Q811U", "B807", 0.7143000031, false),
					AddConversionFactor("Q878NY", "Q878NY", 1.0, true),
					AddConversionFactor("Q911M", "B9101", 0.9027590179, false),
					AddConversionFactor("Q914C", "B9102", 0.6915000153, false),
					AddConversionFactor("Q914F", "B9103", 0.6915000153, false),
					AddConversionFactor("Q922F", "B9202", 0.7134999847, false),
					AddConversionFactor("Q922M", "B9203", 0.9027590179, false),
					AddConversionFactor("Q925M", "B9204", 0.6915000153, false),
					AddConversionFactor("Q925N", "B9201", 0.6915000153, false),
					AddConversionFactor("Q941F", "B9402", 0.6915000153, false),
					AddConversionFactor("Q941M", "B9403", 0.9027590179, false),
					AddConversionFactor("Q943M", "B9401", 0.6915000153, false),
					AddConversionFactor("Q954S", "B9501", 0.6915000153, false),
					AddConversionFactor("Q964R", "B9602", 0.7135700226, false),
					AddConversionFactor("Q975S", "B9701", 0.6915000153, false),

				}.Contains(false);
            // Any single true result aborts product setup. When adding a mapping, keep each old
            // code unique in this list.
            if (hasDup)
                throw new Exception("Duplicate conversion factor found.");
        }
        #endregion


        #region AN.LWP.Common.Entities.ColorantMixable.cs methods
        /// <summary>
        /// Toner formulae used in the product.
        /// </summary>
        internal static class Toners
        {

            /// <summary>Admixture</summary>
            internal const String _B101 = "B101";

            /// <summary>Medium</summary>
            internal const String _B102 = "B102";

            /// <summary>Dye</summary>
            internal const String _B103 = "B103";

            /// <summary>Dye</summary>
            internal const String _B104 = "B104";

            /// <summary>Dye</summary>
            internal const String _B105 = "B105";

            /// <summary>Dye</summary>
            internal const String _B106 = "B106";

            /// <summary>Dye</summary>
            internal const String _B107 = "B107";

            /// <summary>Dye</summary>
            internal const String _B201 = "B201";

            /// <summary>Dye</summary>
            internal const String _B202 = "B202";

            /// <summary>Dye</summary>
            internal const String _B203 = "B203";

            /// <summary>Dye</summary>
            internal const String _B204 = "B204";

            /// <summary>Dye</summary>
            internal const String _B205 = "B205";

            /// <summary>Dye</summary>
            internal const String _B206 = "B206";

            /// <summary>Dye</summary>
            internal const String _B301 = "B301";

            /// <summary>Dye</summary>
            internal const String _B302 = "B302";

            /// <summary>Dye</summary>
            internal const String _B303 = "B303";

            /// <summary>Dye</summary>
            internal const String _B401 = "B401";

            /// <summary>Dye</summary>
            internal const String _B402 = "B402";

            /// <summary>Dye</summary>
            internal const String _B403 = "B403";

            /// <summary>Dye</summary>
            internal const String _B404 = "B404";

            /// <summary>Dye</summary>
            internal const String _B405 = "B405";

            /// <summary>Dye</summary>
            internal const String _B406 = "B406";

            /// <summary>Dye</summary>
            internal const String _B407 = "B407";

            /// <summary>Dye</summary>
            internal const String _B501 = "B501";

            /// <summary>Dye</summary>
            internal const String _B502 = "B502";

            /// <summary>Dye</summary>
            internal const String _B600 = "B600";

            /// <summary>Dye</summary>
            internal const String _B601 = "B601";

            /// <summary>Dye</summary>
            internal const String _B602 = "B602";

            /// <summary>Dye</summary>
            internal const String _B603 = "B603";

            /// <summary>Dye</summary>
            internal const String _B604 = "B604";

            /// <summary>Dye</summary>
            internal const String _B701 = "B701";

            /// <summary>Dye</summary>
            internal const String _B702 = "B702";

            /// <summary>Dye</summary>
            internal const String _B703 = "B703";

            /// <summary>Metallic</summary>
            internal const String _B801 = "B801";

            /// <summary>Metallic</summary>
            internal const String _B802 = "B802";

            /// <summary>Metallic</summary>
            internal const String _B803 = "B803";

            /// <summary>Metallic</summary>
            internal const String _B804 = "B804";

            /// <summary>Metallic</summary>
            internal const String _B805 = "B805";

            /// <summary>Metallic</summary>
            internal const String _B806 = "B806";

            /// <summary>Metallic</summary>
            internal const String _B807 = "B807";

            /// <summary>Pearl</summary>
            internal const String _B9101 = "B9101";

            /// <summary>Pearl</summary>
            internal const String _B9102 = "B9102";

            /// <summary>Pearl</summary>
            internal const String _B9103 = "B9103";

            /// <summary>Pearl</summary>
            internal const String _B9201 = "B9201";

            /// <summary>Pearl</summary>
            internal const String _B9202 = "B9202";

            /// <summary>Pearl</summary>
            internal const String _B9203 = "B9203";

            /// <summary>Pearl</summary>
            internal const String _B9204 = "B9204";

            /// <summary>Pearl</summary>
            internal const String _B9401 = "B9401";

            /// <summary>Pearl</summary>
            internal const String _B9402 = "B9402";

            /// <summary>Pearl</summary>
            internal const String _B9403 = "B9403";

            /// <summary>Pearl</summary>
            internal const String _B9501 = "B9501";

            /// <summary>Pearl</summary>
            internal const String _B9602 = "B9602";

            /// <summary>Pearl</summary>
            internal const String _B9701 = "B9701";

            /// <summary>Dye</summary>
            internal const String _Q240 = "Q240";

            /// <summary>Dye</summary>
            internal const String _Q878NY = "Q878NY";
        }
        #endregion

    }
}
