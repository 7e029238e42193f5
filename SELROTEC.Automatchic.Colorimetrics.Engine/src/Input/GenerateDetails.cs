/*
 * Input for generating formulas: the target measurement, the requested number of candidates and
 * the generate loader, all set once in the constructor.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Input
{
    public sealed class GenerateDetails : BaseDetails<IGenerateLoader>
    {
        public GenerateDetails(Measurement targetMeasurement
            , int numberOfCandidates
            , IGenerateLoader dataLoader)
        {
            TargetMeasurement = targetMeasurement;
            NumberOfCandidates = numberOfCandidates;
            DataLoader = dataLoader;
        }

        public Measurement TargetMeasurement { get; private set; }
        public int NumberOfCandidates { get; private set; }
    }
}
