/*
 * Exposes the reflection, optimizer and perception services as read-only properties.
 */
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;

namespace SELROTEC.Automatchic.Colorimetrics.Facade
{
    public interface IFactory
    {
        IReflection Reflection { get; }
        IOptimizer Optimizer { get; }
        IPerception Perception { get; }
    }
}
