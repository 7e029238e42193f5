/*
 * Corrects the toner mix of one or two SydetraPlusRV layers, built around toners Q35RV and Q10RV.
 * Validate applies the same layer-count, product-number and layer-number checks as the BribemexSB
 * engine. ApplyCorrections runs one shared rule set for both layers and passes each layer's stock
 * list through to the helper that pins a toner's share. At most one rule fires per layer, and its
 * result goes into an output layer that keeps the input's layer and product number.
 */
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace JALRILIX.Products.Customizations.MixingRules.SydetraPlusRV
{
  [ComVisible(false)]
  public sealed class BinderCorrectionEngineSydetraPlusRV : MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>
  {
    public BinderCorrectionEngineSydetraPlusRV(ZENBEZAProduct derivedProduct)
    {
      if (derivedProduct == null) throw new ArgumentNullException("derivedProduct");
    }

    protected override void Validate(MixingBinderCorrectInput input)
    {
      if (input.Layers.Count > 2)
      {
        throw new Common.Engines.MixingRules.Exceptions.InputValidationException(String.Format("{0} only supports 1 or 2 layers.", typeof(BinderCorrectionEngineSydetraPlusRV)));
      }
      foreach (var layer in input.Layers)
      {
        if (!layer.ProductNr.HasValue)
          throw new Common.Engines.MixingRules.Exceptions.InputValidationException(String.Format("Layer {0} should have a product number.", layer.LayerNumber));

        if (layer.LayerNumber != 1 && layer.LayerNumber != 2)
          throw new Common.Engines.MixingRules.Exceptions.InputValidationException(String.Format("Binder correction for SydetraPlusRV is only supported for layer 1 or layer 2. Layer {0} is not supported.", layer.LayerNumber));
      }
    }

    protected override MixingBinderCorrectOutput Process(MixingBinderCorrectInput input)
    {
      var result = ApplyCorrections(input.Layers);
      return new MixingBinderCorrectOutput() { Layers = result };
    }

    private List<MixingOutputLayer> ApplyCorrections(ICollection<MixingInputLayer> inputLayers)
    {
      List<MixingOutputLayer> outputLayers = new List<MixingOutputLayer>();
      foreach (MixingInputLayer inputLayer in inputLayers)
      {
        List<MixingToner> selectedToners;
        switch (inputLayer.LayerNumber)
        {
          case 1:
          case 2:
            // Layers 1 and 2 get identical rules; the default case only repeats Validate's layer
            // check.
            selectedToners = ApplyCorrectionRules(inputLayer.SelectedToners, inputLayer.TonersInStock);
            break;
          default:
            throw new Common.Engines.MixingRules.Exceptions.InputValidationException($"Binder correction for SydetraPlusRV is only supported for layer 1 or layer 2. Layer {inputLayer.LayerNumber} is not supported.");
        }

        outputLayers.Add(new MixingOutputLayer(selectedToners, inputLayer.LayerNumber, inputLayer.ProductNr.Value));
      }

      return outputLayers;
    }

    private List<MixingToner> ApplyCorrectionRules(IEnumerable<MixingToner> selectedToners, List<string> tonersInStock)
    {
      var mixingToners = selectedToners.ToList();

      // Both lookups are exact and case-sensitive. If both toners are present, the Q35RV rules win
      // and Q10RV stays among the rescaled toners.
      var tonerQ35Rv = mixingToners.FirstOrDefault(t => t.Name == "Q35RV");
      var tonerQ10Rv = mixingToners.FirstOrDefault(t => t.Name == "Q10RV");

      // Q35RV below the 0.4 limit is set to 0.33. For example, Q35RV 0.25 with A 0.5 and B 0.25
      // gives A and B rescaled to a total of 0.67, plus Q35RV at 0.33. A share of 0 or less skips
      // both Q35RV rules.
      if (tonerQ35Rv != null && tonerQ35Rv.Concentration > 0 && tonerQ35Rv.Concentration < SydetraPlusRVMixingConstants.TonerQ35RVLimit)
      {
        mixingToners.AdjustTonerConcentrationInMix("Q35RV", SydetraPlusRVMixingConstants.TonerQ35RVFixedConcLow, tonersInStock);
        return mixingToners;
      }

      if (tonerQ35Rv != null && tonerQ35Rv.Concentration >= SydetraPlusRVMixingConstants.TonerQ35RVLimit)
      {
        mixingToners.AdjustTonerConcentrationInMix("Q35RV", SydetraPlusRVMixingConstants.TonerQ35RVFixedConcHigh, tonersInStock);
        return mixingToners;
      }

      // This is an exact double comparison, so a Q10RV share that differs from 0.46 by any amount
      // is reset to 0.46.
      if (tonerQ10Rv != null && tonerQ10Rv.Concentration.Equals(SydetraPlusRVMixingConstants.TonerQ10RVFixedConc) == false)
      {
        mixingToners.AdjustTonerConcentrationInMix("Q10RV", SydetraPlusRVMixingConstants.TonerQ10RVFixedConc, tonersInStock);
        return mixingToners;
      }

      // A mix with neither toner gets Q10RV added at 0.46.
      if (tonerQ10Rv == null && tonerQ35Rv == null)
      {
        mixingToners.AdjustTonerConcentrationInMix("Q10RV", SydetraPlusRVMixingConstants.TonerQ10RVFixedConc, tonersInStock);
        return mixingToners;
      }

      // Reached when Q10RV is already exactly 0.46, or when Q35RV is present at 0 or less and no
      // other rule fires; the mix is then only rescaled to 1.
      mixingToners.Normalize(1);

      return mixingToners;
    }
  }
}
