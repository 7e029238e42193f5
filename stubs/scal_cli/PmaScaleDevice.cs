// Stand-in for an Ixtera PMA mixing scale on a COM port (device not here): one scale holding the weight on its pan and a
// tare, answering the commands Scale's PMA7500 and JalteNo's EcoController send through the scal_cli stand-in
// (libscal_cli.so) over TCP on 127.0.0.1.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace scal_cli
{
    public sealed class PmaScaleDevice : IDisposable
    {
        public const int DefaultPort = 47113;
        private const int NotOpened = -9, AlreadyOpen = -16, ComPortNotAvailable = -19;

        public readonly int ComPort;
        public string Serial = "PMA-7500-1001", Firmware = "3.02";
        /// <summary>The gross weight on the pan in grams; the scale answers it less the tare.</summary>
        public double Weight;
        public double Tare { get; private set; }
        public string Display { get; private set; } = "";
        private readonly TcpListener _listener;
        private bool _open;

        public PmaScaleDevice(int port = DefaultPort, int comPort = 1)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            ComPort = comPort;
        }

        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : int.Parse(Environment.GetEnvironmentVariable("PMA_SCALE_PORT") ?? DefaultPort.ToString());
            var scale = new PmaScaleDevice(port, args.Length > 1 ? int.Parse(args[1]) : 1);
            scale.Start();
            Console.WriteLine("PMA scale on COM" + scale.ComPort + ", 127.0.0.1:" + port + "; type a weight in grams and Enter to put it on the pan");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                double weight;
                if (double.TryParse(line, NumberStyles.Float, CultureInfo.InvariantCulture, out weight)) lock (scale) scale.Weight = weight;
                Console.WriteLine("On the pan: " + scale.Weight.ToString("F1", CultureInfo.InvariantCulture) + " g, tare " + scale.Tare.ToString("F1", CultureInfo.InvariantCulture) + " g");
            }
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
                        var data = Encoding.ASCII.GetString(reader.ReadBytes(length - 8));
                        string reply = "";
                        int status;
                        lock (this)
                        {
                            if (function == 1) status = Open(data);
                            else if (function == 2) status = handle == 0 ? (IsMyPort(data) ? Close() : ComPortNotAvailable) : (_open && handle == Handle ? Close() : NotOpened);
                            else if (_open && handle == Handle) { reply = Execute(data) + "\r"; status = 0; }
                            else status = NotOpened;
                        }
                        var bytes = Encoding.ASCII.GetBytes(reply);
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

        private int Handle { get { return 100 + ComPort; } }

        private bool IsMyPort(string comPort)
        {
            return string.Compare(comPort.Trim(), "COM" + ComPort, true) == 0;
        }

        private int Open(string comPort)
        {
            if (!IsMyPort(comPort)) return ComPortNotAvailable;
            if (_open) return AlreadyOpen;
            _open = true;
            return Handle;
        }

        private int Close()
        {
            _open = false;
            return 0;
        }

        /// <summary>
        /// The scale's commands: SI;N serial number, SI;V software version, W (W;S;seconds: stable) the weight as
        /// W;S;net;g, T;S tare the pan, TP;W;value preset the tare, TP;R read the tare, DT;DW;... the weight display,
        /// BS;... and SC;... settings (acknowledged by repeating them). Anything else: ES (syntax error).
        /// </summary>
        private string Execute(string command)
        {
            var words = command.Split(';');
            switch (words[0].ToUpperInvariant() + (words.Length > 1 ? ";" + words[1].ToUpperInvariant() : ""))
            {
                case "SI;N": return "SI;" + Serial;
                case "SI;V": return "SI;" + Firmware;
                case "W": case "W;": case "W;S": return "W;S;" + Grams(Weight - Tare) + ";g";
                case "T;S": Tare = Weight; return command;
                case "TP;R": return "TP;" + Grams(Tare);
                case "TP;W":
                    double tare;
                    if (words.Length != 3 || !double.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out tare)) return "ES";
                    Tare = tare;
                    return command;
                case "DT;DW": Display = command; return command;
                case "BS;W": case "SC;S": return command;
                default: return "ES";
            }
        }

        private static string Grams(double value)
        {
            return value.ToString("F1", CultureInfo.InvariantCulture);
        }
    }
}
