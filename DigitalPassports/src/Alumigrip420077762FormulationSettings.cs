/*
 * Supplies formulation settings for the Alumigrip product, which registers this class as its
 * IFormulationSettings service. Every member returns a fixed value except the default KM subset.
 * That subset is filled in when Context receives a product containing the subset name.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Products;

namespace JALRILIX.Products
{
    sealed class Alumigrip420077762FormulationSettings : Eclipse77762FamilyFormulationSettings
    {
        string defaultSubsetKM;
        string defaultSubsetSSM;

        const string guess_defaultSubsetKM = "4200 Available toners";
        object context;

        public override object Context
        {
            get
            {
                return context;
            }

            // Stores the value first. Then, only when the value is an ICPPProduct that has a
            // subset named guess_defaultSubsetKM, it records that name. Nothing clears
            // defaultSubsetKM, so a later Context without the subset keeps the earlier name.
            // Before any match, DefaultSubsetKM returns null.
            set
            {
                context = value;
                var product = value as ICPPProduct;

                //Try to guess a default subset
                if (product != null && product.GetSubset(guess_defaultSubsetKM) != null)
                {
                    defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        public override bool EffectBinderhandling
        { get { return false; } }

        public override bool FilterHiding
        { get { return true; } }

        public override bool AddBinder { get { return false; } }

        public override bool RemoveBinder { get { return false; } }

        public override double? MaxBinderConcentration
        { get { return 0.5; } }

        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

        public override string BinderIngredient
        { get { return @""; } }
    }
}
