/*
 * Runs a smart correction for solid colors with the Kubelka-Munk and Saunderson model. It takes
 * the first engine result, or falls back to the starting imitation when no correction is possible.
 * The constructor marks the imitation as solid and keeps a copy before building the loader,
 * details and engine. Correct must run before Process or GetCorrectedImitation; until then both
 * report the starting imitation.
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
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Many properties to set in the Solid correction.")]
    internal class CorrectionControllerSolid : CorrectionController, ICorrectionController
    {
        private readonly Imitation _startingImitation;
        private readonly Measurement _bankSearchMeasurement;

        public CorrectionControllerSolid(int productNr, Measurement measurementCar, Measurement measurementSprayout, Measurement measurementBankSearch, Imitation imitation)
        {
            _bankSearchMeasurement = measurementBankSearch;

            // Replaces any panel on the caller's imitation; the sprayout measurement is attached
            // as is, with no coarseness or glint values copied.
            imitation.Panel = new Panel();
		
            imitation.Panel.Measurement = measurementSprayout;
            
            imitation.ProductNumber = productNr;
            imitation.IsSolidFormula = true;
            // The live imitation is its own original, and the copy is pointed at itself so it
            // stays apart from what the engine corrects.
            imitation.OriginalImitation = imitation;
            _startingImitation = Imitation.Copy(imitation);
            _startingImitation.OriginalImitation = _startingImitation;

            DataLoader = new CorrectionLoader(productNr, PhysicalModelType.KubelkaMunkAndSaunderson, imitation);
            Details = new CorrectionDetails(measurementCar, DataLoader);
            Engine = FormulationEngineFactory.CreateSmartCorrectionEngine(Details);
        }

        public event EventHandler<ImitationEventArgs> ShowCorrected;

        public event EventHandler<ImitationEventArgs> NoCorrection;

        public override void Correct(string volumeType, double baseVolumeAmount)
        {
            // The lock is static in the base class, so this waits on any effect correction too.
            lock (Lock)
            {
                try
                {
                    var imitations = Engine.Execute();
                    CorrectedImitation = imitations[0];
                    CalculateDisplayConcentrations(volumeType, baseVolumeAmount, CorrectedImitation);
                }
                catch (NoCorrectionPossibleException)
                {
                    CorrectedImitation = null;
                    // The fallback reports the starting imitation against the bank-search
                    // measurement.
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
            // Without a ShowCorrected subscriber, a found correction still falls through to
            // NoCorrection with the starting imitation.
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
