using System;


using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// Formulation settings for WB-6451. This Settings File for WB6451 binder is converted from PB6450
    /// </summary>
    internal class WB6451KHBFamilyFormulationSettings: IFormulationSettings, IExtensionContext
    {
        #region IExtensionContext
        /// <summary>
        /// An object that will be exposed to the services and some functions as the context for calls. See
        /// ExtensionContext for details.
        /// </summary>
        public virtual object Context { get; set; }
        #endregion

        #region IFormulationSettings
        /// <summary>
        /// The minimum amount that can be used for a single stain. If the formulation ever requires less amount,
        /// it will be set to this value.
        /// </summary>
        public virtual double? MinimumAmount { get { return 0.0003; } }
        /// <summary>
        /// Application thickness of the paint. Passed to Paint Technology
        /// </summary>
        public virtual decimal? ApplicationThickness { get { return 30; } }

        /// <summary>
        /// Gloss 60 degree of the paint. Passed to Paint Technology
        /// </summary>
        public virtual decimal? Gloss { get { return (decimal)0.09; } }

        /// <summary>
        /// The maximum total amount of binder in a formulation.
        /// Passed to Paint Technology
        /// </summary>
        public virtual double? MaxBinderConcentration { get { return 1d; } }
        
        /// <summary>
        /// Whether or not to use the special effect formulation with binder handling.
        /// This is assumed to be False today.
        /// Passed to Paint Technology
        /// </summary>
        public virtual bool EffectBinderhandling { get { return false; } }
        
        /// <summary>
        /// The minimum initial concentration of effect colorants when using binder handling.
        /// This is assumed to be 0.001 today.
        /// Passed to Paint Technology
        /// </summary>
        public virtual double EffectColorantLowerbound { get { return 0.001; } }

        /// <summary>
        /// Use filter hiding during formulation optmization
        /// This is assumed to be false today.
        /// Passed to Paint Technology
        /// </summary>
        public virtual bool FilterHiding { get { return false; } }
        
        /// <summary>
        /// Whether binder is removed from the finished formulation.
        /// This is assumed to be false today.
        /// Passed to Paint Technology
        /// </summary>
        public virtual bool RemoveBinder { get { return false; } }
        /// <summary>
        /// Whether the Kubelka-Munk extinction coefficients have been adjusted with BykMac numbers.
        /// Passed to Paint Technology
        /// </summary>
        public virtual bool KsBykmacAvailable { get { return false; } }
        
        /// <summary>
        /// Whether the target formula was created by converting the BykMac database to match Macbeth color representation
        /// Passed to Paint Technology
        /// </summary>
        public virtual bool BykmacMacbethBanksearch { get { return false; } }
        
        /// <summary>
        /// Will be adding binder to finish formulation regardless of binder available.
        /// This is assumed to be False today.
        /// Passed to Paint Technology
        /// </summary>
        public virtual bool AddBinder { get { return false; } }
        
        /// <summary>
        /// Whether the extinction coefficients have been adjusted for Macbeth measurements
        /// Passed to Paint Technology
        /// </summary>
        public virtual bool KsMacBethAvailable { get { return false; } }
        
        /// <summary>
        /// Composite optimization method for solid effects.
        /// 1 - Formula matching
        /// 2 - AM
        /// 3 - AT
        /// 4 - SSM - CNLB
        /// Example of setting = 4,2,3,2,1
        /// Passed to Paint Technology
        /// </summary>
        public virtual Int32? OCCMethodSolid { get { return null; } }

        /// <summary>
        /// Composite optimization method for the white effects.
        /// 1 - Formula matching - Not tested in this release
        /// 2 - AM
        /// 3 - AT
        /// 4 - SSM - CNLB
        /// Example of setting = 4,2,3,2,1
        /// Passed to Paint Technology
        /// </summary>
        public virtual Int32? OCCMethodEffect { get { return null; } }


        /// <summary>
        /// Kubelka-Munk useSet for the basecoat.
        /// </summary>
        public virtual string DefaultSubsetKM { get { return String.Empty; } }

        /// <summary>
        /// Scatter and Shine useSet for the basecoat
        /// </summary>
        public virtual string DefaultSubsetSSM { get { return String.Empty; } }

        /// <summary>
        /// The name of the binder ingredient
        /// </summary>
        public virtual string BinderIngredient { get { return String.Empty; } }
        #endregion

    }
}
