/*
 * Creates the reflection, perception and optimizer facades for one product and physical model
 * type. All of them share a single static TCCFacadeFactory. The constructor is private, so Get is
 * the only way to obtain an instance, and each call builds new facades. For Solid, the optimizer
 * is created only when a product is given. Effect ignores the product, and any other type throws
 * NotSupportedException.
 */
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain
{
    using BRAMENEX.LANTALIA.ColorimetricsFacade;
    using BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation;
    using Facade;

    public sealed class TccFactory : IFactory
    {
        public IReflection Reflection
        {
            get; private set;
        }

        public IOptimizer Optimizer
        {
            get; private set;
        }

        public IPerception Perception
        {
            get; private set;
        }

        private TccFactory(Product product, PhysicalModelType type)
        {
            switch (type)
            {
                case PhysicalModelType.Solid:
                    Perception = new Solid.PerceptionFacade(FacadeFactory);
                    Reflection = new Solid.ReflectionFacade(product, FacadeFactory);

                    // Without a product, Optimizer stays null for Solid models, so callers must
                    // check it before use.
                    if (product != null)
                    {
                        Optimizer = new Solid.OptimizerFacade(product, FacadeFactory);
                    }
                    break;

                case PhysicalModelType.Effect:
                    Perception = new Effect.PerceptionFacade(FacadeFactory);
                    Reflection = new Effect.ReflectionFacade(FacadeFactory);
                    Optimizer = new Effect.OptimizerFacade(FacadeFactory);

                    break;

                default:
                    throw new System.NotSupportedException(type.ToString());
            }
        }

        /// <summary>
        /// Static field, initialized before the first TccFactory is constructed, so every factory
        /// and facade uses this same instance.
        /// </summary>
        private static readonly IFacadeFactory FacadeFactory = new TCCFacadeFactory(false);

        public static IFactory Get(Product product, PhysicalModelType type)
        {
            return new TccFactory(product, type);
        }
    }
}
