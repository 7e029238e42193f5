/*
 * Fractions for the SydetraPlusRV binder correction: Q35RV below the 0.4 limit is set to 0.33, at
 * or above it to 0.46, and Q10RV is held at 0.46.
 */
using System.Runtime.InteropServices;

namespace JALRILIX.Products.Customizations.MixingRules.SydetraPlusRV
{
  [ComVisible(false)]
  public static class SydetraPlusRVMixingConstants
  {
    public static readonly double TonerQ35RVLimit = 0.4;
    public static readonly double TonerQ35RVFixedConcLow = 0.33;
    public static readonly double TonerQ35RVFixedConcHigh = 0.46;
    public static readonly double TonerQ10RVFixedConc = 0.46;
  }
}
