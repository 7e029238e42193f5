/*
 * Defines derived product 225 with its own formulation settings, eight ingredients and identity
 * conversion factors. The constructor registers Aeroflex113F01FormulationSettings as the
 * IFormulationSettings service, and 225 is the number that
 * AeroflexFamilyFactoryExtension.GetAeroflex113F01 looks up.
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
    public sealed class Aeroflex113F01 : ZENBEZAProduct
    {
        internal Aeroflex113F01()
            : base(225, "Aeroflex 113F01", "AF-F01")
        {
            RegisterServiceByType<IFormulationSettings, Aeroflex113F01FormulationSettings>();
        }

        /// <summary>
        /// Reports this product as not primary derived in every case.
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
        /// Ingredients are added with AddIngredient rather than updated, and each carries its own
        /// ascending number in the 33135 to 33145 range plus a display name as the last argument.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.AddIngredient("000030", new IngredientInfo(IngredientType.Toner, 1.203, ColorGroup.Red, Availability.InDevelopment, 33135, false, 0.0, 0U, 0.0, 0.0, 0.0, "Red (iron oxide)"));
            this.AddIngredient("000303", new IngredientInfo(IngredientType.Toner, 1.051, ColorGroup.Blue, Availability.InDevelopment, 33136, false, 0.0, 0U, 0.0, 0.0, 0.0, "Blue"));
            this.AddIngredient("000558", new IngredientInfo(IngredientType.Toner, 1.209, ColorGroup.Yellow, Availability.InDevelopment, 33137, false, 0.0, 0U, 0.0, 0.0, 0.0, "Yellow (iron oxide)"));
            this.AddIngredient("000744", new IngredientInfo(IngredientType.Toner, 1.062, ColorGroup.Black, Availability.InDevelopment, 33141, false, 0.0, 0U, 0.0, 0.0, 0.0, "Black"));
            this.AddIngredient("000732", new IngredientInfo(IngredientType.Toner, 1.083, ColorGroup.Green, Availability.InDevelopment, 33142, false, 0.0, 0U, 0.0, 0.0, 0.0, "Green"));
            this.AddIngredient("000971", new IngredientInfo(IngredientType.Toner, 1.049, ColorGroup.Purple, Availability.InDevelopment, 33143, false, 0.0, 0U, 0.0, 0.0, 0.0, "Purple"));
            this.AddIngredient("000100", new IngredientInfo(IngredientType.Toner, 1.421, ColorGroup.White, Availability.InDevelopment, 33144, false, 0.0, 0U, 0.0, 0.0, 0.0, "White"));
            // This entry is the only one with 1.0 instead of 0.0 in the argument before the
            // display name, and its id matches the product name.
            this.AddIngredient("113F01", new IngredientInfo(IngredientType.Toner, 1.177, ColorGroup.White, Availability.InDevelopment, 33145, false, 0.0, 0U, 0.0, 0.0, 1.0, "White Tint AFLX HS 113F01"));

        }

        /// <summary>
        /// Maps each of the eight ingredient ids to itself with factor 1.0.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The non-short-circuit & makes every AddConversionFactor call run, so all eight are
            // attempted and the whole condition is false if any single call returned false. For
            // example, if the third call returns false, the remaining five still run and the
            // exception is thrown afterwards.
            if (!(this.AddConversionFactor("000030", "000030", 1.0, true) &
                this.AddConversionFactor("000100", "000100", 1.0, true) &
                this.AddConversionFactor("000303", "000303", 1.0, true) &
                this.AddConversionFactor("000558", "000558", 1.0, true) &
                this.AddConversionFactor("000732", "000732", 1.0, true) &
                this.AddConversionFactor("000744", "000744", 1.0, true) &
                this.AddConversionFactor("000971", "000971", 1.0, true) &
                this.AddConversionFactor("113F01", "113F01", 1.0, true)))
            {
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        /// <summary>
        /// Names the same eight ids that the methods above write as literals.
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
            internal const string _113F01 = "113F01";
        }
    }
}
