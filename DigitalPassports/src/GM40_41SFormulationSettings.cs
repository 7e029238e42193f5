/*
 * Supplies formulation settings for one product variant, mostly inherited from the family base
 * class. Assigning Context stores it and, when it is an ICPPProduct that resolves a fixed subset
 * name, makes that name the default KM subset.
 */
using JALRILIX.Common;

namespace JALRILIX.Products
{
    /// <summary>
    /// Formulation settings and overrides for GM40S
    /// </summary>
    internal sealed class GM40_41SFormulationSettings : GM40_41FamilyFormulationSettings
    {
        #region Construction

        public GM40_41SFormulationSettings()
        {
        }

        #endregion

        #region Settings overrides
        private object context;
        private readonly string guess_defaultSubsetKM = "GM40S High Gloss subset";
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        public override object Context
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;

                ICPPProduct product = value as ICPPProduct;
                // Unless the product resolves the name, the KM default keeps its previous value. A
                // later non-matching context therefore does not clear it.
                if (product != null && product.GetSubset(guess_defaultSubsetKM) != null)
                {
                    defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        public override string DefaultSubsetKM
        {
            // Stays null until a matching product has been assigned to Context.
            get { return this.defaultSubsetKM; }
        }

        public override string DefaultSubsetSSM
        {
            get { return this.defaultSubsetSSM; }
        }

        #endregion

        /// <summary>
        /// A fixed toner constant that does not depend on Context.
        /// </summary>
        public override string BinderIngredient { get { return GM40_41S.Toners._M100; } }
    }
}
