/*
 * Supplies fixed formulation settings for this retail family. Every property getter returns a
 * constant, and none depends on another member. Context is the only member that stores a value.
 * All members are virtual, so a subclass can override individual values.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products
{
    /// <summary>
    /// Specifies settings used by the ’Automatic Formulation’ procedure.
    /// </summary>
    class Topcoat2KRetailFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// Holds whatever the caller assigns and returns it unchanged; it is null until set.
        /// </summary>
        public virtual object Context { get; set; }

        #region IFormulationSettings Members

        /// <summary>
        /// The minimum amount of colorant volume that is added by the procedure ’Automatic Formulation’.
        /// </summary>
        public virtual double? MinimumAmount
        {
            // Returned as a double constant regardless of Context.
            get { return 0.0003d; }
        }

        public virtual decimal? ApplicationThickness
        {
            get
            {
                // The int value 30 is cast, so callers receive 30m.
                int thickness = 30;
                return (decimal)thickness;
            }
        }
        #endregion

        #region Additional settings

        public virtual decimal? Gloss
        {
            get
            {
                return 0.032m;
            }
        }

        /// <summary>
        /// Returned as a double, while Gloss and ApplicationThickness are returned as decimals.
        /// </summary>
        public virtual double? MaxBinderConcentration
        {
            get
            {
                return 0.3d;
            }
        }

        public virtual bool EffectBinderhandling
        {
            get { return false; }
        }
        /// <summary>
        /// The only non-nullable double in the class, so callers get a value without a null check.
        /// </summary>
        public virtual double EffectColorantLowerbound
        {
            get { return 0.001; }
        }
        public virtual bool FilterHiding
        {
            get { return false; }
        }

        public virtual bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        public virtual bool KsBykmacAvailable
        {
            get { return true; }
        }

        public virtual bool BykmacMacbethBanksearch
        {
            get { return false; }
        }

        /// <summary>
        /// Reports true, while RemoveBinder reports false.
        /// </summary>
        public virtual bool AddBinder
        {
            get
            {
                return true;
            }
        }

        public virtual bool KsMacBethAvailable
        {
            get { return false; }
        }

        /// <summary>
        /// Returns 0, written as a hex literal; OCCMethodEffect returns 1.
        /// </summary>
        public virtual int? OCCMethodSolid
        {
            get
            {
                return 0x00;
            }
        }

        public virtual int? OCCMethodEffect
        {
            get
            {
                return 0x01;
            }
        }
        /// <summary>
        /// Returned as a fixed string that includes a space.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get { string subset = "TRET STD";
                return subset;
            }
        }

        public virtual string DefaultSubsetSSM
        {
            get { string subset = "";
                return subset;
            }
        }

        /// <summary>
        /// Returned as a string code, not as a number.
        /// </summary>
        public virtual string BinderIngredient
        {
            get { string ingredient = "9050";
                return ingredient;
            }
        }
        #endregion
    }
}
