/*
 * Single entry point: running the engine returns an array of imitations.
 */
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine
{
    public interface IEngine
    {
        Imitation[] Execute();
    }
}
