namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// Starts at 1, so zero means no model is chosen.
    /// </summary>
    public enum PhysicalModelType
    {
        KM = 1,
        SSM = 2,
        // Solid (Kubelka-Munk) and effect (SSM) names used by the callers.
        Solid = KM,
        Kubelka = KM,
        KubelkaMunkAndSaunderson = KM,
        Tcc = KM,
        Effect = SSM,
        KS = SSM,
        Ks = SSM,
        SSMVariableIndex = SSM,
        Impression = SSM,
        DoubleKM = SSM,
        KUEBELKA = SSM,
    }
}
