using System.ComponentModel.Composition;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// The default IFormulationSettings interface implementation for Jefferson
    /// </summary>
    sealed class JeffersonFormulationSettings
        : JeffersonPFFormulationSettings
    {
        /// <summary>
        /// Backing fields start as null, so the default subsets stay null until Context is set to a
        /// product that has the subset.
        /// </summary>
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Using <see cref="JeffersonPFFormulationSettings"/> resolve the IFormulationSettings service if possible.
        /// Since Jefferson is a extension of JeffersonPF all the formulation settings are resolve at that level.
        /// Refer to <see cref="JeffersonPFFormulationSettings"/> for the default settings.
        /// </summary>
        public JeffersonFormulationSettings()
        { }

        // determine KM subset based on JEFFERSON product
        string guess_defaultSubsetKM = "KM All";

        /// <summary>
        /// Overrides <see cref="JeffersonPFFormulationSettings.Context"/>
        /// </summary>
        public override object Context
        {
            // Returns whatever was last set, including non-product values.
            get { return context; }
            set
            {
                context = value;
                // Non-product contexts are kept but leave the default subset unchanged.
                var lib = value as ICPPProduct;
                if (lib != null)
                {
                    // Only a product that has a subset with this exact name sets the default;
                    // otherwise DefaultSubsetKM keeps its previous value, null at first.
                    if (lib.GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        /// <summary>
        /// Overrides <see cref="JeffersonPFFormulationSettings.EffectBinderhandling"/>
        /// </summary>
        public override bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Overrides <see cref="JeffersonPFFormulationSettings.FilterHiding"/>
        /// </summary>
        public override bool FilterHiding
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Overrides <see cref="JeffersonPFFormulationSettings.AddBinder"/>
        /// </summary>
        public override bool AddBinder
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Overrides <see cref="JeffersonPFFormulationSettings.RemoveBinder"/>
        /// </summary>
        public override bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Overrides <see cref="JeffersonPFFormulationSettings.MaxBinderConcentration"/>
        /// </summary>
        public override double? MaxBinderConcentration
        {
            get
            {
                return 1d;
            }
        }

        /// <summary>
        /// Overrides <see cref="JeffersonPFFormulationSettings.DefaultSubsetKM"/>
        /// </summary>
        public override string DefaultSubsetKM
        {
            // Null until a Context with the named subset has been set.
            get { return defaultSubsetKM; }
        }

        /// <summary>
        /// Overrides <see cref="JeffersonPFFormulationSettings.DefaultSubsetSSM"/>
        /// </summary>
        public override string DefaultSubsetSSM
        {
            // Never assigned in this class, so it stays null, unlike the empty string of the
            // Lorralin settings.
            get { return defaultSubsetSSM; }
        }

        /// <summary>
        /// Overrides <see cref="JeffersonPFFormulationSettings.BinderIngredient"/>
        /// </summary>
        public override string BinderIngredient
        {
            // Empty string, meaning no binder code is named for this product.
            get { return ""; }
        }
    }
}
