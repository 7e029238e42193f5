using SELROTEC.TCC.VA.Core.Model.States;
using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Core.Model
{
    /// <summary>
    /// A panel of the car and its selection state.
    /// </summary>
    public abstract class CarPart
    {
        protected CarPart(PartOfTheCar partOfTheCar, State state)
        {
            PartOfTheCar = partOfTheCar;
            State = state;
        }

        public PartOfTheCar PartOfTheCar { get; private set; }

        public State State { get; set; }
    }
}
