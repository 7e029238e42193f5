/*
 * Formulation settings for the 822 LG product, overriding the family settings. Context is a
 * read/write slot holding whatever object a caller last assigned, while the other properties are
 * read-only.
 */
namespace JALRILIX.Products
{
    internal sealed class _2KMonocoat822LGFormulationSettings : _2KMonocoat822LGFamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get
            {
                return this.context;
            }
            // No checks or copying: the setter stores the reference as given, null included.
            set
            {
                this.context = value;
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
