/*
 * Supplies formulation settings for one product variant that turns off every binder option: no
 * binder handling, filter hiding, adding or removing, a zero maximum binder concentration and an
 * empty binder ingredient. The default subset names start null and are filled in only when Context
 * is set to an ICPPProduct that actually contains a subset with the matching candidate name.
 */
using System;
using JALRILIX.Common;

namespace JALRILIX.Products
{
    /// <summary>
    /// This defines the behavior of the BW 902HG
    /// product that is needed by formulation and data entry selected areas.
    /// </summary>
    internal sealed class BW_902HGFormulationSettings : _902BCHGFamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get { return context; }
            set { 
                context = value;
                // if context is a product, see if it has a subset that
                // we need.
                if (context is ICPPProduct)
                {
                    ICPPProduct product = (ICPPProduct)context;

                    // A candidate name the product lacks leaves the earlier value in place, so a
                    // later context never clears a default once it is set.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;

                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        defaultSubsetSSM = guess_defaultSubsetSSM;

                }
            }
        }

        public override bool EffectBinderhandling
        {
            get {return false;}
        }
        public override bool FilterHiding
        {
            get {return false;}
        }

        public override bool AddBinder
        {
            get {return false;}
        }

        public override bool RemoveBinder 
        {
            get { return false; }
        }

        public override Nullable<double> MaxBinderConcentration
        {
            // Yields a value of zero, not an empty Nullable, so HasValue is true.
            get {return (Nullable<double>)0;}
        }

        /// <summary>
        /// Field initializers run before the constructor, so this candidate is already set before
        /// any Context assignment reads it.
        /// </summary>
        private string guess_defaultSubsetKM = "BW902HG P901";
        public override string DefaultSubsetKM
        {
            get {return this.defaultSubsetKM;}
        }

        private string guess_defaultSubsetSSM = "BW902HG P901 SE";
        public override string DefaultSubsetSSM
        {
            get {return this.defaultSubsetSSM;}
        }

        public BW_902HGFormulationSettings () :base()
        {
        }
        public override string BinderIngredient
        {
            get {return "";}
        }
    }
}
