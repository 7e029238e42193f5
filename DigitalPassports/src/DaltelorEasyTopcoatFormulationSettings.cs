/*
 * Daltelor Easy Topcoat formulation settings that take the default solid subset from the product
 * they are attached to. Assigning Context stores the object. If the object is an ICPPProduct that
 * has a subset named "CREST STD Solid", DefaultSubsetKM starts returning that name; until then it
 * returns null.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;

    internal sealed class DaltelorEasyTopcoatFormulationSettings : DaltelorEasyTopcoatFamilyFormulationSettings
    {
        private object context;
        private string guess_defaultSubsetKM = "CREST STD Solid";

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
                var context = value as ICPPProduct;
                // A null Context, an object that is not an ICPPProduct, or a product without the
                // subset leaves any earlier choice in place, because nothing resets the field.
                if (context != null && context.GetSubset(this.guess_defaultSubsetKM) != null)
                {
                    this.defaultSubsetKM = this.guess_defaultSubsetKM;
                }
            }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }

        public override string BinderIngredient
        {
            get
            {
                return "";
            }
        }
    }
}
