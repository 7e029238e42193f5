using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Instrument.Domain
{
    /// <summary>
    /// This class represents a record of a worklist
    /// </summary>
    public class WorkListRecord
    {
        /// <summary>
        /// Record name and measurement have no defaults and come only from the constructor.
        /// </summary>
        private string _recordName;
        private Measurement _measurement;


        /// <summary>
        ///  get or set record Id
        /// </summary>
        public int RecordNoId
        {
            get { return _recordNoId; }
            set { _recordNoId = value; }
        }

        /// <summary>
        /// get or set OwnerName of record
        /// </summary>
        public string OwnerName
        {
            get { return _ownerName; }
            set { _ownerName = value; }
        }

        /// <summary>
        /// get or set color code of record
        /// </summary>
        public string ColorCode
        {
            get { return _colorCode; }
            set { _colorCode = value; }
        }

        /// <summary>
        /// get or set coarseness of record
        /// </summary>
        public string Coarseness
        {
            get { return _coarseness; }
            set { _coarseness = value; }
        }

        /// <summary>
        /// get or set the name of record
        /// </summary>
        public string RecordName
        {
            get { return _recordName; }
            set { _recordName = value; }
        }

        /// <summary>
        /// get or set Measurement
        /// </summary>
        public Measurement Measurement
        {
            get { return _measurement; }
            set { _measurement = value; }
        }

        /// <summary>
        /// -1 marks a record whose id has not been assigned; the constructor never sets it.
        /// </summary>
        private int _recordNoId = -1;
        /// <summary>
        /// These empty-string defaults are always replaced by constructor arguments, so null passed
        /// there stays null.
        /// </summary>
        private string _ownerName = string.Empty;
        private string _coarseness = string.Empty;
        private string _colorCode = string.Empty;

        /// <summary>
        /// Creates a worklist record holding a measurement.
        /// </summary>
        /// <param name="recordName"></param>
        /// <param name="measurement"></param>
        /// <param name="ownerName"></param>
        /// <param name="coarseness"></param>
        /// <param name="colorcode"></param>
        public WorkListRecord(string recordName, Measurement measurement, string ownerName, string coarseness, string colorcode = null)
        {
            _recordName = recordName;
            _measurement = measurement;
            _ownerName = ownerName;
            _coarseness = coarseness;
            // Color code is optional and defaults to null, unlike the empty-string default of its
            // field.
            _colorCode = colorcode;
        }
    }
}
