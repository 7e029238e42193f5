/*
 * These are formulation settings for a single edition, with a Context that can be read and written
 * and read-only default subset values.
 */
namespace JALRILIX.Products {

    internal sealed class VelraLiaEditionFormulationSettings : VelraLiaEditionFamilyFormulationSettings {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Context is stored as given, with no checks, so null or an object of any type is returned
        /// unchanged.
        /// </summary>
        public override object Context {
            get { return this.context;}
            set { this.context = value; }
        }

        public override string DefaultSubsetKM {
            get { return this.defaultSubsetKM; }            
        }

        public override string DefaultSubsetSSM {
            get { return this.defaultSubsetSSM; }            
        }

        public override string BinderIngredient {
            // Returns an empty string, not null.
            get { return ""; }
        }
    }
}
