/*
 * Drives a scale through the native scal_cli.dll with the same single worker-thread pattern as the
 * serial driver. Each command-sending operation takes the OpenGate token, posts a command string,
 * wakes the worker, waits for it and then returns _lastResult. The worker runs Open once at
 * construction. It hands later requests to methods that send semicolon-separated text commands
 * through Command and keep the raw or parsed reply. The native handle, an open count, the port and
 * model names and an open event are static, so all instances share one native connection. Only the
 * first successful Open calls Scale_open, and only the Close that brings the count to zero calls
 * Scale_close.
 */
using System;
using System.Threading;
using System.Security;
using System.Runtime.InteropServices;
namespace Scale
{
    public class PMA7500 : IScale
    {
        /// <summary>
        /// Handle returned by Scale_open and shared by every instance; it is -1 until the first
        /// open succeeds.
        /// </summary>
        private static int _scaleHandle = -1;
        /// <summary>
        /// Number of successful opens not yet matched by Close. While it is above zero, Open reuses
        /// _scaleHandle instead of calling the library.
        /// </summary>
        private static int _openCount = 0;
        private bool _opened;
        /// <summary>
        /// Static like _model, so the latest constructor call decides the port and model that every
        /// instance uses.
        /// </summary>
        private static string _comPort = "COM1";
        private static string _model = "7500";
        private static object _thLock = new object();

        string _nextCommand = "";
        string _lastResult = "";

        /// <summary>
        /// Starts signaled and is shared by all instances. Open waits on it and resets it on entry,
        /// then sets it again in its finally block.
        /// </summary>
        private static readonly ManualResetEvent MreOpen = new ManualResetEvent(true);

        public Thread ScaleThread = null;
        /// <summary>
        /// All three events auto-reset. DoProcessCommand wakes the worker and
        /// ProcessCommandComplete wakes the requester. OpenGate is the single token callers take
        /// before posting a command; it starts unsignaled, so nothing runs before the open
        /// finishes.
        /// </summary>
        EventWaitHandle DoProcessCommand = new EventWaitHandle(false, EventResetMode.AutoReset);
        EventWaitHandle ProcessCommandComplete = new EventWaitHandle(false, EventResetMode.AutoReset);
        EventWaitHandle OpenGate = new EventWaitHandle(false, EventResetMode.AutoReset);

        public PMA7500(string port, string model)
        {
            _comPort = port;
            _model = model;
            _opened = false;
            _nextCommand = "OpenScale";
            ScaleThread = new Thread(DoIt);
            // InvariantCulture is read-only, so a clone is adjusted. All parsing and F1 formatting
            // run on the worker thread and therefore use dot decimals whatever the machine's
            // culture is.
            var c = System.Globalization.CultureInfo.InvariantCulture.Clone() as System.Globalization.CultureInfo;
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
            ScaleThread.Start();
            // The worker runs Open and the constructor blocks until it completes. A failed open
            // still returns here, with IsConnected false.
            DoProcessCommand.Set();
            ProcessCommandComplete.WaitOne();   // wait for open				
            OpenGate.Set();
        }
        ~PMA7500()
        {
            Dispose(false);

        }


        #region Interface Methods and Definitions

        /// <summary>
        /// Only the disposing path does work. It posts the close command, waits for it, then closes
        /// the three events without handing the gate back or clearing ScaleThread, so no command
        /// method may be called afterwards.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Release the managed resources you added in this derived class here.
                if (ScaleThread != null)
                {
                    OpenGate.WaitOne();
                    _nextCommand = "close";
                    DoProcessCommand.Set();
                    ProcessCommandComplete.WaitOne(); // wait for close
                    DoProcessCommand.Close();
                    OpenGate.Close();
                    ProcessCommandComplete.Close();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Worker loop: it waits for DoProcessCommand, splits _nextCommand on tabs, runs the method
        /// named by the first word in lower case, then clears the command and signals
        /// ProcessCommandComplete. An unknown word runs nothing, and the caller receives the
        /// previous _lastResult.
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
                    Logger.LogNet.Debug("NextCommand={0}", _nextCommand);
                    switch (words[0].ToLower())
                    {
                        case "openscale":
                            {
                                Open();
                                if (IsConnected())
                                {
                                    // Only the "pma.evolution" model, compared case-insensitively,
                                    // gets the bar-graph and save-settings commands after a
                                    // successful open.
                                    if (_model.ToLower() == "pma.evolution")
                                    {
                                        BarGraphOff();
                                        SaveSettings();
                                    }
                                }
                                // A failed open keeps the loop running, so later commands are
                                // still answered.
                                if (!IsConnected())
                                    Logger.LogNet.Debug("ScaleOpen not connected Port={0}", _comPort);
                            }
                            break;
                        case "readweight":
                            {
                                MReadWeight();
                            }
                            break;
                        case "settargetweight":
                            {
                                // Both fields exist because SetTargetWeight always joins two
                                // arguments with tabs.
                                MSetTargetWeight(words[1], words[2]);
                            }
                            break;
                        case "absolutetare":
                            {
                                MAbsoluteTare();
                            }
                            break;
                        case "tare":
                            {
                                MTare();
                            }
                            break;
                        case "close":
                            {
                                // Only an instance whose open succeeded decrements the shared
                                // count. The loop then ends after this iteration's completion
                                // signal.
                                if (IsConnected())
                                    Close();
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
                Logger.LogNet.Exception(ex);
                // Releases the waiting caller once. The loop is over, so this instance processes
                // no later command.
                ProcessCommandComplete.Set();
            }
        }

        /// <summary>
        /// Returns the shared handle as text, or "0" when Scale_open returns a non-positive value
        /// or anything throws.
        /// </summary>
        public string Open()
        {
            MreOpen.WaitOne();
            MreOpen.Reset();
            try
            {
                //----------------------------------------------------------------------
                // don't re-open it
                //----------------------------------------------------------------------
                if (_openCount > 0)
                {
                    // Another instance already holds the native connection, so this one only
                    // counts itself in and reuses the handle.
                    _opened = true;
                    _openCount++;
                    Logger.LogNet.Debug("ScaleOpen Port={0} ScaleHandle={1} OpenCount={2}", _comPort, _scaleHandle, _openCount);
                    return _scaleHandle.ToString();
                }

                //----------------------------------------------------------------------
                // first time opening this serial port
                //----------------------------------------------------------------------
                var responseScale = NativeMethods.Scale_open(_comPort, "CLI");
                Logger.LogNet.Debug("ScaleOpen Port={0} OpenCount={1} ResponseScale={2}", _comPort, _openCount, responseScale);

                //----------------------------------------------------------------------
                // opening was successful
                //----------------------------------------------------------------------
                if (responseScale > 0)
                {
                    // Only a positive return is a handle. Zero or a negative error code falls
                    // through to the failure path.
                    _opened = true;
                    _openCount++;
                    _scaleHandle = responseScale;
                    //----------------------------------------------------------------------
                    // get the serial number
                    //----------------------------------------------------------------------
                    string[] words;
                    // A reply such as "N;ABC\r" plus the NUL that Command appends splits on ';'
                    // into exactly two parts. The text before the carriage return in the second
                    // part, ABC, becomes the serial number. Any other shape leaves it empty.
                    string sCmdString2 = Command("SI;N");
                    words = sCmdString2.Split(';');
                    if (words.Length == 2)
                    {
                        words = words[1].Split('\r');
                        _serialNumber = words[0];
                    }
                    //----------------------------------------------------------------------
                    // get the software version
                    //----------------------------------------------------------------------
                    sCmdString2 = Command("SI;V");
                    words = sCmdString2.Split(';');
                    if (words.Length == 2)
                    {
                        words = words[1].Split('\r');
                        _firmwareVersion = words[0];
                    }
                    Logger.LogNet.Debug("ScaleOpen ScaleHandle={0} SerialNumber={1} FirmwareVersion={2}", _scaleHandle, _serialNumber, _firmwareVersion);
                    return _scaleHandle.ToString();
                }
                //----------------------------------------------------------------------
                // opening was not successful
                //----------------------------------------------------------------------
                Logger.LogNet.Error("** ScaleOpen Error **");
                // On failure _opened and the count stay untouched, so IsConnected stays false.
                Logger.LogNet.Error("ERROR={0}", GetErrorMessage(responseScale));
                var errMsg = "Port to open is: " + _comPort + ".";
                return "0";

            }
            catch (Exception ex)
            {
                Logger.LogNet.Error("** ScaleOpen Exception **");
                Logger.LogNet.Exception(ex);
                var errMsg = ex.Message + "Port to open is: " + _comPort + ".";
                return "0";
            }
            finally
            {
                // Sets the event again on every exit, including the early reuse return and
                // exceptions.
                MreOpen.Set();
            }
        }

        //--------------------------------------------------------------------------
        // close the scale driver
        //--------------------------------------------------------------------------
        public void Close()
        {
            // Every call decrements the shared count, so each call must follow a successful Open.
            // The native close runs only when the count reaches zero. A negative Scale_close
            // result is reported with its GetErrorMessage text and not thrown.
            _openCount--;
            //----------------------------------------------------------------------
            // only close the serial port if there's no other open connections
            //----------------------------------------------------------------------
            if (_openCount == 0)
            {
                try
                {

                    var responseScale = NativeMethods.Scale_close(_scaleHandle);
                    Logger.LogNet.Debug("ScaleClose ResponseScale={0} OpenCount={1}", responseScale, _openCount);
                    //----------------------------------------------------------------------
                    // catch the response
                    //----------------------------------------------------------------------
                    if (responseScale < 0)
                    {
                        Logger.LogNet.Error("** ScaleClose Error **");
                        Logger.LogNet.Error("ERROR={0}", GetErrorMessage(responseScale));
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogNet.Error("** ScaleClose Exception **");
                    Logger.LogNet.Exception(ex);
                }
            }
        }

        //--------------------------------------------------------------------------
        // do the actual action with a command to communicate with the scale
        //--------------------------------------------------------------------------
        public string Command(string cmd)
        {
            // Sends cmd through Scale_command into a 100-byte buffer, offering the library at most
            // 99 bytes. Native error codes and exceptions from the call are reported rather than
            // thrown, so a failed call returns an empty string unless the library reported some
            // bytes.
            var indata = new byte[100];
            var datastring = "";
            int incount = 0;
            try
            {
                //------------------------------------------------------------------
                //send the command and catch the response
                //------------------------------------------------------------------
                var responseScale = NativeMethods.Scale_command(_scaleHandle, cmd, cmd.Length, indata, 99, ref incount);
                Logger.LogNet.Debug("ScaleCommand Command={0} ResponseScale={1}", cmd, responseScale);
                //------------------------------------------------------------------
                // an error occurred
                //------------------------------------------------------------------
                if (responseScale < 0)
                {
                    Logger.LogNet.Error("** ScaleCommand Error **");
                    Logger.LogNet.Error("ERROR={0}", GetErrorMessage(responseScale));
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Error("** ScaleCommand Exception Command={0} **", cmd);
                Logger.LogNet.Exception(ex);
            }
            //------------------------------------------------------------------
            // take the results
            //------------------------------------------------------------------
            if (incount > 0)
            {
                // Each byte becomes one char directly, and an explicit '\0' is appended, so the
                // string is one character longer than incount. The five bytes of "A;1\r\n" become
                // a six-character string ending in NUL, and callers that split on ';' see that NUL
                // in their last field.
                var outdata = new char[incount + 1];
                for (var i = 0; i < incount; i++) outdata[i] = (char)indata[i];
                outdata[incount] = '\0';
                datastring = new string(outdata);
            }
            // Only the first line goes to the debug output. The full string, with any later lines
            // and the NUL, is returned.
            var words = datastring.Split('\r');
            var responseData = words[0];
            Logger.LogNet.Debug("ScaleCommand ResponseData={0}", responseData);
            return datastring;
        }


        /// <summary>
        /// Maps the library codes -1 through -31 to fixed texts. Any other value, including
        /// positive ones, gives the unknown-error text; for example, -40 gives "WR-&gt; Unknown
        /// error. Error code # -40.".
        /// </summary>
        public string GetErrorMessage(int errorCode)
        {
            string strDummy;
            switch (errorCode)
            {
                case -1:
                    strDummy = "WR-> Write string is longer than internal buffers." ;
                    break;
                case -2:
                    strDummy = "WR-> Cannot connect server. This can happen, if you assume that the Server is started, but this is not true.";
                    break;
                case -3:
                    strDummy = "WR-> Cannot initiate DDE interface This error may perhaps happen, if the Windows system is not complete installed or corrupt.";
                    break;
                case -4:
                    strDummy = "WR-> Begins not 'COM'" ;
                    break;
                case -5:
                    strDummy = "WR-> Cannot receive Open status from server Internal error, please report to IXTERA";
                    break;
                case -6:
                    strDummy = "WR-> Cannot connect to scale The server is working, but the scale on the announced COM-port is not accessible. The retry mechanism implies, that this error will be received after about 30 to 45 secs.";
                    break;
                case -7:
                    strDummy = "WR-> Read time out on COM-Port.";
                    break;
                case -8:
                    strDummy = "WR-> Read time out on COM-Port";
                    break;
                case -9:
                    strDummy = "WR-> Internal error communication module: may happen, if scale_command() is called before scale_open()" ;
                    break;
                case -10:
                    strDummy = "WR-> Internal error communication Client -> Server the connection channel is not opened, but a receive is initiated.";
                    break;
                case -11:
                    strDummy = "WR-> Internal error communication Client -> Server may happen, if the server process is stopped, although a connection from a client process is open you can try, to force a scale_close() call, so the assumed connection will be closed and a newly call of scale_open() will be successful.";
                    break;
                case -12:
                    strDummy = "WR-> Internal error communication Client -> Server Internal error, please report to IXTERA" ;
                    break;
                case -13:
                    strDummy = "WR-> Internal error communication Client -> Server The announced receive buffer is smaller than the length of the received data" ;
                    break;
                case -14:
                    strDummy = "WR-> Internal error communication Client -> Server Internal error, please report to IXTERA." ;
                    break;
                case -15:
                    strDummy = "WR-> Open status from server is too short Internal error, please report to IXTERA.";
                    break;
                case -16:
                    strDummy = "WR-> Open status from server signals: Scale is already open the scale interface can be opened only once at a time";
                    break;
                case -17:
                    strDummy = "WR-> Automatic server start was not possible the program SRVCOM.EXE must in the working directory of the calling program or must be accessible with the PATH environment variable."; 
                    break;
                case -18:
                    strDummy = "WR-> Automatic server start yet not supported for 16-bit.";
                    break;
                case -19:
                    strDummy = "WR-> Comport can not be opened, not available, or used by another application.";
                    break;
                case -20:
                    strDummy = "WR-> Read timeout in DDE-Interface.";
                    break;
                case -21:
                    strDummy = "WR-> No Success on Write to DDE-Server.";
                    break;
                case -22:
                    strDummy = "WR-> No Success on Loading Server-DLL.";
                    break;
                case -23:
                    strDummy = "WR-> No Success on Loading Server-DLL function calls.";
                    break;
                case -24:
                    strDummy = "WR-> Server-DLL function calls illegal used.";
                    break;
                case -25:
                    strDummy = "WR-> Connection successful, but scale unknown.";
                    break;
                case -26:
                    strDummy = "WR-> Problems on serial Communication.";
                    break;
                case -27:
                    strDummy = "WR-> Com port number too high, at moment COM1 ... COM8 allowed.";
                    break;
                case -28:
                    strDummy = "WR-> Call back function and Window handle not zero.";
                    break;
                case -29:
                    strDummy = "WR-> Call back function and Window handle are zero.";
                    break;
                case -30:
                    strDummy = "WR-> Call back function and Window handle are zero.";
                    break;
                case -31:
                    strDummy = "WR-> Internal error communication Client -> Server Internal error, please report to IXTERA";
                    break;
                default:
                    strDummy = "WR-> Unknown error. Error code # " + errorCode + ".";
                    break;
            }
            return strDummy;
        }

        #endregion

        private string _serialNumber = string.Empty;
        private string _firmwareVersion = string.Empty;

        public string SerialNumber
        {
            get { return _serialNumber; }
        }

        public string FirmwareVersion
        {
            get { return _firmwareVersion; }
        }

        #region Command Methods

        /// <summary>
        /// Sent only after a successful open of a "pma.evolution" model.
        /// </summary>
        void BarGraphOff()
        {
            Command("BS;W;B;1");
        }
        void SaveSettings()
        {
            Command("SC;S");
        }

        /// <summary>
        /// Sends "TP;W;0" and stores the library's raw reply, trailing NUL included, without
        /// checking it.
        /// </summary>
        private void MTare()
        {
            var sCmdString = "TP;W;0";
            var resultStr = Command(sCmdString);
            _lastResult = resultStr;
        }

        private void MAbsoluteTare()
        {
            var cmd = "T;S";
            var cmdResultStr = Command(cmd);
            _lastResult = cmdResultStr;
        }

        /// <summary>
        /// Only a reply with exactly four ';' fields yields a weight, its third field, kept as
        /// text: "a;b;12.5;c" gives "12.5". Any other shape, including the empty reply after an
        /// error, gives "888.8".
        /// </summary>
        private void MReadWeight()
        {
            //- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
            // use the command to get the weight of the scale WEIGHT MOMENTARY
            //- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
            var sCmdString = "W";
            var sCmdResultStr = Command(sCmdString);
            // result
            var words = sCmdResultStr.Split(';');
            _lastResult = words.Length == 4 ? words[2] : "888.8";
        }

        /// <summary>
        /// Sends "DT;DW;O" and "TP;W;0.0", reads the weight with "W", adds tw to it and sends the
        /// sum to one decimal with "TP;W;". It then sends "DT;DW;A;0;0", whose reply becomes the
        /// result. Example: tw "50" and a weight field of 12.34 give 62.34, sent as "TP;W;62.3".
        /// </summary>
        private void MSetTargetWeight(string tw, string msg)
        {

            var currWeight = 0.0;
            // A non-numeric tw gives an empty result and sends nothing to the scale.
            double tarWeight;
            if (!double.TryParse(tw, out tarWeight))
            {
                _lastResult = "";
                return;
            }
            var sCmdString = "DT;DW;O";
            var sCmdResultStr = Command(sCmdString);
            sCmdString = "TP;W;0.0";
            sCmdResultStr = Command(sCmdString);
            sCmdString = "W";
            sCmdResultStr = Command(sCmdString);
            var words = sCmdResultStr.Split(';');
            // A reply without four fields leaves the current weight at 0, so only the target is
            // sent. A non-numeric third field throws out of this method into DoIt's catch, which
            // ends the worker loop.
            if (words.Length == 4)
            {

                currWeight = double.Parse(words[2]);
            }
            currWeight += tarWeight;
            sCmdString = "TP;W;" + currWeight.ToString("F1");
            sCmdResultStr = Command(sCmdString);
            sCmdString = "DT;DW;A;0;0";
            sCmdResultStr = Command(sCmdString);
            _lastResult = sCmdResultStr;
        }

        #endregion

        #region Command Functions

        public string Tare()
        {

            // Same handshake as the other command methods: take the token, post the command, wake
            // the worker, wait for completion, then give the token back.
            OpenGate.WaitOne();
            _nextCommand = "tare";
            DoProcessCommand.Set();
            ProcessCommandComplete.WaitOne(); // wait for tare
            OpenGate.Set();
            return _lastResult;
        }
        public string AbsoluteTare()
        {
            OpenGate.WaitOne();
            _nextCommand = "absolutetare";
            DoProcessCommand.Set();
            ProcessCommandComplete.WaitOne(); // wait for tare
            OpenGate.Set();
            return _lastResult;
        }
        public string ReadWeight()
        {
            OpenGate.WaitOne();
            _nextCommand = "readweight";
            DoProcessCommand.Set();
            ProcessCommandComplete.WaitOne(); // wait for weight
            OpenGate.Set();
            return _lastResult;
        }

        public string SetTargetWeight(string tw, string msg)
        {
            OpenGate.WaitOne();
            // Arguments are joined by tabs so that the worker's split puts tw and msg in fields
            // one and two.
            _nextCommand = "settargetweight\t" + tw + "\t" + msg;
            DoProcessCommand.Set();
            ProcessCommandComplete.WaitOne(); // wait for target weight
            OpenGate.Set();
            return _lastResult;
        }
        /// <summary>
        /// Set only by a successful Open of this instance.
        /// </summary>
        public bool IsConnected()
        {
            return _opened;
        }
        /// <summary>
        /// Posts close so that the worker releases its share of the native connection and leaves
        /// its loop. It then hands the gate back, aborts the thread and clears ScaleThread, so a
        /// repeated call does nothing. Unlike Dispose, it leaves the events open.
        /// </summary>
        public void DoClose()
        {
            if (ScaleThread != null)
            {
                OpenGate.WaitOne();
                _nextCommand = "close";
                DoProcessCommand.Set();
                ProcessCommandComplete.WaitOne(); // wait for close
                OpenGate.Set();
                ScaleThread.Abort();
                ScaleThread = null;
            }
        }

        #endregion


        #region InteropServices calls

        /// <summary>
        /// SuppressUnmanagedCodeSecurity skips the runtime's permission stack walk on these calls.
        /// All three entry points take ANSI strings. With best-fit mapping off and
        /// ThrowOnUnmappableChar on, a character with no ANSI equivalent in a port name or command
        /// throws instead of being replaced.
        /// </summary>
        [SuppressUnmanagedCodeSecurity()]
        internal class NativeMethods
        {


            /// <summary>
            /// Returns a positive handle on success or a negative code that GetErrorMessage
            /// translates. The second argument is passed as "CLI" by Open.
            /// </summary>
            [DllImport("scal_cli.dll", EntryPoint = "Scale_open", CharSet = CharSet.Ansi, BestFitMapping = false, ThrowOnUnmappableChar = true)]
            [return: MarshalAs(UnmanagedType.I4)]
            internal static extern int Scale_open([MarshalAs(UnmanagedType.LPStr)]string comPort, [MarshalAs(UnmanagedType.LPStr)]string modus);

            [DllImport("scal_cli.dll", EntryPoint = "Scale_close", CharSet = CharSet.Ansi, BestFitMapping = false, ThrowOnUnmappableChar = true)]
            [return: MarshalAs(UnmanagedType.I4)]
            internal static extern int Scale_close([MarshalAs(UnmanagedType.I4)]int m_scale_handle);

            /// <summary>
            /// outcount is the command length and indata receives up to maxdata reply bytes.
            /// incount is set to the number of bytes written.
            /// </summary>
            [DllImport("scal_cli.dll", EntryPoint = "Scale_command", CharSet = CharSet.Ansi, BestFitMapping = false, ThrowOnUnmappableChar = true)]
            [return: MarshalAs(UnmanagedType.I4)]
            internal static extern int Scale_command([MarshalAs(UnmanagedType.I4)]int m_scale_handle, [MarshalAs(UnmanagedType.LPStr)]string outdata, [MarshalAs(UnmanagedType.I4)]int outcount, [MarshalAs(UnmanagedType.LPArray)]byte[] indata, [MarshalAs(UnmanagedType.I4)]int maxdata, [MarshalAs(UnmanagedType.I4)]ref int incount);
        }

        #endregion






    }
}
