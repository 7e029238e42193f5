namespace JALRILIX.Products
{
    using JALRILIX.Common.Entities;
    using JALRILIX.Products.Customizations.FormulaConversion;
    using JALRILIX.Products.Customizations.MixingRules;

    /// <summary>
    /// Represents the product that inherits from ZENBEZAProduct.
    /// Any changes to the product made in this class may cause changes in behavior of child classes also.
    /// This file should be edited by Developers as necessary.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed partial class Zalneno841TPC_ACR : ZENBEZAProduct
    {
        /// <summary>
        /// Prevents a default instance of the Zalneno841TPC_ACR class from being created.
        /// </summary>
        /// <remarks>
        /// DO NOT CALL this constructor directly in your code.
        /// </remarks>
        internal Zalneno841TPC_ACR()
            : base(334, "Zalneno 841 TPC-ACR", "S841")
        {
            // The formula conversion and mixing-rule overrides are registered before the
            // formulation settings. This keeps all product-specific services in place once the
            // constructor returns.
            this.InitCustomRegistrations();

            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, Zalneno841TPC_ACRFormulationSettings>();
        }

        /// <summary>
        /// This replaces the binder-correction and toner-list mixing engines with instances that
        /// report the feature as not supported. The other mixing engines are left as the base
        /// product registers them.
        /// </summary>
        private  void InitCustomRegistrations()
        {
            // This binds the base conversion handler type to this product's own handler, so
            // formula conversion for this product goes through that handler.
            RegisterServiceByType<JALRILIX.Common.Engines.FormulaConversion.FormulaConversionHandlerBase, JALRILIX.Products.Customizations.FormulaConversion.Zalneno841TPC>();

            // disable binder mixing rule
            RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectInput,
                                                                             JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());

            // disable toner list update
            RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListInput,
                                                                             JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }
    }
}
