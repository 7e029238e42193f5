/*
 * Picks the concrete formulation method for each kind of request from the physical model type
 * given at construction: Solid gets the class from the Solid methods namespace, and every other
 * type gets the Effect one, except generate, which has no Effect form. ProfileFactory returns this
 * class for unlisted product numbers, and subclasses such as MasonFamily override the virtual
 * getters to return their own variants.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.FilterHosts;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Effect;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.ProductProfile
{
    /// <summary>
    /// Use this class as a base for products. It mimics Automatchic's default behaviour.
    /// </summary>
    public class DefaultProduct : IProductProfile
    {
        /// <summary>
        /// Read on every getter call, so the branch always follows the current value; the protected
        /// setter lets subclasses change it after construction.
        /// </summary>
        protected PhysicalModelType ModelType { get; set; }

        public DefaultProduct(PhysicalModelType type)
        {
            ModelType = type;
        }

        #region IProductProfile Members

        /// <summary>
        /// The check is only against Solid, so any other model type falls through to the Effect
        /// bank search.
        /// </summary>
        public virtual IFormulationMethod GetBankSearchMethod(BankSearchDetails details)
        {
            if (ModelType == PhysicalModelType.Solid)
                return new SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid.BankSearchMethod(details);

            return new SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Effect.BankSearchMethod(details);
        }

        public virtual IFormulationMethod GetRawBankSearchMethod(BankSearchDetails details)
        {
            if (ModelType == PhysicalModelType.Solid)
                return new Engine.Methods.Solid.RawBankSearchMethod(details);

            return new Engine.Methods.Effect.RawBankSearchMethod(details);
        }

        public virtual IFormulationMethod GetGenerateMethod(GenerateDetails details)
        {
            if (ModelType == PhysicalModelType.Solid)
                return new SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid.GenerateMethod(details);

            // Throws rather than returning null, so callers with a non-Solid profile must avoid
            // this request or catch NotSupportedException.
            throw new System.NotSupportedException("Effect generate not supported by Automatchic.");
        }

        public virtual IFormulationMethod GetCorrectionMethod(CorrectionDetails details)
        {
            if (ModelType == PhysicalModelType.Solid)
                return new SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid.CorrectionMethod(details);

            return new SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Effect.CorrectionMethod(details);
        }

        public virtual IFormulationMethod GetSmartSearchMethod(SmartSearchDetails details)
        {
            if (ModelType == PhysicalModelType.Solid)
                return new SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid.SmartSearchMethod(details);

            return new SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Effect.SmartSearchMethod(details);
        }

        /// <summary>
        /// Not virtual, so a subclass cannot replace this choice; every profile returns these two
        /// classes.
        /// </summary>
        public IFormulationMethod GetSmartCorrectionMethod(CorrectionDetails details)
        {
            if (ModelType == PhysicalModelType.Solid)
                return new SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid.SmartCorrectionMethod(details);

            return new SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Effect.SmartCorrectionMethod(details);
        }

        /// <summary>
        /// MasonFamily overrides this to false and handles binder space itself through its own
        /// optimizer and corrector filters.
        /// </summary>
        public virtual bool DefaultBinderHandling { get { return true; } }

        #endregion
    }


}
