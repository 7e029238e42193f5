using System;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class BribemexAsia2K : ZENBEZAProduct
    {
        /// <summary>
        /// Colorant codes are kept as string constants, so the ingredient list and the conversion
        /// table refer to the same keys and cannot drift apart through typos.
        /// </summary>
        internal static class Toners
        {
            internal const string _01 = "01";
            internal const string _11 = "11";
            internal const string _21 = "21";
            internal const string _22 = "22";
            internal const string _30 = "30";
            internal const string _31 = "31";
            internal const string _32 = "32";
            internal const string _41 = "41";
            internal const string _42 = "42";
            internal const string _51 = "51";
            internal const string _52 = "52";
            internal const string _61 = "61";
            internal const string _62 = "62";
            internal const string _63 = "63";
            internal const string _65 = "65";
            internal const string _71 = "71";
            internal const string _72 = "72";
            internal const string _81 = "81";
            internal const string _82 = "82";
            internal const string _83 = "83";
            internal const string _84 = "84";
        }

        /// <summary>
        /// The number 53 and the short code "LA2K" identify this product. "LA2K" also prefixes the
        /// default subset names that the formulation settings look for.
        /// </summary>
        internal BribemexAsia2K() : base(53, "Bribemex Asia 2K", "LA2K")
        {
            // The formulation settings are registered by type here, so the settings class supplies
            // this product's defaults whenever the service is resolved.
            this.RegisterServiceByType<IFormulationSettings, BribemexAsia2KFormulationSettings>();
        }

        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        public override DateTime IntroductionDate
        {
            get { return new DateTime(2000, 10, 15); }
        }

        protected override void InitializeIngredients()
        {
            // The sort values are not contiguous and do not follow the code order. They only need
            // to keep their relative order, and new colorants should take a sort value that places
            // them correctly among these.
            AddIngredient(Toners._11, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 1.29, colorGroup: ColorGroup.White, availability: Availability.L, sort: 1, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 0.80, name: "White"));
            AddIngredient(Toners._21, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 0.967, colorGroup: ColorGroup.PhthaloBlue, availability: Availability.L, sort: 2, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.0, name: "Deep black"));
            AddIngredient(Toners._31, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 0.996, colorGroup: ColorGroup.Red, availability: Availability.L, sort: 6, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.35, name: "Red (orange)"));
            AddIngredient(Toners._82, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 0.982, colorGroup: ColorGroup.Violet, availability: Availability.L, sort: 9, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.35, name: "Violet (red)"));
            AddIngredient(Toners._65, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 1.041, colorGroup: ColorGroup.DeepYellow, availability: Availability.L, sort: 10, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.0, name: "Yellow (orange)"));
            AddIngredient(Toners._41, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 0.976, colorGroup: ColorGroup.PhthaloGreen, availability: Availability.L, sort: 13, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.0, name: "Blue (green)"));
            AddIngredient(Toners._51, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 0.991, colorGroup: ColorGroup.GreenYellow, availability: Availability.L, sort: 14, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.0, name: "Green (yellow)"));
            AddIngredient(Toners._52, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 0.985, colorGroup: ColorGroup.Violet, availability: Availability.L, sort: 15, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.0, name: "Green (blue)"));
            AddIngredient(Toners._22, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 0.983, colorGroup: ColorGroup.PhthaloBlue, availability: Availability.L, sort: 16, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.0, name: "Black"));
            AddIngredient(Toners._42, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 0.974, colorGroup: ColorGroup.PhthaloGreen, availability: Availability.M, sort: 17, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.0, name: "Blue (violet)"));
            AddIngredient(Toners._30, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 1.045, colorGroup: ColorGroup.Red, availability: Availability.M, sort: 18, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.0, name: "Red oxide"));
            AddIngredient(Toners._32, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 1.049, colorGroup: ColorGroup.Red, availability: Availability.L, sort: 22, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.0, name: "Red (orange)"));
            AddIngredient(Toners._61, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 1.001, colorGroup: ColorGroup.DeepYellow, availability: Availability.L, sort: 23, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.35, name: "Light yellow"));
            AddIngredient(Toners._62, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 1.106, colorGroup: ColorGroup.DeepYellow, availability: Availability.L, sort: 24, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.35, name: "Yellow (green)"));
            AddIngredient(Toners._63, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 1.059, colorGroup: ColorGroup.DeepYellow, availability: Availability.L, sort: 25, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.35, name: "Yellow (orange)"));
            AddIngredient(Toners._71, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 0.998, colorGroup: ColorGroup.Red, availability: Availability.L, sort: 26, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.0, name: "Orange (red)"));
            AddIngredient(Toners._72, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 0.979, colorGroup: ColorGroup.Red, availability: Availability.L, sort: 27, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.35, name: "Red (orange)"));
            AddIngredient(Toners._81, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 0.988, colorGroup: ColorGroup.Red, availability: Availability.L, sort: 28, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.35, name: "Red (violet)"));
            AddIngredient(Toners._83, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 0.972, colorGroup: ColorGroup.Red, availability: Availability.L, sort: 29, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.35, name: "Violet (red)"));
            AddIngredient(Toners._84, new IngredientInfo(type: IngredientType.OtherSurface, densityAbsolute: 0.969, colorGroup: ColorGroup.Violet, availability: Availability.L, sort: 30, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.0, name: "Violet (blue)"));
            // This is the only entry that is not a tint. It is typed as a matting agent with no
            // color group, and old code "444" maps onto it through its own factor.
            AddIngredient(Toners._01, new IngredientInfo(type: IngredientType.MattingAgent, densityAbsolute: 1.269, colorGroup: ColorGroup.None, availability: Availability.L, sort: 31, refBaseTint: false, actualCostPerKilo: 0.0, rgb: 0, pricingCostPerKilo: 0.0, basePrice: 0.0, maxLoad: 1.0, name: "Matting paste"));
        }

        protected override void InitializeConversionFactors()
        {
            // Every call is evaluated before Contains runs, because the array is fully built
            // first. All conversion factors are therefore attempted even when an early one returns
            // false. A false result means that code was already registered, so any single
            // duplicate aborts product setup with an exception.
            if (new bool[] {
                 AddConversionFactor("00", Toners._11, 1.1001100358, false),
                 AddConversionFactor("242", Toners._21, 0.9000900561, false),
                 AddConversionFactor("253", Toners._71, 0.9000900561, false),
                 AddConversionFactor("297", Toners._61, 1.1507479628, false),
                 AddConversionFactor("335", Toners._62, 0.9000900561, false),
                 AddConversionFactor("359", Toners._31, 0.9000900561, false),
                 AddConversionFactor("361", Toners._63, 0.9000900561, false),
                 AddConversionFactor("444", Toners._01, 0.8802816613, false),
                 AddConversionFactor("528", Toners._81, 0.9000900561, false),
                 AddConversionFactor("538", Toners._82, 0.9000900561, false),
                 AddConversionFactor("558", Toners._65, 0.9000900561, false),
                 AddConversionFactor("559", Toners._32, 0.9000900561, false),
                 AddConversionFactor("568", Toners._72, 0.9000900561, false),
                 AddConversionFactor("575", Toners._41, 0.9000900561, false),
                 AddConversionFactor("576", Toners._51, 0.9000900561, false),
                 AddConversionFactor("732", Toners._52, 0.9000900561, false),
                 AddConversionFactor("744", Toners._22, 0.9090908894, false),
                 AddConversionFactor("956", Toners._83, 0.9000900561, false),
                 AddConversionFactor("971", Toners._84, 0.9000900561, false),
            }.Contains(false))
            {
                // Thrown while initializing the product, so a repeated old code in the list above
                // stops the whole product from loading rather than being silently skipped.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        
    }

}
