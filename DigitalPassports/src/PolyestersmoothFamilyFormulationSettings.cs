using System;

using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Services;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;


namespace JALRILIX.Products {
    /// <summary>
    /// Product specific settings are defined in this class
    /// </summary>
    class PolyestersmoothFamilyFormulationSettings : IFormulationSettings, IExtensionContext {

        #region Constructor        

        /// <summary>
        /// The class holds no state and every value is a constant. Members are virtual so that a
        /// derived family can override single settings.
        /// </summary>
        public PolyestersmoothFamilyFormulationSettings() {
        }
        #endregion

        #region IXtensionContext Members

        /// <summary>
        /// Extension context
        /// </summary>
        public virtual object Context { get; set; }
        #endregion

        #region IFormulationSettings Members

        /// <summary>
        /// Minimum addition for a ingredient in grams/kilogram (linear)
        /// </summary>
        public virtual double? MinimumAmount {
            get {
                // This is a fixed minimum addition of 0.0003 g/kg for every ingredient.
                return 0.0003;
            }
        }

        /// <summary>
        /// Application thickness in microns (i.e. the thichkness of the film). Formulation CSB will be calculated for this thickness.
        /// </summary>
        public virtual decimal? ApplicationThickness {
            get {
                // The Int32 constant converts implicitly to decimal?, so the film thickness
                // reaches callers as 20 microns. Changing it to a fractional value needs a decimal
                // literal with the m suffix, because neither a double nor an int constant can hold
                // a fraction here.
                const Int32 c = 20;
                return c;
            }
        }

        /// <summary>
        /// If glossmetering done on the film, glossvalue in percentage. Formulation CSB will be calculated for this Gloss value.
        /// </summary>
        public virtual decimal? Gloss {
            get {
                // The m suffix is required. A double literal does not convert implicitly to
                // decimal? and would not compile.
                return 0.032m;
            }
        }

        /// <summary>
        /// If the amount of binder has to be limited, max concentration in %ts
        /// </summary>
        public virtual double? MaxBinderConcentration {
            // The int literal widens to double?, so callers receive 1.0 rather than null. This
            // means a binder limit is always reported for this family.
            get { return 1; }
        }

        /// <summary>
        /// Flag to indicate if the appearance was measure as an effect (true) or solid (false). Used to convert passport internal data into correct printdata.
        /// </summary>
        public virtual bool EffectBinderhandling {
            get { return false; }
        }

        /// <summary>
        /// Gets the effect colorant lower bound.
        /// </summary>
        /// <value>The effect colorant lower bound.</value>
        public virtual double EffectColorantLowerbound {
            // This property is a non-nullable double, unlike MinimumAmount, so a lower bound is
            // always supplied.
            get { return 0.05; }
        }

        /// <summary>
        /// Flag to indicate to allow hiding (effect colorant as hiding paste)
        /// </summary>
        public virtual bool FilterHiding {
            get { return false; }
        }

        /// <summary>
        /// Flag to set complete binder removal
        /// </summary>
        public virtual bool RemoveBinder {
            get { return false; }
        }

        /// <summary>
        /// Flag if the passport holds for another substrate/medium as such to recalculate.
        /// </summary>
        public virtual bool KsBykmacAvailable {
            // Of the substrate and medium availability flags, this is the only one that returns
            // true for this family.
            get { return true; }
        }

        /// <summary>
        /// Flag to inicate that a MacBeht by search (for KS portion only) was performed on the target 
        /// </summary>
        public virtual bool BykmacMacbethBanksearch {
            get { return false; }
        }

        /// <summary>
        /// Flag to indicate that a addition of the original binder is allowed to recalculate for the current used binder (which might have effected the colorbasis used)
        /// </summary>
        public virtual bool AddBinder {
            get { return false; }
        }

        /// <summary>
        /// Flag if the passport holds for another substrate/medium as such to recalculate.
        /// </summary>
        public virtual bool KsMacBethAvailable {
            get { return false; }
        }

        /// <summary>
        /// OCC method for solid calculation: see Colour Consult OCC function
        /// </summary>
        public virtual int? OCCMethodSolid {
            get {
                // Returning null leaves HasValue false, so no OCC method is chosen for solid
                // calculation.
                return null;
            }
        }

        /// <summary>
        /// OCC method for conventional calculation: see Colour Consult OCC function
        /// </summary>
        public virtual int? OCCMethodEffect {
            get {
                // Returning null here too leaves no OCC method chosen for effect calculation.
                return null;
            }
        }

        /// <summary>
        /// Default Colorbasis to be used for KM colorobject type.
        /// </summary>
        public virtual string DefaultSubsetKM {
            get {
                return "TPE KM";
            }
        }

        /// <summary>
        /// Default Colorbasis to be used for KS colorobject type.
        /// </summary>
        public virtual string DefaultSubsetSSM {
            get {
                return "";
            }
        }

        /// <summary>
        /// Binder information 
        /// </summary>
        public virtual string BinderIngredient {
            get { return ""; }
        }

        #endregion
    }
}
