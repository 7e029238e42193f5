/*
 * Defines the Aeroflex 113F02 product. The constructor passes id 226, the display name and the
 * short code AF-F02 to ZENBEZAProduct, and registers Aeroflex113F02FormulationSettings as this
 * product's IFormulationSettings service. The two Initialize overrides use AddIngredient to
 * register eight toners: seven colours shared with the sibling products plus the 113F02 tint. They
 * also add an identity conversion factor for each toner. The nested Toners class repeats the same
 * eight keys as constants, so the ingredient keys, the conversion keys and the constants must all
 * agree.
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
    public sealed class Aeroflex113F02 : ZENBEZAProduct
    {
        /// <summary>
        /// The first argument, 226, sits between 113F01's 225 and 113F03's 227. The service is
        /// registered under the IFormulationSettings interface, so a lookup through that interface
        /// yields the 113F02 settings type.
        /// </summary>
        internal Aeroflex113F02()
            : base(226, "Aeroflex 113F02", "AF-F02")
        {
            RegisterServiceByType<IFormulationSettings, Aeroflex113F02FormulationSettings>();
        }

        /// <summary>
        /// This returns false, as 113F01 does. Of the three Aeroflex products, only 113F03 returns
        /// true here.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return false;
            }
        }

        // Expects a DateTime initialized with a value for the year, month, and day only.
        public override DateTime IntroductionDate => new DateTime(2020, 9, 1);

        /// <summary>
        /// The identifiers 33146 to 33153 must not overlap the ranges used by 113F01 and 113F03.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Ordering identifiers follow the order of the AddIngredient calls, not key order.
            // Black 000744 gets 33149 before Green 000732 gets 33150, even though 000732 sorts
            // first. Each call takes the next number, so the eighth call gets 33146 + 7 = 33153.
            this.AddIngredient("000030", new IngredientInfo(IngredientType.Toner, 1.203, ColorGroup.Red, Availability.InDevelopment, 33146, false, 0.0, 0U, 0.0, 0.0, 0.0, "Red (iron oxide)"));
            this.AddIngredient("000303", new IngredientInfo(IngredientType.Toner, 1.051, ColorGroup.Blue, Availability.InDevelopment, 33147, false, 0.0, 0U, 0.0, 0.0, 0.0, "Blue"));
            this.AddIngredient("000558", new IngredientInfo(IngredientType.Toner, 1.209, ColorGroup.Yellow, Availability.InDevelopment, 33148, false, 0.0, 0U, 0.0, 0.0, 0.0, "Yellow (iron oxide)"));
            this.AddIngredient("000744", new IngredientInfo(IngredientType.Toner, 1.062, ColorGroup.Black, Availability.InDevelopment, 33149, false, 0.0, 0U, 0.0, 0.0, 0.0, "Black"));
            this.AddIngredient("000732", new IngredientInfo(IngredientType.Toner, 1.083, ColorGroup.Green, Availability.InDevelopment, 33150, false, 0.0, 0U, 0.0, 0.0, 0.0, "Green"));
            this.AddIngredient("000971", new IngredientInfo(IngredientType.Toner, 1.049, ColorGroup.Purple, Availability.InDevelopment, 33151, false, 0.0, 0U, 0.0, 0.0, 0.0, "Purple"));
            this.AddIngredient("000100", new IngredientInfo(IngredientType.Toner, 1.421, ColorGroup.White, Availability.InDevelopment, 33152, false, 0.0, 0U, 0.0, 0.0, 0.0, "White"));
            // The tint is the only entry here with 1.0 in the last numeric field. Its second
            // value, 1.329, differs from 113F01's 1.177 and 113F03's 1.333. The seven shared
            // toners carry identical values in all three products.
            this.AddIngredient("113F02", new IngredientInfo(IngredientType.Toner, 1.329, ColorGroup.White, Availability.InDevelopment, 33153, false, 0.0, 0U, 0.0, 0.0, 1.0, "White Tint AFLX HS 113F02"));
        }

        /// <summary>
        /// The single &amp; runs every call, and the method throws if any of them returned false.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Keys are listed in sorted order, and each one maps to itself at 1.0, giving one line
            // per ingredient. Any ingredient added above needs a matching line here.
            if (!(this.AddConversionFactor("000030", "000030", 1.0, true) &
                this.AddConversionFactor("000100", "000100", 1.0, true) &
                this.AddConversionFactor("000303", "000303", 1.0, true) &
                this.AddConversionFactor("000558", "000558", 1.0, true) &
                this.AddConversionFactor("000732", "000732", 1.0, true) &
                this.AddConversionFactor("000744", "000744", 1.0, true) &
                this.AddConversionFactor("000971", "000971", 1.0, true) &
                this.AddConversionFactor("113F02", "113F02", 1.0, true)))
            {
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        /// <summary>
        /// Each constant is named after its own value with an underscore prefix, because C#
        /// identifiers cannot start with a digit. The values must stay identical to the keys passed
        /// to AddIngredient and AddConversionFactor.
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
            internal const string _113F02 = "113F02";
        }
    }
}
