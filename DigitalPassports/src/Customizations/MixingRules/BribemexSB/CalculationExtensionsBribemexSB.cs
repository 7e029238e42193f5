/*
 * Shared list helpers for BribemexSB mixing: one pins a named toner at a given share of the mix,
 * and the other strips selected toner names from a stock list.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Products.Customizations.MixingRules.BribemexSB 
{
  [ComVisible(false)]
  public static class CalculationExtensionsBribemexSB
  {
    public static void AdjustTonerConcentrationInMix(this List<MixingToner> toners, string tonerName, double newConcentration, List<string> tonersInStock)
    {
      // Removing the toner first keeps it out of the rescale; for example, fixing it at 0.3 scales
      // the rest to 0.7, and the total returns to 1 after Add.
      toners.RemoveByTonerName(tonerName);
      toners.Normalize(1 - newConcentration);
      toners.Add(new MixingToner(tonerName, newConcentration, toners.InStock(tonersInStock,tonerName)));
    }

    public static void RemoveSelectedToners(this List<string> tonersInStock, List<MixingToner> selectedToners)
    {
      // Matching is exact and case-sensitive.
      tonersInStock.RemoveAll(updatedListToner => selectedToners.Exists(selectedToner => selectedToner.Name == updatedListToner));
    }
  }
}
