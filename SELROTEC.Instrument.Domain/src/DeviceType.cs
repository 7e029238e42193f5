namespace SELROTEC.Instrument.Domain
{
    /// <summary>
    /// Represents the device types
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// Explicit values keep each model's number fixed regardless of declaration order; there is
        /// no member for 0.
        /// </summary>
        AutomatchicVision = 6,
        BYK_AM6_AS_AM3 = 5,
        MacBeth_G630_AS_AM3 = 4,
        BYK_AM6 = 3,
        BYK_AM3 = 2,
        MacBeth_G630 = 1,
        None = 0,
        BYK_AM2 = 7,
        AMV = 8,
        AMVIM = 9,
        Spectrometer = 10,
        // Short names of the devices above.
        AM3 = BYK_AM3,
        AM6 = BYK_AM6,
        AM6asAM3 = BYK_AM6_AS_AM3,
        MacBeth = MacBeth_G630,
        MacBethAsAM3 = MacBeth_G630_AS_AM3
    }
}
