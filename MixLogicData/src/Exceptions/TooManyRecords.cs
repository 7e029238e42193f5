using System;

namespace MixLogicData.Exceptions
{
    /// <summary>
    /// A search found too many matching records to list. NumberOfRecords is the count found, or -1
    /// when the search failed in the database (for example a query timeout).
    /// </summary>
    [Serializable]
    public class TooManyRecords : Exception
    {
        public int NumberOfRecords = -1;

        public TooManyRecords() { }

        public TooManyRecords(int numberOfRecords)
        {
            NumberOfRecords = numberOfRecords;
        }
    }
}
