/*
 * A car part that forwards every damage-state query (previous, next, name, car state, colour) to
 * the State object handed to the base CarPart.
 */
using System.Drawing;
using SELROTEC.TCC.VA.Core.Model.States;
using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Core.Model
{
    public sealed class DamagedCarPart : CarPart
    {
        public DamagedCarPart(PartOfTheCar partOfTheCar, State state) : base(partOfTheCar, state)
        {
        }

        /// <summary>
        /// Evaluated on each read, so every access calls State.PreviousState() again.
        /// </summary>
        public State PreviousState => State.PreviousState();

        /// <summary>
        /// Returns the state's successor but does not assign it back, so this part's State is
        /// unchanged by this call.
        /// </summary>
        public State NextState()
        {
            return State.NextState();
        }

        public string GetCurrentStateName()
        {
            return State.GetCurrentStateName();
        }

        public CarState GetCurrentState()
        {
            return State.GetCurrentState();
        }

        public Color GetStateColor()
        {
            return State.GetStateColor();
        }
    }
}
