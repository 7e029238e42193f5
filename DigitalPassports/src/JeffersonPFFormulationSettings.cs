/*
 * Supplies the fixed formulation settings for Jefferson PF, and the JeffersonPF constructor
 * registers the class as the IFormulationSettings service. Every getter returns a constant, except
 * Context, which is a plain settable auto-property. All members are virtual, so a subclass can
 * override individual values.
 */
namespace JALRILIX.Products
{
    using System;

    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Services;

    /// <summary>
    /// Digital Passport Formulation Settings
    /// </summary>
    internal class JeffersonPFFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// Stores whatever extension context is assigned and returns it unchanged; it starts as
        /// null.
        /// </summary>
        public virtual object Context
        {
            get; set;
        }

        /// <summary>
        /// MinimumAmount and EffectColorantLowerbound return doubles, while Gloss returns a decimal
        /// literal, because each property must match the type that the interface declares.
        /// </summary>
        public virtual double? MinimumAmount
        {
            get
            {
                return 0.0003;
            }
        }

        public virtual decimal? ApplicationThickness
        {
            get
            {
                return null;
            }
        }

        public virtual decimal? Gloss
        {
            get { return 0.032m; }
        }

        public virtual double? MaxBinderConcentration
        {
            get
            {
                return 0.15;
            }
        }

        public virtual Boolean EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        public virtual Double EffectColorantLowerbound
        {
            get { return 0.001; }
        }

        public virtual Boolean FilterHiding
        {
            get
            {
                return false;
            }
        }

        public virtual Boolean RemoveBinder
        {
            get
            {
                return false;
            }
        }

        public virtual Boolean KsBykmacAvailable
        {
            get
            {
                return true;
            }
        }

        public virtual Boolean BykmacMacbethBanksearch
        {
            get
            {
                return false;
            }
        }

        public virtual Boolean AddBinder
        {
            get
            {
                return false;
            }
        }

        public virtual Boolean KsMacBethAvailable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Both OCC method settings, like ApplicationThickness, return null, so this family sets no
        /// value for them.
        /// </summary>
        public virtual Int32? OCCMethodSolid
        {
            get
            {
                return null;
            }
        }

        public virtual Int32? OCCMethodEffect
        {
            get
            {
                return null;
            }
        }

        public virtual String DefaultSubsetKM
        {
            get
            {
                // This equals, character for character, the only subset name that
                // JeffersonPF.InitializeSubsets defines. Renaming one without the other makes the
                // two names differ.
                return "KM All";
            }
        }

        public virtual String DefaultSubsetSSM
        {
            get
            {
                return String.Empty;
            }
        }

        public virtual string BinderIngredient
        {
            get
            {
                return String.Empty;
            }
        }
    }
}
