/*
 * Input for a smart search: target measurement, loader, number of candidates and a color score
 * threshold. The constructor takes the loader before the count, unlike the bank search and
 * generate inputs.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Input
{
    public sealed class SmartSearchDetails : BaseDetails<ISmartSearchLoader>
    {
        public SmartSearchDetails(Measurement targetMeasurement
            , ISmartSearchLoader dataLoader
            , int nrOfCandidates
            , double colorscoreThreshold)
        {
            TargetMeasurement = targetMeasurement;
            NumberOfCandidates = nrOfCandidates;
            DataLoader = dataLoader;
            ColorScoreThreshold = colorscoreThreshold;
        }
        public double ColorScoreThreshold { get; private set; }
        public Measurement TargetMeasurement { get; private set; }
        public int NumberOfCandidates { get; private set; }
    }
}
