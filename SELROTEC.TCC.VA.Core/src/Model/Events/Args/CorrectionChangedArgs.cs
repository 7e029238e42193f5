/*
 * Event data carrying a single correction value for handlers.
 */
using System;

namespace SELROTEC.TCC.VA.Core.Model.Events.Args
{
    public class CorrectionChangedArgs : EventArgs
    {
        public double Correction { get; set; }
    }
}
