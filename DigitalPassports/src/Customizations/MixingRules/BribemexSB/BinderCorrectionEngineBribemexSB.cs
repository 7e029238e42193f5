/*
 * Corrects the toner mix of one or two BribemexSB layers, built around toner "3050". Validate
 * rejects more than two layers, layers without a product number, and layer numbers other than 1 or
 * 2. Process hands the layers to ApplyCorrections, which picks the layer-1 or layer-2 rule for
 * each layer. Each corrected mix is wrapped in an output layer that keeps the input's layer and
 * product number. Layer 1 drops 3050 and rescales the rest, while layer 2 pins 3050 at a fixed
 * share or at its own share, using the layer's stock list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Products.Customizations.MixingRules.BribemexSB
{
  [ComVisible(false)]
  public sealed class BinderCorrectionEngineBribemexSB : MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>
  {
    /// <summary>
    /// The product argument is only checked for null and is not stored.
    /// </summary>
    public BinderCorrectionEngineBribemexSB(ZENBEZAProduct derivedProduct)
    {
      if (derivedProduct == null) throw new ArgumentNullException("derivedProduct");
    }

    protected override void Validate(MixingBinderCorrectInput input)
    {
      // Only the count is capped: an empty list passes and yields no output layers, and two layers
      // with the same number also pass.
      if (input.Layers.Count > 2)
      {
          throw new Common.Engines.MixingRules.Exceptions.InputValidationException(String.Format("{0} only supports 1 or 2 layers.", typeof(BinderCorrectionEngineBribemexSB)));
      }
      foreach (var layer in input.Layers)
      {
          if (!layer.ProductNr.HasValue)
              throw new Common.Engines.MixingRules.Exceptions.InputValidationException(String.Format("Layer {0} should have a product number.", layer.LayerNumber));

          if (layer.LayerNumber < 1 || layer.LayerNumber > 2)
              throw new Common.Engines.MixingRules.Exceptions.InputValidationException(String.Format("Binder correction for BribemexSB is only supported for layer 1 or layer 2. Layer {0} is not supported.", layer.LayerNumber));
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
                    selectedToners = ApplyLayerOneCorrectionRules(inputLayer.SelectedToners);
                    break;
                case 2:
                    selectedToners = ApplyLayerTwoCorrectionRules(inputLayer.SelectedToners, inputLayer.TonersInStock);
                    break;
                default:
                    throw new Common.Engines.MixingRules.Exceptions.InputValidationException($"Binder correction for BribemexSB is only supported for layer 1 or layer 2. Layer {inputLayer.LayerNumber} is not supported.");
            }

            // Value relies on the HasValue check in Validate; a layer without a product number
            // would throw here.
            outputLayers.Add(new MixingOutputLayer(selectedToners, inputLayer.LayerNumber, inputLayer.ProductNr.Value));
        }

        return outputLayers;
    }

    private List<MixingToner> ApplyLayerOneCorrectionRules(IEnumerable<MixingToner> selectedToners)
    {
        var mixingToners = selectedToners.ToList();
        mixingToners.RemoveByTonerName("3050");
        mixingToners.Normalize(1);
        return mixingToners;
    }

    private List<MixingToner> ApplyLayerTwoCorrectionRules(IEnumerable<MixingToner> selectedToners, IEnumerable<string> tonerList)
    {
      var mixingToners = selectedToners.ToList();
      var updatedList = tonerList.ToList();

      // Names are compared exactly and case-sensitively, and only the first toner named 3050 is
      // used.
      var toner3050 = mixingToners.FirstOrDefault(t => t.Name == "3050");
      if (toner3050 != null && toner3050.Concentration <= BribemexSBMixingConstants.Toner3050FixedConc)
      {
        mixingToners.AdjustTonerConcentrationInMix("3050", BribemexSBMixingConstants.Toner3050FixedConc, updatedList);

        return mixingToners;
      }

      // Here 3050 keeps its own share and only the other toners are rescaled to fill the rest.
      if (toner3050 != null && toner3050.Concentration > BribemexSBMixingConstants.Toner3050FixedConc)
      {
        mixingToners.AdjustTonerConcentrationInMix("3050", toner3050.Concentration, updatedList);

        return mixingToners;
      }

      // Reached only when no toner is named exactly 3050: a toner whose name contains 305 causes a
      // new 3050 entry to be added at the fixed share, and the matching toner stays in the mix
      // among those rescaled.
      if (mixingToners.Any(t => t.Name.Contains("305")))
      {
        mixingToners.AdjustTonerConcentrationInMix("3050", BribemexSBMixingConstants.Toner3050FixedConc, updatedList);

        return mixingToners;
      }

      // With no 3050-related toner, the mix is only rescaled to a total of 1.
      mixingToners.Normalize(1);

      return mixingToners;
    }
  }
}
