/*
 * Resting state of a part, drawn in opaque grey. NextState leads to OnEdge and PreviousState wraps
 * to Blend, closing the cycle NotSelected, OnEdge, Blend. The presenter removes a part from the
 * list when it reaches this state.
 */
using System.Drawing;
using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Core.Model.States.Concrete
{
    public class NotSelectedState : State
    {
        private static State _stateInstance;

        private NotSelectedState()
        {
            StateName = "NotSelected";
            Color = Color.FromArgb(255, 129, 128, 128);
            CurrentState = CarState.NotSelected;
        }

        public static State Instance
        {
            get { return _stateInstance ?? (_stateInstance = new NotSelectedState()); }
        }

        public override State PreviousState()
        {
            return BlendState.Instance;
        }

        public override State NextState()
        {
            return OnEdgeState.Instance;
        }
    }
}
