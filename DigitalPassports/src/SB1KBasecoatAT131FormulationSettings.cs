/*
 * Formulation settings for the SB1KBasecoatAT131 product, where Context can be read and written
 * and the other properties are read-only.
 */
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    internal sealed class SB1KBasecoatAT131FormulationSettings : SB1KBasecoatAT131FamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            // The setter stores the value as given, with no check on null or type.
            get { return context; }
            set { context = value; }
        }

        public override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public override string BinderIngredient
        {
            get { return ""; }
        }
    }
}
