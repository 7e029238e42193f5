namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// CIE10Degree is 0 and therefore the default value.
    /// </summary>
    public enum ObserverType
    {
        CIE10Degree,
        CIE2Degree
    }
}
