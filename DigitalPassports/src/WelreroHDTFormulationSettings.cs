namespace JALRILIX.Products
{
    using System;
    using JALRILIX.Common.Engines;
    using SELROTEC.DDC.Fractal;
	using SELROTEC.DDC.Fractal.Interfaces;

    /// <summary>
    /// Specifies formulation settings for the derived product 'Welrero HDT'.
    /// </summary>
    internal sealed class WelreroHDTFormulationSettings : WelreroHDTFamilyFormulationSettings
    {
        #region Private Fields

        /// <summary>
        /// Default subset for the Key Metrics table.
        /// </summary>
        private string defaultSubsetKM;

        /// <summary>
        /// Default subset for the Solid Shade Metrics table.
        /// </summary>
        private string defaultSubsetSSM;

        /// <summary>
        /// Private field to contain the context.
        /// </summary>
        private object context;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the context for multi-threaded engine for system ID.
        /// </summary>
        public override object Context
        {
            // Backed by a field, unlike the auto-property in the base settings class, so the
            // context is kept per settings instance.
            get { return this.context; }
            set { this.context = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the binder concentration shold be set to specific target 
        /// during modeling or not.
        /// </summary>
        public override bool EffectBinderhandling
        {
            get
            {
                // Binder concentration is not set to a specific target during modelling for this
                // product.
                return false;
            }
        }

        /// <summary>
        /// Boolean - indicates whether potential metameric pairs should be forced 
        /// into a gamut filter or not.
        /// </summary>
        public override bool FilterHiding
        {
            get
            {
                // Potential metameric pairs are not forced into a gamut filter.
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the engine should add the binder when doing a Solve 
        /// for Colorant operation or not.
        /// </summary>
        public override bool AddBinder
        {
            // Differs from the base default of false: the engine adds binder during a Solve for
            // Colorant operation, while RemoveBinder stays false.
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether the engine should remove the binder when doing a Solve 
        /// for Colorant operation or not.
        /// </summary>
        public override bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the maximum binder concentration allowed in a formula.
        /// </summary>
        /// <value>The value is a range of 0.0 to 1.0. The value can 'null' if the property does not apply to a product.</value>
        public override double? MaxBinderConcentration 
        { 
            // 1.0 is the top of the 0.0 to 1.0 range, so binder may make up the whole formula.
            get { return 1.0; } 
        }

        /// <summary>
        /// Gets default Subset for Key Metrics Grid.
        /// </summary>
        public override string DefaultSubsetKM 
        { 
            // The backing field is never assigned here, so this returns null, not the empty string
            // the base class returns.
            get { return this.defaultSubsetKM; } 
        }

        /// <summary>
        /// Gets default Subset for Solid Shade Metrics Grid.
        /// </summary>
        public override string DefaultSubsetSSM 
        { 
            // Returns null for the same reason as DefaultSubsetKM, as the field is never assigned.
            get { return this.defaultSubsetSSM; } 
        }

        /// <summary>
        /// Gets the binder ingredient code associated with a product.
        /// </summary>
        /// <value>A string</value>
        public override string BinderIngredient { get { return "OC0310"; } }

        #endregion
    }
}
