/*
 * Overrides members of _902BCLGFamilyFormulationSettings. Context is a read-write value kept in a
 * private field, the two default subset properties hand back their own fields, and
 * BinderIngredient returns a fixed literal.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Entities;

    internal sealed class ECO_901LGFormulationSettings : _902BCLGFamilyFormulationSettings
    {
        // Fields
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        // Properties
        public override object Context
        {
            get
            {
                return this.context;
            }
            // Stores whatever is passed, null included, with no check, and the getter hands back
            // that same reference.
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
                // The value is a literal, not a field, so it is the same for every instance and no
                // setter can change it.
                return "";
            }
        }
    }
}
