/*
 * Defines one product for the ZENBEZAProduct framework by forwarding fixed identifiers to the base
 * constructor, registering two service implementations, and filling the ingredient and conversion
 * tables through the base helpers AddIngredient and AddConversionFactor. The nested Toners class
 * holds the string keys that both tables use, so an ingredient and the conversion codes that point
 * at it share one constant. The nested WatRbaseCollection is registered as this product's
 * ConversionHandlerCollection and adds two conversion handlers to itself in a fixed order.
 * InitializeConversionFactors gathers the result of every AddConversionFactor call and throws if
 * any call returned false.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type libraries and COM registration. Because
    /// the class is sealed, the overrides below are final for this product.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class WatRbase : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code in this assembly can construct the product. The numeric argument
        /// and the two strings are fixed for the product and go to ZENBEZAProduct unchanged.
        /// </summary>
        internal WatRbase() : base(375, "WatRbase", "WRBC")
        {            
            // The conversion-handler collection is registered first and the formulation settings
            // second. Each RegisterServiceByType call names a service type and the type this
            // product supplies for it.
            InitCustomRegistrations();

            // Some of our customizations will complement a product
            // we don't want to change the framework to look for those
            // so know when we create the _primary_ product, we will also
            // create any customizations that are associated with it and
            // register those as well.

            RegisterServiceByType<IFormulationSettings, WatRbaseFormulationSettings>();
        }



        /// <summary>
        /// Private and called only from the constructor, so it runs once per instance, before
        /// IFormulationSettings is registered. Without it, WatRbaseCollection and the two handlers
        /// it adds would not be supplied through this product.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Maps ConversionHandlerCollection to the nested WatRbaseCollection. The collection's
            // constructor takes a ProductFamily and a ZENBEZAProduct, and it passes them on to
            // both handlers.
            RegisterServiceByType<ConversionHandlerCollection, WatRbaseCollection>();
        }


        #region Overrides of ZENBEZAProduct

        /// <summary>
        /// Returns false without reading any state, so every WatRbase instance reports the same
        /// value.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Builds the value on each read from constant parts. It has no time of day and
        /// DateTimeKind.Unspecified, so comparing it with a UTC or local DateTime applies no
        /// conversion.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2019, 3, 14); }
        }


        /// <summary>
        /// Registers each toner under a Toners constant, with an IngredientInfo whose arguments are
        /// positional and appear in the same order on every line. Entries are listed in ascending
        /// order of the integer fifth argument, so a new toner with a higher value belongs at the
        /// end. In every entry the sixth, seventh and ninth arguments are false, 0 and 0.
        /// MetallicControlled entries carry 2 in the eighth slot and a nonzero tenth argument. All
        /// other entries carry 0 in the tenth slot and 1 in the eighth, except LP-ADD, which
        /// carries 3.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Descriptions are not unique: P604 and P602 both read "Green (blue) pearl". Only the
            // Toners key tells such entries apart.
            AddIngredient(Toners._P604, new IngredientInfo(IngredientType.PearlControl, 1.057, ColorGroup.GreenBlue, Availability.Primary_Preferred, 17708, false, 0, 1, 0, 0, 1.6, "Green (blue) pearl"));
            // One of the two Discouraged entries; the other is E6VU at the end of the list. S503
            // and E9NF are Primary_Secondary, and every other entry is Primary_Preferred. M710 has
            // no conversion code below, while M701 to M707 each get an 800-series code.
            AddIngredient(Toners._M710, new IngredientInfo(IngredientType.MetallicControlled, 1.03, ColorGroup.NonColored, Availability.Discouraged, 17709, false, 0, 2, 0, 0.667, 3000, "SEC Fine Metallic"));
            // E6RT, E6VT and the other E6 toners in this block have no conversion code in
            // InitializeConversionFactors. Among the E6 keys, only E6VU, added last, gets one.
            AddIngredient(Toners._E6RT, new IngredientInfo(IngredientType.TransparentPigment, 1.032, ColorGroup.RedViolet, Availability.Primary_Preferred, 17710, false, 0, 1, 0, 0, 1.6, "SEC UF Red to Violet"));
            AddIngredient(Toners._E6VT, new IngredientInfo(IngredientType.TransparentPigment, 1.042, ColorGroup.Red, Availability.Primary_Preferred, 17711, false, 0, 1, 0, 0, 1.6, "SEC UF Violet to Red"));
            // This is the first of four E6 metallic entries (E6RA, E6BO, E6OA and E6BR). They
            // carry 0.667 in the tenth slot, like the M70x metallics.
            AddIngredient(Toners._E6RA, new IngredientInfo(IngredientType.MetallicControlled, 1.082, ColorGroup.NonColored, Availability.Primary_Preferred, 17712, false, 0, 2, 0, 0.667, 1.6, "SEC Red Aluminum"));
            AddIngredient(Toners._E6BO, new IngredientInfo(IngredientType.MetallicControlled, 1.099, ColorGroup.NonColored, Availability.Primary_Preferred, 17713, false, 0, 2, 0, 0.667, 1.6, "SEC Brilliant Orange"));
            AddIngredient(Toners._E6OA, new IngredientInfo(IngredientType.MetallicControlled, 1.059, ColorGroup.NonColored, Availability.Primary_Preferred, 17714, false, 0, 2, 0, 0.667, 1.6, "SEC Orange Aluminum"));
            // E360 is one of four OpaqueBase entries; the others are B002, B001 and LP-ADD. It has
            // no conversion code.
            AddIngredient(Toners._E360, new IngredientInfo(IngredientType.OpaqueBase, 1.009, ColorGroup.Other, Availability.Primary_Preferred, 17715, false, 0, 1, 0, 0, 1.0, "Midc Color Enhancer"));
            AddIngredient(Toners._E6BR, new IngredientInfo(IngredientType.MetallicControlled, 0.991, ColorGroup.NonColored, Availability.Primary_Preferred, 17725, false, 0, 2, 0, 0.667, 1.6, "SEC Brilliant Red"));
            AddIngredient(Toners._E6VX, new IngredientInfo(IngredientType.TransparentPigment, 1.042, ColorGroup.Red, Availability.Primary_Preferred, 17726, false, 0, 1, 0, 0, 1.6, "SEC Violet to Red XF transp."));
            AddIngredient(Toners._S300, new IngredientInfo(IngredientType.TransparentPigment, 1.024, ColorGroup.RedViolet, Availability.Primary_Preferred, 17727, false, 0, 1, 0, 0, 1.6, "Red (violet) transp."));
            // B002 is mapped below from code 666, and B001 from code 600.
            AddIngredient(Toners._B002, new IngredientInfo(IngredientType.OpaqueBase, 0.996, ColorGroup.Other, Availability.Primary_Preferred, 17728, false, 0, 1, 0, 0, 0.8, "Correction binder"));
            AddIngredient(Toners._S104, new IngredientInfo(IngredientType.TransparentPigment, 1.025, ColorGroup.YellowOrange, Availability.Primary_Preferred, 17729, false, 0, 1, 0, 0, 1, "Yellow (orange)"));
            // M707 down to M701 are all MetallicControlled and each maps from one 800-series code:
            // 800YA, 800MS, 800EC, 800DF, 800DC, 800CC and 800C.
            AddIngredient(Toners._M707, new IngredientInfo(IngredientType.MetallicControlled, 1.048, ColorGroup.NonColored, Availability.Primary_Preferred, 17730, false, 0, 2, 0, 0.667, 1.6, "Yellow (orange) metallic"));
            AddIngredient(Toners._M706, new IngredientInfo(IngredientType.MetallicControlled, 1.047, ColorGroup.NonColored, Availability.Primary_Preferred, 17731, false, 0, 2, 0, 0.667, 1.6, "Metallic fine bright"));
            AddIngredient(Toners._M705, new IngredientInfo(IngredientType.MetallicControlled, 1.047, ColorGroup.NonColored, Availability.Primary_Preferred, 17732, false, 0, 2, 0, 0.667, 1, "Metallic extra coarse"));
            AddIngredient(Toners._M704, new IngredientInfo(IngredientType.MetallicControlled, 1.052, ColorGroup.NonColored, Availability.Primary_Preferred, 17733, false, 0, 2, 0, 0.667, 1.35, "Metallic sparkle"));
            AddIngredient(Toners._M703, new IngredientInfo(IngredientType.MetallicControlled, 1.048, ColorGroup.NonColored, Availability.Primary_Preferred, 17734, false, 0, 2, 0, 0.667, 1.35, "Metallic sparkle coarse"));
            AddIngredient(Toners._M702, new IngredientInfo(IngredientType.MetallicControlled, 1.039, ColorGroup.NonColored, Availability.Primary_Preferred, 17735, false, 0, 2, 0, 0.667, 1, "Metallic coarse"));
            AddIngredient(Toners._M701, new IngredientInfo(IngredientType.MetallicControlled, 1.041, ColorGroup.NonColored, Availability.Primary_Preferred, 17736, false, 0, 2, 0, 0.667, 1, "Metallic fine"));
            AddIngredient(Toners._B001, new IngredientInfo(IngredientType.OpaqueBase, 0.992, ColorGroup.Other, Availability.Primary_Preferred, 17737, false, 0, 1, 0, 0, 0.8, "Converter"));
            AddIngredient(Toners._S106, new IngredientInfo(IngredientType.TransparentPigment, 1.009, ColorGroup.YellowOrange, Availability.Primary_Preferred, 17738, false, 0, 1, 0, 0, 1.35, "Yellow (green) transp."));
            AddIngredient(Toners._S402, new IngredientInfo(IngredientType.TransparentPigment, 1.034, ColorGroup.VioletRed, Availability.Primary_Preferred, 17739, false, 0, 1, 0, 0, 1.35, "Violet (red)"));
            AddIngredient(Toners._S301, new IngredientInfo(IngredientType.TransparentPigment, 1.028, ColorGroup.RedViolet, Availability.Primary_Preferred, 17740, false, 0, 1, 0, 0, 1.35, "Red (orange)"));
            AddIngredient(Toners._S504, new IngredientInfo(IngredientType.TransparentPigment, 0.995, ColorGroup.BlueViolet, Availability.Primary_Preferred, 17741, false, 0, 1, 0, 0, 1, "Blue ED"));
            AddIngredient(Toners._S803, new IngredientInfo(IngredientType.TransparentPigment, 0.995, ColorGroup.Black, Availability.Primary_Preferred, 17742, false, 0, 1, 0, 0, 1, "Black ED"));
            // M700 shares the M prefix with the metallic toners but is registered as PearlControl
            // with 1 in the eighth slot. Its type comes from the IngredientType argument, not from
            // the key prefix. It maps from code 338SA.
            AddIngredient(Toners._M700, new IngredientInfo(IngredientType.PearlControl, 0.998, ColorGroup.NonColored, Availability.Primary_Preferred, 17743, false, 0, 1, 0, 0, 3000, "Silver Argentum"));
            // This is the first of the seven E7 toners, which run through E7RA. None of them has a
            // conversion code below.
            AddIngredient(Toners._E7RB, new IngredientInfo(IngredientType.PearlControl, 1.032, ColorGroup.VioletRed, Availability.Primary_Preferred, 17744, false, 0, 1, 0, 0, 75000, "Magenta to Gold"));
            AddIngredient(Toners._E7BA, new IngredientInfo(IngredientType.PearlControl, 1.032, ColorGroup.BlueViolet, Availability.Primary_Preferred, 17745, false, 0, 1, 0, 0, 75000, "Blue to Red"));
            AddIngredient(Toners._E7BB, new IngredientInfo(IngredientType.PearlControl, 1.032, ColorGroup.BlueGreen, Availability.Primary_Preferred, 17746, false, 0, 1, 0, 0, 75000, "Cyan to Purple"));
            AddIngredient(Toners._E7GA, new IngredientInfo(IngredientType.PearlControl, 1.032, ColorGroup.GreenBlue, Availability.Primary_Preferred, 17747, false, 0, 1, 0, 0, 75000, "Green to Purple"));
            AddIngredient(Toners._E7YA, new IngredientInfo(IngredientType.PearlControl, 1.033, ColorGroup.YellowOrange, Availability.Primary_Preferred, 17748, false, 0, 1, 0, 0, 75000, "Gold to Silver"));
            AddIngredient(Toners._E7WA, new IngredientInfo(IngredientType.PearlControl, 1.033, ColorGroup.GreenBlue, Availability.Primary_Preferred, 17749, false, 0, 1, 0, 0, 75000, "Silver to Green"));
            AddIngredient(Toners._E7RA, new IngredientInfo(IngredientType.PearlControl, 1.033, ColorGroup.RedViolet, Availability.Primary_Preferred, 17750, false, 0, 1, 0, 0, 75000, "Red to Gold"));
            AddIngredient(Toners._S100, new IngredientInfo(IngredientType.TransparentPigment, 1.021, ColorGroup.YellowOrange, Availability.Primary_Preferred, 17751, false, 0, 1, 0, 0, 1, "Yellow (orange) transp."));
            // S800 and S801 are both described as "Deep black". They map from different codes, 245
            // and 400.
            AddIngredient(Toners._S800, new IngredientInfo(IngredientType.TransparentPigment, 1.014, ColorGroup.Black, Availability.Primary_Preferred, 17752, false, 0, 1, 0, 0, 1, "Deep black"));
            AddIngredient(Toners._S201, new IngredientInfo(IngredientType.TransparentPigment, 1.015, ColorGroup.RedViolet, Availability.Primary_Preferred, 17753, false, 0, 1, 0, 0, 1.35, "Orange (red)"));
            AddIngredient(Toners._X500, new IngredientInfo(IngredientType.PearlControl, 1.036, ColorGroup.BlueViolet, Availability.Primary_Preferred, 17754, false, 0, 1, 0, 0, 2, "Blue (green) sparkle"));
            AddIngredient(Toners._P302, new IngredientInfo(IngredientType.PearlControl, 1.05, ColorGroup.RedViolet, Availability.Primary_Preferred, 17755, false, 0, 1, 0, 0, 1.6, "Red (orange) pearl fine"));
            AddIngredient(Toners._X300, new IngredientInfo(IngredientType.PearlControl, 1.036, ColorGroup.RedViolet, Availability.Primary_Preferred, 17756, false, 0, 1, 0, 0, 2, "Red (orange) sparkle"));
            AddIngredient(Toners._X900, new IngredientInfo(IngredientType.PearlControl, 1.014, ColorGroup.White, Availability.Primary_Preferred, 17757, false, 0, 1, 0, 0, 2, "White sparkle"));
            AddIngredient(Toners._X100, new IngredientInfo(IngredientType.PearlControl, 1.012, ColorGroup.YellowOrange, Availability.Primary_Preferred, 17758, false, 0, 1, 0, 0, 2, "Yellow (green) sparkle"));
            AddIngredient(Toners._S403, new IngredientInfo(IngredientType.TransparentPigment, 1.018, ColorGroup.VioletRed, Availability.Primary_Preferred, 17759, false, 0, 1, 0, 0, 1.6, "Violet (red) transp."));
            // S401 and S403 share the description "Violet (red) transp." and differ only by key
            // and numeric arguments. They map from 537 and 954.
            AddIngredient(Toners._S401, new IngredientInfo(IngredientType.TransparentPigment, 1.028, ColorGroup.VioletRed, Availability.Primary_Preferred, 17760, false, 0, 1, 0, 0, 1.6, "Violet (red) transp."));
            AddIngredient(Toners._S901, new IngredientInfo(IngredientType.TransparentPigment, 1.179, ColorGroup.White, Availability.Primary_Preferred, 17761, false, 0, 1, 0, 0, 1, "White high strength"));
            AddIngredient(Toners._P101, new IngredientInfo(IngredientType.PearlControl, 1.049, ColorGroup.YellowOrange, Availability.Primary_Preferred, 17763, false, 0, 1, 0, 0, 1.6, "Yellow (green) pearl"));
            AddIngredient(Toners._P600, new IngredientInfo(IngredientType.PearlControl, 1.051, ColorGroup.GreenBlue, Availability.Primary_Preferred, 17764, false, 0, 1, 0, 0, 1.6, "Green (yellow) pearl fine"));
            AddIngredient(Toners._P800, new IngredientInfo(IngredientType.PearlControl, 1.017, ColorGroup.Black, Availability.Primary_Preferred, 17765, false, 0, 1, 0, 0, 1.6, "Graphite"));
            // S304 and S303 both read "Red (orange) transp.", and S101 and S103 both read "Yellow
            // (orange)". Use the key when changing one of them.
            AddIngredient(Toners._S304, new IngredientInfo(IngredientType.TransparentPigment, 0.999, ColorGroup.RedViolet, Availability.Primary_Preferred, 17766, false, 0, 1, 0, 0, 1, "Red (orange) transp."));
            AddIngredient(Toners._P901, new IngredientInfo(IngredientType.PearlControl, 1.049, ColorGroup.White, Availability.Primary_Preferred, 17767, false, 0, 1, 0, 0, 1.6, "White pearl fine"));
            AddIngredient(Toners._P902, new IngredientInfo(IngredientType.PearlControl, 1.055, ColorGroup.White, Availability.Primary_Preferred, 17768, false, 0, 1, 0, 0, 1.6, "White pearl extra fine"));
            AddIngredient(Toners._P201, new IngredientInfo(IngredientType.PearlControl, 1.049, ColorGroup.YellowOrange, Availability.Primary_Preferred, 17769, false, 0, 1, 0, 0, 1.6, "Copper (red) pearl"));
            AddIngredient(Toners._P200, new IngredientInfo(IngredientType.PearlControl, 1.051, ColorGroup.YellowOrange, Availability.Primary_Preferred, 17770, false, 0, 1, 0, 0, 1.6, "Copper (red) pearl fine"));
            AddIngredient(Toners._P602, new IngredientInfo(IngredientType.PearlControl, 1.055, ColorGroup.GreenBlue, Availability.Primary_Preferred, 17771, false, 0, 1, 0, 0, 1.6, "Green (blue) pearl"));
            AddIngredient(Toners._P601, new IngredientInfo(IngredientType.PearlControl, 1.046, ColorGroup.GreenBlue, Availability.Primary_Preferred, 17772, false, 0, 1, 0, 0, 1.6, "Green (yellow) pearl"));
            AddIngredient(Toners._P301, new IngredientInfo(IngredientType.PearlControl, 1.043, ColorGroup.RedViolet, Availability.Primary_Preferred, 17773, false, 0, 1, 0, 0, 1.6, "Red (violet) pearl"));
            AddIngredient(Toners._P400, new IngredientInfo(IngredientType.PearlControl, 1.044, ColorGroup.VioletRed, Availability.Primary_Preferred, 17774, false, 0, 1, 0, 0, 1.6, "Violet (blue) pearl"));
            AddIngredient(Toners._P603, new IngredientInfo(IngredientType.PearlControl, 1.05, ColorGroup.GreenBlue, Availability.Primary_Preferred, 17775, false, 0, 1, 0, 0, 1.6, "Green (yellow) pearl"));
            AddIngredient(Toners._P501, new IngredientInfo(IngredientType.PearlControl, 1.044, ColorGroup.BlueViolet, Availability.Primary_Preferred, 17776, false, 0, 1, 0, 0, 1.6, "Blue (violet) pearl fine"));
            AddIngredient(Toners._P300, new IngredientInfo(IngredientType.PearlControl, 1.047, ColorGroup.RedViolet, Availability.Primary_Preferred, 17777, false, 0, 1, 0, 0, 1.6, "Red (orange) pearl"));
            AddIngredient(Toners._P100, new IngredientInfo(IngredientType.PearlControl, 1.048, ColorGroup.YellowOrange, Availability.Primary_Preferred, 17778, false, 0, 1, 0, 0, 1.6, "Yellow (green) pearl"));
            AddIngredient(Toners._P500, new IngredientInfo(IngredientType.PearlControl, 1.049, ColorGroup.BlueViolet, Availability.Primary_Preferred, 17779, false, 0, 1, 0, 0, 1.6, "Blue (green) pearl"));
            AddIngredient(Toners._P900, new IngredientInfo(IngredientType.PearlControl, 1.047, ColorGroup.White, Availability.Primary_Preferred, 17780, false, 0, 1, 0, 0, 1.6, "White pearl"));
            AddIngredient(Toners._S801, new IngredientInfo(IngredientType.TransparentPigment, 1, ColorGroup.Black, Availability.Primary_Preferred, 17781, false, 0, 1, 0, 0, 1.35, "Deep black"));
            AddIngredient(Toners._S802, new IngredientInfo(IngredientType.TransparentPigment, 1.003, ColorGroup.Black, Availability.Primary_Preferred, 17782, false, 0, 1, 0, 0, 1, "Mixing black"));
            AddIngredient(Toners._S600, new IngredientInfo(IngredientType.TransparentPigment, 1.021, ColorGroup.GreenBlue, Availability.Primary_Preferred, 17783, false, 0, 1, 0, 0, 1, "Green (blue) transp."));
            AddIngredient(Toners._S601, new IngredientInfo(IngredientType.TransparentPigment, 1.032, ColorGroup.GreenBlue, Availability.Primary_Preferred, 17784, false, 0, 1, 0, 0, 1, "Green (yellow) transp."));
            AddIngredient(Toners._S902, new IngredientInfo(IngredientType.TransparentPigment, 1.017, ColorGroup.White, Availability.Primary_Preferred, 17785, false, 0, 1, 0, 0, 1, "White transp."));
            // S900 maps from code 00, which is the first entry in the conversion table.
            AddIngredient(Toners._S900, new IngredientInfo(IngredientType.TransparentPigment, 1.093, ColorGroup.White, Availability.Primary_Preferred, 17786, false, 0, 1, 0, 0, 0.8, "White"));
            AddIngredient(Toners._S303, new IngredientInfo(IngredientType.TransparentPigment, 1.011, ColorGroup.RedViolet, Availability.Primary_Preferred, 17787, false, 0, 1, 0, 0, 1.35, "Red (orange) transp."));
            AddIngredient(Toners._S302, new IngredientInfo(IngredientType.TransparentPigment, 1.037, ColorGroup.RedViolet, Availability.Primary_Preferred, 17788, false, 0, 1, 0, 0, 1, "Red (orange)"));
            AddIngredient(Toners._S200, new IngredientInfo(IngredientType.TransparentPigment, 1.01, ColorGroup.YellowOrange, Availability.Primary_Preferred, 17789, false, 0, 1, 0, 0, 1, "Orange (red) transp."));
            AddIngredient(Toners._S102, new IngredientInfo(IngredientType.TransparentPigment, 1.04, ColorGroup.YellowOrange, Availability.Primary_Preferred, 17790, false, 0, 1, 0, 0, 1.35, "Yellow (green)"));
            AddIngredient(Toners._S105, new IngredientInfo(IngredientType.TransparentPigment, 1.017, ColorGroup.YellowOrange, Availability.Primary_Preferred, 17791, false, 0, 1, 0, 0, 1, "Yellow (orange) transp."));
            AddIngredient(Toners._S103, new IngredientInfo(IngredientType.TransparentPigment, 1.009, ColorGroup.YellowOrange, Availability.Primary_Preferred, 17792, false, 0, 1, 0, 0, 1.35, "Yellow (orange)"));
            AddIngredient(Toners._S400, new IngredientInfo(IngredientType.TransparentPigment, 1.001, ColorGroup.VioletRed, Availability.Primary_Preferred, 17793, false, 0, 1, 0, 0, 1, "Violet (blue) transp."));
            // S501 and S500 share the description "Blue (green) transp." and map from 980 and 575.
            AddIngredient(Toners._S501, new IngredientInfo(IngredientType.TransparentPigment, 1, ColorGroup.BlueGreen, Availability.Primary_Preferred, 17794, false, 0, 1, 0, 0, 1, "Blue (green) transp."));
            AddIngredient(Toners._S500, new IngredientInfo(IngredientType.TransparentPigment, 1.015, ColorGroup.BlueGreen, Availability.Primary_Preferred, 17795, false, 0, 1, 0, 0, 1, "Blue (green) transp."));
            // S503 is Primary_Secondary, one of only two such entries. It still maps from code
            // 534, so this availability value does not keep it out of the conversion table.
            AddIngredient(Toners._S503, new IngredientInfo(IngredientType.TransparentPigment, 1.002, ColorGroup.BlueViolet, Availability.Primary_Secondary, 17796, false, 0, 1, 0, 0, 1, "Blue (violet)"));
            AddIngredient(Toners._S502, new IngredientInfo(IngredientType.TransparentPigment, 1.011, ColorGroup.BlueGreen, Availability.Primary_Preferred, 17797, false, 0, 1, 0, 0, 1, "Blue (violet) transp."));
            // F001 is the only FlopControl entry and maps from code 700.
            AddIngredient(Toners._F001, new IngredientInfo(IngredientType.FlopControl, 1.037, ColorGroup.Other, Availability.Primary_Preferred, 17798, false, 0, 1, 0, 0, 1, "Flop controller extra strong"));
            AddIngredient(Toners._S101, new IngredientInfo(IngredientType.TransparentPigment, 1.045, ColorGroup.YellowOrange, Availability.Primary_Preferred, 17800, false, 0, 1, 0, 0, 1.6, "Yellow (orange)"));
            // The E8 and E9 toners from here through E8ND have no conversion codes. Of the E8
            // keys, only E8NY, near the end, is mapped, from 338NY.
            AddIngredient(Toners._E8NM, new IngredientInfo(IngredientType.PearlControl, 1.04, ColorGroup.NonColored, Availability.Primary_Preferred, 17804, false, 0, 1, 0, 0, 3000, "SEC Medium Sparkling Silver"));
            AddIngredient(Toners._E9NA, new IngredientInfo(IngredientType.PearlControl, 1.06, ColorGroup.BlueViolet, Availability.Primary_Preferred, 17805, false, 0, 1, 0, 0, 3000, "SEC Lilac to Blue"));
            AddIngredient(Toners._E9NC, new IngredientInfo(IngredientType.PearlControl, 1.059, ColorGroup.GreenBlue, Availability.Primary_Preferred, 17807, false, 0, 1, 0, 0, 3000, "SEC Green to Orange"));
            AddIngredient(Toners._E9ND, new IngredientInfo(IngredientType.PearlControl, 1.058, ColorGroup.VioletRed, Availability.Primary_Preferred, 17808, false, 0, 1, 0, 0, 3000, "SEC Lilac Sparkle"));
            AddIngredient(Toners._E9NE, new IngredientInfo(IngredientType.PearlControl, 1.059, ColorGroup.GreenBlue, Availability.Primary_Preferred, 17809, false, 0, 1, 0, 0, 3000, "SEC Green Sparkle"));
            // E9NF is the second Primary_Secondary entry.
            AddIngredient(Toners._E9NF, new IngredientInfo(IngredientType.PearlControl, 1.059, ColorGroup.RedViolet, Availability.Primary_Secondary, 17810, false, 0, 1, 0, 0, 3000, "SEC Red Sparkle"));
            AddIngredient(Toners._E9NG, new IngredientInfo(IngredientType.PearlControl, 1.047, ColorGroup.BlueGreen, Availability.Primary_Preferred, 17811, false, 0, 1, 0, 0, 3000, "SEC Turquoise to Gold"));
            // E8NB and E8ND are the MetallicControlled entries with 4 in the tenth slot, where the
            // other metallic entries use 0.667.
            AddIngredient(Toners._E8NB, new IngredientInfo(IngredientType.MetallicControlled, 1.063, ColorGroup.NonColored, Availability.Primary_Preferred, 17813, false, 0, 2, 0, 4, 3000, "SEC Orange (red) Metallic"));
            AddIngredient(Toners._E8NC, new IngredientInfo(IngredientType.PearlControl, 1.052, ColorGroup.NonColored, Availability.Primary_Preferred, 17814, false, 0, 1, 0, 0, 3000, "SEC Coarse Sparkling Silver"));
            AddIngredient(Toners._E8NF, new IngredientInfo(IngredientType.PearlControl, 1.046, ColorGroup.NonColored, Availability.Primary_Preferred, 17815, false, 0, 1, 0, 0, 3000, "SEC Fine Sparkling Silver"));
            // E9NH is the only entry whose ColorGroup is All.
            AddIngredient(Toners._E9NH, new IngredientInfo(IngredientType.PearlControl, 1.051, ColorGroup.All, Availability.Primary_Preferred, 17816, false, 0, 1, 0, 0, 3000, "SEC Blue (green) Sparkle"));
            AddIngredient(Toners._E9NJ, new IngredientInfo(IngredientType.PearlControl, 1.051, ColorGroup.BlueViolet, Availability.Primary_Preferred, 17817, false, 0, 1, 0, 0, 3000, "SEC Gold to Blue"));
            AddIngredient(Toners._E8NS, new IngredientInfo(IngredientType.PearlControl, 1.024, ColorGroup.NonColored, Availability.Primary_Preferred, 17818, false, 0, 1, 0, 0, 3000, "SEC Sparkle Silver Rainbow"));
            // The key's value is "LP-ADD", with a hyphen, unlike the identifier _LP_ADD. It is the
            // only entry with 3 in the eighth slot.
            AddIngredient(Toners._LP_ADD, new IngredientInfo(IngredientType.OpaqueBase, 0.993, ColorGroup.Other, Availability.Primary_Preferred, 17819, false, 0, 3, 0, 0, 0.8, "Additive LP"));
            AddIngredient(Toners._E8ND, new IngredientInfo(IngredientType.MetallicControlled, 1.022, ColorGroup.NonColored, Availability.Primary_Preferred, 17820, false, 0, 2, 0, 4, 3000, "SEC Blue Metallic"));
            // The fifth argument jumps here, but ascending order still holds through the last
            // entry.
            AddIngredient(Toners._S505, new IngredientInfo(IngredientType.TransparentPigment, 1.006, ColorGroup.BlueViolet, Availability.Primary_Preferred, 32821, false, 0, 1, 0, 0, 1, "Blue (violet)"));
            AddIngredient(Toners._E8NY, new IngredientInfo(IngredientType.TransparentPigment, 1.017, ColorGroup.YellowOrange, Availability.Primary_Preferred, 34712, false, 0, 1, 0, 0, 1.35, "Yellow (green) transp."));
            // E6VU is Discouraged, yet it still gets conversion code 336VU below. Availability set
            // here does not remove a toner from the conversion table.
            AddIngredient(Toners._E6VU, new IngredientInfo(IngredientType.TransparentPigment, 1.042, ColorGroup.Red, Availability.Discouraged, 40674, false, 0, 1, 0, 0, 1.6, "SEC Violet to Red Ultra Fine"));
        }

        /// <summary>
        /// Maps external formula codes to toners, one AddConversionFactor call per code, all with
        /// the same trailing arguments 1 and true. Every call sits inside an array initializer, so
        /// every factor is attempted before any result is checked, and a single false return fails
        /// the whole method. Codes are listed in ordinal string order, for example 1001, 1002, 101
        /// and 800C, 800CC, which keeps a repeated code next to its twin. Some ingredients have no
        /// code at all, such as the E7 toners, LP-ADD, E360 and M710.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Contains(false) is LINQ's Enumerable.Contains over the bool[]. It is true when at
            // least one AddConversionFactor call returned false. Because the whole array is built
            // first, entries after a rejected one are still passed to the base.
            var duplicateFound = new[]
            {
            base.AddConversionFactor("00", Toners._S900, 1, true),
            base.AddConversionFactor("098", Toners._S901, 1, true),
            base.AddConversionFactor("1001", Toners._S803, 1, true),
            base.AddConversionFactor("1002", Toners._S504, 1, true),
            base.AddConversionFactor("101", Toners._S902, 1, true),
            base.AddConversionFactor("245", Toners._S800, 1, true),
            base.AddConversionFactor("254", Toners._S201, 1, true),
            base.AddConversionFactor("266", Toners._S106, 1, true),
            base.AddConversionFactor("296", Toners._S101, 1, true),
            base.AddConversionFactor("332BA", Toners._P501, 1, true),
            base.AddConversionFactor("332GA", Toners._P603, 1, true),
            base.AddConversionFactor("332GB", Toners._P600, 1, true),
            base.AddConversionFactor("332RA", Toners._P301, 1, true),
            base.AddConversionFactor("332VA", Toners._P400, 1, true),
            base.AddConversionFactor("332XB", Toners._X500, 1, true),
            base.AddConversionFactor("332XG", Toners._X100, 1, true),
            base.AddConversionFactor("332XS", Toners._X900, 1, true),
            base.AddConversionFactor("332YA", Toners._P101, 1, true),
            base.AddConversionFactor("333P", Toners._P900, 1, true),
            base.AddConversionFactor("333PB", Toners._P500, 1, true),
            base.AddConversionFactor("333PG", Toners._P100, 1, true),
            base.AddConversionFactor("333PR", Toners._P300, 1, true),
            base.AddConversionFactor("334GA", Toners._P601, 1, true),
            base.AddConversionFactor("334GB", Toners._P602, 1, true),
            base.AddConversionFactor("334PR", Toners._P302, 1, true),
            base.AddConversionFactor("334RA", Toners._P200, 1, true),
            base.AddConversionFactor("334RB", Toners._P201, 1, true),
            base.AddConversionFactor("334RE", Toners._P604, 1, true),
            base.AddConversionFactor("334WA", Toners._P902, 1, true),
            base.AddConversionFactor("334WB", Toners._P901, 1, true),
            base.AddConversionFactor("334XR", Toners._X300, 1, true),
            base.AddConversionFactor("334ZA", Toners._P800, 1, true),
            base.AddConversionFactor("335", Toners._S102, 1, true),
            base.AddConversionFactor("336VU", Toners._E6VU, 1, true),
            base.AddConversionFactor("338NY", Toners._E8NY, 1, true),
            base.AddConversionFactor("338SA", Toners._M700, 1, true),
            base.AddConversionFactor("342", Toners._S502, 1, true),
            base.AddConversionFactor("350", Toners._S402, 1, true),
            base.AddConversionFactor("355", Toners._S301, 1, true),
            base.AddConversionFactor("360", Toners._S302, 1, true),
            base.AddConversionFactor("361", Toners._S103, 1, true),
            base.AddConversionFactor("400", Toners._S801, 1, true),
            base.AddConversionFactor("527", Toners._S300, 1, true),
            base.AddConversionFactor("534", Toners._S503, 1, true),
            base.AddConversionFactor("535", Toners._S505, 1, true),
            base.AddConversionFactor("537", Toners._S401, 1, true),
            base.AddConversionFactor("558", Toners._S104, 1, true),
            base.AddConversionFactor("568", Toners._S303, 1, true),
            base.AddConversionFactor("575", Toners._S500, 1, true),
            base.AddConversionFactor("577", Toners._S601, 1, true),
            base.AddConversionFactor("579", Toners._S105, 1, true),
            base.AddConversionFactor("599", Toners._S304, 1, true),
            base.AddConversionFactor("600", Toners._B001, 1, true),
            base.AddConversionFactor("666", Toners._B002, 1, true),
            base.AddConversionFactor("700", Toners._F001, 1, true),
            base.AddConversionFactor("732", Toners._S600, 1, true),
            base.AddConversionFactor("744", Toners._S802, 1, true),
            base.AddConversionFactor("800C", Toners._M701, 1, true),
            base.AddConversionFactor("800CC", Toners._M702, 1, true),
            base.AddConversionFactor("800DC", Toners._M703, 1, true),
            base.AddConversionFactor("800DF", Toners._M704, 1, true),
            base.AddConversionFactor("800EC", Toners._M705, 1, true),
            base.AddConversionFactor("800MS", Toners._M706, 1, true),
            base.AddConversionFactor("800YA", Toners._M707, 1, true),
            base.AddConversionFactor("952", Toners._S200, 1, true),
            base.AddConversionFactor("954", Toners._S403, 1, true),
            base.AddConversionFactor("971", Toners._S400, 1, true),
            base.AddConversionFactor("974", Toners._S100, 1, true),
            base.AddConversionFactor("980", Toners._S501, 1, true)
        }.Contains(false);

            // Checked once, after the whole table has been attempted. The exception says that a
            // clash occurred but not which code, so scan the sorted list above for a repeated
            // code.
            if (duplicateFound)
            {
                // A plain System.Exception is thrown, so callers cannot catch it by a more
                // specific type. InitializeConversionFactors does not return normally when this
                // runs.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        #region Custom Collection Classes

        /// <summary>
        /// Registered in InitCustomRegistrations as this product's ConversionHandlerCollection. All
        /// of its work happens in the constructor, which fills the base collection with two
        /// handlers.
        /// </summary>
        public class WatRbaseCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// The family and product passed in go to the base unchanged and to each handler. Every
            /// handler in the collection therefore works against the same product instance the
            /// collection was built for.
            /// </summary>
            public WatRbaseCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // NOTE: The order of these Add() calls is important!! It is used to determine
                // which Formula Conversion Handler is used for a given conversion data record.
                // READ the remarks in the IFormulaConversionHandler for more info.
                Add(new WatRbase_ConversionHandler(family, derivedProduct));
                // The EasyDose handler is added after the plain handler. Swapping these two lines
                // changes which handler the note above says gets chosen for a record.
                Add(new WatRbase_EasyDose_ConversionHandler(family, derivedProduct));
            }
        }

        #endregion

        #region Toners

        /// <summary>
        /// Each constant's value is its name without the leading underscore, except _LP_ADD, whose
        /// value uses a hyphen because a C# identifier cannot contain one. Both tables use these
        /// constants, so a mistyped key fails to compile instead of creating an unmatched entry.
        /// The class is internal, so other types in this assembly can share the same keys.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Constants are listed in ordinal order of their values. The ingredient table instead
            /// follows its integer argument, so a key's position here says nothing about its place
            /// there.
            /// </summary>
            internal const string _B001 = "B001";
            internal const string _B002 = "B002";
            internal const string _E360 = "E360";
            internal const string _E6BO = "E6BO";
            internal const string _E6BR = "E6BR";
            internal const string _E6OA = "E6OA";
            internal const string _E6RA = "E6RA";
            internal const string _E6RT = "E6RT";
            internal const string _E6VT = "E6VT";
            internal const string _E6VU = "E6VU";
            internal const string _E6VX = "E6VX";
            internal const string _E7BA = "E7BA";
            internal const string _E7BB = "E7BB";
            internal const string _E7GA = "E7GA";
            internal const string _E7RA = "E7RA";
            internal const string _E7RB = "E7RB";
            internal const string _E7WA = "E7WA";
            internal const string _E7YA = "E7YA";
            internal const string _E8NB = "E8NB";
            internal const string _E8NC = "E8NC";
            internal const string _E8ND = "E8ND";
            internal const string _E8NF = "E8NF";
            internal const string _E8NM = "E8NM";
            internal const string _E8NS = "E8NS";
            internal const string _E8NY = "E8NY";
            internal const string _E9NA = "E9NA";
            internal const string _E9NC = "E9NC";
            internal const string _E9ND = "E9ND";
            internal const string _E9NE = "E9NE";
            internal const string _E9NF = "E9NF";
            internal const string _E9NG = "E9NG";
            internal const string _E9NH = "E9NH";
            internal const string _E9NJ = "E9NJ";
            internal const string _F001 = "F001";
            /// <summary>
            /// This is the only value that differs from its identifier. Code that compares keys as
            /// text must use "LP-ADD", not "LP_ADD".
            /// </summary>
            internal const string _LP_ADD = "LP-ADD";
            /// <summary>
            /// This is the one M-series key registered as PearlControl. The other M keys are
            /// MetallicControlled.
            /// </summary>
            internal const string _M700 = "M700";
            internal const string _M701 = "M701";
            internal const string _M702 = "M702";
            internal const string _M703 = "M703";
            internal const string _M704 = "M704";
            internal const string _M705 = "M705";
            internal const string _M706 = "M706";
            internal const string _M707 = "M707";
            /// <summary>
            /// M710 is Discouraged and has no conversion code, unlike M700 to M707.
            /// </summary>
            internal const string _M710 = "M710";
            internal const string _P100 = "P100";
            internal const string _P101 = "P101";
            internal const string _P200 = "P200";
            internal const string _P201 = "P201";
            internal const string _P300 = "P300";
            internal const string _P301 = "P301";
            internal const string _P302 = "P302";
            internal const string _P400 = "P400";
            internal const string _P500 = "P500";
            internal const string _P501 = "P501";
            internal const string _P600 = "P600";
            internal const string _P601 = "P601";
            internal const string _P602 = "P602";
            internal const string _P603 = "P603";
            internal const string _P604 = "P604";
            internal const string _P800 = "P800";
            internal const string _P900 = "P900";
            internal const string _P901 = "P901";
            internal const string _P902 = "P902";
            internal const string _S100 = "S100";
            internal const string _S101 = "S101";
            internal const string _S102 = "S102";
            internal const string _S103 = "S103";
            internal const string _S104 = "S104";
            internal const string _S105 = "S105";
            internal const string _S106 = "S106";
            internal const string _S200 = "S200";
            internal const string _S201 = "S201";
            internal const string _S300 = "S300";
            internal const string _S301 = "S301";
            internal const string _S302 = "S302";
            internal const string _S303 = "S303";
            internal const string _S304 = "S304";
            internal const string _S400 = "S400";
            internal const string _S401 = "S401";
            internal const string _S402 = "S402";
            internal const string _S403 = "S403";
            internal const string _S500 = "S500";
            internal const string _S501 = "S501";
            internal const string _S502 = "S502";
            internal const string _S503 = "S503";
            internal const string _S504 = "S504";
            /// <summary>
            /// S505 is mapped from code 535, next to S503 at 534.
            /// </summary>
            internal const string _S505 = "S505";
            internal const string _S600 = "S600";
            internal const string _S601 = "S601";
            internal const string _S800 = "S800";
            internal const string _S801 = "S801";
            internal const string _S802 = "S802";
            internal const string _S803 = "S803";
            internal const string _S900 = "S900";
            internal const string _S901 = "S901";
            internal const string _S902 = "S902";
            internal const string _X100 = "X100";
            internal const string _X300 = "X300";
            internal const string _X500 = "X500";
            internal const string _X900 = "X900";
        }

        #endregion
    }
}
