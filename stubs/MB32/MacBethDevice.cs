// Stand-in for the MacBeth ColorChecker G630 spectrophotometer on a COM port (device not here): one instrument holding
// a work list, a car make list, its readings and calibration state, answering the calls SELROTEC.Instruments'
// MacbethInstrumentG630 makes through the MB32 stand-in (libMB32.so) over TCP on 127.0.0.1.
// This assembly is also the "MB32.dll" whose file version SELROTEC.Instruments reads from the program folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MB32
{
    public sealed class MacBethDevice : IDisposable
    {
        public sealed class Record
        {
            public string Name, Owner, Coarseness = "";
            public double[] Reading;
            public DateTime Measured;
        }

        public const int DefaultPort = 47112;
        private const short NotConnected = -4, NoFreeWorklistEntries = -16, NoFreeCarlistEntries = -21, WorkListSlots = 50, CarListSlots = 100;

        public readonly int ComPort;
        public string Serial = "G630-1001", Firmware = "2.10", WorkListName = "", LanguageFile;
        public readonly List<Record> WorkList = new List<Record>();
        public readonly List<string> CarMakes = new List<string>();
        private readonly TcpListener _listener;
        private bool _blackCalibrated = true, _whiteCalibrated = true;
        private int _readings, _upload;

        public MacBethDevice(int port = DefaultPort, int comPort = 1)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            ComPort = comPort;
        }

        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : int.Parse(Environment.GetEnvironmentVariable("MB32_DEVICE_PORT") ?? DefaultPort.ToString());
            var device = new MacBethDevice(port, args.Length > 1 ? int.Parse(args[1]) : 1);
            device.Start();
            Console.WriteLine("MacBeth G630 on COM" + device.ComPort + ", 127.0.0.1:" + port + "; Enter measures the next work list record");
            while (Console.ReadLine() != null) Console.WriteLine("Measured: " + device.MeasureOnInstrument());
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>The operator measures on the instrument itself: the next unmeasured work list record gets the reading.</summary>
        public string MeasureOnInstrument()
        {
            lock (this)
            {
                var record = WorkList.FirstOrDefault(r => r.Reading == null);
                if (record == null) return null;
                // No sample is measured here: the reading is computed from the running count of
                // readings, so it depends only on how many readings came before, whereas the
                // instrument reads the sample under its aperture.
                record.Reading = Spectrum(++_readings);
                record.Measured = DateTime.Now;
                return record.Name;
            }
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
                        var request = Encoding.UTF8.GetString(reader.ReadBytes(reader.ReadInt32())).Split('\n');
                        var reply = new List<string>();
                        short status;
                        lock (this) status = int.Parse(request[1]) == ComPort ? Handle(request[0], request.Skip(2).ToArray(), reply) : NotConnected;
                        var bytes = Encoding.UTF8.GetBytes(string.Join("\n", reply));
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

        /// <summary>16 values 400-700 nm (step 20) at 25, 45 and 110 degrees, as fractions.</summary>
        private static double[] Spectrum(int reading)
        {
            return Enumerable.Range(0, 3 * 16).Select(i => Math.Round((0.2 + 0.15 * Math.Sin((i % 16 * 2 + 4 * reading) / 6.0)) * (1 - i / 16 * 0.15), 4)).ToArray();
        }

        /// <summary>Reflectances in millionths, as the MB32 stand-in reads them.</summary>
        private static string Values(IEnumerable<double> values) => string.Join(" ", values.Select(v => ((long)Math.Round(v * 1000000)).ToString(CultureInfo.InvariantCulture)));

        private short Handle(string function, string[] a, List<string> reply)
        {
            var measured = WorkList.Where(r => r.Reading != null).ToList();
            switch (function)
            {
                case "Signon": reply.Add("G630 " + Firmware); break;
                case "Version": reply.Add(Firmware); break;
                case "DLLVersion": reply.Add("1.0.0"); break;
                case "Reset": reply.Add(Serial); break;
                case "SetPort": case "ClosePort": break;
                // Both calibration flags start true, and nothing here ever clears them, so Status
                // always reports OK.
                case "Status": reply.AddRange(Enumerable.Repeat(_blackCalibrated && _whiteCalibrated ? "OK" : "CALIBRATE", 3)); break;
                // Calibration only sets a flag and takes no reading, where the instrument measures
                // its black and white standards.
                case "CalibrateBlack": _blackCalibrated = true; break;
                case "CalibrateWhite": _whiteCalibrated = true; break;
                case "Calibrate": _blackCalibrated = _whiteCalibrated = true; break;
                case "CarMakeClear": CarMakes.Clear(); break;
                case "CarMakeAdd":
                    if (CarMakes.Count >= CarListSlots) return NoFreeCarlistEntries;
                    CarMakes.Add(a[0]);
                    break;
                case "LanguageDownload": LanguageFile = a[0]; break;
                case "Measure":
                    // The reading of a measure command: values of the three angles interleaved per wavelength.
                    var reading = Spectrum(++_readings);
                    reply.AddRange(Enumerable.Repeat("OK", 3));
                    reply.Add(Values(Enumerable.Range(0, 48).Select(i => reading[i % 3 * 16 + i / 3])));
                    break;
                case "WorklistDownloadFirst":
                    reply.Add(WorkListSlots.ToString());
                    WorkList.Clear();
                    WorkListName = a[0];
                    WorkList.Add(new Record { Name = a[1], Owner = a[2] });
                    break;
                case "WorklistDownloadNext":
                    if (WorkList.Count >= WorkListSlots) return NoFreeWorklistEntries;
                    WorkList.Add(new Record { Name = a[0], Owner = a[1] });
                    break;
                case "WorklistUploadFirst":
                case "WorklistUploadNext":
                    // Reads the measured records back: the first call also gives the list name and how many there are.
                    _upload = function == "WorklistUploadFirst" ? 0 : _upload + 1;
                    if (_upload == 0) reply.Add(WorkListName);
                    if (_upload < measured.Count)
                    {
                        var record = measured[_upload];
                        reply.AddRange(new[] { record.Name, record.Measured.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), record.Measured.ToString("HH:mm:ss", CultureInfo.InvariantCulture),
                            Values(record.Reading.Select(v => v * 100)), record.Owner, record.Coarseness, Serial });
                    }
                    else reply.AddRange(Enumerable.Repeat("", 7));
                    if (_upload == 0) reply.Add(measured.Count.ToString());
                    break;
                case "WorklistUploadEnd": _upload = 0; break;
                default: return -5; // invalid state
            }
            return 0;
        }
    }
}
