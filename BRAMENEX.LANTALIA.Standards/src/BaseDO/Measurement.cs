/*
 * Persisted base for measurement metadata. Its string columns start as empty strings, not null.
 */
using System;
using System.Data;

using BRAMENEX.LANTALIA.Standards.Construction;

using DataColumn = BRAMENEX.LANTALIA.Standards.Construction.DataColumn;

namespace BRAMENEX.LANTALIA.Standards.BaseDO {
    public abstract class Measurement : DataObject {
        [DataColumn]
        public DateTime MeasuredDate;
        [DataColumn]
        public string SampleName = "";
        [DataColumn]
        public string SampleSequence = "";
        [DataColumn]
        public string SampleLayer = "";
        [DataColumn]
        public string MeasuredBy = "";
        [DataColumn]
        public string InstrumentID = "";

        /// <summary>
        /// Only the parameterless constructor stamps the current time; the other constructors do
        /// not set MeasuredDate here.
        /// </summary>
        protected Measurement() {MeasuredDate = DateTime.Now;}
        protected Measurement(int id) : base(id) {}
        protected Measurement(IDbConnection connection, int id) : base(connection, id) {}
        protected Measurement(IDataReader dataReader) : base(dataReader) {}
    }
}
