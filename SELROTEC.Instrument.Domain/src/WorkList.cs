using System.Collections.ObjectModel;

namespace SELROTEC.Instrument.Domain
{
    /// <summary>
    /// This Class Represent a worklist of the measurement order.
    /// </summary>
    public class WorkList
    {
        /// <summary>
        /// get or set
        /// </summary>
        public string WorkListId { get; set; }

        /// <summary>
        /// get or set worklist name
        /// </summary>
        public string WorkListName { get; set; }

        /// <summary>
        /// get or set InstrumentID
        /// </summary>
        public string InstrumentID { get; set; }

        /// <summary>
        /// Gets the worklist records.
        /// </summary>
        /// <value>
        /// The worklist records.
        /// </value>
        public Collection<WorkListRecord> WorkListRecords
        {
            // Same reference for the object's lifetime; never null, starts empty.
            get { return _workListRecords; }
        }

        /// <summary>
        /// Holding the WorkList Records.
        /// </summary>
        private readonly Collection<WorkListRecord> _workListRecords = new Collection<WorkListRecord>();

        /// <summary>
        /// set default values on worklist.
        /// </summary>
        /// <param name="worklistName"></param>
        /// <param name="instrumentID"></param>
        public WorkList(string worklistName, string instrumentID)
        {
            // Id starts empty, not null, until an identifier is assigned; name and instrument ID
            // are stored unchecked.
            WorkListId = string.Empty;
            WorkListName = worklistName;
            InstrumentID = instrumentID;
        }
    }
}
