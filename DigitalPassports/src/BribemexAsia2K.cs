/*
 * Describes one product of the family, passing number 53, name "Bribemex Asia 2K" and code "LA2K"
 * to its base class, and binds it to its own formulation settings. The constructor registers
 * BribemexAsia2KFormulationSettings as the IFormulationSettings service. The two overridden
 * initializers fill the base class's tables: first one ingredient per toner code, then a map from
 * other codes to toner codes, each with a factor. Both tables are keyed by the strings in the
 * nested Toners class, so an ingredient and its conversion entry are linked only by using the same
 * constant.
 */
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
        /// String keys for the toners. Each constant's value equals the digits in its name. All 21
        /// are used as ingredient keys below, and 19 of them also appear as conversion targets.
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
        /// Passes the number, display name and short code to the base. The code matches the prefix
        /// of the default subset names that the formulation settings look for, and the registration
        /// ties that settings type to this product's IFormulationSettings service.
        /// </summary>
        internal BribemexAsia2K() : base(53, "Bribemex Asia 2K", "LA2K")
        {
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

        /// <summary>
        /// Adds 21 ingredients, 20 of type OtherSurface and one matting agent, each keyed by a
        /// Toners constant. The fifth argument increases down the list, from 1 for toner 11 to 31
        /// for the matting paste.
        /// </summary>
        protected override void InitializeIngredients()
        {
            AddIngredient(Toners._11, new IngredientInfo(IngredientType.OtherSurface, 1.29, ColorGroup.White, Availability.L, 1, false, 0.0, 0, 0.0, 0.0, 0.80, "White"));
            AddIngredient(Toners._21, new IngredientInfo(IngredientType.OtherSurface, 0.967, ColorGroup.PhthaloBlue, Availability.L, 2, false, 0.0, 0, 0.0, 0.0, 1.0, "Deep black"));
            AddIngredient(Toners._31, new IngredientInfo(IngredientType.OtherSurface, 0.996, ColorGroup.Red, Availability.L, 6, false, 0.0, 0, 0.0, 0.0, 1.35, "Red (orange)"));
            AddIngredient(Toners._82, new IngredientInfo(IngredientType.OtherSurface, 0.982, ColorGroup.Violet, Availability.L, 9, false, 0.0, 0, 0.0, 0.0, 1.35, "Violet (red)"));
            AddIngredient(Toners._65, new IngredientInfo(IngredientType.OtherSurface, 1.041, ColorGroup.DeepYellow, Availability.L, 10, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow (orange)"));
            AddIngredient(Toners._41, new IngredientInfo(IngredientType.OtherSurface, 0.976, ColorGroup.PhthaloGreen, Availability.L, 13, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue (green)"));
            AddIngredient(Toners._51, new IngredientInfo(IngredientType.OtherSurface, 0.991, ColorGroup.GreenYellow, Availability.L, 14, false, 0.0, 0, 0.0, 0.0, 1.0, "Green (yellow)"));
            AddIngredient(Toners._52, new IngredientInfo(IngredientType.OtherSurface, 0.985, ColorGroup.Violet, Availability.L, 15, false, 0.0, 0, 0.0, 0.0, 1.0, "Green (blue)"));
            AddIngredient(Toners._22, new IngredientInfo(IngredientType.OtherSurface, 0.983, ColorGroup.PhthaloBlue, Availability.L, 16, false, 0.0, 0, 0.0, 0.0, 1.0, "Black"));
            // Toner 42 and toner 30 on the next line are the only entries with Availability.M.
            // They are also the only toners that get no conversion factor below.
            AddIngredient(Toners._42, new IngredientInfo(IngredientType.OtherSurface, 0.974, ColorGroup.PhthaloGreen, Availability.M, 17, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue (violet)"));
            AddIngredient(Toners._30, new IngredientInfo(IngredientType.OtherSurface, 1.045, ColorGroup.Red, Availability.M, 18, false, 0.0, 0, 0.0, 0.0, 1.0, "Red oxide"));
            AddIngredient(Toners._32, new IngredientInfo(IngredientType.OtherSurface, 1.049, ColorGroup.Red, Availability.L, 22, false, 0.0, 0, 0.0, 0.0, 1.0, "Red (orange)"));
            AddIngredient(Toners._61, new IngredientInfo(IngredientType.OtherSurface, 1.001, ColorGroup.DeepYellow, Availability.L, 23, false, 0.0, 0, 0.0, 0.0, 1.35, "Light yellow"));
            AddIngredient(Toners._62, new IngredientInfo(IngredientType.OtherSurface, 1.106, ColorGroup.DeepYellow, Availability.L, 24, false, 0.0, 0, 0.0, 0.0, 1.35, "Yellow (green)"));
            AddIngredient(Toners._63, new IngredientInfo(IngredientType.OtherSurface, 1.059, ColorGroup.DeepYellow, Availability.L, 25, false, 0.0, 0, 0.0, 0.0, 1.35, "Yellow (orange)"));
            AddIngredient(Toners._71, new IngredientInfo(IngredientType.OtherSurface, 0.998, ColorGroup.Red, Availability.L, 26, false, 0.0, 0, 0.0, 0.0, 1.0, "Orange (red)"));
            AddIngredient(Toners._72, new IngredientInfo(IngredientType.OtherSurface, 0.979, ColorGroup.Red, Availability.L, 27, false, 0.0, 0, 0.0, 0.0, 1.35, "Red (orange)"));
            AddIngredient(Toners._81, new IngredientInfo(IngredientType.OtherSurface, 0.988, ColorGroup.Red, Availability.L, 28, false, 0.0, 0, 0.0, 0.0, 1.35, "Red (violet)"));
            AddIngredient(Toners._83, new IngredientInfo(IngredientType.OtherSurface, 0.972, ColorGroup.Red, Availability.L, 29, false, 0.0, 0, 0.0, 0.0, 1.35, "Violet (red)"));
            AddIngredient(Toners._84, new IngredientInfo(IngredientType.OtherSurface, 0.969, ColorGroup.Violet, Availability.L, 30, false, 0.0, 0, 0.0, 0.0, 1.0, "Violet (blue)"));
            AddIngredient(Toners._01, new IngredientInfo(IngredientType.MattingAgent, 1.269, ColorGroup.None, Availability.L, 31, false, 0.0, 0, 0.0, 0.0, 1.0, "Matting paste"));
        }

        /// <summary>
        /// Registers 19 pairs of an outside code and a toner code, each with a factor, and fails as
        /// a whole if any registration reports false.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs every AddConversionFactor call in written order before
            // Contains looks at the results, so all entries are attempted even when an early one
            // fails. For example, if only the call for "444" returned false, the array would hold
            // one false among 19, Contains(false) would be true, and the exception would follow
            // after all calls had run.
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
                // Throwing here stops initialization of the conversion table; the message reads a
                // false result as a code that was already registered.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        
    }

}
