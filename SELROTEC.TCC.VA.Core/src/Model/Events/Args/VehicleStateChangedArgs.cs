/*
 * Event data carrying the rounded estimate that VaPresenter.CalculateVolume publishes.
 */
using System;

namespace SELROTEC.TCC.VA.Core.Model.Events.Args
{
    public class VehicleStateChangedArgs : EventArgs
    {
        public double Estimate { get; set; }
    }
}
