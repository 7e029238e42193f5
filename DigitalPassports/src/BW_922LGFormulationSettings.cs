/*
 * Overrides base formulation settings with a replaceable context object, two default subset
 * strings backed by private fields, and a fixed binder ingredient value.
 */
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    internal sealed class BW_922LGFormulationSettings : _902BCLGFamilyFormulationSettings
    {
        /// <summary>
        /// Stored and returned unchanged by Context; nothing else in the class reads or changes it.
        /// </summary>
        object context;
        string defaultSubsetKM;
        string defaultSubsetSSM;

        public override object Context
        {
            get
            {
                return context;
            }

            set
            {
                context = value;
            }
        }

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
                return "";
            }
        }
    }
}
