namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// Absolute is 0 and therefore the default.
    /// </summary>
    public enum KSInfluenceType
    {
        Absolute,
        Relative,
        // Names the loaders and filters use for the influences they select; data loads as Absolute.
        Strength = Absolute,
        Type1 = Absolute,
        ColorIndexMass = Absolute,
    }
}
