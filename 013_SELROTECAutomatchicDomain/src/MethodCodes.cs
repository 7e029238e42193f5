namespace SELROTEC.Automatchic.Domain
{
    #region


    #endregion

    /// <summary>
    /// The values have gaps, so they are fixed codes and must not be renumbered.
    /// </summary>
    public enum MethodCodes
    {
        SolidGenerateG3 = 1,
        SolidBankSearchG3 = 2,
        EffectBankSearchG3 = 5,
        SolidCorrectionG3 = 8,
        EffectCorrectionG3 = 9
    }
}
