/*
 * Talks to a weighing device over a serial port and routes every device request through one
 * dedicated worker thread. The constructor starts that thread with a culture that formats and
 * parses numbers with a dot. It then queues an open command and blocks until the open finishes.
 * Each command-sending operation takes the OpenGate token, writes a command string into
 * _nextCommand, signals DoProcessCommand, waits on ProcessCommandComplete, and copies _lastResult
 * before giving the token back, so only one command is in flight at a time. The worker dispatches
 * on the first tab-separated word, talks to the device with line-based text commands, and leaves
 * its reply, a number or error text in _lastResult.
 */
using System;
using System.IO.Ports;
using System.Globalization;
using System.Threading;

namespace Scale
{
    public class Mettler : IScale
    {
        private bool _opened;
        /// <summary>
        /// Static, so it is shared by all instances and the latest constructor call decides which
        /// port Open uses.
        /// </summary>
        private static string _comPort = "COM1";
        private SerialPort _sp;
        /// <summary>
        /// Request handed to the worker thread: a command word, optionally followed by
        /// tab-separated arguments. The worker clears it after each command.
        /// </summary>
        string _nextCommand = "";
        /// <summary>
        /// Written by the worker thread and read by the caller once ProcessCommandComplete fires.
        /// It holds a raw reply line, a reformatted weight or an error text.
        /// </summary>
        string _lastResult = "";

        public Thread ScaleThread = null;
        /// <summary>
        /// All three events auto-reset, so each Set lets one waiter through. DoProcessCommand wakes
        /// the worker and ProcessCommandComplete wakes the requester. OpenGate starts unsignaled
        /// and acts as the single token callers take before posting a command, so no command runs
        /// before the open completes.
        /// </summary>
        EventWaitHandle DoProcessCommand = new EventWaitHandle(false, EventResetMode.AutoReset);
        EventWaitHandle ProcessCommandComplete = new EventWaitHandle(false, EventResetMode.AutoReset);
        EventWaitHandle OpenGate = new EventWaitHandle(false, EventResetMode.AutoReset);

        public Mettler(string port)
        {
            _comPort = port;
            _nextCommand = "OpenScale";
            ScaleThread = new Thread(DoIt);
            // InvariantCulture is read-only, so it is cloned before being changed. The copy pins
            // dot decimals and comma grouping on the worker thread, where every double parse and
            // format in this class happens, whatever the machine's own culture is.
            var c = CultureInfo.InvariantCulture.Clone() as CultureInfo;
            if (c != null)
            {
                c.NumberFormat.CurrencyDecimalSeparator = ".";
                c.NumberFormat.CurrencyGroupSeparator = ",";
                c.NumberFormat.NumberDecimalSeparator = ".";
                c.NumberFormat.NumberGroupSeparator = ",";
                c.DateTimeFormat.ShortDatePattern = "M/d/yyyy";
                c.DateTimeFormat.DateSeparator = "/";
                ScaleThread.CurrentCulture = c;
            }
            // The open request is already in _nextCommand, so this signal makes the worker run
            // Open. The constructor returns only after Open completes, whether or not the device
            // answered.
            ScaleThread.Start();
            DoProcessCommand.Set();
            ProcessCommandComplete.WaitOne();   // wait for open				
            // Hands out the first gate token; until now every command method would block.
            OpenGate.Set();

        }
        ~Mettler()
        {
            Dispose(false);

        }
        #region Interface Methods and Definitions

        public string Tare()
        {
            // Taking the token keeps this request from overwriting another caller's pending
            // command. The reply is copied before the token is released, so the next command
            // cannot replace it first.
            OpenGate.WaitOne();
            _nextCommand = "tare";
            DoProcessCommand.Set();
            ProcessCommandComplete.WaitOne(); // wait for tare
            var result = _lastResult;
            OpenGate.Set();
            return result;
        }
        /// <summary>
        /// Returns the weight as MReadWeight formatted it, for example "12.34", or the "Error" or
        /// "ERROR: ..." text it produced.
        /// </summary>
        public string ReadWeight()
        {
            OpenGate.WaitOne();
            _nextCommand = "readweight";
            DoProcessCommand.Set();
            ProcessCommandComplete.WaitOne(); // wait for weight
            var result = _lastResult;
            OpenGate.Set();
            return result;
        }
        string _mSerialNumber = string.Empty;
        public string SerialNumber
        {
            get { return _mSerialNumber; }
        }
        string _mFirmwareVersion = string.Empty;
        public string FirmwareVersion
        {
            get { return _mFirmwareVersion; }
        }
        /// <summary>
        /// The arguments reach the worker joined by tabs, so a tab inside tw or msg would shift the
        /// fields the worker reads.
        /// </summary>
        public string SetTargetWeight(string tw, string msg)
        {
            OpenGate.WaitOne();
            _nextCommand = "settargetweight\t" + tw + "\t" + msg;
            DoProcessCommand.Set();
            ProcessCommandComplete.WaitOne(); // wait for target weight
            var result = _lastResult;
            OpenGate.Set();
            return result;
        }
        /// <summary>
        /// Here an absolute tare runs the target-weight routine with a target of "0", so the tare
        /// value sent is the current reading.
        /// </summary>
        public string AbsoluteTare()
        {
            OpenGate.WaitOne();
            _nextCommand = "absolutetare";
            DoProcessCommand.Set();
            ProcessCommandComplete.WaitOne(); // wait for tare
            var result = _lastResult;
            OpenGate.Set();
            return result;
        }
        /// <summary>
        /// Reflects only the outcome of Open; later read or write failures do not change it.
        /// </summary>
        public bool IsConnected()
        {
            return _opened;
        }
        /// <summary>
        /// This driver has no error-code table, so every code maps to an empty string.
        /// </summary>
        public string GetErrorMessage(int errorCode)
        {
            return "";
        }
        /// <summary>
        /// Nulling ScaleThread first makes a repeated call do nothing. The close command only ends
        /// the worker loop, and the port itself is closed here afterwards. The gate is not handed
        /// back and the events are closed, so command methods must not be called after this.
        /// </summary>
        public void DoClose()
        {
            if (ScaleThread != null)
            {
                Thread th = ScaleThread;
                ScaleThread = null;
                OpenGate.WaitOne();
                _nextCommand = "close";
                DoProcessCommand.Set();
                ProcessCommandComplete.WaitOne(); // wait for close
                DoProcessCommand.Close();
                OpenGate.Close();
                ProcessCommandComplete.Close();
                _sp?.Close();
            }
        }
        /// <summary>
        /// Only the disposing path does any work. It performs the same shutdown as DoClose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Release the managed resources you added in this derived class here.
                if (ScaleThread != null)
                {
                    Thread th = ScaleThread;
                    ScaleThread = null;
                    OpenGate.WaitOne();
                    _nextCommand = "close";
                    DoProcessCommand.Set();
                    ProcessCommandComplete.WaitOne(); // wait for close
                    DoProcessCommand.Close();
                    OpenGate.Close();
                    ProcessCommandComplete.Close();
                    _sp.Close();

                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion


        #region Command Functions

        /// <summary>
        /// Worker loop: it sleeps until DoProcessCommand fires, runs the command named by the first
        /// tab-separated word (compared in lower case), clears _nextCommand and signals completion.
        /// An unrecognised word runs nothing, so the caller receives the previous _lastResult.
        /// </summary>
        private void DoIt()
        {
            try
            {
                var x = false;
                while (!x)
                {
                    DoProcessCommand.WaitOne();
                    var words = _nextCommand.Split('\t');
                    switch (words[0].ToLower())
                    {
                        case "openscale":
                            {
                                Open();
                            }
                            break;
                        case "readweight":
                            {
                                MReadWeight();
                            }
                            break;
                        case "settargetweight":
                            {
                                MSetTargetWeight(words[1], words[2]);
                            }
                            break;
                        case "absolutetare":
                            {
                                MSetTargetWeight("0", "abc");
                            }
                            break;
                        case "tare":
                            {
                                MTare();
                            }
                            break;
                        // The loop ends after this iteration's completion signal, so the waiting
                        // DoClose or Dispose is released before the thread exits.
                        case "close":
                            {
                                x = true;
                            }
                            break;
                    }
                    _nextCommand = "";
                    ProcessCommandComplete.Set();
                }
            }
            catch (Exception ex)
            {
                // Releases the waiting caller when a command threw outside its own handler. The
                // loop has ended, so no later command is processed.
                ProcessCommandComplete.Set();
            }
        }

        /// <summary>
        /// Opens the port at 9600 baud, no parity, 8 data bits and one stop bit, with a one-second
        /// read timeout, then probes the device with "@". Any exception, including a read timeout,
        /// leaves _opened false.
        /// </summary>
        private void Open()
        {
            try
            {
                _sp = new SerialPort(_comPort,
                                     9600,
                                     Parity.None,
                                     8,
                                     StopBits.One);
                _sp.Open();
                _sp.ReadTimeout = 1000;

                _sp.WriteLine("@");
                _lastResult = _sp.ReadLine();
                // SerialPort.ReadLine stops at its default "\n" newline, so the carriage return
                // stays on the reply. A reply of exactly "@ I\r" closes the port and leaves
                // _opened false. Any other reply counts as connected.
                if (_lastResult != "@ I\r")
                {
                    _opened = true;
                    _sp.WriteLine("I3");
                    _lastResult = _sp.ReadLine();
                    // The value is the text between the first pair of double quotes. A reply such
                    // as X "abc" splits into three parts (X, abc and an empty tail), giving abc.
                    // Any other part count leaves the field empty.
                    var words = _lastResult.Split('"');
                    if (words.Length == 3)
                    {
                        _mFirmwareVersion = words[1];
                    }
                    _sp.WriteLine("I4");
                    _lastResult = _sp.ReadLine();
                    words = _lastResult.Split('"');
                    if (words.Length == 3)
                    {
                        _mSerialNumber = words[1];
                    }
                }
                else
                {

                    _sp.Close();
                    _opened = false;
                }
            }
            catch (Exception ex)
            {
                _opened = false;
            }
        }

        /// <summary>
        /// Sends "SI" and turns the third space-separated field of the reply into a number,
        /// reformatted with the worker's culture.
        /// </summary>
        private void MReadWeight()
        {
            try
            {
                _sp.WriteLine("SI");
                _lastResult = _sp.ReadLine();
                // A reply that starts with "TAC" is not the weight, so the following line is read
                // as the weight reply instead.
                if (_lastResult.IndexOf("TAC") == 0)
                {
                    _lastResult = _sp.ReadLine();
                }

                // Collapsing runs of spaces fixes the field positions. "S S     12.34 g" becomes
                // "S S 12.34 g", which splits into S, S, 12.34 and g, so the weight is 12.34.
                while (_lastResult.IndexOf("  ") >= 0)
                {
                    _lastResult = _lastResult.Replace("  ", " ");
                }

                var words = _lastResult.Split(' ');

                if (words.Length >= 3)
                {
                    var d = double.Parse(words[2]);
                    _lastResult = d.ToString();
                }
                else
                {
                    // Fewer than three fields gives "Error". A third field that is not a number
                    // throws and becomes "ERROR: " plus the exception message.
                    _lastResult = "Error";
                }
            }
            catch (Exception ex)
            {
                _lastResult = "ERROR: " + ex.Message;
            }
        }

        /// <summary>
        /// Sends "TAC", reads the current weight, then sends "TA" with wt plus that weight, to one
        /// decimal, in grams.
        /// </summary>
        private void MSetTargetWeight(string wt, string msg) // wt is a string so as to be compatible with PMA
        {
            // wt is in grams
            var tries = 5;
            try
            {
                _sp.WriteLine("TAC");
                _sp.BaseStream.Flush();
                _lastResult = _sp.ReadLine();
                // Re-reads the weight up to five times, 500 ms apart, until it parses as a number.
                // tries drops from 5 toward 0, and on the fifth failure the loop breaks with the
                // non-numeric text still in _lastResult.
                while (true)
                {
                    MReadWeight();
                    if (!double.TryParse(_lastResult, out _))
                    {
                        Thread.Sleep(500);
                        tries--;
                        if (tries > 0) continue;
                    }
                    break;
                }


                var tarW = double.Parse(wt);
                // A target of exactly 20000 returns right after the tare and weight read, so
                // _lastResult holds the weight rather than a "TA" reply.
                if (tarW == 20000)
                {
                    return;
                }
                // If the reads never produced a number, this Parse throws and the result becomes
                // "ERROR:" plus the message. Example: wt "100" and a reading of "12.34" give
                // 112.34, sent as "TA 112.3 g".
                var newW = double.Parse(_lastResult);
                var ne = tarW + newW;
                _sp.WriteLine("TA " + ne.ToString("F1") + " g");
                _lastResult = _sp.ReadLine();

            }
            catch (Exception ex)
            {
                _lastResult = "ERROR:" + ex.Message;
            }
        }

        private void MAbsoluteTare()
        {
        }

        /// <summary>
        /// Sends "TAC" and waits 1.5 s before reading one reply line. That line is returned
        /// unchanged, "\r" included. A read timeout becomes "ERROR:" text.
        /// </summary>
        private void MTare()
        {
            try
            {
                _sp.WriteLine("TAC");
                Thread.Sleep(1500);
                _lastResult = _sp.ReadLine();

            }
            catch (Exception ex)
            {
                _lastResult = "ERROR:" + ex.Message;
            }
        }

        /// <summary>
        /// Closes the port only when Open recorded a connection.
        /// </summary>
        private void Close()
        {
            if (IsConnected())
            {
                _sp.Close();
            }
        }

        #endregion
    }
}
