/*
 * Exception type adding no message or data to Exception.
 */
using System;

namespace MixLogicData.Exceptions
{
    [Serializable]
    public class NoRecordsFound : Exception
    {
        public NoRecordsFound() { }
    }
}
