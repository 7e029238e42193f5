/*
 * Holds the mix status of one work order: its number, percentage, mix value, whether a mix was
 * registered, and the queue and work order GUIDs. The constructor sets all six fields, and the
 * string fields start out empty.
 */
using System;

namespace MixLogic
{
    public class WorkOrderMixStatus
    {
        public string WorkOrderNumber = String.Empty;
        public double Percentage;
        public string QueueGuid = String.Empty;
        public string WorkOrderGUID = String.Empty;
        public bool MixRegistered;
        public double MixValue;

        public WorkOrderMixStatus(double percentage, bool mixregistered, double mixvalue, string workordernumber, string queueguid, string workorderguid)
        {
            this.Percentage = percentage;
            this.MixRegistered = mixregistered;
            this.MixValue = mixvalue;
            this.WorkOrderNumber = workordernumber;
            this.QueueGuid = queueguid;
            this.WorkOrderGUID = workorderguid;
        }
    }
}
