using System.Diagnostics;

namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// Represents a connection to an AutomatchicVision instrument.
    /// </summary>
    [DebuggerDisplay("Connection: {SerialNumber} [{Id}], Firmware: {FirmwareVersion}")]
    public class AutomatchicVisionConnection : System.IEquatable<AutomatchicVisionConnection>, System.Collections.Generic.IEqualityComparer<AutomatchicVisionConnection>
    {

        /// <summary>
        /// Construct an AutomatchicVision connection. This is an internal constructor.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="instrumentname">The instrumentname.</param>
        /// <param name="serialnumber">The serialnumber.</param>
        /// <param name="internalnumber">The internalnumber.</param>
        /// <param name="firmwareVersion">The firmware version</param>
        /// <param name="type">The type.</param>
        internal AutomatchicVisionConnection(string id, string instrumentname, string serialnumber, int internalnumber, System.Version firmwareVersion, ConnectionType type)
        {
            // Only serial number and ID take part in equality and hashing. Instrument name,
            // internal number, type and firmware do not.
            Id = id;
            InstrumentName = instrumentname;
            SerialNumber = serialnumber;
            InternalNumber = internalnumber;
            ConnectionType = type;
            FirmwareVersion = firmwareVersion;
        }

        /// <summary>
        /// Gets the instrument ID.
        /// </summary>
        /// <value>The ID.</value>
        public string Id { get; private set; }

        /// <summary>
        /// Gets the instrument Name.
        /// </summary>
        /// <value>The Name.</value>
        public string InstrumentName { get; private set; }

        /// <summary>
        /// Gets  the Internal Number.
        /// </summary>
        /// <value>The Internal Number.</value>
        public int InternalNumber { get; private set; }

        /// <summary>
        /// Gets  the Serial Number.
        /// </summary>
        /// <value>The Serial Number.</value>
        public string SerialNumber { get; private set; }

        /// <summary>
        /// Gets the type of the connection (USB or TCPIP).
        /// </summary>
        public ConnectionType ConnectionType { get; private set; }

        /// <summary>
        /// Gets the firmware version.
        /// </summary>
        /// <value>The firmware version.</value>
        public System.Version FirmwareVersion { get; private set; }

        #region IEquatable<AutomatchicVisionConnection> Members

        /// <summary>
        /// Indicates whether the serial number and id is equals
        /// to another object.
        /// </summary>
        /// <param name="other">The other</param>
        /// <returns></returns>
        public bool Equals(AutomatchicVisionConnection other)
        {
            // Throws NullReferenceException when other is null.
            return (SerialNumber == other.SerialNumber && Id == other.Id);
        }
        #endregion
        #region IEqualityComparer<AutomatchicVisionConnection> Members

        /// <summary>
        /// Indicates whether the serial number and id is equals
        /// to another object.
        /// </summary>
        /// <param name="x">The x</param>
        /// <param name="y">The y.</param>
        /// <returns></returns>
        public bool Equals(AutomatchicVisionConnection x, AutomatchicVisionConnection y)
        {
            // Both arguments must be non-null.
            return (x.SerialNumber == y.SerialNumber && x.Id == y.Id);
        }

        /// <summary>
        /// Gets a hashcode for a given object
        /// </summary>
        /// <param name="obj">The object</param>
        /// <returns></returns>
        public int GetHashCode(AutomatchicVisionConnection obj)
        {
            // Overflow in the multiply-add wraps instead of throwing. SerialNumber and Id must not
            // be null.
            unchecked
            {
                var hashCode = (17 * 3) + obj.SerialNumber.GetHashCode();
                hashCode = (hashCode * 3) + obj.Id.GetHashCode();
                return hashCode;
            }
        }
        #endregion

        /// <summary>
        /// Returns a string that represents this connection.
        /// </summary>
        /// <returns>
        /// A string that represents this connection.
        /// </returns>
        public override string ToString()
        {
            // Any connection type other than Usb is shown as TCP.
            return string.Format("{0} [{1}]", SerialNumber, (ConnectionType == ConnectionType.Usb) ? "USB" : "TCP");
        }
    }

    /// <summary>
    /// Represents the identification data of an AutomatchicVision instrument.
    /// </summary>
    public class AutomatchicVisionInstrument
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AutomatchicVisionInstrument"/> class.
        /// </summary>
        public AutomatchicVisionInstrument(int catalogNr, string bootloaderVersion, string unitIdCode, string firmwareVersion, string mechOpticVersion, string serialNumber, int instrumentNumber, int familyType, int subFamilyType, string boardSerialNumber, string ledBoardRevision, string displayBoardRevision, string mainBoardRevision)
        {
            // Catalog number, versions and serial number are fixed after construction. The board
            // revisions, family types and instrument number remain settable.
            CatalogNumber = catalogNr;
            BootloaderVersion = bootloaderVersion;
            UnitIdentCode = unitIdCode;
            FirmwareVersion = firmwareVersion;
            MechOpticVersion = mechOpticVersion;
            SerialNumber = serialNumber;
            InstrumentNumber = instrumentNumber;
            FamilyType = familyType;
            SubFamilyType = subFamilyType;
            BoardSerialNumber = boardSerialNumber;
            LedBoardRevision = ledBoardRevision;
            DisplayBoardRevision = displayBoardRevision;
            MainBoardRevision = mainBoardRevision;
        }

        public string MainBoardRevision { get; set; }
        public string DisplayBoardRevision { get; set; }
        public string LedBoardRevision { get; set; }
        public string BoardSerialNumber { get; set; }
        public int SubFamilyType { get; set; }
        public int FamilyType { get; set; }
        public int InstrumentNumber { get; set; }
        public int CatalogNumber { get; private set; }
        public string BootloaderVersion { get; private set; }
        public string UnitIdentCode { get; private set; }
        public string FirmwareVersion { get; private set; }
        public string MechOpticVersion { get; private set; }
        public string SerialNumber { get; private set; }
    }
}
