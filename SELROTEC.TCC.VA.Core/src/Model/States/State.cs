/*
 * Base of the part-state cycle. Subclasses set name, color and CarState in their constructors and
 * point to their neighbours through PreviousState and NextState.
 */
using System.Drawing;
using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Core.Model.States
{
    public abstract class State
    {
        protected string StateName { get; set; }
        protected Color Color { get; set; }
        protected CarState CurrentState { get; set; }

        public Color GetStateColor()
        {
            return Color;
        }

        public string GetCurrentStateName()
        {
            return StateName;
        }

        public CarState GetCurrentState()
        {
            return CurrentState;
        }

        /// <summary>
        /// Concrete states return the neighbour's shared Instance.
        /// </summary>
        public abstract State PreviousState();
        public abstract State NextState();
    }
}
