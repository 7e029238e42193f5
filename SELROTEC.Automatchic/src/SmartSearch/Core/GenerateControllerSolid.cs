/*
 * Generates a new solid formula for a car measurement, limited to the given product, specification
 * and colorant filter. The constructor builds the loader, details and engine. Generate runs the
 * engine, keeps the best result by ranking and color difference, and computes its display
 * concentrations. Process then reports the outcome through events. Generate must run before
 * Process, or NoResult fires with a null imitation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SELROTEC.Automatchic.Colorimetrics.Engine;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.DataAccess.EngineLoaders;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Many properties to set in the generate sequence.")]
    internal class GenerateControllerSolid : IGenerateController
    {
        /// <summary>
        /// Static, so all instances share one lock; it is separate from the lock in
        /// CorrectionController.
        /// </summary>
        protected readonly static object Lock = new object();

        protected IGenerateLoader DataLoader { get; set; }

        protected GenerateDetails Details { get; set; }

        protected IEngine Engine { get; set; }

        protected Imitation GeneratedImitation { get; set; }

        protected double ColorScoreBefore { get; set; }

        public event EventHandler<ImitationEventArgs> ShowGenerated;

        public event EventHandler<ImitationEventArgs> NoResult;

        public GenerateControllerSolid(int productNr, string specification, Measurement measurementCar, IEnumerable<string> colorantFilter)
        {
            DataLoader = new GenerateLoader(productNr, specification, colorantFilter);
            Details = new GenerateDetails(measurementCar, 10, DataLoader);
            Engine = FormulationEngineFactory.CreateGenerateEngine(Details);
        }

        public string GetProductName()
        {
            // Returns an empty name instead of throwing when no loader is set.
            if (DataLoader == null)
            {
                return string.Empty;
            }

            return DataLoader.LoadProduct().Name;
        }

        public void Process()
        {
            // Both events are invoked without a null check, so each branch needs a subscriber
            // before Process is called.
            if (GeneratedImitation != null)
            {
                ShowGenerated(this, new ImitationEventArgs(GeneratedImitation));
            }
            else
            {
                // The event data carries a null imitation here.
                NoResult(this, new ImitationEventArgs(null));
            }
        }

        public string[] GetMultiProfileSpecifications()
        {
            return DataLoader.GetMultiProfileSpecifications();
        }

        public bool IsMultiProfileProduct()
        {
            return DataLoader.IsMultiProfile();
        }

        /// <summary>
        /// Changes the specification on the loader only; nothing else here is rebuilt.
        /// </summary>
        public void SetMultiProfile(string specification)
        {
            DataLoader.SetMultiProfileSpecification(specification);
        }

        public void Generate(string volumeType, double baseVolumeAmount)
        {
            lock (Lock)
            {
                try
                {
                    var imitations = Engine.Execute();
                    // Sorts by ranking, then by DiffAfter, both ascending; Array.Sort is not
                    // stable, so ties keep no set order.
                    Array.Sort(imitations, new SortByColorDifferenceAndRanking());
                    GeneratedImitation = imitations[0];
                    CalculateDisplayConcentrations(volumeType, baseVolumeAmount, GeneratedImitation);
                }
                catch (Exception)
                {
                    GeneratedImitation = null;
                    CalculateDisplayConcentrations(volumeType, baseVolumeAmount, GeneratedImitation);
                }
            }
        }

        /// <summary>
        /// Null until Generate succeeds, or after a failed Generate.
        /// </summary>
        public Imitation GetGeneratedImitation()
        {
            return GeneratedImitation;
        }

        /// <summary>
        /// Like the correction version, but it returns at once on null and scales only the
        /// imitation's own formulas, with no pass over an original imitation. With a conversion
        /// factor of 1, concentrations 0.2 and 0.3 at gravities 1 and 1.5 sum to 0.4. A base volume
        /// of 2 then gives factor 5 and display values 1000 and 1500.
        /// </summary>
        protected void CalculateDisplayConcentrations(string volumeType, double baseVolumeAmount, Imitation imitation)
        {
            if (imitation == null)
            {
                return;
            }

            Product product = DataLoader.LoadDerivedProduct();

            // Prepare DisplayConcentrations for the Generated Imitation
            foreach (var formula in imitation.Formulas)
            {
                double amountPerLiter = 0.0;
                double specificGravity = 1.0;
                foreach (var formulaColorant in formula.FormulaColorants)
                {
                    var colorant = product.GetColorantByNr(formulaColorant.ColorantNumber);

                    // A colorant not found in the derived product counts with specific gravity
                    // 1.0.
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
