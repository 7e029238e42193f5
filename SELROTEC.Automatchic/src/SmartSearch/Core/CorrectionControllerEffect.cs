/*
 * Runs a smart correction for effect colors with the double Kubelka-Munk model. It takes the first
 * engine result, or falls back to the starting imitation when no correction is possible. The
 * constructor prepares the imitation and keeps a copy before building the loader, details and
 * engine. Correct must run before Process or GetCorrectedImitation; until then both report the
 * starting imitation.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SELROTEC.Automatchic.Colorimetrics.Engine;
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.DataAccess.EngineLoaders;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Many properties to set in the Effect correction.")]
    internal class CorrectionControllerEffect : CorrectionController, ICorrectionController
    {
        private readonly Imitation _startingImitation;
        private readonly Measurement _bankSearchMeasurement;

        /// <summary>
        /// Mutates the caller's imitation and measurementSprayout. The sprayout object becomes the
        /// panel measurement and gets the coarseness and glint values of the bank-search
        /// measurement.
        /// </summary>
        public CorrectionControllerEffect(int productNr, Measurement measurementCar, Measurement measurementSprayout, Measurement measurementBankSearch, Imitation imitation)
        {
            _bankSearchMeasurement = measurementBankSearch;

            imitation.Panel = new Panel();
            imitation.Panel.VisualCoarseness = imitation.Coarseness;

            imitation.Panel.Measurement = measurementSprayout;
            imitation.Panel.Measurement.Coarseness = measurementBankSearch.Coarseness;
            imitation.Panel.Measurement.DiffuseCoarseness = measurementBankSearch.DiffuseCoarseness;
            imitation.Panel.Measurement.Glint25 = measurementBankSearch.Glint25;
            imitation.Panel.Measurement.Glint45 = measurementBankSearch.Glint45;
            imitation.Panel.Measurement.Glint75 = measurementBankSearch.Glint75;

            imitation.ProductNumber = productNr;
            imitation.IsSolidFormula = false;
            // The live imitation is its own original; the copy is then pointed at itself so it
            // does not refer back to the imitation the engine works on.
            imitation.OriginalImitation = imitation;
            _startingImitation = Imitation.Copy(imitation);
            _startingImitation.OriginalImitation = _startingImitation;

            DataLoader = new CorrectionLoader(productNr, PhysicalModelType.DoubleKM, imitation);
            Details = new CorrectionDetails(measurementCar, DataLoader);
            Engine = FormulationEngineFactory.CreateSmartCorrectionEngine(Details);
        }

        public event EventHandler<ImitationEventArgs> ShowCorrected;

        public event EventHandler<ImitationEventArgs> NoCorrection;

        public override void Correct(string volumeType, double baseVolumeAmount)
        {
            // Uses the static lock from the base class, shared with solid corrections.
            lock (Lock)
            {
                try
                {
                    var imitations = Engine.Execute();
                    // Only the first engine result is kept.
                    CorrectedImitation = imitations[0];
                    CalculateDisplayConcentrations(volumeType, baseVolumeAmount, CorrectedImitation);
                }
                catch (NoCorrectionPossibleException)
                {
                    CorrectedImitation = null;
                    // The fallback shows the starting imitation against the bank-search
                    // measurement instead of the sprayout.
                    _startingImitation.Panel.Measurement = _bankSearchMeasurement;
                    CalculateDisplayConcentrations(volumeType, baseVolumeAmount, _startingImitation);
                }
            }
        }

        public Imitation GetCorrectedImitation()
        {
            return CorrectedImitation ?? _startingImitation;
        }

        public void Process()
        {
            // ShowCorrected fires only when a correction exists and someone subscribed; otherwise
            // NoCorrection gets the starting imitation, even if a correction exists.
            if (CorrectedImitation != null &&
                ShowCorrected != null)
            {
                ShowCorrected(this, new ImitationEventArgs(CorrectedImitation));
                return;
            }

            if (NoCorrection != null)
            {
                NoCorrection(this, new ImitationEventArgs(_startingImitation));
            }
        }
    }
}
