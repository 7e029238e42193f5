/*
 * Supplies fixed formulation rules for the Lorralin 3000 family as the IFormulationSettings
 * service that Lorralin3000Family registers by type. Each rule is a constant returned from a
 * virtual getter, so a derived class can change one rule by overriding only that property; Context
 * is the only member that holds state.
 */
using System.ComponentModel.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// Encapsulates formulation rules in respect to the Lorralin 3000 Family.
    /// </summary>
    internal class Lorralin3000FamilyFormulationSettings
        : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// None of these constants is validated or derived; an override may return any value, and
        /// the nullable types also allow null.
        /// </summary>
        public virtual double? MinimumAmount
        {
            get
            {
                return 0.0003d;
            }
        }

        public virtual decimal? ApplicationThickness
        {
            get
            {
                return (decimal)30;
            }
        }

        public virtual decimal? Gloss
        {
            get
            {
                return 0.032m;
            }
        }

        public virtual double? MaxBinderConcentration
        {
            get
            {
                return 1.0d;
            }
        }

        public virtual bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        public virtual double EffectColorantLowerbound
        {
            get
            {
                return 0.001d;
            }
        }

        public virtual bool FilterHiding
        {
            get
            {
                return false;
            }
        }

        public virtual bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        public virtual int? OCCMethodSolid
        {
            get
            {
                return 0;
            }
        }

        public virtual int? OCCMethodEffect
        {
            get
            {
                return 1;
            }
        }

        public virtual string DefaultSubsetKM
        {
            get
            {
                return "KM";
            }
        }

        /// <summary>
        /// Returns an empty string rather than null; this family defines no SSM subset.
        /// </summary>
        public virtual string DefaultSubsetSSM
        {
            get
            {
                return "";
            }
        }

        public virtual bool KsBykmacAvailable
        {
            get
            {
                return true;
            }
        }

        public virtual bool BykmacMacbethBanksearch
        {
            get
            {
                return false;
            }
        }

        public virtual bool AddBinder
        {
            get
            {
                return false;
            }
        }

        public virtual bool KsMacBethAvailable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// TF0310 is a Binder-typed toner in the family's KM subset; TF0300 is also Binder-typed
        /// but is not the one named here.
        /// </summary>
        public virtual string BinderIngredient
        {
            get
            {
                return "TF0310";
            }
        }

        /// <summary>
        /// The only settable member. It stores whatever the caller assigns, with no type check, and
        /// nothing in this class reads it back.
        /// </summary>
        virtual public object Context { get; set; }

        public Lorralin3000FamilyFormulationSettings()
        { }
    }
}
