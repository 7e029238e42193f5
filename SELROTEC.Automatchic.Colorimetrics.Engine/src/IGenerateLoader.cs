/*
 * Marker interface: an IDataLoader under its own name, adding no members.
 */
namespace SELROTEC.Automatchic.Colorimetrics.Engine
{
    public interface IGenerateLoader : IDataLoader
    {
    }
}
