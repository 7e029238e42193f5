/*
 * Input for a bank search: the target measurement, the requested number of candidates and the bank
 * search loader, with product number and model type read through the loader by the base class.
 */
#region Using directives

using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

#endregion

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Input
{
    public sealed class BankSearchDetails : BaseDetails<IBankSearchLoader>
    {
        public BankSearchDetails(Measurement targetMeasurement
            , int numberOfCandidates
            , IBankSearchLoader dataLoader)
        {
            TargetMeasurement = targetMeasurement;
            NumberOfCandidates = numberOfCandidates;
            DataLoader = dataLoader;
        }

        public Measurement TargetMeasurement { get; private set; }
        public int NumberOfCandidates { get; private set; }
    }
}
