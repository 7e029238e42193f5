namespace SELROTEC.Automatchic.Domain
{
    #region


    #endregion

    /// <summary>
    /// Message kinds numbered 1 to 9; unlike RuleFlags, these are single values, not bits to
    /// combine.
    /// </summary>
    public enum RuleMessageType
    {
        UseInOrganicPigments = 1,
        AvoidTransparentPigments = 2,
        RiskForBronzing = 3,
        SoftLabConstraint = 4,
        HardLabConstraint = 5,
        ComplementaryToner = 6,
        Hiding = 7,
        Colorimetric = 8,
        EffectSetMismatch = 9
    }
}
