/*
 * Supplies the formulation settings that the Wandacar constructor registers for
 * IFormulationSettings. Context accepts any object. When that object is an ICPPProduct that has a
 * subset under the name held in guess_defaultSubsetKM, the setter copies that name into
 * DefaultSubsetKM. Otherwise DefaultSubsetKM keeps its previous value, which is null until a match
 * occurs. Nothing in the class assigns defaultSubsetSSM, so DefaultSubsetSSM stays null. The
 * binder flags are constants, and the binder is Toners._4000.
 */
using System.Diagnostics.CodeAnalysis;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    internal sealed class WandacarFormulationSettings : WandacarFamilyFormulationSettings
    {
        private string guess_defaultSubsetKM = "LEAD FREE";

        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                this.context = value;
                ICPPProduct product = value as ICPPProduct;

                if (product is not null)
                {
                    ISubset defaultSubset = product.GetSubset(guess_defaultSubsetKM);
                    // A later Context that lacks the subset, or that is not a product, does not
                    // clear a name already stored by an earlier assignment.
                    if (defaultSubset is not null)
                    {
                        defaultSubsetKM = guess_defaultSubsetKM;
                    }
                }
            }
        }

        public override bool EffectBinderhandling { get { return false; } }
        public override bool FilterHiding { get { return false; } }
        public override bool AddBinder { get { return true; } }
        public override bool RemoveBinder { get { return false; } }
        /// <summary>
        /// This is a fixed nullable value, so callers always receive 1.0 here and never null.
        /// </summary>
        public override double? MaxBinderConcentration { get { return 1.0; } }

        public override string DefaultSubsetKM
        {
            get
            {
                return defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return defaultSubsetSSM;
            }
        }

        public override string BinderIngredient
        {
            get
            {
                return Wandacar.Toners._4000;
            }
        }
    }
}
