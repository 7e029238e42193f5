/*
 * Formulation methods with fixed codes 1, 2, 5, 8 and 9, split by solid or effect and by
 * generating, bank search or correction.
 */
namespace SELROTEC.Automatchic.Domain
{
    #region


    #endregion

    public enum MethodCodes
    {
        /// <summary>
        /// Explicit values keep each code stable whatever the member order.
        /// </summary>
        SolidGenerateG3 = 1,
        SolidBankSearchG3 = 2,
        EffectBankSearchG3 = 5,
        SolidCorrectionG3 = 8,
        EffectCorrectionG3 = 9,
        // Names the formulation methods use, one per method kind.
        Generate = SolidGenerateG3,
        Search = SolidBankSearchG3,
        RawBankSearch = SolidBankSearchG3,
        SimpleCorrect = SolidCorrectionG3,
        Mixin = SolidCorrectionG3,
        MethodA_Effect = EffectBankSearchG3,
        SmartSearch = EffectBankSearchG3,
        MethodC_Effect = EffectCorrectionG3,
        SmartCorrect = EffectCorrectionG3
    }
}
