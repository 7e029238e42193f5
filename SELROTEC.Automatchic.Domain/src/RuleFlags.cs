/*
 * Bit flags for rule outcomes; each member is a distinct power of two, so flags combine with OR,
 * e.g. RiskForBronzing | HidingNotOk is 36.
 */
namespace SELROTEC.Automatchic.Domain
{
    #region

    using System;

    #endregion

    [Flags]
    public enum RuleFlags
    {
        None = 0,
        UseInorganicPigmentsForSmallAdjustments = 1,
        AvoidTransparentPigments = 2,
        RiskForBronzing = 4,
        SoftLabConstraintNotOk = 8,
        ComplementaryTonerCombination = 16,
        HidingNotOk = 32,
        ColorimetricFiltersNotOk = 64,
        ErrorInOptimization = 128,
        HardConstraintNotOk = 256,
        AvoidOpaquePigments = 512,
        EffectSetMismatch = 1024,
        AvoidMixingMetallicsWithBigCoarsenessDifference = 2048
    }
}
