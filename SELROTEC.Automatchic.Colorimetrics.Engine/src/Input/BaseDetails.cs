/*
 * Base for method inputs: it exposes the data loader and reads product number and model type from
 * it on every access, so the loader must be set before either is read.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Input
{
    public abstract class BaseDetails<T> where T : IDataLoader
    {
        public int ProductNumber
        {
            get { return DataLoader.MotherProductNumber; }
        }

        public PhysicalModelType ModelType
        {
            get { return DataLoader.ModelType; }
        }

        public T DataLoader { get; protected set; }
    }
}
