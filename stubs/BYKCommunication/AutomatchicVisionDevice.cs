// Stand-in for the BYK AutomatchicVision instrument (device not here): one instrument on USB holding a work list,
// a car make list and its measurements, answering the XML commands that reach it through the BYKCommunication
// stand-in (libBYKCommunication.so) over TCP on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Byk.Data;
using Byk.Data.Communication;
using Byk.Data.Xml;

namespace BYKCommunication
{
    public sealed class AutomatchicVisionDevice : IDisposable
    {
        public const int DefaultPort = 47110;
        private const int NotSupported = 0x0A000004, UnknownInterface = 0x0A000002;

        public string Name = "AVC12W", SerialNumber = "0001", Identifier = "USB0", FirmwareVersion = "1.6.0.0";
        public int CatalogNumber = 6280;

        private readonly TcpListener _listener;
        private readonly object _lock = new object();
        private DataValueCollection _workList = new DataValueCollection { Name = "Worklist" };
        private readonly List<string> _carMakes = new List<string>();
        private readonly Dictionary<int, MeasureValue> _measurements = new Dictionary<int, MeasureValue>();
        private readonly DateTime _calibrationDate = DateTime.Today.AddDays(-2), _greenCheckDate = DateTime.Today.AddDays(-1);

        public AutomatchicVisionDevice(int port = DefaultPort)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : int.Parse(Environment.GetEnvironmentVariable("BYK_DEVICE_PORT") ?? DefaultPort.ToString());
            var device = new AutomatchicVisionDevice(port);
            device.Start();
            Console.WriteLine("AutomatchicVision stand-in listening on 127.0.0.1:" + port + "; Enter measures the next work list record");
            while (Console.ReadLine() != null) Console.WriteLine("Measured: " + device.MeasureOnInstrument());
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>The operator measures on the instrument itself: the next work list record gets its measurement.</summary>
        public string MeasureOnInstrument()
        {
            lock (_lock) return MeasureNextRecord().Name;
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Stop();
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try { client = _listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                using (client)
                using (var stream = client.GetStream())
                {
                    try
                    {
                        var reader = new BinaryReader(stream);
                        var request = Encoding.UTF8.GetString(reader.ReadBytes(reader.ReadInt32())).Split(new[] { '\n' }, 3);
                        string reply;
                        int status;
                        lock (_lock) status = Handle(request[0], request[1], request[2], out reply);
                        var bytes = Encoding.UTF8.GetBytes(reply ?? "");
                        var writer = new BinaryWriter(stream);
                        writer.Write(status);
                        writer.Write(bytes.Length);
                        writer.Write(bytes);
                        writer.Flush();
                    }
                    catch (IOException) { }
                }
            }
        }

        private int Handle(string function, string iface, string payload, out string reply)
        {
            reply = null;
            switch (function)
            {
                case "list":
                    reply = string.Join("|", Name + "/" + SerialNumber, Identifier, "Attached", "Idle", "Idle", FirmwareVersion, "1", "USB") + "\n";
                    return 0;
                case "open":
                case "close":
                    return iface == Identifier ? 0 : UnknownInterface;
                case "xml":
                    if (iface != Identifier) return UnknownInterface;
                    var command = (DataCommand)new XmlElementParser().ParseXml(payload, XmlOption.KeepMarkup);
                    var result = new DataCommandResult(command.Id ?? 0, command.Destination, command.Source, command.Name) { Data = Execute(command) };
                    if (result.Data == null) result.Error = new DataCommandError { Code = 1, Text = "Command not supported: " + command.Name };
                    reply = new XmlElementWriter().ToXml(result, XmlOption.KeepMarkup, FormatOption.Indented, false);
                    return 0;
                default:
                    return NotSupported;
            }
        }

        private DataValueBase Execute(DataCommand command)
        {
            switch (command.Name)
            {
                case "GetInstrumentInfo":
                    return Collection(null, Int("CatalogNumber", CatalogNumber), Str("SerialNumber", SerialNumber), Str("FirmwareVersion", FirmwareVersion),
                        Str("BootloaderVersion", "1.0"), Str("MechOpticVersion", "1.0"), Str("UnitIdentCode", Name), Int("InstrumentNumber", 1));
                case "GetVersionInfo":
                    var version = new Version(FirmwareVersion);
                    return Collection(null, Str("AppType", "Firmware"), Str("FamilyType", Name), Str("SubFamilyType", "W"), Int("FormatVersion", 1),
                        Int("MainVersion", version.Major), Int("SubVersion", version.Minor), Int("BuildVersion", version.Build), Int("RevisionVersion", version.Revision),
                        Str("BuildType", "Release"), Str("BuildDate", "01.06.2020"), Str("BuildTime", "12:00:00"));
                case "GetCalibrationStatus":
                    return Collection(null, Str("CalibrationStatus", "OK"), new DataValueDateTime(_calibrationDate) { Name = "CalibrationDate" },
                        Int("CalibrationDaysLeft", 5), Int("CalibrationInterval", 7), Str("GreenCheckStatus", "OK"),
                        new DataValueDateTime(_greenCheckDate) { Name = "GreenCheckDate" }, Int("GreenCheckDaysLeft", 6), Int("GreenCheckInterval", 7));
                case "GetGreenCheckMeas":
                    var green = Measure(-1, "GreenCheck", "GREEN");
                    green.Name = "GreenCheckMeas";
                    return Collection(null, Str("Result", "OK"), green);
                case "XmlMeasureAndGetThermopile":
                    return new DataValueFloat(23.5f);
                case "GetDateTime":
                    return new DataValueDateTime(DateTime.Now);
                case "GetSystemState":
                    return Collection(null, new DataValueEnum("SystemState", "Idle") { Name = "SystemState" }, new DataValueEnum("SystemSubstate", "Idle") { Name = "SystemSubstate" });
                case "TransferWorklistToDevice":
                    _workList = (DataValueCollection)command.Data;
                    _workList.Name = "Worklist";
                    _measurements.Clear();
                    return new DataValueString("OK");
                case "TransferWorklistFromDevice":
                    return Collection(null, Str("Result", "OK"), _workList);
                case "DeleteWorkList":
                    _workList = new DataValueCollection { Name = "Worklist" };
                    _measurements.Clear();
                    return new DataValueString("OK");
                case "RetrieveMeasurement":
                    var id = ((DataValueInt32)command.Parameters.GetItem("WorkListRecordId")).Value;
                    if (id == -100) return Collection(null, new DataValueBase[] { Str("Result", "OK") }.Concat(_measurements.Values).ToArray());
                    MeasureValue stored;
                    return _measurements.TryGetValue(id, out stored) ? Collection(null, Str("Result", "OK"), stored) : Collection(null, Str("Result", "NOK"));
                case "XmlMeasure":
                    return Collection(null, Str("Result", "OK"), MeasureNextRecord());
                case "TransferCarMakeListToDevice":
                    _carMakes.Clear();
                    _carMakes.AddRange(((DataValueCollection)command.Data).Items.Cast<DataValueString>().Select(c => c.Value));
                    return new DataValueString("OK");
                case "TransferCarMakeListFromDevice":
                    return Collection(null, Str("Result", "OK"), Collection("CarMakeList", _carMakes.Select(c => (DataValueBase)new DataValueString(c)).ToArray()));
                case "DeleteCarMakeList":
                    _carMakes.Clear();
                    return new DataValueString("OK");
                default:
                    return null;
            }
        }

        /// <summary>
        /// A measurement taken on the instrument belongs to the work list record the operator is at: the first one
        /// not measured yet (none when the list is done or empty).
        /// </summary>
        private MeasureValue MeasureNextRecord()
        {
            var record = _workList.Items.OfType<DataValueCollection>().FirstOrDefault(r => !_measurements.ContainsKey(r.Id ?? -1));
            if (record == null) return Measure(-1, "Measurement", "");
            DataValueBase colorCode;
            var measurement = Measure(record.Id.Value, record.Name, record.TryGetItem("ColorCode", out colorCode) ? ((DataValueString)colorCode).Value : "");
            _measurements[record.Id.Value] = measurement;
            DataValueBase reference;
            if (record.TryGetItem("MeasureRef", out reference)) ((DataValueGuid)reference).Value = measurement.Guid;
            else record.Items.Add(new DataValueGuid(measurement.Guid) { Name = "MeasureRef" });
            return measurement;
        }

        /// <summary>Reflectance in % at 400..700 nm (step 10) for the angles 25, 45 and 110; the hue follows the sample's colour code.</summary>
        private MeasureValue Measure(int id, string name, string sample)
        {
            var peak = 400 + (sample.Sum(c => (int)c) % 31) * 10;
            var m = new MeasureValue { Id = id, Name = name, SerialNumber = SerialNumber, CatalogNumber = CatalogNumber, Timestamp = DateTime.Now, Guid = Guid.NewGuid() };
            foreach (var angle in new[] { 25, 45, 110 })
            {
                var spectrum = new DataValueFloatCollection { Name = "Spectrum" + angle };
                for (var wavelength = 400; wavelength <= 700; wavelength += 10)
                    spectrum.Items.Add(new DataValueFloat((float)((8 + 60 * Math.Exp(-Math.Pow((wavelength - peak) / 60.0, 2))) * (angle == 25 ? 1.3 : angle == 45 ? 1.0 : 0.7))));
                m.Items.Add(spectrum);
            }
            m.Items.Add(new DataValueFloat(23.5f) { Name = "SurfaceTemp" });
            m.Items.Add(Str("CalibrationStatus", "OK"));
            return m;
        }

        private static DataValueCollection Collection(string name, params DataValueBase[] items)
        {
            var collection = new DataValueCollection { Name = name };
            collection.Items.AddRange(items);
            return collection;
        }

        private static DataValueString Str(string name, string value) { return new DataValueString(value) { Name = name }; }
        private static DataValueInt32 Int(string name, int value) { return new DataValueInt32(value) { Name = name }; }
    }
}
