/*
 * Overrides the family formulation settings for product B451 with binder N010. It also sets a KM
 * default subset, but only when a product that has a subset named "B451" is assigned as Context.
 */
using System;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{

    internal sealed class DalvitiaBTLV451FormulationSettings : DalvitiaBTLV451FamilyFormulationSettings
    {
        String guess_defaultSubsetKM = "B451";
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override Object Context
        {
            get { return context; }
            // A context that is not an ICPPProduct, or a product without a "B451" subset, leaves
            // defaultSubsetKM unchanged: null until a matching product is set, and never cleared
            // afterwards.
            set 
            { 
                context = value;
                ICPPProduct product = value as ICPPProduct;
                if (product != null)
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
            }
        }

        public override String DefaultSubsetKM
        {
            get { return this.defaultSubsetKM; }
        }
        public override string DefaultSubsetSSM
        {
            get { return this.defaultSubsetSSM; }
        }

        public override string BinderIngredient
        {
            get
            {
                return "N010";
            }
        }
    }
}
