/*
 * Describes the Aeroflex 113F03 product, which is the family member that reports itself as primary
 * derived. The constructor hands id 227, the display name and the short code AF-F03 to
 * ZENBEZAProduct, and registers Aeroflex113F03FormulationSettings for IFormulationSettings.
 * InitializeIngredients adds eight toners, and InitializeConversionFactors maps each of their keys
 * to itself at 1.0. The nested Toners class lists the same eight keys, so all three lists must be
 * changed together.
 */
using System;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;


namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Aeroflex113F03 : ZENBEZAProduct
    {
        /// <summary>
        /// The id 227 follows 113F02's 226. Because registration is by interface, code that asks
        /// this product for IFormulationSettings gets the 113F03 settings type.
        /// </summary>
        internal Aeroflex113F03()
            : base(227, "Aeroflex 113F03", "AF-F03")
        {
            RegisterServiceByType<IFormulationSettings, Aeroflex113F03FormulationSettings>();
        }

        /// <summary>
        /// This product is the family's primary derived product.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // This is the only IsPrimaryDerived getter among the three Aeroflex products that
            // returns true, so changing it changes which product counts as primary.
            get
            {
                return true;
            }
        }

        // Expects a DateTime initialized with a value for the year, month, and day only.
        public override DateTime IntroductionDate => new DateTime(2020, 9, 1);

        /// <summary>
        /// The identifiers 33154 to 33161 are specific to this product, and 113F03 is the tint.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Identifiers start at 33154, one past 113F02's last value of 33153, and rise in call
            // order. Black 000744 therefore gets 33157 and Green 000732 gets 33158, although
            // 000732 sorts first.
            this.AddIngredient("000030", new IngredientInfo(IngredientType.Toner, 1.203, ColorGroup.Red, Availability.InDevelopment, 33154, false, 0.0, 0U, 0.0, 0.0, 0.0, "Red (iron oxide)"));
            this.AddIngredient("000303", new IngredientInfo(IngredientType.Toner, 1.051, ColorGroup.Blue, Availability.InDevelopment, 33155, false, 0.0, 0U, 0.0, 0.0, 0.0, "Blue"));
            this.AddIngredient("000558", new IngredientInfo(IngredientType.Toner, 1.209, ColorGroup.Yellow, Availability.InDevelopment, 33156, false, 0.0, 0U, 0.0, 0.0, 0.0, "Yellow (iron oxide)"));
            this.AddIngredient("000744", new IngredientInfo(IngredientType.Toner, 1.062, ColorGroup.Black, Availability.InDevelopment, 33157, false, 0.0, 0U, 0.0, 0.0, 0.0, "Black"));
            this.AddIngredient("000732", new IngredientInfo(IngredientType.Toner, 1.083, ColorGroup.Green, Availability.InDevelopment, 33158, false, 0.0, 0U, 0.0, 0.0, 0.0, "Green"));
            this.AddIngredient("000971", new IngredientInfo(IngredientType.Toner, 1.049, ColorGroup.Purple, Availability.InDevelopment, 33159, false, 0.0, 0U, 0.0, 0.0, 0.0, "Purple"));
            this.AddIngredient("000100", new IngredientInfo(IngredientType.Toner, 1.421, ColorGroup.White, Availability.InDevelopment, 33160, false, 0.0, 0U, 0.0, 0.0, 0.0, "White"));
            // 113F03 is the only key here with 1.0 in the last numeric field and with a second
            // value, 1.333, that no other toner in this product shares. The seven shared toners
            // repeat 113F02's values exactly.
            this.AddIngredient("113F03", new IngredientInfo(IngredientType.Toner, 1.333, ColorGroup.White, Availability.InDevelopment, 33161, false, 0.0, 0U, 0.0, 0.0, 1.0, "White Tint AFLX HS 113F03"));
        }

        /// <summary>
        /// The single &amp; runs all identity factors before checking whether any failed.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // These calls list keys in sorted order, unlike the ingredient calls above. Only the
            // last pair differs from the sibling products, so a new ingredient needs both an
            // identity line here and a constant in Toners.
            if (!(this.AddConversionFactor("000030", "000030", 1.0, true) &
                this.AddConversionFactor("000100", "000100", 1.0, true) &
                this.AddConversionFactor("000303", "000303", 1.0, true) &
                this.AddConversionFactor("000558", "000558", 1.0, true) &
                this.AddConversionFactor("000732", "000732", 1.0, true) &
                this.AddConversionFactor("000744", "000744", 1.0, true) &
                this.AddConversionFactor("000971", "000971", 1.0, true) &
                this.AddConversionFactor("113F03", "113F03", 1.0, true)))
            {
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        /// <summary>
        /// The underscore prefix makes these digit-led keys legal identifiers. A constant whose
        /// value drifts from the key used in AddIngredient or AddConversionFactor would no longer
        /// match that key.
        /// </summary>
        internal static class Toners
        {
            internal const string _000030 = "000030";
            internal const string _000100 = "000100";
            internal const string _000303 = "000303";
            internal const string _000558 = "000558";
            internal const string _000732 = "000732";
            internal const string _000744 = "000744";
            internal const string _000971 = "000971";
            internal const string _113F03 = "113F03";
        }       
    }
}
