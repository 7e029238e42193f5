/*
 * Runs the colorimetric formulation engines (bank search, generate, correction and smart search)
 * behind static entry points, and converts smart search results. Each entry point sets the car
 * measurement's InstrumentType to Unknown, builds the loader and details object for its engine,
 * gets the engine from FormulationEngineFactory and executes it. Bank search and generate first
 * call SetMaximumNumberOfCandidates, which writes two static fields; after sorting, GetResults
 * reads those same fields to cut the list down, so every call shares that state. Correction and
 * smart search use neither field and are not trimmed.
 */
using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.DataAccess;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Engine;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Calculation;
using SELROTEC.Automatchic.DataAccess.EngineLoaders;

namespace SELROTEC.Automatchic.Facade
{
    public static class CoreFacade
    {
        #region Public Methods
        /// <summary>
        /// Executes the Bank Search engine and returns the results in Imitation objects
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static Imitation[] BankSearch(BankSearchInput input, int numberOfCandidates)
        {
            SetMaximumNumberOfCandidates(numberOfCandidates);
            Measurement carMeasurement = input.MeasurementCar;
            carMeasurement.InstrumentType = input.MeasurementCar.InstrumentType;
            carMeasurement.InstrumentType = InstrumentType.Unknown;
            // Solid input selects the KM physical model and any other input selects KS. When
            // coarseness is ignored, the constant 8 is passed in place of the input's value,
            // together with the ignore flag.
            BankSearchLoader loader = new BankSearchLoader(input.Product.ProductNumber,
                input.Product.Specification,
                input.ColorantFilter,
                input.IsSolid ? PhysicalModelType.KM : PhysicalModelType.KS,
                input.IgnoreCoarseness ? 8 : input.Coarseness,
                input.IgnoreCoarseness,
                input.CarmakeFilter,
                input.FenbelixCodeFilter,
                input.ColorCodeFilter,
                (SourceMode)input.SourceDatabase);

            // The engine is asked for the widened count, at least 10. For example,
            // numberOfCandidates 3 makes the engine produce up to 10 results, and GetResults then
            // keeps the first 3.
            BankSearchDetails inputdetails = new BankSearchDetails(carMeasurement, _numberOfCandidatesReturned, loader);

            // Optimize picks the full bank search engine; otherwise the raw bank search engine
            // runs with the same details.
            IEngine engine = input.Optimize ? FormulationEngineFactory.CreateBankSearchEngine(inputdetails) : FormulationEngineFactory.CreateRawBankSearchEngine(inputdetails);

            var results = engine.Execute();

            // Sorting must happen before GetResults, because trimming keeps the front of the
            // array.
            Array.Sort(results, new AutomatchicResultSorter());

            return GetResults(results);
        }
        /// <summary>
        /// Orders by ColorRanking.Ranking ascending, with ties broken by DiffAfter ascending. For
        /// example, rankings 2 and 1 put the 1 first, and with equal rankings a DiffAfter of 0.5
        /// comes before 1.2.
        /// </summary>
        private sealed class AutomatchicResultSorter : IComparer<Imitation>
        {
            #region IComparer Members

            public int Compare(Imitation x, Imitation y)
            {
                if (x.ColorRanking.Ranking == y.ColorRanking.Ranking)
                {
                    if (x.DiffAfter > y.DiffAfter)
                    {
                        return 1;
                    }
                    else
                        if (x.DiffAfter == y.DiffAfter)
                        {
                            return 0;
                        }
                        else
                        {
                            return -1;
                        }
                }
                else
                {
                    if (x.ColorRanking.Ranking > y.ColorRanking.Ranking)
                    {
                        return 1;
                    }
                    else
                    {
                        return -1;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Executes the Correction engine and returns the results in Imitation objects
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static Imitation[] Correction(CorrectionInput input, Formula formula)
        {
            var carMeasurement = input.MeasurementCar;
            carMeasurement.InstrumentType = input.MeasurementCar.InstrumentType;
            carMeasurement.InstrumentType = InstrumentType.Unknown;

            // Correction wraps the sprayout measurement and the given formula in one new
            // imitation, which the loader corrects against the car measurement.
            var imitation = new Imitation();
            imitation.Panel = new Panel();
            imitation.Panel.Measurement = input.MeasurementSprayout;
            imitation.Panel.Measurement.InstrumentType = InstrumentType.Unknown;
            imitation.ProductNumber= input.Product.ProductNumber;
            imitation.IsSolidFormula = input.IsSolid;
            imitation.Formulas.Add(formula);
            // The new imitation is its own OriginalImitation, since it has no earlier source.
            imitation.OriginalImitation = imitation;
            CorrectionLoader loader = new CorrectionLoader(input.Product.ProductNumber, 
                input.IsSolid ? PhysicalModelType.KM : PhysicalModelType.KS,                 
                imitation);

            CorrectionDetails inputDetails = new CorrectionDetails(carMeasurement, loader);

            IEngine engine = FormulationEngineFactory.CreateCorrectionEngine(inputDetails);

            // Engine output is returned as it comes, neither sorted nor trimmed.
            return engine.Execute();
        }

        /// <summary>
        /// Executes the Generate engine and returns the results in Imitation objects
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static Imitation[] Generate(GenerateInput input, int numberOfCandidates)
        {
            SetMaximumNumberOfCandidates(numberOfCandidates);
            var carMeasurement = input.MeasurementCar;
            carMeasurement.InstrumentType = input.MeasurementCar.InstrumentType;
            carMeasurement.InstrumentType = InstrumentType.Unknown;;

            GenerateLoader loader = new GenerateLoader(input.Product.ProductNumber, input.Product.Specification, input.ColorantFilter);

            GenerateDetails inputDetails = new GenerateDetails(carMeasurement, _numberOfCandidatesReturned, loader);

            var engine = FormulationEngineFactory.CreateGenerateEngine(inputDetails);

            var results = engine.Execute();

            Array.Sort(results, new AutomatchicResultSorter());
            return GetResults(results);
        }

        /// <summary>
        /// Executes the Smart Search engine and returns the results in Imitation objects
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static Imitation[] SmartSearch(SmartSearchInput input)
        {
            var carMeasurement = input.MeasurementCar;
            carMeasurement.InstrumentType = input.MeasurementCar.InstrumentType;
            carMeasurement.InstrumentType = InstrumentType.Unknown;
            // A null filter becomes an empty string, so the loader never receives null.
            var codeFilter = string.IsNullOrEmpty(input.CodeFilter) ? string.Empty : input.CodeFilter;
            // The description callback exists only when a description loader was supplied;
            // otherwise null is passed on.
            var colorDescriptionCallback = input.ColorDescriptionLoader == null ? null :
                                            new Func<string, string>(input.ColorDescriptionLoader.GetDescription);

            // A coarseness of -1 sets the loader's ignore-coarseness flag, while the value itself
            // is still passed.
            var loader = new SmartSearchLoader(input.Product.ProductNumber,
                                                input.Product.Specification,
                                                input.ColorantFilter,
                                                input.CarmakeFilter,
                                                codeFilter,
                                                input.IsSolid ? PhysicalModelType.KM : PhysicalModelType.KS,
                                                input.Coarseness,
                                                input.Coarseness == -1,
                                                 colorDescriptionCallback);
            // The candidate count of 10 and the colour score threshold of 8.0 are fixed here,
            // independent of the static candidate fields.
            SmartSearchDetails inputDetails = new SmartSearchDetails(carMeasurement, loader, nrOfCandidates: 10, colorscoreThreshold:8.0);

            var engine = FormulationEngineFactory.CreateSmartSearchEngine(inputDetails);

            var candidates = engine.Execute();

            // Sorted by ColorScore ascending and returned in full.
            Array.Sort(candidates, new SmartSearchResultSorter());
            return candidates;
        }
        #endregion

        #region Private Members
        /// <summary>
        /// This method can be thought of as an extended check, where I want to ensure that we are not
        /// providing too few values when we need more.
        /// </summary>
        /// <param name="numberofcandidates"></param>
        private static void SetMaximumNumberOfCandidates(int numberofcandidates)
        {
            // Requests below 1 are raised to 1, so -5 or 0 become 1.
            _givenNumberOfCandidates = numberofcandidates < 1 ? 1 : numberofcandidates;

            // The engine is always asked for at least 10 candidates: 4 becomes 10, while 25 stays
            // 25.
            _numberOfCandidatesReturned = _givenNumberOfCandidates < 10 ? 10 : _givenNumberOfCandidates;
        }


        private static Imitation[] GetResults(Imitation[] results)
        {
            // Copies the smaller of the requested count and the available results. For example, a
            // request for 15 against 12 results copies 12, and an empty results array gives an
            // empty array.
            int copyRange = _givenNumberOfCandidates <= results.Length ? _givenNumberOfCandidates : results.Length;
            Imitation[] requestedResults = new Imitation[copyRange];
            Array.ConstrainedCopy(results, 0, requestedResults, 0, copyRange);

            return requestedResults;
        }

        #endregion
        #region member fields and properties
        /// <summary>
        /// Both fields are static and shared by all callers. Each bank search or generate call
        /// overwrites them, and both start at 10.
        /// </summary>
        private static int _numberOfCandidatesReturned = 10;
        private static int _givenNumberOfCandidates = 10;
        #endregion
        internal sealed class SmartSearchResultSorter : IComparer<Imitation>
        {
            #region IComparer Members

            /// <summary>
            /// Compares ColorScore values only, giving ascending order.
            /// </summary>
            public int Compare(Imitation x, Imitation y)
            {
                return x.ColorScore.CompareTo(y.ColorScore);
            }
            #endregion
        }

        /// <summary>
        /// Unpacks the results of Smart Search, allowing for Legacy Easy-Dose conversion.
        /// </summary>
        /// <param name="imitation">The imitation to unpack using the EasyDose conversion</param>
        public static Imitation EasyDoseConversion(Imitation imitation)
        {
            var productNumber = imitation.ProductNumber;

            // A Legacy specification, or product 136 with the Standard specification, is returned
            // unchanged with no conversion.
            if (imitation.ProductSpecification == "Legacy" ||
                (imitation.ProductNumber == 136 && imitation.ProductSpecification == "Standard"))
                return imitation;

            IConversionContext productsContext;
            // Null is returned only when a product context exists and its Invert fails; without a
            // product context, processing goes straight on to the EasyDose step.
            if (ConversionContextHandler.TryGetContext(imitation.ProductNumber, imitation.ProductSpecification, out productsContext) && !productsContext.Invert(imitation))
                return null;

            // Primary conversion successful - attempt EasyDose unpacking
            IConversionContext easyDoseContext;
            // The EasyDose context is looked up by product number alone. When Apply succeeds, the
            // same imitation object is returned.
            if (ConversionContextHandler.TryGetEasyDoseContext(productNumber, out easyDoseContext))
                return easyDoseContext.Apply(imitation) ? imitation : null;

            // Without an EasyDose context the result is null, even if the product inversion
            // succeeded.
            return null;
        }
    }
}
