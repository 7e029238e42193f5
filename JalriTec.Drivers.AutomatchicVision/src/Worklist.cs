using System.Collections.Generic;
using System.Diagnostics;
using Byk.Data;

namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// Wrapper class for worklist
    /// </summary>
    [DebuggerDisplay("Name={WorkListName} => {Count} items.")]
    public class WorkList : List<WorkListRecord>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkList"/> class.
        /// 	<para>
        /// Initializes a new instance with a work list name
        /// </para>
        /// </summary>
        /// <param name="workListName">
        /// Name of the worklist.
        /// </param>
        public WorkList(string workListName)
        {
            WorkListName = workListName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkList"/> class.
        /// 	<para>
        /// Initializes a new instance with a work list name
        /// and a instrumment ID
        /// </para>
        /// </summary>
        /// <param name="workListName">
        /// Name of the worklist.
        /// </param>
        /// <param name="instrumentId">
        /// The instrument id.
        /// </param>
        public WorkList(string workListName, string instrumentId)
        {
            WorkListName = workListName;
            InstrumentID = instrumentId;
        }

        /// <summary>
        /// Gets a value indicating whether exists a worklist record with the specified
        /// worklist record ID
        /// </summary>
        /// <param name="record">
        /// The worklist record.
        /// </param>
        /// <param name="worklistRecordId">
        /// The worklist Record ID.
        /// </param>
        /// <returns>
        /// True if the worklist record was found; otherwise false..
        /// </returns>
        public bool TryGetByWorklistRecordId(out WorkListRecord record, int worklistRecordId)
        {
            // The out value is null whenever false is returned.
            record = null;

            foreach (WorkListRecord loRecord in this)
            {
                // The first record with a matching ID is returned. Later duplicates are never
                // reached.
                if (loRecord.WorkListRecordID.Equals(worklistRecordId))
                {
                    record = loRecord;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the name of the work list.
        /// </summary>
        /// <value>The name of the work list.</value>
        public string WorkListName { get; private set; }

        /// <summary>
        /// Gets the instrument ID.
        /// </summary>
        /// <value>The instrument ID.</value>
        public string InstrumentID { get; private set; }
    }
}
