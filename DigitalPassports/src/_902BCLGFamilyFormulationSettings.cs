namespace JALRILIX.Products
{
    using System;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Services;

    /// <summary>
    /// Contains methods specific to the base layer primer formulation product family.
    /// </summary>
    /// <remarks>
    /// This class acts as a overview of all the methods required for this product family and
    /// therefore not all methods may be directly consumed.
    /// Product specific settings can be found below this class.
    /// </remarks>
    internal class _902BCLGFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the context for multi-threaded engine for system ID.
        /// </summary>
        public virtual object Context { get; set; }
        #endregion

        #region IFormulationSettings Members
        /// <summary>
        /// Gets the minimum amount to use for modeling.
        /// </summary>
        /// <value>The value can be <c>null</c> if the property does not apply to a product.</value>
        public virtual double? MinimumAmount { get { return 0.001; } }

        /// <summary>
        /// Gets the application thickness to use for modeling.
        /// </summary>
        /// <value>The value can be <c>null</c> if the property does not apply to a product.</value>
        /// <remarks>
        /// Key Notes:
        /// 1: Set to 30 microns
        /// </remarks>
        public virtual decimal? ApplicationThickness { get { return (30); } }

        /// <summary>
        /// Gets the gloss value to use for modeling.
        /// </summary>
        /// <value>The value can be <c>null</c> if the property does not apply to a product.</value>
        public virtual decimal? Gloss { get { return 0.09m; } }

        /// <summary>
        /// Gets the maximum binder concentration allowed in a formula.
        /// </summary>
        /// <value>The value is a range of 0.0 to 1.0. The value can 'null' if the property does not apply to a product.</value>
        public virtual double? MaxBinderConcentration { get { return 1.0; } }

        /// <summary>
        /// Gets a value indicating whether the binder concentration shold be set to specific target 
        /// during modeling.
        /// </summary>
        public virtual bool EffectBinderhandling { get { return false; } }

        /// <summary>
        /// Gets a colorant lowebound. colorant amounts reported below this value will be set to 
        /// zero.
        /// </summary>
        public virtual double EffectColorantLowerbound { get { return 0.001; } }
        #endregion

        #region Color Send Wizard Features
        /// <summary>
        /// Gets a value indicating whether the metameric pair should be forced into a gamut filter or not.
        /// </summary>
        public virtual bool FilterHiding { get { return false; } }
        #endregion

        #region Solve for Colorant requirements
        /// <summary>
        /// Gets a value indicating whether the engine should remove the binder when doing a Solve 
        /// for Colorant operation.
        /// </summary>
        public virtual bool RemoveBinder { get { return false; } }

        /// <summary>
        /// Gets a value indicating whether KS data is available or not.
        /// </summary>
        public virtual bool KsBykmacAvailable { get { return false; } }

        /// <summary>
        /// Boolean - Determines whether Macbeth KS Data is available for this product or not.
        /// </summary>
        public virtual bool KsMacBethAvailable { get { return false; } }

        /// <summary>
        /// Gets a value indicating whether Macbeth Banksearch data from BYKMAC should be used or
        /// not.
        /// </summary>
        public virtual bool BykmacMacbethBanksearch { get { return false; } }

        /// <summary>
        /// Gets a value indicating whether the engine should add the binder when doing a Solve 
        /// for Colorant operation.
        /// </summary>
        public virtual bool AddBinder { get { return false; } }
        #endregion

        /// <summary>
        /// Null means no OCC method is set for solid colours in this family; overrides return a
        /// method number only where one applies.
        /// </summary>
        public virtual int? OCCMethodSolid
        {
            get { return null; }
        }

        /// <summary>
        /// Null means no OCC method is set for effect colours; kept separate from the solid method
        /// so each can be overridden on its own.
        /// </summary>
        public virtual int? OCCMethodEffect
        {
            get { return null; }
        }

        #region Subset Information
        /// <summary>
        /// String - Default Subset for Key Metrics Grid.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            // Empty string rather than null, so callers that read the default Key Metrics subset
            // get a usable string when a product sets none.
            get { return ""; }
        }

        /// <summary>
        /// String - Default Subset for Solid Shade Metrics Grid.
        /// </summary>
        public virtual string DefaultSubsetSSM
        {
            // Empty string rather than null for the Solid Shade Metrics default subset, for the
            // same reason as the Key Metrics subset above.
            get { return ""; }
        }
        #endregion

        #region Binder & Texture Related Info

        /// <summary>
        /// Gets the binder ingredient code associated with a product.
        /// </summary>
        public virtual string BinderIngredient { get { return string.Empty; } }

        #endregion
    }
}
