using System;

namespace SELROTEC.Automatchic.Colorimetrics.Utilities
{
    /// <summary>
    /// This class perform conversions of volume types. Use SELROTEC.Automatchic.Domain.VolumeType for logical valid types.
    /// </summary>
    public static class VolumeConversion
    {
        /// <summary>
        /// Fetches a factor suitable for multiplying a volume measured in Liters.
        /// </summary>
        /// <param name="volumeType">A string indicating the type of volume. Valid types are 'Gallon', 'Milliliter', 'Quart', 'Pint' and 'Ounce'; case insensitive.</param>
        public static double GetConversionFactor(string volumeType)
        {
            // Liter and unknown names fall through with factor 1, so an invalid type silently
            // leaves the volume in liters. Call IsValidVolumeType to tell the two apart.
            double factor = 1;
            // A null volumeType throws here. ToLower uses the current culture.
            switch (volumeType.ToLower())
            {
                case "gallon":
                    // Multiply liters by the factor: 2 L gives 2 × 0.264172052 ≈ 0.528 gallon.
                    // Quart, pint and ounce factors are US liquid units, each consistent with the
                    // gallon (4 quarts, 8 pints, 128 ounces).
                    factor = 0.264172052;
                    break;
                case "milliliter":
                    factor = 1000;
                    break;
                case "quart":
                    factor = 1.056688209;
                    break;
                case "pint":
                    factor = 2.113376419;
                    break;
                case "ounce":
                    factor = 33.8140227018;
                    break;
                default:
                    break;
            }
            return factor;
        }

        /// <summary>
        /// Check if the type of volume is valid.
        /// </summary>
        /// <param name="volumeType">The volume type: Gallon, Liter, Milliliter, Quart, Pint or Ounce.</param>
        public static bool IsValidVolumeType(string volumeType)
        {
            // A null argument throws here. Liter is valid and matches the default factor of 1 in
            // GetConversionFactor.
            string type = volumeType.ToLower();
            if (type == "liter" || type == "gallon" || type == "milliliter" || type == "quart" || type == "pint" || type == "ounce")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
