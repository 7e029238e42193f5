namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// Absolute is 0 and therefore the default.
    /// </summary>
    public enum KSInfluenceType
    {
        Absolute,
        Relative,
    }
}
