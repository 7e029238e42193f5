using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.ProductProfile
{
    /// <summary>
    /// Base Interface for Product Profile
    /// This interface defines a profile whose formulation methods of any type (BankSearch,Generate,Correction or Smartsearch) is defined
    /// </summary>
    public interface IProductProfile
    {
        /// <summary>
        /// Each getter builds the formulation method for one kind of request from its details.
        /// </summary>
        IFormulationMethod GetBankSearchMethod(BankSearchDetails details);

        IFormulationMethod GetRawBankSearchMethod(BankSearchDetails details);

        IFormulationMethod GetGenerateMethod(GenerateDetails details);

        IFormulationMethod GetCorrectionMethod(CorrectionDetails details);

        IFormulationMethod GetSmartSearchMethod(SmartSearchDetails details);

        IFormulationMethod GetSmartCorrectionMethod(CorrectionDetails details);

        bool DefaultBinderHandling { get; }
    }
}
