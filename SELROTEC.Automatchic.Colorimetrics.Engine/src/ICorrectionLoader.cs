/*
 * Data loader that also supplies the imitation used as correction input.
 */
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine
{
    public interface ICorrectionLoader : IDataLoader
    {
        Imitation GetCorrectionInput();
    }
}
