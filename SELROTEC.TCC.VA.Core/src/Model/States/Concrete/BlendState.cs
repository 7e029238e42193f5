/*
 * Last step of the three-state part cycle, drawn in opaque light green. NextState wraps back to
 * NotSelected and PreviousState returns to OnEdge. One instance is created on first access and
 * reused.
 */
using System.Drawing;
using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Core.Model.States.Concrete
{
    internal class BlendState : State
    {
        private static State _stateInstance;

        private BlendState()
        {
            StateName = "Blend";
            Color = Color.FromArgb(255, Color.LightGreen);
            CurrentState = CarState.Blend;
        }

        public static State Instance
        {
            // Created on first read, then the same object is returned every time.
            get { return _stateInstance ?? (_stateInstance = new BlendState()); }
        }

        public override State PreviousState()
        {
            return OnEdgeState.Instance;
        }

        public override State NextState()
        {
            return NotSelectedState.Instance;
        }
    }
}
