namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// Starts at 1, so zero means no model is chosen.
    /// </summary>
    public enum PhysicalModelType
    {
        KM = 1,
        SSM = 2,
    }
}
