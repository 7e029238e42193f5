/*
 * Middle state of the part cycle, drawn in opaque green. Next goes to Blend and previous back to
 * NotSelected. Like its siblings, it exists as one lazily created shared instance.
 */
using System.Drawing;
using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Core.Model.States.Concrete
{
    public class OnEdgeState : State
    {
        private static State _stateInstance;

        private OnEdgeState()
        {
            StateName = "OnEdge";
            Color = Color.FromArgb(255, Color.Green);
            CurrentState = CarState.OnEdge;
        }

        public static State Instance
        {
            get { return _stateInstance ?? (_stateInstance = new OnEdgeState()); }
        }

        public override State PreviousState()
        {
            return NotSelectedState.Instance;
        }

        public override State NextState()
        {
            return BlendState.Instance;
        }
    }
}
