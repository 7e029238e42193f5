using System;

namespace SELROTEC.TCC.Conversion
{
    /// <summary>
    /// Thrown when a formula cannot be converted.
    /// </summary>
    [Serializable]
    public class ConversionException : Exception
    {
        public ConversionException(string message)
            : base(message)
        {
        }
    }
}
