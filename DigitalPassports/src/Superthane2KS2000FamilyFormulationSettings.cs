/*
 * Supplies a fixed set of formulation parameters through the IFormulationSettings contract. Every
 * property except Context is get-only and returns a literal constant, so repeated reads always
 * give identical values and no state is shared between them. Context is the only writable member;
 * it is stored but never read inside this class. All members are virtual, so a subclass can
 * override any single value and inherit the rest.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>   Formulation settings for Product family <see cref="Superthane2KS2000Family"/>  </summary>
    internal class Superthane2KS2000FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <copydoc cref="IExtensionContext.Context" />
        public virtual object Context { get; set; }
        
        /// <copydoc cref="IFormulationSettings.MinimumAmount" />
        public virtual double? MinimumAmount
        {
            // The nullable return type lets an implementation report no value, but this one always
            // supplies a number.
            get { return 0.0003; }
        }

        /// <copydoc cref="IFormulationSettings.ApplicationThickness" />
        public virtual decimal? ApplicationThickness
        {
            // The integer literal 30 converts implicitly to decimal, so callers receive exactly
            // 30M.
            get { return 30; }
        }

        /// <copydoc cref="IFormulationSettings.Gloss" />
        public virtual decimal? Gloss
        {
            // The M suffix keeps this value exact as a decimal instead of a rounded binary double.
            get { return 0.032M; }
        }

        /// <copydoc cref="IFormulationSettings.MaxBinderConcentration" />
        public virtual double? MaxBinderConcentration
        {
            // The integer literal 1 widens implicitly to the double 1.0.
            get { return 1; }
        }

        /// <copydoc cref="IFormulationSettings.EffectBinderhandling" />
        public virtual bool EffectBinderhandling
        {
            get { return false; }
        }

        /// <copydoc cref="IFormulationSettings.EffectColorantLowerbound" />
        public virtual double EffectColorantLowerbound
        {
            // Unlike the other numeric settings, this property is not nullable, so callers never
            // have to handle a missing value.
            get { return 0.001; }
        }

        /// <copydoc cref="IFormulationSettings.FilterHiding" />
        public virtual bool FilterHiding
        {
            get { return false; }
        }

        /// <copydoc cref="IFormulationSettings.RemoveBinder" />
        public virtual bool RemoveBinder
        {
            get { return false; }
        }

        /// <copydoc cref="IFormulationSettings.KsBykmacAvailable" />
        public virtual bool KsBykmacAvailable
        {
            get { return true; }
        }

        /// <copydoc cref="IFormulationSettings.BykmacMacbethBanksearch" />
        public virtual bool BykmacMacbethBanksearch
        {
            get { return true; }
        }

        /// <copydoc cref="IFormulationSettings.AddBinder" />
        public virtual bool AddBinder
        {
            get { return false; }
        }

        /// <copydoc cref="IFormulationSettings.KsMacBethAvailable" />
        public virtual bool KsMacBethAvailable
        {
            get { return true; }
        }

        /// <copydoc cref="IFormulationSettings.OCCMethodSolid" />
        public virtual int? OCCMethodSolid
        {
            get { return 0; }
        }

        /// <copydoc cref="IFormulationSettings.OCCMethodEffect" />
        public virtual int? OCCMethodEffect
        {
            // The effect method differs from the solid one: 1 here, against 0 for OCCMethodSolid.
            get { return 1; }
        }

        /// <copydoc cref="IFormulationSettings.DefaultSubsetKM" />
        public virtual string DefaultSubsetKM
        {
            get { return "S2000 STD"; }
        }

        /// <copydoc cref="IFormulationSettings.DefaultSubsetSSM" />
        public virtual string DefaultSubsetSSM
        {
            get { return ""; }
        }

        /// <copydoc cref="IFormulationSettings.BinderIngredient" />
        public virtual string BinderIngredient
        {
            get { return ""; }
        }
    }
}
