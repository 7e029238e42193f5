/*
 * Bank-search loader that also exposes a string-to-string color-description function.
 */
using System;

namespace SELROTEC.Automatchic.Colorimetrics.Engine
{
    public interface ISmartSearchLoader : IBankSearchLoader, IDataLoader
    {
        Func<string, string> ColorDescriptionLoadFunction { get; }
    }
}
