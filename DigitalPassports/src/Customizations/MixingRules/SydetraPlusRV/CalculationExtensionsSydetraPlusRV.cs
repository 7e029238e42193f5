using System.Collections.Generic;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Products.Customizations.MixingRules.SydetraPlusRV
{
  [ComVisible(false)]
  public static class CalculationExtensionsSydetraPlusRV
  {
    /// <summary>
    /// Same rule as the BribemexSB version: the named toner is fixed at newConcentration and the
    /// others are scaled to sum to 1 - newConcentration.
    /// </summary>
    public static void AdjustTonerConcentrationInMix(this List<MixingToner> toners, string tonerName, double newConcentration, List<string> tonersInStock)
    {
      toners.RemoveByTonerName(tonerName);
      toners.Normalize(1 - newConcentration);
      toners.Add(new MixingToner(tonerName, newConcentration, toners.InStock(tonersInStock, tonerName)));
    }

    /// <summary>
    /// Matching is case-sensitive and exact, unlike the case-insensitive de-duplication of the
    /// stock list.
    /// </summary>
    public static void RemoveSelectedToners(this List<string> tonersInStock, List<MixingToner> selectedToners)
    {
      tonersInStock.RemoveAll(updatedListToner => selectedToners.Exists(selectedToner => selectedToner.Name == updatedListToner));
    }
  }
}
