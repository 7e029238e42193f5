/*
 * Defines a correction step: Correct takes a volume type and base amount. The result is read back
 * through GetCorrectedImitation. ShowCorrected or NoCorrection reports the outcome, and the
 * multi-profile members expose the product's specifications.
 */
using SELROTEC.Automatchic.Domain;
using System;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
    public interface ICorrectionController
    {
        event EventHandler<ImitationEventArgs> ShowCorrected;
        event EventHandler<ImitationEventArgs> NoCorrection;

        void Correct(string volumeType, double baseVolumeAmount);

        Imitation GetCorrectedImitation();

        void Process();

        string[] GetMultiProfileSpecifications();

        bool IsMultiProfileProduct();
    }
}
