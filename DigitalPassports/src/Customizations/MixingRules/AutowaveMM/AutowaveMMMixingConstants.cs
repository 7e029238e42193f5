/*
 * Holds shared constants: a small tolerance value and a lookup from toner name to an added amount,
 * with one entry.
 */
using System.Collections.Generic;

namespace JALRILIX.Products.Customizations.MixingRules.AutowaveMM
{
    [System.Runtime.InteropServices.ComVisible(false)]  
    public static class AutowaveMMMixingConstants
    {
        public const double Delta = 0.0001;
        public static readonly Dictionary<string, double> TonersLpAdd = new Dictionary<string, double>
        {
            { "338NS", 0.05 }
        };
    }
}
