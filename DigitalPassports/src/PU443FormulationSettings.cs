/*
 * Uses the same logic as GD29FormulationSettings in a separate class. Setting Context records it
 * and, for an ICPPProduct, takes each hard-coded subset name as a default only when GetSubset
 * finds it.
 */
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;


namespace JALRILIX.Products
{
    internal sealed class PU443FormulationSettings : PevicoatFamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get { return this.context; }
            set
            {
                this.context = value;
                // Guess the default bases for me
                var zenbeza = value as ICPPProduct;
                // The two checks are independent, so the KM default can be found while the SSM one
                // stays null, or the reverse. A later context that lacks a subset keeps the
                // earlier value.
                if (zenbeza != null)
                {
                    if (zenbeza.GetSubset(guess_defaultSubsetKM) != null)
                    {
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    }
                    if (zenbeza.GetSubset(guess_defaultSubsetSSM) != null)
                    {
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                    }
                }
            }
        }

        public override string DefaultSubsetKM { get { return this.defaultSubsetKM; } }
        public override string DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }

        public override string BinderIngredient { get { return ""; } }

        private string guess_defaultSubsetKM = "All";
        private string guess_defaultSubsetSSM = "Pevicoat SSM";
    }
}
