/*
 * Builds the stock toner list offered for a SydetraPlusRV layer. Process removes duplicates while
 * ignoring case. When selected toners are given, it removes whichever of Q35RV and Q10RV conflicts
 * with a selected one, then removes the selected toners themselves. Layers 1 and 2 are treated
 * alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Exceptions;
using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Products.Customizations.MixingRules.SydetraPlusRV
{
  [ComVisible(false)]
  public sealed class TonerListUpdateEngineSydetraPlusRV : MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>
  {
    public TonerListUpdateEngineSydetraPlusRV(ZENBEZAProduct derivedProduct)
    {
      if (derivedProduct == null) throw new ArgumentNullException("derivedProduct");
    }

    protected override void Validate(MixingTonerListInput input)
    {
      if (input == null)
      {
        throw new TonerListUpdateEngineException("input cannot be null");
      }

      if (input.LayerNumber != 1 && input.LayerNumber != 2)
      {
        throw new TonerListUpdateEngineException(String.Format("Toner list update for SydetraPlusRV is only supported for layer 1 or layer 2. Layer {0} is not supported.", input.LayerNumber));
      }
    }

    protected override MixingTonerListOutput Process(MixingTonerListInput input)
    {
      var updatedTonerList = input.TonersInStock.Distinct(StringComparer.InvariantCultureIgnoreCase).ToList();

      switch (input.LayerNumber)
      {
        case 1:
        case 2:
          // With no selected toners, the list is only deduplicated. For example, stock [Q10RV,
          // q10rv, Q35RV, A] with Q10RV selected becomes [Q10RV, Q35RV, A], then [Q10RV, A], then
          // [A].
          if (input.SelectedToners != null)
          {
            updatedTonerList = ApplyTonerListUpdateRules(updatedTonerList, input.SelectedToners);
            updatedTonerList.RemoveSelectedToners(input.SelectedToners);
          }
          break;
        default:
          throw new Common.Engines.MixingRules.Exceptions.InputValidationException($"Tonerlist Update for SydetraPlusRV is only supported for layer 1 or layer 2. Layer {input.LayerNumber} is not supported.");
      }

      return new MixingTonerListOutput() { TonerList = updatedTonerList };
    }

    /// <summary>
    /// Mutates and returns the same list. These comparisons are case-sensitive, unlike the
    /// deduplication, so an entry spelled q35rv would not be removed.
    /// </summary>
    private List<string> ApplyTonerListUpdateRules(List<string> updatedList, List<MixingToner> selectedToners)
    {
      if (selectedToners.Any(t => t.Name.Equals("Q10RV")))
      {
        updatedList.RemoveAll(c => c.Equals("Q35RV"));
      }

      if (selectedToners.Any(t => t.Name.Equals("Q35RV")))
      {
        updatedList.RemoveAll(c => c.Equals("Q10RV"));
      }
      
      return updatedList;
    }
  }
}
