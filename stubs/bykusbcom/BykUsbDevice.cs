// Stand-in for the BYK-mac spectrophotometers on USB (devices not here): one AM3 and one AM6 instrument, each holding
// a work list, a car make list, its readings and calibration state, answering the commands SELROTEC.Instruments'
// BykInstrumentAM3 and BykInstrumentAM6 send through the bykusbcom stand-in (libbykusbcom.so) over TCP on 127.0.0.1.
// This assembly is also the "bykusbcom.dll" whose file version SELROTEC.Instruments reads from the program folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace bykusbcom
{
    public sealed class BykUsbDevice : IDisposable
    {
        public const int DefaultPort = 47111;
        public readonly BykMacInstrument Am3 = new BykMacInstrument(false, 30001), Am6 = new BykMacInstrument(true, 60001);

        private readonly TcpListener _listener;

        public BykUsbDevice(int port = DefaultPort)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : int.Parse(Environment.GetEnvironmentVariable("BYKUSB_DEVICE_PORT") ?? DefaultPort.ToString());
            var device = new BykUsbDevice(port);
            device.Start();
            Console.WriteLine("BYK-mac AM3 " + device.Am3.Serial + " and AM6 " + device.Am6.Serial + " on 127.0.0.1:" + port + "; Enter measures the next work list record on both");
            while (Console.ReadLine() != null) Console.WriteLine("Measured: " + device.Am3.MeasureOnInstrument() + " / " + device.Am6.MeasureOnInstrument());
            Thread.Sleep(Timeout.Infinite);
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
                        var length = reader.ReadInt32();
                        int function = reader.ReadInt32(), handle = reader.ReadInt32();
                        var data = reader.ReadBytes(length - 8);
                        string reply = "";
                        int status;
                        var instrument = new[] { Am3, Am6 }.FirstOrDefault(i => i.Serial == handle);
                        if (function == 0) { reply = Am3.ListLine() + "\r\n" + Am6.ListLine(); status = 0; }
                        else if (instrument == null) status = function == 1 ? 257 : 258; // cannot open USB / no unit
                        else if (function == 3) lock (instrument) status = instrument.Execute(data[0] | data[1] << 8, data.Skip(2).ToArray(), out reply);
                        else status = 0; // open, close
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
    }

    /// <summary>One BYK-mac instrument: AM3 (3 geometries) or AM6 (6 geometries), 31 values 400-700 nm each, in percent.</summary>
    public sealed class BykMacInstrument
    {
        public sealed class Record
        {
            public string Name, Owner = "", Coarseness = "";
            public double[] Reading;
            public DateTime Measured;
        }

        private const int InvalidCommand = 1 << 16, InvalidParameter = 3 << 16, MemoryFull = 6 << 16, WorkListSlots = 250, CarListSlots = 100;

        public readonly bool IsAm6;
        public readonly int Serial;
        public string WorkListName = "";
        public readonly List<Record> WorkList = new List<Record>();
        public readonly List<string> CarMakes = new List<string>();
        public readonly Dictionary<int, int> Settings = new Dictionary<int, int>(); // switch-off time, beeper, pin check, auto measure
        private int _readings, _workListId, _upload, _calInterval = 30, _cyanInterval = 90;
        private double[] _lastReading, _cyanSpectrum;
        private DateTime _lastCalibrated = DateTime.Today.AddDays(-1), _lastCyanCheck = DateTime.Today.AddDays(-1);
        private TimeSpan _clockOffset;
        private bool _blackCalibrated = true, _whiteCalibrated = true;

        public BykMacInstrument(bool isAm6, int serial)
        {
            IsAm6 = isAm6;
            Serial = serial;
            _cyanSpectrum = Spectrum(0);
        }

        private int Geometries => IsAm6 ? 6 : 3;

        public string ListLine() => "1\t" + (IsAm6 ? "BYK-mac" : "AM3") + "\tBYK-mac " + (IsAm6 ? "6" : "3") + " angle\t" + Serial + "\t" + Serial;

        /// <summary>The operator measures on the instrument itself: the next unmeasured work list record gets the reading.</summary>
        public string MeasureOnInstrument()
        {
            lock (this)
            {
                var record = WorkList.FirstOrDefault(r => r.Reading == null);
                if (record == null) return null;
                record.Reading = Measure();
                record.Measured = DateTime.Now + _clockOffset;
                return record.Name;
            }
        }

        private double[] Measure()
        {
            return _lastReading = Spectrum(++_readings);
        }

        private double[] Spectrum(int reading)
        {
            return Enumerable.Range(0, Geometries * 31).Select(i => Math.Round((20 + 15 * Math.Sin((i % 31 + 4 * reading) / 6.0)) * (1 - i / 31 * 0.12), 2)).ToArray();
        }

        private static string Values(double[] values) => string.Join("\t", values.Select(v => v.ToString("0.00", CultureInfo.InvariantCulture)));

        private static int Bcd(int value) => value / 10 * 16 + value % 10;

        private static string BcdDate(DateTime d) => string.Join("\t", new[] { d.Second, d.Minute, d.Hour, (int)d.DayOfWeek, d.Day, d.Month, d.Year - 2000 }.Select(Bcd));

        private static int FromBcd(byte value) => value / 16 * 10 + value % 16;

        private static string Text(byte[] data, int start, int length) => Encoding.ASCII.GetString(data, start, Math.Max(0, Math.Min(length, data.Length - start))).TrimEnd();

        /// <summary>Runs one command (code and parameter bytes as SELROTEC.Instruments builds them); the answer is a tab-separated text.</summary>
        public int Execute(int command, byte[] p, out string reply)
        {
            reply = "";
            var now = DateTime.Now + _clockOffset;
            var measured = WorkList.Where(r => r.Reading != null).ToList();
            switch (command)
            {
                case 0x02: case 0x15: case 0x24: case 0x35: Settings[command] = p.Length > 0 ? p[0] : 0; break;
                case 0x03: reply = (_blackCalibrated ? "1" : "0") + "\t" + (_whiteCalibrated ? "1" : "0"); break;
                case 0x05: _clockOffset = new DateTime(2000 + FromBcd(p[6]), FromBcd(p[5]), FromBcd(p[4]), FromBcd(p[2]), FromBcd(p[1]), FromBcd(p[0])) - DateTime.Now; break;
                case 0x10: case 0x13: reply = Serial.ToString(); break;
                case 0x11: reply = IsAm6 ? "6280" : "6230"; break;
                case 0x12: reply = "W" + Serial; break;
                case 0x18: reply = _readings.ToString(); break;
                case 0x1D: reply = IsAm6 ? "3\t12" : "2\t31"; break;
                case 0x1A when IsAm6: reply = now.ToString("dd.MM.yy HH:mm:ss", CultureInfo.InvariantCulture); break;
                case 0x27: case 0x30 when IsAm6: reply = "24"; break;
                case 0x105: reply = "23"; break;
                case 0xCA: Measure(); break;
                case 0xE1: reply = (_blackCalibrated && _whiteCalibrated ? 0 : IsAm6 ? 1 << 18 : 11).ToString(); break;
                case 0xE3: _blackCalibrated = true; _lastCalibrated = now; break;
                case 0xE4: _whiteCalibrated = true; _lastCalibrated = now; break;
                case 0xFA: _cyanSpectrum = Spectrum(0); _lastCyanCheck = now; break;
                case 0xEB when IsAm6: case 0xF5 when !IsAm6: reply = Values(_lastReading ?? new double[Geometries * 31]); break;
                case 0xF7: reply = BcdDate(_lastCalibrated); break;
                case 0xFC: reply = BcdDate(_lastCyanCheck); break;
                case 0x107 when !IsAm6: reply = BcdDate(_lastCalibrated.AddDays(_calInterval)); break;
                case 0xF8: _calInterval = p[0] | p[1] << 8; break;
                case 0xF9: reply = _calInterval.ToString(); break;
                case 0xFD: _cyanInterval = p[0] | p[1] << 8; break;
                case 0x100: reply = _cyanInterval.ToString(); break;
                case 0x101: reply = Values(_cyanSpectrum); break;
                case 0x103: reply = "1"; break;
                case 0x106: reply = Math.Max(0, (_lastCalibrated.AddDays(_calInterval) - now).Days).ToString(); break;

                // AM3 work list: "first"/"next" with 8+20+20 characters (list, panel, owner) fill the device; without, they read the measured records back.
                case 0x1002 when !IsAm6 && p.Length > 0:
                case 0x1003 when !IsAm6 && p.Length > 0:
                    if (command == 0x1002)
                    {
                        reply = WorkListSlots.ToString();
                        WorkList.Clear();
                        WorkListName = Text(p, 0, 8).Trim();
                    }
                    if (WorkList.Count >= WorkListSlots) return MemoryFull;
                    WorkList.Add(new Record { Name = Text(p, 8, 20), Owner = Text(p, 28, 20).Trim() });
                    break;
                case 0x1002 when !IsAm6:
                case 0x1003 when !IsAm6:
                    _upload = command == 0x1002 ? 0 : _upload + 1;
                    if (_upload >= measured.Count) { reply = "0"; break; }
                    var record = measured[_upload];
                    reply = string.Join("\t", WorkListName, record.Name, record.Measured.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), record.Measured.ToString("HH:mm:ss", CultureInfo.InvariantCulture), Values(record.Reading),
                        record.Owner, record.Coarseness, Serial) + (command == 0x1002 ? "\t" + measured.Count : "");
                    break;
                case 0x1004 when !IsAm6:
                case 0x1005 when !IsAm6:
                    if (command == 0x1004)
                    {
                        reply = CarListSlots.ToString();
                        CarMakes.Clear();
                    }
                    if (CarMakes.Count >= CarListSlots) return MemoryFull;
                    CarMakes.Add(Text(p, 0, 20).Trim());
                    break;
                case 0x1008 when !IsAm6: reply = measured.Count.ToString(); break;
                case 0x1013 when !IsAm6: WorkList.Clear(); break;
                case 0x1014 when !IsAm6: CarMakes.Clear(); break;
                case 0x1016 when !IsAm6: WorkListName = ""; break;

                // AM6 work list: a named job list of records addressed by a 2-byte index.
                case 0x1500 when IsAm6: reply = WorkList.Count.ToString(); break;
                case 0x1512 when IsAm6:
                    WorkListName = Text(p, 0, p.Length);
                    WorkList.Clear();
                    _workListId++;
                    break;
                case 0x1513 when IsAm6:
                    var index = p[0] | p[1] << 8;
                    if (index > WorkList.Count || index >= WorkListSlots) return MemoryFull;
                    if (index == WorkList.Count) WorkList.Add(new Record());
                    WorkList[index].Name = Text(p, 2, p.Length);
                    break;
                case 0x1514 when IsAm6: reply = WorkListName; break;
                case 0x1501 when IsAm6:
                    index = p[0] | p[1] << 8;
                    if (index >= WorkList.Count) return InvalidParameter;
                    var item = WorkList[index];
                    var fields = new List<string> { index.ToString(), item.Name, item.Owner, (item.Reading == null ? 0 : item.Measured.Ticks).ToString(), _workListId.ToString() };
                    fields.AddRange(Enumerable.Repeat("0", 48));
                    fields.Add(item.Coarseness);
                    var values = item.Reading ?? new double[6 * 31];
                    for (var g = 0; g < 6; g++) fields.Add("G" + (g + 1) + "\t" + Values(values.Skip(g * 31).Take(31).ToArray()));
                    fields.AddRange(Enumerable.Repeat("0", 4));
                    reply = string.Join("\t", fields);
                    break;
                case 0x151E when IsAm6: WorkList.Clear(); WorkListName = ""; break;
                case 0x150E when IsAm6: WorkList.ForEach(r => r.Reading = null); _lastReading = null; break;
                default: return InvalidCommand;
            }
            return 0;
        }
    }
}
