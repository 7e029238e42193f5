/*
 * Builds the stock toner list offered for a BribemexSB layer. Validate accepts only non-null input
 * for layer 1 or 2. Process removes duplicate names while ignoring case, and for layer 1 it also
 * drops toner 3050, matching the binder correction that removes 3050 from layer 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Engines.MixingRules.Exceptions;

namespace JALRILIX.Products.Customizations.MixingRules.BribemexSB
{
  [ComVisible(false)]
  public sealed class TonerListUpdateEngineBribemexSB : MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>
  {
    public TonerListUpdateEngineBribemexSB(ZENBEZAProduct derivedProduct)
    {
      if (derivedProduct == null) throw new ArgumentNullException("derivedProduct");
    }

    protected override void Validate(MixingTonerListInput input)
    {
      if (input == null)
      {
        throw new TonerListUpdateEngineException("input cannot be null");
      }

      if (input.LayerNumber < 1 || input.LayerNumber > 2)
      {
        throw new TonerListUpdateEngineException(String.Format("Toner list update for BribemexSB is only supported for layer 1 or layer 2. Layer {0} is not supported.", input.LayerNumber));
      }
    }

    protected override MixingTonerListOutput Process(MixingTonerListInput input)
    {
        // Distinct keeps the first spelling it sees, so ["3050","A","a"] becomes ["3050","A"];
        // layer 2 gets only this deduplication.
        var updatedTonerList = input.TonersInStock.Distinct(StringComparer.InvariantCultureIgnoreCase).ToList();
        if (input.LayerNumber == 1)
        {
            ApplyLayerOneTonerListUpdateRules(updatedTonerList);
        }
        return new MixingTonerListOutput() { TonerList = updatedTonerList };
    }

    private void ApplyLayerOneTonerListUpdateRules(List<string> updatedList)
    {
        // Every matching entry is removed, though after Distinct at most one can remain.
        updatedList.RemoveAll(c => c.Equals("3050", StringComparison.InvariantCultureIgnoreCase));
    }
  }
}
