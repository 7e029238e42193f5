/*
 * Defines the product numbered 173, which the 1998 factory creates as its derived product. It
 * registers its own formulation settings type and reports itself as the primary derived product
 * with a fixed introduction date. It adds three ingredients whose keys equal their display names,
 * and gives each a conversion factor of 1.0 to itself.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Non_JaltaVanProduct : ZENBEZAProduct
    {
        /// <summary>
        /// Product number 173 is the one GetNon_JaltaVanProduct looks up.
        /// </summary>
        internal Non_JaltaVanProduct()
            : base(173, "Non-JaltaVan Product", "NANP")
        {
            // Makes IFormulationSettings lookups on this product resolve to
            // Non_JaltaVanProductFormulationSettings.
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, Non_JaltaVanProductFormulationSettings>();
        }
        public override bool IsPrimaryDerived { get { return true; } }
        public override DateTime IntroductionDate { get { return new DateTime(2020, 08, 19); } }

        protected override void InitializeIngredients()
        {
            // The ids are 32960, 32962 and 32964, and each ingredient key is the same as its
            // display name.
            this.AddIngredient("Clearcoat", new IngredientInfo(IngredientType.Other, 1.0, ColorGroup.Other, Availability.AlwaysAvailable, 32960, false, 0, 0, 0, 0, 1, "Clearcoat"));
            this.AddIngredient("Primer", new IngredientInfo(IngredientType.Other, 1.0, ColorGroup.Other, Availability.AlwaysAvailable, 32962, false, 0, 0, 0, 0, 1, "Primer"));
            this.AddIngredient("ThirdToner", new IngredientInfo(IngredientType.Other, 1.0, ColorGroup.Other, Availability.AlwaysAvailable, 32964, false, 0, 0, 0, 0, 1, "ThirdToner"));
        }

        protected override void InitializeConversionFactors()
        {
            // The array is filled first, so all three AddConversionFactor calls run before the
            // check. Any false result, which the message reports as a duplicate, throws a plain
            // Exception.
            if (new[]
            {
                AddConversionFactor("Clearcoat", "Clearcoat", 1.0, true),
                AddConversionFactor("Primer", "Primer", 1.0, true),
                AddConversionFactor("ThirdToner", "ThirdToner", 1.0, true),
            }.Contains(false))
            {
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// These constants repeat the three ingredient keys exactly.
        /// </summary>
        internal static class Toners
        { 
            internal const string _Clearcoat = "Clearcoat";
            internal const string _Primer = "Primer";
            internal const string _ThirdToner = "ThirdToner";
        }
    }
}
