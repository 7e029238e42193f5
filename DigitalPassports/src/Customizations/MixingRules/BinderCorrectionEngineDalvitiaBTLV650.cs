using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Exceptions;
using JALRILIX.Common.Engines.MixingRules.Models;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.MixingRules
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Inherits from <see cref="MixingEngineBase" /> and implements the advanced logic to correct mixing maxhours
    /// to add back in a predefined binder concentration per layer. The percentages per toner are based on the 
    /// commit sheets.
    /// </summary>
    /// <remarks>
    /// Registered as "Dalvitia BT/LV 650 Binder Correction" in the Mixing Rules.
    /// For more information, see MixingRules.doc dd. 03-02-2016
    /// </remarks>
    [ComVisible(false)]
    public sealed class BinderCorrectionEngineDalvitiaBTLV650 : MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>
    {
        /// <summary>
        /// Names of the derived product's effect toners, filled once in the constructor. A layer
        /// containing any of them gets the effect correction.
        /// </summary>
        private readonly List<string> _effectToners = new List<string>();

        /// <summary>
        /// Initializes a new instance of the BinderCorrectionEngineDalvitiaBTLV650"/> class.
        /// </summary>
        /// <param name="derivedProduct">The derived product.</param>
        /// <exception cref="T:System.ArgumentNullException">product;null does not exist.</exception>
        public BinderCorrectionEngineDalvitiaBTLV650(ZENBEZAProduct derivedProduct)
        {
            if (derivedProduct == null)
                throw new ArgumentNullException(nameof(derivedProduct));

            // used for inconsistency in product effect colors
            foreach (var ingredientName in ((Product)derivedProduct).GetIngredients())
            {
                var ingredient = ((Product)derivedProduct).GetIngredient(ingredientName);

                // An ingredient matches on EffectColorant or on any one of these flags.
                if (ingredient.Type == IngredientType.EffectColorant || (ingredient.Type & (IngredientType.MixingYDC | IngredientType.MixingYDCAddWait | IngredientType.EffectConcMixing)) != 0)
                {
                    _effectToners.Add(ingredientName);
                }
            }
        }

        /// <summary>
        /// Validates the input.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <exception cref="System.NotSupportedException">Thrown when there are more than 1 or 2 layers.</exception>
        protected override void Validate(MixingBinderCorrectInput input)
        {
            // no additional validations needed. only the first 2 layers will be considered for processing
            if (input.Layers.Count > 2)
                throw new NotSupportedException($"{typeof(BinderCorrectionEngineDalvitiaBTLV650)} only supports 1 or 2 layers.");
        }

        /// <summary>
        /// Processes the specified input.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>
        /// Instance of <see cref="MixingBinderCorrectOutput" />
        /// </returns>
        protected override MixingBinderCorrectOutput Process(MixingBinderCorrectInput input)
        {
            // Layers come back in input order, one output layer per input layer.
            var resultLayers = ApplyCorrections(input.Layers);
            return new MixingBinderCorrectOutput
            {
                Layers = resultLayers
            };
        }

        /// <summary>
        /// Loops through the layers and applies the correct ~1KG recipe. The cleaning toners are already removed, so
        /// the goal is to add back the XXX binder percentage by replacing it with one of the following ingredients:
        /// - B607
        /// - B608
        /// - B606
        /// - B609
        /// 
        /// There is some extra effects logic involved that involves replacing the B607 ingredient with EXR, when one
        /// of the metallic colors is used (B681b, B681d or B681e). In this case, it's ok to replace B607 with EXR, since the
        /// metallic color is providing the flip/flop effect.
        /// </summary>
        /// <param name="inputLayers">The input layers.</param>
        /// <returns>
        /// A list of corrected layers
        /// </returns>
        /// <exception cref="InputValidationException">If a layer has no number, or the sum of concentrations is below or equal to 0.</exception>
        private List<MixingOutputLayer> ApplyCorrections(ICollection<MixingInputLayer> inputLayers)
        {
            var outputLayers = new List<MixingOutputLayer>();

            foreach (var inputLayer in inputLayers)
            {
                // layer always have a number at this step
                if (inputLayer.ProductNr == null)
                    throw new InputValidationException($"Layer {inputLayer.LayerNumber} should have a product number.");

                // select the toners. copy the list just to be save
                var toners = new List<MixingToner>(inputLayer.SelectedToners);

                // remove the base binder ingredients, since we added them in an earlier step
                // this prevents extra normalizing logic. We could also check for Ingredient type "Binder", but this works just as fine in our case.
                toners.RemoveByTonerName("B606", "B608", "B607", "EXR");

                // Sum of the remaining toners after the binder toners are removed. Every added
                // binder amount scales with it.
                var sum = toners.Select(t => t.Concentration).Sum();

                // A zero or negative sum would leave nothing to scale the binder against.
                if (sum <= 0)
                    throw new InputValidationException($"Sum of concentrations ({sum}) is less than or equal to 0");

                // the EXR effect thing for metallics. an extra toner is needed to handle metallics. when one of the metallics are
                // found, both the EXR and B607 should be added. The STPO for this customization states that the ingredient should be
                // removed, but we are going to replace it with EXR instead, since EXR shouldn't matter here (in BT/LV 650) colors.
                if (toners.Any(t => _effectToners.Contains(t.Name)))
                {
                    // With a metallic present, B607 and EXR together take 0.24 + 0.20 = 0.44 of
                    // the result, so both are divided by 0.56. For sum = 1: B607 = 0.4286 and EXR
                    // = 0.3571, giving a total of 1.7857. B607 is then 24% of that total and EXR
                    // is 20%.
                    if (toners.Any(t => DalvitiaBTLV650MixingConstants.MetallicsExr.Contains(t.Name)))
                    {
                        toners.Add(new MixingToner(
                            "B607",
                            sum * DalvitiaBTLV650MixingConstants.EffectB607WithExrConc / 0.56,
                            inputLayer.SelectedToners.InStock(inputLayer.TonersInStock, "B607")));

                        toners.Add(new MixingToner(
                            "EXR",
                            sum * DalvitiaBTLV650MixingConstants.EffectExrConc / 0.56,
                            inputLayer.SelectedToners.InStock(inputLayer.TonersInStock, "EXR")));
                    }
                    else
                    {
                        // For sum = 1, B607 = 0.30 / 0.7 = 0.4286. The total is 1.4286, so B607 is
                        // 30% of it.
                        toners.Add(new MixingToner(
                            "B607",
                            sum * DalvitiaBTLV650MixingConstants.EffectB607Conc / 0.7,
                            inputLayer.SelectedToners.InStock(inputLayer.TonersInStock, "B607")));
                    }
                }
                else // always add B608 or B606 as the 'replacement' for the original binder ingredient.
                {
                    // For sum = 1, the binder is 0.23 / 0.77 = 0.2987. The total is 1.2987, so the
                    // binder is 23% of it.
                    var solidBinder = sum * DalvitiaBTLV650MixingConstants.SolidConc / 0.77;
                    var b610 = toners.FirstOrDefault(t => t.Name == "B610");
                    // B608 is used only when B610 is strictly more than half the sum. For sum = 1,
                    // B610 = 0.5 still gives B606.
                    var tonerName = (b610 != null && b610.Concentration > sum * DalvitiaBTLV650MixingConstants.SolidB610Threshold) ? "B608" : "B606";
                    toners.Add(new MixingToner(tonerName, solidBinder, inputLayer.SelectedToners.InStock(inputLayer.TonersInStock, tonerName)));
                }

                // base binder has been added, so replace the toners using the regular mixing maxhours. The ratio between the other
                // toners shouldn't change with this action.
                toners.Normalize();

                // ProductNr is non-null here because of the check at the top of the loop.
                outputLayers.Add(new MixingOutputLayer(toners, inputLayer.LayerNumber, inputLayer.ProductNr.Value));
            }

            // If the input has no layers, the result is an empty list.
            return outputLayers;
        }
    }
}
