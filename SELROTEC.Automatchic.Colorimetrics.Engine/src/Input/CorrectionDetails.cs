/*
 * Input for a correction: the target measurement and the correction loader, with the number of
 * candidates fixed at 1 instead of being passed in.
 */
#region Using directives

using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

#endregion

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Input
{
    public sealed class CorrectionDetails : BaseDetails<ICorrectionLoader>
    {
        public CorrectionDetails(Measurement targetMeasurement
            , ICorrectionLoader dataLoader)
        {
            TargetMeasurement = targetMeasurement;
            NumberOfCandidates = 1;
            DataLoader = dataLoader;
        }

        public Measurement TargetMeasurement { get; private set; }
        public int NumberOfCandidates { get; private set; }
    }
}
