/*
 * Base for smart-search color correction controllers. Derived classes build the loader, details
 * and engine, and then run the correction. This class answers product and multi-profile queries
 * through the loader. It also turns raw formula concentrations into display amounts scaled to a
 * requested base volume.
 */
using System.Diagnostics.CodeAnalysis;
using SELROTEC.Automatchic.Colorimetrics.Engine;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
    internal abstract class CorrectionController
    {
        /// <summary>
        /// Static, so one lock object is shared by every controller derived from this class, Solid
        /// and Effect alike; their Correct calls run one at a time.
        /// </summary>
        protected readonly static object Lock = new object();

        protected ICorrectionLoader DataLoader { get; set; }

        protected CorrectionDetails Details { get; set; }

        protected IEngine Engine { get; set; }

        protected Imitation CorrectedImitation { get; set; }

        protected double ColorScoreBefore { get; set; }

        public abstract void Correct(string volumeType, double baseVolumeAmount);

        /// <summary>
        /// Returns an empty name instead of throwing when no loader has been set.
        /// </summary>
        public string GetProductName()
        {
            if (DataLoader == null)
            {
                return string.Empty;
            }

            return DataLoader.LoadProduct().Name;
        }

        public string[] GetMultiProfileSpecifications()
        {
            return DataLoader.GetMultiProfileSpecifications();
        }

        public bool IsMultiProfileProduct()
        {
            return DataLoader.IsMultiProfile();
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Display concentration may be off, but no correction data needs to be saved.")]
        protected void CalculateDisplayConcentrations(string volumeType, double baseVolumeAmount, Imitation imitation)
        {
            Product product = DataLoader.LoadDerivedProduct();

            // Prepare DisplayConcentrations for the Corrected Imitation
            foreach (var formula in imitation.Formulas)
            {
                double amountPerLiter = 0.0;
                double specificGravity = 1.0;
                foreach (var formulaColorant in formula.FormulaColorants)
                {
                    var colorant = product.GetColorantByNr(formulaColorant.ColorantNumber);

                    specificGravity = colorant != null ? colorant.SpecificGravity : 1.0;

                    var convFactor = VolumeConversion.GetConversionFactor(volumeType);
                    amountPerLiter += convFactor * (formulaColorant.Concentration / specificGravity);
                }

                // Factor that scales the summed volume of the formula to baseVolumeAmount; the
                // trailing 1000 multiplies every display value.
                var factor = (baseVolumeAmount / amountPerLiter);

                foreach (var formulaColorant in formula.FormulaColorants)
                {
                    formulaColorant.DisplayConcentration = formulaColorant.Concentration * factor * 1000;
                }
            }

            // Prepare DisplayConcentrations for the Original Imitation
            foreach (var formula in imitation.OriginalImitation.Formulas)
            {
                double amountPerLiter = 0.0;
                double specificGravity = 1.0;
                foreach (var formulaColorant in formula.FormulaColorants)
                {
                    var colorant = product.GetColorantByNr(formulaColorant.ColorantNumber);

                    specificGravity = colorant != null ? colorant.SpecificGravity : 1.0;

                    var convFactor = VolumeConversion.GetConversionFactor(volumeType);
                    amountPerLiter += convFactor * (formulaColorant.Concentration / specificGravity);
                }

                var factor = (baseVolumeAmount / amountPerLiter);

                foreach (var formulaColorant in formula.FormulaColorants)
                {
                    formulaColorant.DisplayConcentration = formulaColorant.Concentration * factor * 1000;
                }
            }
        }
    }
}
