/*
 * Instrument types, numbered implicitly from zero, so the default value is G3, not None.
 */
namespace SELROTEC.Automatchic.Domain
{
    #region

    using System;

    #endregion

    [Serializable()]
    public enum InstrumentType
    {
        G3,
        G6,
        None,
        Unknown,
        AM3,
        AM6,
        BYK_AM2,
        BYK_AM6,
        GretagMacbethNonMAxx,
        Diffuse8,
    }
}
