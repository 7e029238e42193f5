/*
 * Adds and adjusts binder toners in the layers of an MM20 mix. The constructor reads the derived
 * product's ingredients once and records binder ratios for 800-prefixed, 336-prefixed and selected
 * 338 toners. Process sends each layer to a set of rules by layer number. Layer one adds binders
 * 666 and 600 and LP-ADD in proportion to the toners that need them, then may swap a tiny regular
 * toner for its EasyDose form, and normalizes the result. Layer two puts fixed amounts of 600 and
 * 700 in place whenever 3360 is selected.
 */
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Exceptions;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.MixingRules
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class BinderCorrectionEngineAutowaveMM20 : MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>
    {
        private readonly string _binder600;

        /// <summary>
        /// Binder ratio per toner name, filled once in the constructor. Lookups use the upper-cased
        /// mix name, so a match requires the product to use upper-case names.
        /// </summary>
        private readonly Dictionary<string, double> _800Toners = new Dictionary<string, double>();

        private readonly Dictionary<string, double> _338Toners = new Dictionary<string, double>();

        private readonly Dictionary<string, double> _338NSToners = new Dictionary<string, double>();

        private readonly Dictionary<string, double> _336Toners = new Dictionary<string, double>();

        /// <summary>
        /// The processing type is set before the null check. Dictionary.Add throws
        /// ArgumentException if the product reports the same ingredient name twice.
        /// </summary>
        public BinderCorrectionEngineAutowaveMM20(ZENBEZAProduct derivedProduct)
        {
            DefaultRuleProcessingType = DefaultRuleProcessingType.LayerBased;

            if (derivedProduct == null)
            {
                throw new ArgumentNullException("derivedProduct");
            }

            var settings = new AutowaveMM20FormulationSettings();
            _binder600 = settings.BinderIngredient;

            var ingredients = derivedProduct.GetIngredients();
            foreach (var name in ingredients)
            {
                var toner = derivedProduct.GetIngredient(name);

                if (toner.Type == IngredientType.Colorant && toner.BinderRatio > 0 && name.StartsWith("800"))
                {
                    _800Toners.Add(name, toner.BinderRatio);
                }

                // Only colorants that are on the Binder666TonersFor338 list and have a positive
                // binder ratio are recorded, so these ratios feed binder 666 and not 600.
                if (toner.Type == IngredientType.Colorant && toner.BinderRatio > 0 && AutowaveMM20MixingConstants.Binder666TonersFor338.Contains(name))
                {
                    _338Toners.Add(name, toner.BinderRatio);
                }

                if (name == "338NS")
                {
                    _338NSToners.Add(name, 0);
                }

                // Unlike the 800 check, this one does not require a colorant type: any ingredient
                // starting with "336" that has a positive ratio contributes to binder 600.
                if (toner.BinderRatio > 0 && name.StartsWith("336"))
                {
                    _336Toners.Add(name, toner.BinderRatio);
                }
            }
        }

        protected override MixingBinderCorrectOutput Process(MixingBinderCorrectInput input)
        {
            var layers = ApplyCorrections(input.Layers);
            var output = new MixingBinderCorrectOutput { Layers = layers };
            return output;
        }

        /// <summary>
        /// Any layer other than 1 or 2 throws InputValidationException, which aborts the whole call
        /// and returns no layers at all.
        /// </summary>
        private List<MixingOutputLayer> ApplyCorrections(ICollection<MixingInputLayer> inputLayers)
        {
            var result = new List<MixingOutputLayer>();

            foreach (var inputLayer in inputLayers)
            {
                List<MixingToner> correctedToners;
                switch (inputLayer.LayerNumber)
                {
                    case 1:
                        // EasyDose handling is turned on only when the layer's profile name
                        // exactly equals "EasyDose".
                        correctedToners = ApplyLayerOneCorrectionRules(inputLayer.SelectedToners, inputLayer.TonersInStock, inputLayer.MultiProfileSpecification == AutowaveMM20MixingConstants.EasyDoseProfileName);
                        break;
                    case 2:
                        correctedToners = ApplyLayerTwoCorrectionRules(inputLayer.SelectedToners, inputLayer.TonersInStock);
                        break;
                    default:
                        throw new InputValidationException(string.Format("Layer {0} is not supported. Only layer 1 and 2 are supported.", inputLayer.LayerNumber));
                }

                result.Add(new MixingOutputLayer(correctedToners, inputLayer.LayerNumber, inputLayer.ProductNr.Value));
            }

            return result;
        }

        /// <summary>
        /// The order matters. Binders are added first, so the EasyDose check measures against a
        /// total that includes them, and normalization comes last, once all additions are made.
        /// </summary>
        private List<MixingToner> ApplyLayerOneCorrectionRules(IEnumerable<MixingToner> selectedToners, ICollection<string> tonerList, bool easyDose)
        {
            var correctedToners = new List<MixingToner>(selectedToners);

            SetBinder666Concentration(tonerList, correctedToners);
            SetBinder600Concentration(tonerList, correctedToners);
            SetBinderLPADDConcentration(tonerList, correctedToners);
            if (easyDose)
            {
                HandleEasyDoseToners(selectedToners, tonerList, correctedToners);
            }
            correctedToners.Normalize(1);
            return correctedToners;
        }

        private void SetBinder666Concentration(ICollection<string> tonerList, List<MixingToner> correctedToners)
        {
            double binder666Concentration = 0;
            foreach (var toner in correctedToners)
            {
                var tonerName = toner.Name.ToUpper();
                if (AutowaveMM20MixingConstants.Binder666TonersFor338.Contains(tonerName))
                {
                    // Every listed 338 toner in the mix must have been recorded by the
                    // constructor; otherwise this indexer throws KeyNotFoundException. Example:
                    // 0.2 of 338NA with ratio 0.5 adds 0.1 of binder 666.
                    var coef = _338Toners[tonerName];
                    binder666Concentration += toner.Concentration * coef;
                }
            }

            if (binder666Concentration > AutowaveMM20MixingConstants.Delta)
            {
                correctedToners.AddTonerToMixWithConcentration(AutowaveMM20MixingConstants.Binder666, binder666Concentration, tonerList.ToList());
            }
        }

        private void SetBinder600Concentration(ICollection<string> tonerList, List<MixingToner> correctedToners)
        {
            double binder600Concentration = 0;
            // 800 and 336 contributions add into one binder 600 amount. For example, 0.1 of an 800
            // toner at ratio 0.3 plus 0.2 of a 336 toner at ratio 0.5 gives 0.13.
            foreach (var toner in correctedToners)
            {
                var tonerName = toner.Name.ToUpper();
                if (_800Toners.ContainsKey(tonerName))
                {
                    var coef = _800Toners[tonerName];
                    binder600Concentration += toner.Concentration * coef;
                }

                if (_336Toners.ContainsKey(tonerName))
                {
                    var coef = _336Toners[tonerName];
                    binder600Concentration += toner.Concentration * coef;
                }
            }

            if (binder600Concentration > AutowaveMM20MixingConstants.Delta)
            {
                correctedToners.AddTonerToMixWithConcentration(_binder600, binder600Concentration, tonerList.ToList());
            }
        }

        private static void SetBinderLPADDConcentration(ICollection<string> tonerList, List<MixingToner> correctedToners)
        {
            double binderLPADDConcentration = 0;
            foreach (var toner in correctedToners)
            {
                var tonerName = toner.Name.ToUpper();
                if (AutowaveMM20MixingConstants.BinderLpAddTonersFor338NS.Contains(tonerName))
                {
                    // This assigns rather than adds, so if several toners matched, the last one
                    // would win. The list holds only 338NS.
                    binderLPADDConcentration = toner.Concentration * AutowaveMM20MixingConstants.LPADDConcentration;
                }
            }

            if (binderLPADDConcentration > AutowaveMM20MixingConstants.Delta)
            {
                correctedToners.AddTonerToMixWithConcentration("LP-ADD", binderLPADDConcentration, tonerList.ToList());
            }
        }

        private static void HandleEasyDoseToners(IEnumerable<MixingToner> selectedToners, ICollection<string> tonerList, List<MixingToner> correctedToners)
        {
            // Among the regular EasyDose toners in the mix, the one with the lowest concentration
            // is chosen, compared by exact name with no upper-casing. At most one toner is swapped
            // per call.
            var toner = correctedToners.Where(t => AutowaveMM20MixingConstants.EasyDoseToners.Any(e => e.RegularToner == t.Name)).OrderBy(t => t.Concentration).FirstOrDefault();
            var totalConcentration = correctedToners.Select(t => t.Concentration).Sum();
            // Example: total 1.2 with 744 at 0.01. Since 0.01 is below 0.012, toner 1001 is added
            // at 0.1 and 744 is removed.
            if (toner != null && toner.Concentration < totalConcentration * AutowaveMM20MixingConstants.EasyDoseLimit)
            {
                var mapEasyDose = AutowaveMM20MixingConstants.EasyDoseToners.Single(e => e.RegularToner == toner.Name);

                correctedToners.Add(new MixingToner(mapEasyDose.EasyDoseToner, toner.Concentration*mapEasyDose.Factor, selectedToners.InStock(tonerList, mapEasyDose.EasyDoseToner)));
                correctedToners.RemoveByTonerName(toner.Name);
            }
        }

        private List<MixingToner> ApplyLayerTwoCorrectionRules(IEnumerable<MixingToner> selectedToners, ICollection<string> tonerList)
        {
            var correctedToners = new List<MixingToner>(selectedToners);

            // Runs only when a toner named exactly "3360" is selected. Existing 600 and 700
            // entries are removed first so that the fixed amounts are not counted twice.
            if (selectedToners.Any(c => c.Name == "3360"))
            {
                var new600 = AutowaveMM20MixingConstants.LayerTwo600;
                var new700 = AutowaveMM20MixingConstants.LayerTwo700;
                correctedToners.RemoveByTonerName(_binder600, AutowaveMM20MixingConstants.Disorienter700);
                // The remaining toners are normalized to 0.91, leaving room for the 0.05 of 600
                // and 0.04 of 700 added next.
                correctedToners.Normalize(1 - (new600 + new700));
                correctedToners.Add(new MixingToner(_binder600, new600, selectedToners.InStock(tonerList, _binder600)));
                correctedToners.Add(new MixingToner(AutowaveMM20MixingConstants.Disorienter700, new700, selectedToners.InStock(tonerList, AutowaveMM20MixingConstants.Disorienter700)));
            }

            return correctedToners;
        }
    }
}
