/*
 * Overrides the family settings for the derived product. Setting Context to a product that has the
 * AHB AHB KM subset makes that subset the default KM subset; otherwise DefaultSubsetKM keeps its
 * previous value, which starts as null.
 */
using System;

using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;

namespace JALRILIX.Products
{
    internal sealed class AquaHolzBeizeFormulationSettings : AquaHolzBeizeFamilyFormulationSettings
    {
        private Object context = null;

        public override Object Context { get { return context; } set {

                context = value;

                ICPPProduct product = value as ICPPProduct;

                if (product != null)
                {
                    // A later assignment with a product lacking this subset does not clear a value
                    // set earlier.
                    if (product.GetSubset(@"AHB AHB KM") != null)
                    {
                        defaultSubsetKM = @"AHB AHB KM";
                    }
                }
                }
            }

        private String defaultSubsetKM = null;
        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

        private String defaultSubsetSSM = null;
        /// <summary>
        /// Never assigned, so this always returns null.
        /// </summary>
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

        /// <summary>
        /// Names the Binder ingredient that AquaHolzBeize registers.
        /// </summary>
        public override String BinderIngredient { get { return "Farblos"; } }
    }
}
