/*
 * Serves one command-line request per run, chosen by the first argument: "I" drives a measuring
 * instrument, "E" runs the Facade matching engines (bank search, smart search or correction,
 * correction, generate, store measurement), and "D" saves or reads own-color records in the
 * AMOwnColorBank database. Every request reads its inputs one line at a time from the
 * InputOutputProvider and writes line-based results back, so the order of ReadLine and WriteLine
 * calls is the contract with the caller. Measurements and imitations cross that boundary as
 * prefixed Base64 strings made and parsed by the serialization methods. Engine results per shop
 * and work item live in up to two SpectroMeasurement rows, a default slot and a second slot,
 * managed by SaveFacadeImitation, LoadFacadeImitation and CopyFacadeImitationFromSecondToDefault
 * through the static lastMixNumber and isMixCancelled. The instrument is opened lazily by
 * TheInstrument and released by DisposeInstrument, which DoIt calls in its finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Facade;
using SELROTEC.Automatchic.Facade.Output;
using SELROTEC.Instrument.Domain;
using SELROTEC.Instruments;
using Measurement = SELROTEC.Automatchic.Domain.Measurement;
using Reflection = SELROTEC.Automatchic.Domain.Reflection;
using ReflectionValue = SELROTEC.Automatchic.Domain.ReflectionValue;
using System.Windows.Forms;
using System.Diagnostics;

namespace AMI
{
    public partial class AMI : IDisposable
    {
        #region ConstData
        /// <summary>
        /// Prefixes that tag stored imitation strings: IMITATION_XML marks the default slot and
        /// IMITATION2_XML the second slot. Neither is a prefix of the other, since they differ at
        /// the tenth character ('_' against '2'), so the StartsWith tests on them never match the
        /// wrong slot.
        /// </summary>
        private const string ImitationXmlDefault = "IMITATION_XML";
        private const string ImitationXmlTwo = "IMITATION2_XML";
        /// <summary>
        /// Prefixes of the stored measurement formats: "XML" for v1 and "V2_XML" for v2. A v2
        /// string begins with "V" and a v1 string with "X", so the two prefix tests in
        /// MeasurementFromDataStore cannot catch each other's data.
        /// </summary>
        private const string MeasurementXmlV1 = "XML";
        private const string MeasurementXmlV2 = "V2_XML";
        #endregion

        #region Private Fields
        /// <summary>
        /// Instrument opened by TheInstrument, or the Instrument Manager instrument set by
        /// OpenInstrumentManager; null until first use and again after DisposeInstrument.
        /// </summary>
        private IInstrument _theInstrument;
        /// <summary>
        /// Settings chosen by the Instrument switch or by OpenInstrumentFactory or
        /// OpenInstrumentManager; TheInstrument and IsConnected both read it, so it must be set
        /// before either runs.
        /// </summary>
        private IConnectionSettings _connectionSettings;
        private string _serialNumber;
        /// <summary>
        /// Set by GetArgs when a CIM argument is present and read by TheInstrument to choose how
        /// the instrument is opened.
        /// </summary>
        private bool _useInstrumentManager;
        /// <summary>
        /// Registered Instrument Manager client; unregistered and disposed by DisposeInstrument, or
        /// replaced when OpenInstrumentManager runs again.
        /// </summary>
        private InstrumentManager _instrumentManager;
        private AMVIMInstrument _amvimInstrument;
        /// <summary>
        /// Worker thread started by the constructor when asked for; null when the request runs
        /// inline.
        /// </summary>
        public Thread WorkThread;
        /// <summary>
        /// Shared by all instances: the shop's last mix number as captured by the latest
        /// SaveFacadeImitation in this process, which LoadFacadeImitation compares with the current
        /// one to judge whether a mix happened since.
        /// </summary>
        private static int lastMixNumber { get; set; }
        /// <summary>
        /// Shared result of LoadFacadeImitation's judgement; SaveFacadeImitation reads it to decide
        /// whether the second slot is copied into the default before being overwritten. Holds false
        /// until LoadFacadeImitation first sets it.
        /// </summary>
        private static bool isMixCancelled { get; set; }

        #endregion

        #region Physical Fields
        private readonly string[] _args;
        private readonly InputOutputProvider _iop;
        #endregion

        #region Construct/Destruct
        /// <summary>
        /// Releases any opened instrument and Instrument Manager registration; calling it again is
        /// harmless because DisposeInstrument nulls each field it frees.
        /// </summary>
        public void Dispose()
        {
            DisposeInstrument();
        }

        /// <summary>
        /// Logs the arguments, then runs the request. With createWorkerThread true it starts an STA
        /// thread carrying the default culture and the constructor returns at once, so callers can
        /// wait on WorkThread; otherwise the request runs inline and the constructor returns only
        /// after it has finished.
        /// </summary>
        public AMI(string[] args, InputOutputProvider iop, bool createWorkerThread)
        {
            _args = args;
            _iop = iop;
            Logger.LogNet.Info("AMI.AMI.Constructor");
            int i = 0;
            foreach (var arg in _args)
            {
                Logger.LogNet.Info("Arg {0}={1}", i++, arg);
            }
            Logger.LogNet.Info("CreateWorkerThread={0}", createWorkerThread);
            if (createWorkerThread)
            {
                WorkThread = new Thread(DoIt);
                WorkThread.SetApartmentState(ApartmentState.STA);
                // The worker's CurrentCulture governs the culture-sensitive parsing and formatting
                // done on that thread, such as the date parsing in SaveOwnColor and the ToString
                // of numbers written to the output.
                WorkThread.CurrentCulture = ValtaDex.SetDefaultCulture.DefaultCulture;
                WorkThread.Start();
            }
            else
            {
                DoIt();
            }
        }

        /// <summary>
        /// Body of one request, run either on WorkThread or inline. It points Facade at the
        /// configured connection string, ends other processes named AMI, then dispatches on
        /// _args[0]. Errors raised by a handler are logged and shown in a message box; errors
        /// before dispatch, such as in connection setup or process handling, are only logged. The
        /// finally block releases any instrument so no device or Instrument Manager registration
        /// outlives the run.
        /// </summary>
        private void DoIt()
        {
            Logger.LogNet.Info("AMI.AMI.DoIt");
            try
            {
                try
                {
                Facade.SetConnection(AutomatchicConnectionString);
                // Every other running process named AMI is given up to five seconds to exit on its
                // own and is then killed; the current process is recognised by Id and skipped.
                // Kill on a process that has already exited throws, which the inner catch only
                // logs, so the loop moves on to the next process.
                Process[] localsBokAll = Process.GetProcessesByName("AMI");
                foreach (Process p in localsBokAll)
                {
                    if (p.Id == Process.GetCurrentProcess().Id)
                    {
                        continue;
                    }
                    p.WaitForExit(5000);
                    try
                    {
                        Logger.LogNet.Warn("Kill Process Id={0}", p.Id);
                        p.Kill();
                    }
                    catch (Exception ex)
                    {
                        Logger.LogNet.Exception(ex);
                    }
                }

                // Zero arguments are answered with an "Invalid Arguments" line and no further
                // work; the finally block still runs.
                if (_args.Length == 0)
                    {
                        Logger.LogNet.Warn("Invalid Arguments");
                        _iop.WriteLine("Invalid Arguments");
                        return;
                    }

                    try
                    {
                        // args[0] picks the handler, compared case-sensitively; each handler gets
                        // its own list copy of the arguments with the selector still at index 0,
                        // so handlers read their parameters from index 1 on.
                        switch (_args[0])
                        {
                            case "I":
                                Instrument(new List<string>(_args));
                                break;

                            case "E":
                                Engine(new List<string>(_args));
                                break;

                            case "D":
                                Database(new List<string>(_args));
                                break;

                            default:
                                Logger.LogNet.Warn("Invalid Arguments");
                                _iop.WriteLine("Invalid Arguments");
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Handler errors are shown to the user as well as logged; Instrument
                        // rethrows its errors, so instrument failures arrive here too.
                        Logger.LogNet.Exception(ex);
                        MessageBox.Show(ex.Message, "Measurements Engine Error");
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogNet.Exception(ex);
                }
            }
            finally
            {
                DisposeInstrument();
            }
        }
        #endregion

        #region Database
        /// <summary>
        /// Read from settings on every access; an empty value is only warned about and still
        /// returned, so a missing setting shows up later as a failure wherever the string is used.
        /// </summary>
        public static string AutomatchicConnectionString
        {
            get
            {
                var connectionStringApplication = MixLogicSettings.Settings.gs.AMConnectionString;
                if (String.IsNullOrEmpty(connectionStringApplication)) Logger.LogNet.Warn("Automatchic ConnectionString Empty");
                return connectionStringApplication;
            }
        }
        #endregion

        #region Database
        /// <summary>
        /// Handles "D" requests by the lower-cased subcommand in ops[1], either "saveown" or
        /// "getown"; any other subcommand does nothing. Failures, including a missing ops[1], are
        /// logged, shown and answered with two lines: "Error" and the message.
        /// </summary>
        void Database(List<string> ops)
        {
            Logger.LogNet.Info("Database");
            try
            {
                switch (ops[1].ToLower())
                {
                    case "saveown":
                        SaveOwnColor();
                        break;
                    case "getown":
                        GetOwnColor();
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                MessageBox.Show(ex.Message);
                _iop.WriteLine("Error");
                _iop.WriteLine(ex.Message);
            }
        }
        #endregion

        #region Serialization
        /// <summary>
        /// Deserializes a measurement from XML text. Text containing "&lt;anyType" is first
        /// rewritten line by line so that anyType entries typed as Reflection or ReflectionValue
        /// become named elements XmlSerializer can map; any other text is passed to XmlSerializer
        /// unchanged.
        /// </summary>
        public Measurement ReplaceOldXmlAndDeserialize(string xml)
        {
            Measurement measurement;

            // Test on 'anyType' to see if this is an old measure
            // If it is then convert it to a format the can be read
            if (xml.Contains("<anyType"))
            {
                // Splitting on both '\r' and '\n' turns every CRLF into an empty entry between two
                // lines; those empties are dropped by the IsNullOrEmpty test further down.
                var lines = xml.Split(Environment.NewLine.ToCharArray());
                var updatedXml = new StringBuilder();

                // We need to keep track of any attributes
                var attributeStack = new Stack<string>();

                foreach (var line in lines)
                {
                    // The opening anyType tag typed as Reflection becomes <Reflection>, and
                    // because the old closing tag </anyType> does not say which element it closes,
                    // the matching </Reflection> is pushed for later.
                    var standardLine = line.Replace("<anyType xsi:type=\"Reflection\">", "<Reflection>");
                    if (standardLine != line)
                        attributeStack.Push("</Reflection>");

                    // Same rewrite for ReflectionValue entries; standardLine is only replaced when
                    // the substitution changed something, so the push always pairs with a real
                    // rewrite.
                    var tempLine = standardLine.Replace("<anyType xsi:type=\"ReflectionValue\">", "<ReflectionValue>");
                    if (tempLine != standardLine)
                    {
                        attributeStack.Push("</ReflectionValue>");
                        standardLine = tempLine;
                    }

                    // Each </anyType> pops the latest pending close tag, restoring nesting last-in
                    // first-out. Example: lines <anyType ...Reflection>, <anyType
                    // ...ReflectionValue>, </anyType>, </anyType> become <Reflection>,
                    // <ReflectionValue>, </ReflectionValue>, </Reflection>. A </anyType> with
                    // nothing pending makes Pop throw InvalidOperationException.
                    if (line.Contains("</anyType>"))
                    {
                        var appendage = attributeStack.Pop();
                        standardLine = standardLine.Replace("</anyType>", appendage);
                    }

                    // AppendLine plus an extra NewLine leaves a blank line after every element,
                    // which is only whitespace between elements for the XML reader.
                    if (!String.IsNullOrEmpty(standardLine))
                        updatedXml.AppendLine(standardLine + Environment.NewLine);
                }
                xml = updatedXml.ToString();
            }

            // Converted and current XML go through the same XmlSerializer for Measurement;
            // malformed XML makes Deserialize throw InvalidOperationException to the caller.
            using (var sr = new StringReader(xml))
            {
                var xmlSerializer = new XmlSerializer(typeof(Measurement));
                measurement = xmlSerializer.Deserialize(sr) as Measurement;
            }

            return measurement;
        }

        internal static Measurement ConvertFromOldMeasure(SELROTEC.Automatchic.OldDomain.Measurement oldMeasurement)
        {
            // The converted measurement always gets the same fixed InstrumentType, whatever the
            // old record held; the old collections are non-generic, so each entry is cast to the
            // old Reflection and ReflectionValue types.
            var newMeasurement = new Measurement { InstrumentType = InstrumentType.BYK_AM2, Reflections = new List<Reflection>() };
            

            // Copies reflections one for one in order: each wavelength and reflection pair becomes
            // a new ReflectionValue, and the geometry's code and three angles go into a new
            // Geometry. Example: an old measurement with 3 reflections of 31 values each yields 3
            // new reflections of 31 values each.
            for (var i = 0; i < oldMeasurement.Reflections.Count; i++)
            {
                var reflection = (SELROTEC.Automatchic.OldDomain.Reflection)oldMeasurement.Reflections[i];
                var newReflection = new SELROTEC.Automatchic.Domain.Reflection { ReflectionValues = new List<ReflectionValue>() };
                for (var j = 0; j < reflection.ReflectionValues.Count; j++)
                {
                    var reflectionValue = (SELROTEC.Automatchic.OldDomain.ReflectionValue)reflection.ReflectionValues[j];
                    var newReflectionValue = new ReflectionValue(reflectionValue.Wavelength, reflectionValue.Reflection);
                    newReflection.ReflectionValues.Add(newReflectionValue);
                }
                newReflection.Geometry = new Geometry
                {
                    Code = reflection.Geometry.Code,
                    ObserverAngle = reflection.Geometry.ObserverAngle,
                    IlluminantAngle = reflection.Geometry.IlluminantAngle,
                    ResultingAngle = reflection.Geometry.ResultingAngle
                };
                newMeasurement.Reflections.Add(newReflection);
            }

            return newMeasurement;
        }
        /// <summary>
        /// Decodes the v0 store format, which has no prefix: the whole string is Base64 of a
        /// BinaryFormatter graph of the old Measurement type. The custom binder decides which types
        /// the stored type names resolve to, and the result is mapped by the overload above.
        /// </summary>
        private static Measurement ConvertFromOldMeasure(string base64OldMeasure)
        {
            var data = Convert.FromBase64String(base64OldMeasure);

            using (var measureStream = new MemoryStream(data))
            {
                // Convert to old measurement and then to new
                var formatter = new BinaryFormatter();
                formatter.Binder = new SELROTEC.Automatchic.OldDomain.MeasurementDeserializationBinder();

                measureStream.Seek(0, SeekOrigin.Begin);
                var itemMeasurement = formatter.Deserialize(measureStream);
                // The 'as' cast gives null when the graph holds some other type, and the overload
                // above then fails on its first member access.
                var oldMeasurement = itemMeasurement as SELROTEC.Automatchic.OldDomain.Measurement;

                var measurement = ConvertFromOldMeasure(oldMeasurement);

                return measurement;
            }
        }

        /// <summary>
        /// Produces the v2 store format: "V2_XML" followed by Base64 of the XmlSerializer output
        /// bytes, so Base64 text B yields "V2_XML" + B. GetOwnColor and ReceiveWorkList write
        /// measurements out in this form. Errors are logged and rethrown unchanged.
        /// </summary>
        internal static string MeasurementToDataStore(Measurement measurement)
        {
            try
            {
                var xmlSerializer = new XmlSerializer(typeof(Measurement));
                using (var measureStream = new MemoryStream())
                {
                    xmlSerializer.Serialize(measureStream, measurement);
                    return MeasurementXmlV2 + Convert.ToBase64String(measureStream.ToArray());
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Info("MeasurementToDataStore");
                Logger.LogNet.Exception(ex);
                throw;
            }
        }
        /// <summary>
        /// Reverses the store formats by prefix: null or empty gives null, "V2_XML" is Base64 XML
        /// read directly, "XML" is Base64 text that may still use the old anyType layout, and any
        /// other string is taken as the prefix-less v0 binary format. Each caller in this class
        /// passes a string read straight from an input line.
        /// </summary>
        private Measurement MeasurementFromDataStore(string measurementInfo)
        {
            try
            {
            if (string.IsNullOrEmpty(measurementInfo)) return null;
                // IndexOf(...) == 0 works as a starts-with test here; the prefix is cut off by its
                // length before Base64 decoding.
                if (measurementInfo.IndexOf(MeasurementXmlV2) == 0)
                {
                    // v2
                    byte[] buffer = Convert.FromBase64String(measurementInfo.Substring(MeasurementXmlV2.Length));
                    Measurement measurement;
                    using (var measureStream = new MemoryStream(buffer))
                    {
                        measureStream.Seek(0, SeekOrigin.Begin);
                        var xmlSerializer = new XmlSerializer(typeof(Measurement));
                        measurement = xmlSerializer.Deserialize(measureStream) as Measurement;
                    }
                    return measurement;
                }

                // v1 bytes are read back as text and passed through ReplaceOldXmlAndDeserialize,
                // so both old anyType XML and current XML are accepted; text matching neither
                // prefix falls through to the binary v0 reader below.
                if (measurementInfo.IndexOf(MeasurementXmlV1) == 0)
                {
                    // v1
                    byte[] buffer = Convert.FromBase64String(measurementInfo.Substring(MeasurementXmlV1.Length));
                    Measurement measurement;
                    using (var measureStream = new MemoryStream(buffer))
                    {
                        measurement = ConvertToMeasurement(measureStream);
                    }
                    return measurement;
                }

                // v0
                return ConvertFromOldMeasure(measurementInfo);
            }
            catch (Exception ex)
            {
                Logger.LogNet.Info("MeasurementFromDataStore");
                Logger.LogNet.Exception(ex);
                throw;
            }
        }
        /// <summary>
        /// Rewinds the stream, reads it line by line and rejoins the lines with CRLF, so the text
        /// reaching ReplaceOldXmlAndDeserialize has uniform line ends whatever the stored bytes
        /// used. The StreamReader disposes the MemoryStream, which the caller's using block then
        /// disposes again without effect.
        /// </summary>
        private Measurement ConvertToMeasurement(MemoryStream ms)
        {
            try
            {

            // Attempt to Read as Text
            ms.Seek(0, SeekOrigin.Begin);
            var sb = new StringBuilder();
            using (var sr = new StreamReader(ms))
            {
                while (sr.ReadLine() is string line)
                    sb.Append(line + "\r\n");
            }

            return ReplaceOldXmlAndDeserialize(sb.ToString());
            }
            catch (Exception ex)
            {
                Logger.LogNet.Info("ConvertToMeasurement");
                Logger.LogNet.Exception(ex);
                throw;
            }
        }
        /// <summary>
        /// Same layout as MeasurementToDataStore but for FacadeImitation, and the caller picks the
        /// prefix, ImitationXmlDefault or ImitationXmlTwo, which marks the slot the
        /// SpectroMeasurement row stands for.
        /// </summary>
        internal static string ImitationToDataStore(string imitationXml, FacadeImitation imitation)
        {
            try
            {
            var xmlSerializer = new XmlSerializer(typeof(FacadeImitation));
            using (var memoryStream = new MemoryStream())
            {
                xmlSerializer.Serialize(memoryStream, imitation);
                return imitationXml + Convert.ToBase64String(memoryStream.ToArray());
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Info("ImitationToDataStore");
                Logger.LogNet.Exception(ex);
                throw;
            }
        }

        /// <summary>
        /// Null or empty input returns null. A string starting with IMITATION_XML has those 13
        /// characters stripped; any other string has its first 14 characters, the length of
        /// IMITATION2_XML, stripped, so it is expected to carry the second-slot prefix. The rest is
        /// Base64 of XmlSerializer output for FacadeImitation. Errors are logged and rethrown.
        /// </summary>
        private static FacadeImitation ImitationFromDataStore(string imitationInfo)
        {
            try
            {
            FacadeImitation imitation = null;
            if (string.IsNullOrEmpty(imitationInfo)) return null;

                byte[] buffer = new byte[0];
                if (imitationInfo.StartsWith(ImitationXmlDefault))
                {
                    buffer = Convert.FromBase64String(imitationInfo.Substring(ImitationXmlDefault.Length));
                }
                else
                {
                    buffer = Convert.FromBase64String(imitationInfo.Substring(ImitationXmlTwo.Length));
                }
            using (var measureStream = new MemoryStream(buffer))
            {
                measureStream.Seek(0, SeekOrigin.Begin);
                var xmlSerializer = new XmlSerializer(typeof(FacadeImitation));
                imitation = xmlSerializer.Deserialize(measureStream) as FacadeImitation;
            }
            return imitation;
            }
            catch (Exception ex)
            {
                Logger.LogNet.Info("ImitationFromDataStore");
                Logger.LogNet.Exception(ex);
                throw;
            }
        }
        #endregion

        #region Database
        /// <summary>
        /// Stores a measured own color in AMOwnColorBank. Reads nine input lines in fixed order:
        /// shop id, own color id, URL-encoded metadata, colorant list, measurement store string,
        /// instrument serial number, last calibration date, firmware version and device type. It
        /// then inserts Measurement, Reflection, ReflectionValue and Lab rows, a Panel, an
        /// Imitation, a Formula with its layer 1 link and the FormulaColorant rows, each child row
        /// using the identity returned for its parent.
        /// </summary>
        void SaveOwnColor()
        {
            var shopId = _iop.ReadLine();
            var empQRID = _iop.ReadLine();
            var metaInfo = XHTML.XHTMLText.URLDeCode(_iop.ReadLine());
            var colorantInfo = _iop.ReadLine();
            var measureInformation = MeasurementFromDataStore(_iop.ReadLine());
            var instrumentSerialNumber = _iop.ReadLine();
            var instrumentLastCal = _iop.ReadLine();
            var firmwareVersion = _iop.ReadLine();
            var deviceType = _iop.ReadLine();

            // Metadata fields are separated by form feeds; fields 0, 1, 8, 9, 12 and 13 are used,
            // so the line must hold at least 14 fields or the indexing throws and Database reports
            // the error.
            var metaData = metaInfo.Split('\f');
            var akzoCode = metaData[0];
            var coarseness = metaData[1];
            var imitationType = metaData[8];
            var methodCode = metaData[9];
            var originalImitationId = "0";
            var qbaseKey = metaData[13];
            var productNr = metaData[12];

            // Coarseness text "8" is the only value that passes true to CalculateMeasurement; the
            // same test gives ModelTypeId 1 below, and every other coarseness gives 2.
            // CalculateMeasurement runs before any row is written, ahead of the Lab insert that
            // reads each reflection's Lab and Lch.
            Facade.CalculateMeasurement(measureInformation, coarseness == "8");

            // One connection serves every insert below; ChangeDatabase switches it from the
            // database named in the connection string to AMOwnColorBank.
            using (SqlConnection conn = new SqlConnection(AutomatchicConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase("AMOwnColorBank");

                // Write Measurement
                int modelTypeId = coarseness == "8" ? 1 : 2;
                // Normalises the calibration date. If the text does not parse in the current
                // culture, '-' becomes '/' and the first two parts are swapped before a second
                // try. Example under a month-first culture: "13-05-2020" fails, becomes
                // "05/13/2020" and parses as 13 May 2020. Text with fewer than three parts throws
                // inside the try and, like a failed second try, ends at 28 Dec 1970.
                DateTime measureDate;
                if (!DateTime.TryParse(instrumentLastCal, out measureDate))
                {
                    instrumentLastCal = instrumentLastCal.Replace('-', '/');
                    var parts = instrumentLastCal.Split('/');
                    try
                    {
                        instrumentLastCal = string.Format("{0}/{1}/{2}", parts[1], parts[0], parts[2]);
                        if (!DateTime.TryParse(instrumentLastCal, out measureDate))
                            measureDate = new DateTime(1970, 12, 28);
                    }
                    catch
                    {
                        measureDate = new DateTime(1970, 12, 28);
                    }
                }
                // The date is then written in en-US form and reparsed with the current culture; if
                // that reparse fails, as "5/13/2020 12:00:00 AM" does under a day-first culture,
                // DateTime.MinValue in en-US form is stored instead.
                instrumentLastCal = measureDate.ToString(new CultureInfo("en-us"));
                if (!DateTime.TryParse(instrumentLastCal, out measureDate))
                {
                    measureDate = DateTime.MinValue;
                    instrumentLastCal = measureDate.ToString(new CultureInfo("en-us"));
                }
                // MeasureDate goes in as current-culture text; measurements dated before the year
                // 2000 get the fixed text "12/28/1970".
                var measurementText = measureInformation.MeasureDate.ToString();
                if (measureInformation.MeasureDate.Year < 2000) measurementText = "12/28/1970";
                // Firmware text longer than 8 characters keeps only its first 8, so "1.2.34567" is
                // stored as "1.2.3456".
                if (firmwareVersion.Length > 8) firmwareVersion = firmwareVersion.Substring(0, 8);
                string measurementId;
                // Appending "select @@identity" makes ExecuteScalar return the identity generated
                // by the insert, kept as text and passed as the parent id of the following rows.
                // Reflection, Panel, Imitation and Formula use the same pattern.
                using (SqlCommand comm = CreateCommand("insert into Measurement (ModelTypeId, MeasureDate, FirmwareVersion, DeviceType, LastCalibrated, InstrumentSerialNr) values (@p0, @p1, @p2, @p3, @p4, @p5)\r\nselect @@identity", conn, modelTypeId, measurementText, firmwareVersion, deviceType, instrumentLastCal, instrumentSerialNumber))
                {
                    measurementId = comm.ExecuteScalar().ToString();
                }

                // Reorders reflections before storing: with exactly four, the one at index 0 moves
                // to the end, giving the order 1, 2, 3, 0; any other count keeps the original
                // order.
                List<Reflection> reflections = new List<Reflection>();
                int idx = 0;
                if (measureInformation.Reflections.Count == 4) idx = 1;
                while (idx < measureInformation.Reflections.Count)
                {
                    reflections.Add(measureInformation.Reflections[idx]);
                    idx++;
                }
                if (measureInformation.Reflections.Count == 4) reflections.Add(measureInformation.Reflections[0]);

                foreach (Reflection reflection in reflections)
                {
                    string reflectionId;
                    // Geometry.Code is stored as GeometryId; GetOwnColor maps it back through
                    // Geometries.Get.
                    using (SqlCommand comm = CreateCommand("insert into Reflection (MeasurementId, GeometryId) values (@p0, @p1)\r\nselect @@identity", conn, measurementId, reflection.Geometry.Code))
                    {
                        reflectionId = comm.ExecuteScalar().ToString();
                    }

                    foreach (ReflectionValue reflectionValue in reflection.ReflectionValues)
                    {
                        using (SqlCommand comm = CreateCommand("insert into ReflectionValue (ReflectionId, Wavelength, Reflection) values (@p0, @p1, @p2)", conn, reflectionId, reflectionValue.Wavelength, reflectionValue.Reflection))
                        {
                            comm.ExecuteNonQuery();
                        }
                    }

                    // One Lab row per reflection, with L, a and b from reflection.Lab and C and h
                    // from reflection.Lch.
                    using (SqlCommand comm = CreateCommand("insert into Lab (ReflectionId, L,a,b,C,h) values (@p0, @p1, @p2, @p3, @p4, @p5)", conn, reflectionId, reflection.Lab.L, reflection.Lab.A, reflection.Lab.B, reflection.Lch.C, reflection.Lch.H))
                    {
                        comm.ExecuteNonQuery();
                    }
                }

                // Write Panel
                int coarsenessNumber;             
                // Coarseness text that does not parse leaves coarsenessNumber at 0 in the Panel
                // row.
                int.TryParse(coarseness, out coarsenessNumber);
                string panelId;
                using (SqlCommand comm = CreateCommand("insert into Panel (Coarseness, MeasurementId) values (@p0, @p1)\r\nselect @@identity", conn, coarsenessNumber, measurementId))
                {
                    panelId = comm.ExecuteScalar().ToString();
                }

                // Write to Imitation table
                akzoCode = akzoCode.Replace("*", "");
                // OriginalImitationID is always "0" here, and the own color id read from input
                // becomes OwnColorID, the key GetOwnColor searches on. Asterisks were stripped
                // from the code at metadata field 0 just above, so "AB*12" is stored as "AB12".
                string imitationId;
                using (SqlCommand comm = CreateCommand("insert into Imitation (ProductNr, AkzoCodeOriginal, OriginalImitationID, ShopID, OwnColorID, PanelID, MethodCode, ImitationType, QbaseKey) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)\r\nselect @@identity", conn, productNr, akzoCode, originalImitationId, shopId, empQRID, panelId, methodCode, imitationType, qbaseKey))
                {
                    imitationId = comm.ExecuteScalar().ToString();
                }

                string formulaId;
                // The Formula row is inserted with default values only to obtain its identity,
                // then linked to the imitation as layer 1, the only layer GetOwnColor reads back.
                using (SqlCommand comm = new SqlCommand("insert into Formula Default Values\r\nselect @@identity", conn))
                {
                    formulaId = comm.ExecuteScalar().ToString();
                }
                using (SqlCommand comm = CreateCommand("insert into Layer (ImitationId, LayerNr, FormulaId) values (@p0, @p1, @p2)", conn, imitationId, "1", formulaId))
                {
                    comm.ExecuteNonQuery();
                }

                // Write Formula
                var colorants = colorantInfo.Split('\t');
                // The colorant line holds tab-separated entries, each a form-feed list of product
                // nr, colorant nr, weight percentage, lower bound and upper bound; entries with
                // fewer than five fields, including the empty entry after a trailing tab, are
                // skipped.
                foreach (var colorant in colorants)
                {
                    var colorantParts = colorant.Split('\f');
                    if (colorantParts.Length < 5)
                    {
                        continue;
                    }

                    var productId = colorantParts[0];
                    var colorantId = colorantParts[1];
                    var weightPercent = colorantParts[2];
                    var lowerbound = colorantParts[3];
                    var upperbound = colorantParts[4];

                    using (SqlCommand comm = CreateCommand("insert into FormulaColorant (FormulaId, ProductNr, ColorantNr, WeightPercentage, UserLowerBound, UserUpperBound) values (@p0, @p1, @p2, @p3, @p4, @p5)", conn, formulaId, productId, colorantId, weightPercent, lowerbound, upperbound))
                    {
                        comm.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Reads one input line, the own color id, and rebuilds the stored own color by following
        /// Imitation to Layer 1 and FormulaColorant, and Imitation's PanelID to Panel, Measurement,
        /// Reflection and ReflectionValue. Each stage runs only when the previous one produced a
        /// positive id. It writes 18 lines in fixed order; values not found keep their
        /// placeholders: "DBNull" for text, -1 for numbers and 1 Jan 1900 for dates.
        /// </summary>
        void GetOwnColor()
        {
            var imitationQRID = _iop.ReadLine();

            // measurementId below receives the PanelID column and customerId the
            // OriginalImitationID column; imitId is never written out and only gates the layer
            // query.
            var imitId = -1;
            var aKZOCODE = "DBNull";
            var productNr = -1;
            var measurementId = -1;
            var customerId = -1;
            var methodCode = "DBNull";
            var imitType = -1;
            var qbaseKey = "DBNull";
            var cstID = "DBNull";
            var layerNr = -1;
            var lfcFormulaId = -1;
            var lfcFormulaColorants = new List<string>();
            var panelCoarseness = -1;
            var panelMeasurementId = -1;
            var measModelTypeId = -1;
            var measMeasureDate = new DateTime(1900, 1, 1);
            var measFirmwareversion = "DBNull";
            var measDeviceType = "DBNull";
            var measLastCalibrated = new DateTime(1900, 1, 1);
            var measInstrSerialNr = "DBNull";
            var measurementString = "DBNull";

            using (SqlConnection conn = new SqlConnection(AutomatchicConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase("AMOwnColorBank");

                // Retrieve Imitation
                using (SqlCommand comm = CreateCommand("select ImitationID, AkzoCodeOriginal, ProductNr, PanelID, OriginalImitationID, MethodCode, ImitationType, QbaseKey, ShopID from Imitation where OwnColorId = @p0", conn, imitationQRID))
                {
                    using (SqlDataReader imitationReader = comm.ExecuteReader())
                    {
                        // If several Imitation rows share the own color id, each Read overwrites
                        // the variables, so the last row returned wins.
                        while (imitationReader.Read())
                        {
                            imitId = imitationReader.GetInt32(0);
                            if (!imitationReader.IsDBNull(1)) aKZOCODE = imitationReader.GetString(1);
                            productNr = imitationReader.GetInt32(2);
                            measurementId = imitationReader.GetInt32(3);
                            if (!imitationReader.IsDBNull(4)) customerId = imitationReader.GetInt32(4);
                            if (!imitationReader.IsDBNull(5)) methodCode = imitationReader.GetString(5);
                            imitType = imitationReader.GetInt32(6);
                            if (!imitationReader.IsDBNull(7)) qbaseKey = imitationReader.GetString(7);
                            if (!imitationReader.IsDBNull(8)) cstID = imitationReader.GetString(8);
                        }
                    }
                }

                // Retrieve Formula
                if (imitId > 0)
                {
                    // Only layer 1 is read; LayerNr is fetched with GetInt16, so the column has to
                    // be a 16-bit integer for the read to succeed.
                    using (SqlCommand comm = CreateCommand("select LayerNr, FormulaID from Layer where ImitationId = @p0 and LayerNr = 1", conn, imitId))
                    {
                        using (SqlDataReader layerReader = comm.ExecuteReader())
                        {
                            while (layerReader.Read())
                            {
                                layerNr = layerReader.GetInt16(0);
                                lfcFormulaId = layerReader.GetInt32(1);
                            }
                        }
                    }
                }

                if (lfcFormulaId > 0)
                {
                    using (SqlCommand comm = CreateCommand("select ProductNr, ColorantNr, WeightPercentage, UserLowerBound, UserUpperBound from FormulaColorant where FormulaId = @p0", conn, lfcFormulaId))
                    {
                        using (SqlDataReader formulaColorantReader = comm.ExecuteReader())
                        {
                            while (formulaColorantReader.Read())
                            {
                                // Each colorant becomes "product\fcolorant\fweight\flower\fupper",
                                // the same layout SaveOwnColor parses, and the whole list is later
                                // written as one tab-joined line.
                                lfcFormulaColorants.Add(string.Format("{0}\f{1}\f{2}\f{3}\f{4}", formulaColorantReader.GetInt32(0), formulaColorantReader.GetInt32(1), formulaColorantReader.GetDouble(2), formulaColorantReader.GetDouble(3), formulaColorantReader.GetDouble(4)));
                            }
                        }
                    }
                }

                // Retrieve Panel
                if (measurementId > 0)
                {
                    // Looks the panel up by the PanelID held in measurementId; the panel's own
                    // MeasurementID then drives the measurement queries.
                    using (SqlCommand comm = CreateCommand("select Coarseness, MeasurementID from Panel where PanelId = @p0", conn, measurementId))
                    {
                        using (SqlDataReader panelReader = comm.ExecuteReader())
                        {
                            while (panelReader.Read())
                            {
                                if (!panelReader.IsDBNull(0)) panelCoarseness = panelReader.GetInt32(0);
                                panelMeasurementId = panelReader.GetInt32(1);
                            }
                        }
                    }
                }

                // Measurement columns that are NULL keep their placeholders; the Measurement
                // object built below takes only the panel coarseness, the device type and the
                // measure date from these reads.
                if (panelMeasurementId > 0)
                {
                    // Retrieve Measurement
                    using (SqlCommand comm = CreateCommand("select ModelTypeID, MeasureDate, Firmwareversion, DeviceType, LastCalibrated, InstrumentSerialNr from Measurement where MeasurementId = @p0", conn, panelMeasurementId))
                    {
                        using (SqlDataReader measurement = comm.ExecuteReader())
                        {
                            while (measurement.Read())
                            {
                                if (!measurement.IsDBNull(0)) measModelTypeId = measurement.GetInt32(0);
                                if (!measurement.IsDBNull(1)) measMeasureDate = measurement.GetDateTime(1);
                                if (!measurement.IsDBNull(2)) measFirmwareversion = measurement.GetString(2);
                                if (!measurement.IsDBNull(3)) measDeviceType = measurement.GetString(3);
                                if (!measurement.IsDBNull(4)) measLastCalibrated = measurement.GetDateTime(4);
                                if (!measurement.IsDBNull(5)) measInstrSerialNr = measurement.GetString(5);
                            }
                        }
                    }

                    var ownColorMeasurement = new Measurement
                    {
                        Coarseness = panelCoarseness,
                        InstrumentType = GetInstrumentType(measDeviceType),
                        MeasureDate = measMeasureDate,
                        Reflections = new List<Reflection>()
                    };
                    // Reflections are gathered by ReflectionID first and their values fetched
                    // afterwards, because a SqlConnection without multiple active result sets
                    // allows one open SqlDataReader at a time, so the reflection reader must be
                    // closed before any value query runs.
                    Dictionary<int, Reflection> reflections = new Dictionary<int, Reflection>();

                    using (SqlCommand comm = CreateCommand("select ReflectionID, GeometryID from Reflection where MeasurementId = @p0", conn, panelMeasurementId))
                    {
                        using (SqlDataReader reflectionReader = comm.ExecuteReader())
                        {
                            while (reflectionReader.Read())
                            {
                                var geom = Geometries.Get(reflectionReader.GetInt32(1));
                                // Reflections whose geometry code is 1 or 5 are left out of the
                                // rebuilt measurement.
                                if (geom.Code == 1 || geom.Code == 5)
                                {
                                    continue;
                                }
                                var reflection = new Reflection { Geometry = geom, ReflectionValues = new List<ReflectionValue>() };
                                reflections.Add(reflectionReader.GetInt32(0), reflection);
                            }
                        }
                    }

                    foreach (var pair in reflections)
                    {
                        using (SqlCommand comm = CreateCommand("select WaveLength, Reflection from ReflectionValue where ReflectionId = @p0", conn, pair.Key))
                        {
                            using (SqlDataReader reflectionValueReader = comm.ExecuteReader())
                            {
                                while (reflectionValueReader.Read())
                                {
                                    // Each value row supplies an integer wavelength and a double
                                    // reflection.
                                    pair.Value.ReflectionValues.Add(new ReflectionValue { Wavelength = reflectionValueReader.GetInt32(0), Reflection = reflectionValueReader.GetDouble(1) });
                                }
                            }
                        }

                        // Add The Reflection
                        ownColorMeasurement.Reflections.Add(pair.Value);
                    }

                    // The rebuilt measurement is written in the v2 store format, the same string
                    // MeasurementFromDataStore accepts.
                    measurementString = MeasurementToDataStore(ownColorMeasurement);
                }

                // Now Write Results
                _iop.WriteLine(aKZOCODE);
                // Together with the line above, the output order is the contract with the caller:
                // code, product nr, original imitation id, method code, imitation type, qbase key,
                // shop id, layer nr, colorants, panel coarseness, panel measurement id, model
                // type, measure date, firmware, device type, last calibrated, serial nr,
                // measurement string.
                _iop.WriteLine(productNr);
                _iop.WriteLine(customerId);
                _iop.WriteLine(methodCode);
                _iop.WriteLine(imitType);
                _iop.WriteLine(qbaseKey);
                _iop.WriteLine(cstID);
                _iop.WriteLine(layerNr);
                _iop.WriteLine(string.Join("\t", lfcFormulaColorants.ToArray()));
                _iop.WriteLine(panelCoarseness);
                _iop.WriteLine(panelMeasurementId);
                _iop.WriteLine(measModelTypeId);
                _iop.WriteLine(measMeasureDate);
                _iop.WriteLine(measFirmwareversion);
                _iop.WriteLine(measDeviceType);
                _iop.WriteLine(measLastCalibrated);
                _iop.WriteLine(measInstrSerialNr);
                _iop.WriteLine(measurementString);
                conn.Close();
            }
        }

        /// <summary>
        /// Maps stored device-type text back to an InstrumentType: only text exactly equal, case
        /// included, to the name of the DeviceType member tested here yields the matching
        /// InstrumentType; anything else, including the "DBNull" placeholder, yields the type on
        /// the last line.
        /// </summary>
        static InstrumentType GetInstrumentType(string deviceType)
        {
            if (deviceType == DeviceType.BYK_AM6.ToString()) return InstrumentType.BYK_AM6;
            return InstrumentType.BYK_AM2;
        }
        #endregion

        #region Engine
        /// <summary>
        /// Dispatches engine requests on args[1], lower-cased; unknown types do nothing and write
        /// nothing. Exceptions from any request, including the flattened messages LoadBankSearch
        /// builds, are shown in a message box and answered with two lines, "Error" and the message.
        /// </summary>
        private void Engine(List<string> args)
        {
            Logger.LogNet.Info("** Engine **");
            try
            {
                // If the first buffered input line is "AMV" in any case, the request is treated as
                // a bank search whatever args[1] says; LoadBankSearch reads that line itself
                // through ReadAmvCorrectionCoarseness.
                var type = args[1].ToLower();

                // Test for variable length changes
                if (_iop.InputLines.Count > 0 && string.Compare(_iop.InputLines[0], "AMV", true) == 0) type = "bank";

                Logger.LogNet.Info("Type={0}", type);
                switch (type)
                {
                    case "bank":
                        LoadBankSearch();
                        break;
                    case "correct":
                        LoadCorrection();
                        break;
                    case "generate":
                        LoadGenerate();
                        break;
                    case "save":
                        SaveMeasure();
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                MessageBox.Show(ex.Message);
                _iop.WriteLine("Error");
                _iop.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Runs a bank search, smart search or smart correction and writes the results. Input
        /// begins with the mode lines read by ReadAmvCorrectionCoarseness, then eight fixed lines,
        /// one more measurement line in correction mode, nine setting lines, and a colorant section
        /// closed by "--END--". The searchType label is chosen here, may be changed by BankSearch
        /// through ref, and is passed on to OutputImitations.
        /// </summary>
        void LoadBankSearch()
        {
            Logger.LogNet.Info("** LoadBankSearch **");
            ReadAmvCorrectionCoarseness(out var useAmv, out var useCorrection, out var coarseness);

            // Convert.ToInt32 and Convert.ToBoolean throw on malformed text, so these lines must
            // hold a whole number and "True" or "False" respectively.
            var productNumber = Convert.ToInt32(_iop.ReadLine());
            var productFamilyMember = _iop.ReadLine();
            var productProfile = _iop.ReadLine();
            var optimize = Convert.ToBoolean(_iop.ReadLine());
            var sourceDatabase = Convert.ToInt32(_iop.ReadLine());
            var shopId = _iop.ReadLine();
            var measurementOriginal = MeasurementFromDataStore(_iop.ReadLine());
            var workItemId = Convert.ToInt32(_iop.ReadLine());

            var searchType = optimize ? "OptimizedBankSearch" : "CandidateBankSearch";
            Measurement measurementCorrection = null;
            FacadeImitation imitationBankSearch = null;
            // Correction mode reads an extra line with the sprayout measurement and loads the
            // imitation saved earlier for this shop and work item as the starting point of smart
            // correction; it can come back null, which BankSearch rejects.
            if (useCorrection)
            {
                searchType = optimize ? "OptimizedCorrection" : "CandidateCorrection";
                measurementCorrection = MeasurementFromDataStore(_iop.ReadLine());
                imitationBankSearch = LoadFacadeImitation(shopId, workItemId);
            }

            var panelName = _iop.ReadLine();
            var carMake = _iop.ReadLine();
            var productSpecification = _iop.ReadLine();
            var candidateAmount = _iop.ReadLine();
            var userCulture = _iop.ReadLine();
            var shortDatePattern = _iop.ReadLine();
            var userDefaultMixAmount = _iop.ReadLine();
            var userMixUnitOfMeasureName = _iop.ReadLine();
            var useBarGridlines = _iop.ReadLine();

              // Set maximum number of candidates
              int convertedCandidateAmount;
            // A candidate count that is missing, unparsable, zero or negative leaves the Facade's
            // current maximum unchanged.
            int.TryParse(candidateAmount, out convertedCandidateAmount);
            if (convertedCandidateAmount > 0) Facade.SetMaximumNumberOfCandidates(convertedCandidateAmount);

            // Set up cultural defaults
            if (string.IsNullOrEmpty(userCulture)) userCulture = "en-US";
            // Empty settings get defaults: culture "en-US", short date pattern "d/M/yyyy" and unit
            // "Liter".
            if (string.IsNullOrEmpty(shortDatePattern)) shortDatePattern = "d/M/yyyy";
            double defaultMixAmount;
            // A mix amount that does not parse, or parses to zero or less, becomes 1; "-2" for
            // example is sent as 1.
            double.TryParse(userDefaultMixAmount, out defaultMixAmount);
            if (defaultMixAmount <= 0) defaultMixAmount = 1;
            if (string.IsNullOrEmpty(userMixUnitOfMeasureName)) userMixUnitOfMeasureName = "Liter";
            // Gridlines are on only for the text "true" in any case; anything else, empty
            // included, turns them off.
            bool drawGridlines = string.Compare(useBarGridlines, "true", true) == 0;

            // Colorant names
            string akzoCode = string.Empty;
            var akzoCodes = new string[]{};
            var colorantList = new List<string>();
            // Reads "cn~name" lines into the colorant filter and one "in~code\tcode1|code2|..."
            // line into the code and its list, until a "--END--" line or the end of input; other
            // prefixes are ignored. The "in" line needs its tab, or codeParts[1] throws.
            while (_iop.ReadLine() is string line)
            {
                var parts = line.Split('~');
                switch (parts[0].ToLower())
                {
                    case "cn":
                        colorantList.Add(parts[1]);
                        break;
                    case "in":
                        var codeParts = parts[1].Split('\t');
                        akzoCode = codeParts[0];
                        akzoCodes = codeParts[1].Split('|');
                        break;
                }

                // The end marker is tested after the switch; "--END--" holds no '~', so it matches
                // no case there and only stops the loop.
                if (line == "--END--")
                {
                    break;
                }
            }

            var carMakes = new List<string>();
            // Without AMV the code from the "in" line replaces the car make read earlier, and its
            // non-empty '|' entries become the code filter; with AMV the product specification,
            // when present, is the only filter entry. Example: "in~X1\tA||B" gives car make "X1"
            // and filter entries A and B.
            if (!useAmv)
            {
                carMake = akzoCode;
                foreach (var carMakeTmp in akzoCodes)
                {
                    if (!String.IsNullOrEmpty(carMakeTmp)) carMakes.Add(carMakeTmp);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(productSpecification)) carMakes.Add(productSpecification); // car make = product specification
            }

            // A non-empty carMake becomes the one-element array passed to BankSearch's carMakes
            // parameter, whose first element is the car make filter; the carMakes list built above
            // goes to the code filter parameter instead.
            var akzoCodeProposal = carMake.Length > 0 ? new string[]{carMake} : new string[]{};
            akzoCodes = carMakes.ToArray();

            try
            {
                var facadeImitationArray = BankSearch(ref searchType, useAmv, useCorrection, coarseness, panelName, colorantList.ToArray(), productNumber, productFamilyMember, productProfile,
                    akzoCodeProposal, akzoCodes, optimize, shopId, sourceDatabase, workItemId, measurementOriginal,
                    measurementCorrection, imitationBankSearch, userCulture, shortDatePattern, defaultMixAmount,
                    userMixUnitOfMeasureName, drawGridlines);
                // The first proposal element, or empty text, is written as the car make of every
                // result.
                OutputImitations(searchType, panelName, akzoCodeProposal.Any() ? akzoCodeProposal[0] : string.Empty, Convert.ToString(productNumber), colorantList, facadeImitationArray, null, null);
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                // Joins the message of the exception and of each inner exception, one per line;
                // outer "A" over inner "B" gives "A\r\nB\r\n". Because ex walks down the chain,
                // the new exception wraps the innermost one.
                var sb = new StringBuilder();
                sb.Append(ex.Message + "\r\n");
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    sb.Append(ex.Message + "\r\n");
                }
                throw new Exception(sb.ToString(), ex);
            }
        }

        /// <summary>
        /// Runs a formula correction from a sprayout. Input: mode lines, product number, profile,
        /// shop id, original and sprayout measurements, panel name, car make, the URL-encoded
        /// original measure information, a colorant section ending "--END--", then formula lines up
        /// to the end of input. Results are labelled "CorrectionGenerate", which makes
        /// OutputImitations throw when the correction changes nothing.
        /// </summary>
        void LoadCorrection()
        {
            Logger.LogNet.Info("** LoadCorrection **");
            ReadAmvCorrectionCoarseness(out var useAmv, out var useCorrection, out var coarseness);

            var productNumber = Convert.ToInt32(_iop.ReadLine());
            var productProfile = _iop.ReadLine();
            var shopId = _iop.ReadLine();
            var measurementOriginal = MeasurementFromDataStore(_iop.ReadLine());
            var measurementSprayout = MeasurementFromDataStore(_iop.ReadLine());
            var panelName = _iop.ReadLine();
            var carMake = _iop.ReadLine();
            // Original measure information is a form-feed list; OutputImitations takes fields 0,
            // 16 and 17 from it to fill in a missing code, car makes and color codes.
            var originalMeasureInformation = XHTML.XHTMLText.URLDeCode(_iop.ReadLine());

            // Write colorants
            var colorantList = new List<string>();
            var akzoCodes = new List<string>();
            string line;
            while ((line = _iop.ReadLine()) != null)
            {
                var parts = line.Split('~');
                switch (parts[0].ToLower())
                {
                    case "cn":
                        akzoCodes.Add(parts[1]);
                        break;
                    case "in":
                        break;
                }

                if (line == "--END--")
                {
                    break;
                }
            }

            var formula = new FacadeFormula();
            var originalFormulas = new Hashtable();

            // Should be built using History Lines
            while ((line = _iop.ReadLine()) != null)
            {
                // Only "ffc" lines with exactly six '~' fields add a colorant: field 1 is the
                // colorant nr, field 2 the name and field 3 the concentration; unparsable numbers
                // become 0, and each colorant gets the product number read above.
                var parts = line.Split('~');
                if (parts[0] == "ffc" && parts.Length == 6)
                {
                    // Then we add the formula colorant
                    FacadeFormulaColorant fc = new FacadeFormulaColorant();
                    int colorantID;
                    int.TryParse(parts[1], out colorantID);
                    string colorantName = parts[2];
                    double concentration;
                    double.TryParse(parts[3], out concentration);

                    fc.ProductNr = productNumber;
                    fc.ColorantNr = colorantID;
                    fc.ColorantName = colorantName;
                    fc.Concentration = concentration;

                    formula.Colorants.Add(fc);
                }
                else if (parts[0] == "fh")
                {
                    // We need to check the declared formulas too
                    originalFormulas = new Hashtable();
                    var hairLines = parts[1].Split('\t');
                    foreach (var hairLine in hairLines)
                    {
                        var formulaColorant = hairLine.Split('\f');
                        if (formulaColorant.Length == 5) originalFormulas.Add(formulaColorant[1], formulaColorant[0]);
                    }
                }
            }

            FacadeImitation[] facadeImitationArray;
            try
            {
                // Coarseness "8" alone counts as solid. Any failure is wrapped with a fixed
                // message, keeping the cause as the inner exception.
                facadeImitationArray = Correct(coarseness == "8", productNumber, productProfile, formula, shopId, measurementOriginal, measurementSprayout);
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                throw new Exception("Bank Search engine call failed.", ex);
            }
            // The mode coarseness text is passed as originalCoarseness, so it replaces each
            // result's own coarseness in the header, except for imitations of type 1.
            OutputImitations("CorrectionGenerate", panelName, carMake, Convert.ToString(productNumber), null, facadeImitationArray, coarseness, originalMeasureInformation);
        }

        void LoadGenerate()
        {
            Logger.LogNet.Info("** LoadGenerate **");
            ReadAmvCorrectionCoarseness(out var useAmv, out var useCorrection, out var coarseness);

            var productNumber = Convert.ToInt32(_iop.ReadLine());
            var productFamilyMember = _iop.ReadLine();
            var productProfile = _iop.ReadLine();
            var optimize = Convert.ToBoolean(_iop.ReadLine());
            var sourceDatabase = Convert.ToInt32(_iop.ReadLine());
            var shopId = _iop.ReadLine();
            var measurementOriginal = MeasurementFromDataStore(_iop.ReadLine());
            var workItemId = Convert.ToInt32(_iop.ReadLine());
            var panelName = _iop.ReadLine();
            var carMake = _iop.ReadLine();
            var productSpecification = _iop.ReadLine();
            var candidateAmount = _iop.ReadLine();
            var userCulture = _iop.ReadLine();
            var shortDatePattern = _iop.ReadLine();
            var userDefaultMixAmount = _iop.ReadLine();
            var userMixUnitOfMeasureName = _iop.ReadLine();

            // Set maximum number of candidates
            Facade.SetMaximumNumberOfCandidates(1);

            // Write colorants
            var colorantList = new List<string>();
            // Colorant section: "cn~name" lines form the colorant filter; other lines are ignored
            // until "--END--" or the end of input.
            string line;
            while ((line = _iop.ReadLine()) != null)
            {
                var parts = line.Split('~');
                switch (parts[0].ToLower())
                {
                    case "cn":
                        colorantList.Add(parts[1]);
                        break;
                    case "in":
                        break;
                }

                if (line == "--END--")
                {
                    break;
                }
            }

            try
            {
                // The Facade was limited to one candidate above and maxCandidates is 1, so
                // Generate stops widening once matching products yield a result. Exactly one
                // result is stored as this work item's imitation without replacing the default
                // slot; zero or several results store nothing.
                var facadeImitationArray = Generate(colorantList.ToArray(), productNumber, productProfile,
                    measurementOriginal, 1);

                // Save imitation facade
                if (facadeImitationArray.Length == 1) SaveFacadeImitation(shopId, workItemId, facadeImitationArray[0], false);

                OutputImitations("Generate", panelName, carMake, Convert.ToString(productNumber), colorantList, facadeImitationArray, null, null);
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                throw new Exception("Generate engine call failed.", ex);
            }
        }

        /// <summary>
        /// Stores a measurement for a customer: reads the account number, the measurement store
        /// string and a coarseness line. A coarseness that parses as a double replaces the
        /// measurement's own value; any other text keeps it. Failures are shown in a message box
        /// and write nothing to the output.
        /// </summary>
        private void SaveMeasure()
        {
            try
            {
                var customerAccountNumber = _iop.ReadLine();
                var measureInformation = MeasurementFromDataStore(_iop.ReadLine());
                try
                {
                    double newCoarseness;
                    if (double.TryParse(_iop.ReadLine(), out newCoarseness))
                        measureInformation.Coarseness = newCoarseness;
                }
                catch (Exception ex)
                {
                    Logger.LogNet.Exception(ex);
                }

                Facade.StoreMeasurement(measureInformation, customerAccountNumber);
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                MessageBox.Show("Store Measurement Failed.\r\n" + ex.Message, "Store Measurement");
            }
        }

        /// <summary>
        /// Builds one BankSearchInput from the arguments and runs one of three Facade engines:
        /// per-product bank search when useAmv is false, smart search when useAmv is set without
        /// correction, and smart correction when both are set. searchType is updated through ref to
        /// name the engine that answered. Smart results are also saved to the work item's imitation
        /// slots. Returns the results in the order found, possibly none.
        /// </summary>
        public FacadeImitation[] BankSearch(ref string searchType, bool useAmv, bool useCorrection, String coarseness,
            String panelName, string[] colorantNames, Int32 productNumber, String productFamilyMember,
            String productProfile, string[] carMakes, string[] akzoCodes, Boolean optimize, String shopId,
            Int32 sourceDatabase, Int32 workItemId, Measurement measurementOriginal, Measurement measurementCorrection,
            FacadeImitation imitationBankSearch, String userCulture, String shortDatePattern, double userDefaultMixAmount,
            String userMixUnitOfMeasureName, bool useBarGridlines)
        {
            Logger.LogNet.Info("** BankSearch **");
            Logger.LogNet.Info("SearchType={0}", searchType);
            Logger.LogNet.Info("Type={0}", useAmv ? "SmartSearch" : "BankSearch");
            Logger.LogNet.Info("UseAMV={0}", useAmv);
            Logger.LogNet.Info("UseCorrection={0}", useCorrection);
            Logger.LogNet.Info("Coarseness={0}", coarseness);
            Logger.LogNet.Info("PanelName={0}", panelName);
            Logger.LogNet.Info("ColorantNames={0}", Logger.LogNet.LogArrayToString(colorantNames));
            Logger.LogNet.Info("ProductNumber={0}", productNumber);
            Logger.LogNet.Info("ProductFamilyMember={0}", productFamilyMember);
            Logger.LogNet.Info("ProductProfile={0}", productProfile);
            Logger.LogNet.Info("CarMakes={0}", Logger.LogNet.LogArrayToString(carMakes));
            Logger.LogNet.Info("AkzoCodes={0}", Logger.LogNet.LogArrayToString(akzoCodes));
            Logger.LogNet.Info("Optimize={0}", optimize);
            Logger.LogNet.Info("ShopId={0}", shopId);
            Logger.LogNet.Info("SourceDatabase={0}", sourceDatabase);
            Logger.LogNet.Info("WorkItemId={0}", workItemId);
            LogMeasurement(measurementOriginal, "MeasurementOriginal");
            LogMeasurement(measurementCorrection, "MeasurementCorrection");
            if (imitationBankSearch != null) LogMeasurement(imitationBankSearch.Measurement, "MeasurementBankSearch");
            Logger.LogNet.Info("UserCulture={0}", userCulture);
            Logger.LogNet.Info("ShortDatePattern={0}", shortDatePattern);
            Logger.LogNet.Info("UserDefaultMixAmount={0}", userDefaultMixAmount);
            Logger.LogNet.Info("UserMixUnitOfMeasureName={0}", userMixUnitOfMeasureName);
            Logger.LogNet.Info("UseBarGridlines{0}", useBarGridlines);

            // Coarseness -2 means "ignore coarseness". Empty text keeps -2, while text that does
            // not parse leaves TryParse's 0 and is not ignored. Examples: "" ignores, "8" gives
            // coarseness 8 with IsSolid true, "4" gives 4 with IsSolid false, "abc" gives 0.
            // IsSolid keeps its default when coarseness is ignored.
            int nCoarseness = -2; //-2 -ignore -clear coarseness,  other negative values -do not exist
            if (coarseness != string.Empty) Int32.TryParse(coarseness, out nCoarseness);
            BankSearchInput facadeInput = new BankSearchInput();
            if (nCoarseness == -2)
            {
                facadeInput.IgnoreCoarseness = true;
            }
            else
            {
                facadeInput.IgnoreCoarseness = false;
                facadeInput.Coarseness = nCoarseness;
                facadeInput.IsSolid = (nCoarseness == 8);
            }


            // Only the first carMakes entry becomes the car make filter; a null or empty array
            // gives null.
            facadeInput.CarmakeFilter = ((carMakes != null) && (carMakes.Length != 0)) ? carMakes[0] : null;
            facadeInput.FenbelixCodeFilter = akzoCodes;
            facadeInput.ColorantFilter = colorantNames;
            facadeInput.Optimize = optimize;
            facadeInput.SourceDatabase = sourceDatabase;
            facadeInput.MeasurementCar = measurementOriginal;

            var imitations = new List<FacadeImitation>();

            if (!useAmv)
            {
                Logger.LogNet.Info("* Bank Search *");
                // Runs one bank search per product for the number: first for products whose
                // Specification equals productProfile ignoring case, with null read as empty, then
                // for all others, so matching-profile results come first. facadeInput is reused,
                // only Product changing between calls; null result arrays add nothing.
                var productList = FacadeGetProduct(productNumber);
                if (productList != null)
                {
                    // First search all the specifications that match the row profile
                    foreach (var product in productList)
                    {
                        String spec = product.Specification ?? string.Empty;
                        if (string.Compare(spec, productProfile, true) == 0)
                        {
                            facadeInput.Product = product;
                            LogBankSearchInput(facadeInput);
                            FacadeImitation[] imitationList = Facade.StartBankSearch(facadeInput);
                            if (imitationList != null)
                            {
                                imitations.AddRange(imitationList);
                            }
                        }//  spec == productProfile
                    } //productNumber match iteration

                    // now search all the other spec that matched profile
                    foreach (var product in productList)
                    {
                        String spec = product.Specification ?? string.Empty;
                        if (string.Compare(spec, productProfile, true) != 0)
                        {
                            facadeInput.Product = product;
                            LogBankSearchInput(facadeInput);
                            FacadeImitation[] imitationList = Facade.StartBankSearch(facadeInput);
                            if (imitationList != null)
                            {
                                imitations.AddRange(imitationList);
                            }
                        }// spec <> productProfile
                    } //productNumber match iteration
                }// productList != null)
            }
            else //useAMV
            {
                Logger.LogNet.Info("* Smart Search or Correction *");
                // Smart paths use a single product: the first whose specification matches the
                // profile, otherwise the first non-null entry of a freshly fetched list. If the
                // product list is null, Product stays null and the smart input carries null.
                var productList = FacadeGetProduct(productNumber);
                if (productList != null)
                {
                    foreach (var product in productList)
                    {
                        String spec = product.Specification ?? string.Empty;
                        if (string.Compare(spec, productProfile, true) == 0)
                        {
                            facadeInput.Product = product;
                            break;
                        }
                    }
                    // couldn't match product spec with akzo code.
                    if (facadeInput.Product == null)
                    {
                        // must have already retrieved filtered list for products
                        var prodlist = FacadeGetProduct(productNumber);
                        foreach (var product in prodlist)
                        {
                            if (product != null)
                            {
                                facadeInput.Product = product;
                                break;
                            }
                        }
                    }
                }
                LogBankSearchInput(facadeInput);
                if (!useCorrection)
                {
                    Logger.LogNet.Info("* Smart Search *");
                    // Coarseness -1 is sent when coarseness is ignored, and only the first code
                    // filter entry is used. The culture keeps its name but takes the short date
                    // pattern read from input.
                    var smartSearchInput = new SmartSearchInput
                    {
                        Name = panelName,
                        Product = facadeInput.Product,
                        ProductDisplayName = productFamilyMember,
                        Coarseness = facadeInput.IgnoreCoarseness ? -1 : facadeInput.Coarseness,
                        IsSolid = facadeInput.IsSolid,
                        CarmakeFilter = facadeInput.CarmakeFilter,
                        CodeFilter = facadeInput.FenbelixCodeFilter != null && facadeInput.FenbelixCodeFilter.Length > 0 ? facadeInput.FenbelixCodeFilter[0] : null,
                        ColorantFilter = facadeInput.ColorantFilter,
                        MeasurementCar = facadeInput.MeasurementCar,
                        Culture = new CultureInfo(userCulture) { DateTimeFormat = { ShortDatePattern = shortDatePattern } },
                        BaseVolumeAmount = userDefaultMixAmount,
                        VolumeType = userMixUnitOfMeasureName,
                        EnableBarGridline = useBarGridlines,
                        ColorDescriptionLoader = new ColorDescriptionLoader(AutomatchicConnectionString)
                    };
                    LogSmartSearchInput(smartSearchInput);

                    FacadeImitation facadeImitation = Facade.StartSmartSearch(smartSearchInput);
                    if (facadeImitation != null)
                    {
                        // A smart search answered by the generate engine relabels the results
                        // "Generate". The result is saved with updateDefault true, so it rewrites
                        // the default slot and removes any second slot.
                        if (facadeImitation.EngineSource == FacadeEngineSource.Generate) searchType = "Generate";
                        Logger.LogNet.Info("FacadeImitation.EngineSource={0}", facadeImitation.EngineSource);
                        imitations.Add(facadeImitation);
                        SaveFacadeImitation(shopId, workItemId, facadeImitation, true); // Write Facade Imitation 
                    }
                }
                else
                {
                    Logger.LogNet.Info("* Smart Correction *");

                    // Smart correction needs the imitation loaded by LoadFacadeImitation; without
                    // one the request fails with a message pointing to the generate correction
                    // instead.
                    if (imitationBankSearch == null)
                    {
                        Logger.LogNet.Info("Cannot smart correct selected measurement. Use generate correction formula instead");
                        throw new Exception("Cannot smart correct selected measurement. Use generate correction formula instead");
                    }

                    var smartCorrectionInput = new SmartCorrectionInput
                    {
                        Name = panelName,
                        Product = facadeInput.Product,
                        ProductDisplayName = productFamilyMember,
                        IsSolid = facadeInput.IsSolid,
                        Imitation = imitationBankSearch,
                        MeasurementCar = facadeInput.MeasurementCar,
                        MeasurementSprayout = measurementCorrection,
                        MeasurementBankSearch = imitationBankSearch.Measurement,
                        Culture = new CultureInfo(userCulture) { DateTimeFormat = { ShortDatePattern = shortDatePattern } },
                        BaseVolumeAmount = userDefaultMixAmount,
                        VolumeType = userMixUnitOfMeasureName,
                        Coarseness = facadeInput.IgnoreCoarseness ? -1 : facadeInput.Coarseness,
                        CarmakeFilter = facadeInput.CarmakeFilter,
                        CodeFilter = facadeInput.FenbelixCodeFilter != null && facadeInput.FenbelixCodeFilter.Length > 0 ? facadeInput.FenbelixCodeFilter[0] : null,
                        ColorantFilter = facadeInput.ColorantFilter,
                        EnableBarGridline = useBarGridlines,
                        ColorDescriptionLoader = new ColorDescriptionLoader(AutomatchicConnectionString)
                    };
                    LogSmartCorrectionInput(smartCorrectionInput);

                    FacadeImitation facadeImitation = Facade.StartSmartCorrection(smartCorrectionInput);
                    if (facadeImitation != null)
                    {
                        Logger.LogNet.Info("FacadeImitation.EngineSource={0}", facadeImitation.EngineSource);
                        imitations.Add(facadeImitation);
                        // searchType is reset to the bank search labels or to "Generate" by the
                        // answering engine; other sources keep the correction label. The result is
                        // saved with updateDefault false, so it goes to the second slot.
                        if (facadeImitation.EngineSource == FacadeEngineSource.BankSearch)
                        {
                            searchType = optimize ? "OptimizedBankSearch" : "CandidateBankSearch";
                        }
                        else if (facadeImitation.EngineSource == FacadeEngineSource.Generate)
                        {
                            searchType = "Generate";
                        }
                        SaveFacadeImitation(shopId, workItemId, facadeImitation, false); // Write Facade Imitation 
                    }
                }
            }
            LogFacadeImitationList("BankSearch", imitations);
            return imitations.ToArray();
        }

        /// <summary>
        /// Runs the Facade correction engine for one product. Among products whose specification
        /// equals productProfile ignoring case, the last one found is used; if none matches, the
        /// first product. An empty product list makes the [0] access throw.
        /// </summary>
        public FacadeImitation[] Correct(bool isSolid, Int32 productNumber, String productProfile, FacadeFormula formula, String shopId,
            Measurement measurementOriginal, Measurement measurementSprayout)
        {
            Logger.LogNet.Info("** Correct **");

            var correctionInput = new CorrectionInput
            {
                IsSolid = isSolid,
                Formula = formula,
                MeasurementCar = measurementOriginal,
                MeasurementSprayout = measurementSprayout
            };
            foreach (var product in FacadeGetProduct(productNumber))
            {
                String spec = product.Specification ?? string.Empty;
                if (string.Compare(spec, productProfile, true) == 0) correctionInput.Product = product;
            }
            if (correctionInput.Product == null) correctionInput.Product = FacadeGetProduct(productNumber)[0];
            LogCorrectionInput(correctionInput);
            Logger.LogNet.Info("<< Facade.StartCorrection >>");
            FacadeImitation[] imitationList = Facade.StartCorrection(correctionInput);
            foreach (FacadeImitation f in imitationList)
            {
                // Use Facade fix
                f.OriginalFormulas.Clear();
                // Each result's OriginalFormulas is replaced by the formula sent in, so
                // OutputImitations compares against and prints exactly that formula.
                f.OriginalFormulas.Add(formula);
            }
            LogFacadeImitationList("Correct", imitationList);
            return imitationList;
        }

        /// <summary>
        /// Runs the Facade generate engine for matching-profile products first, in list order.
        /// Products with other profiles are tried only when the first pass gave fewer than
        /// maxCandidates results, and then all of them run, so the total can exceed maxCandidates.
        /// Example with maxCandidates 1: a matching product giving 2 results stops there; no match
        /// at all runs every other product.
        /// </summary>
        public FacadeImitation[] Generate(String[] colorantNames, Int32 productNumber, String productProfile, Measurement measurement, int maxCandidates = 1)
        {
            Logger.LogNet.Info("** Generate **");

            var input = new GenerateInput
            {
                ColorantFilter = colorantNames,
                MeasurementCar = measurement
            };

            var imitations = new List<FacadeImitation>();
            foreach (var product in FacadeGetProduct(productNumber))
            {
                String spec = product.Specification ?? string.Empty;
                if (string.Compare(spec, productProfile, true) == 0)
                {
                    input.Product = product;
                    imitations.AddRange(Facade.StartGenerate(input));
                }
            }
            if (imitations.Count() < maxCandidates)
                foreach (var product in FacadeGetProduct(productNumber))
                {
                    String spec = product.Specification ?? string.Empty;
                    if (string.Compare(spec, productProfile, true) != 0)
                    {
                        input.Product = product;
                        imitations.AddRange(Facade.StartGenerate(input));
                    }
                }

            return imitations.ToArray();
        }

        /// <summary>
        /// Writes each non-null imitation as a block opened by "--HEADER--" and closed by
        /// "--ENDHEADER--": a form-feed header line, fifteen detail lines, then each formula
        /// followed by its original formula when one exists at that index, then each kept easy-dose
        /// formula. It also fills missing codes from originalMeasureInformation, looks up own-color
        /// ids, and for "CorrectionGenerate" throws when the correction changed nothing.
        /// </summary>
        void OutputImitations(string searchType, string panelName, string carMake, string productNumber, List<string> lstColorantNames, FacadeImitation[] facadeImitationArray, string originalCoarseness, String originalMeasureInformation)
        {
            Logger.LogNet.Info("** OutputImitations **");
            try
            {
                Logger.LogNet.Info("SearchType={0}", searchType);
                Logger.LogNet.Info("PanelName={0}", panelName);
                Logger.LogNet.Info("CarMake={0}", carMake);
                Logger.LogNet.Info("ProductNumber={0}", productNumber);
                Logger.LogNet.Info("OriginalCoarseness={0}", originalCoarseness);

                // Write the results
                string[] originalMeasureArray = new string[0];
                // Null or empty measure information leaves an empty array, so no field is borrowed
                // from it below.
                if (!string.IsNullOrEmpty(originalMeasureInformation)) originalMeasureArray = originalMeasureInformation.Split('\f');
                // Null entries in the result array are skipped and write nothing.
                foreach (FacadeImitation f in facadeImitationArray)
                {
                    if (f == null)
                    {
                        continue;
                    }

                    // For results from the "Own" source, OriginalImitationID is used as the
                    // Imitation row id to look up OwnColorId, the id SaveOwnColor stored; a NULL
                    // value leaves OwnColorID as it was.
                    if (f.SourceDatabase == "Own")
                    {
                        using (SqlConnection conn = new SqlConnection(AutomatchicConnectionString))
                        {
                            conn.Open();
                            conn.ChangeDatabase("AMOwnColorBank");
                            using (SqlCommand comm = CreateCommand("select OwnColorId from Imitation where ImitationId = @p0", conn, f.OriginalImitationID))
                            {
                                using (SqlDataReader reader = comm.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        if (!reader.IsDBNull(0)) f.OwnColorID = reader[0].ToString();
                                    }
                                }
                            }
                        }
                    }
                    // Missing values are filled from originalMeasureArray: field 0 for the code,
                    // field 16 for car makes and field 17 for color codes, each only when the
                    // array is long enough, otherwise empty. An array of 17 fields fills car makes
                    // but leaves color codes empty.
                    if (f.FenbelixCode == null)
                    {
                        f.FenbelixCode = string.Empty;
                        if (originalMeasureArray.Any())
                            f.FenbelixCode = originalMeasureArray[0];
                    }
                    if (f.Carmakes == null)
                    {
                        f.Carmakes = new string[] { };
                        if (originalMeasureArray.Count() > 16)
                            f.Carmakes = new string[] { originalMeasureArray[16] };
                    }
                    if (f.Colorcodes == null)
                    {
                        f.Colorcodes = new string[] { };
                        if (originalMeasureArray.Count() > 17)
                            f.Colorcodes = new string[] { originalMeasureArray[17] };
                    }
                    if (f.PrimerCode == null) f.PrimerCode = string.Empty;
                    _iop.WriteLine("--HEADER--");
                    var headerList = new List<string>();

                    // A non-zero ProductNr replaces productNumber; the parameter itself is
                    // reassigned, so the new value is also written for later imitations whose
                    // ProductNr is 0.
                    if (f.ProductNr != 0)
                    {
                        productNumber = f.ProductNr.ToString();
                    }
                    headerList.Add(f.FenbelixCode);
                    // ImitationType 1 is written as coarseness "8"; otherwise originalCoarseness,
                    // when given, takes precedence over the imitation's own coarseness.
                    if (f.ImitationType == 1)
                    {
                        // Solid sample
                        headerList.Add("8");
                    }
                    else
                    {
                        headerList.Add(originalCoarseness ?? f.Coarseness.ToString());
                    }
                    headerList.Add(f.ColorDifferenceAfterOptimize.ToString());
                    headerList.Add(f.ColorDifferenceBeforeOptimize.ToString());
                    headerList.Add(f.ColorRankingClassification);
                    headerList.Add(f.ColorRankingNumber.ToString());
                    headerList.Add(f.ColorScore.ToString());
                    headerList.Add("false");
                    headerList.Add(f.ImitationType.ToString());
                    headerList.Add(searchType);
                    headerList.Add(f.FenbelixCode);
                    headerList.Add(f.OwnColorID);
                    headerList.Add(productNumber);
                    headerList.Add(string.Empty);
                    headerList.Add(f.ShopID);
                    headerList.Add(f.SourceDatabase);
                    headerList.Add(string.Join("\t", f.Carmakes));
                    headerList.Add(string.Join("\t", f.Colorcodes));
                    headerList.Add(f.PrimerCode);
                    headerList.Add(f.Created.ToShortDateString());
                    headerList.Add(f.TotalRespray.ToString());
                    headerList.Add(f.VersionNr.ToString());
                    // 22 form-feed separated fields; the code appears as fields 1 and 11, field 8
                    // is always "false" and field 14 always empty, while car makes and color codes
                    // are tab-joined inside fields 17 and 18.
                    _iop.WriteLine(string.Join("\f", headerList.ToArray()));

                    _iop.WriteLine(panelName);
                    _iop.WriteLine(carMake);
                    _iop.WriteLine(searchType);
                    _iop.WriteLine(DateTime.Now.Ticks.ToString());
                    _iop.WriteLine(f.FenbelixCode);
                    _iop.WriteLine(productNumber);
                    _iop.WriteLine(f.ColorRankingNumber);
                    _iop.WriteLine(f.ColorScore);
                    _iop.WriteLine(f.SourceDatabase);
                    _iop.WriteLine(f.OwnColorID);
                    _iop.WriteLine(f.ColorDifferenceAfterOptimize);
                    _iop.WriteLine(f.ColorDifferenceBeforeOptimize);
                    _iop.WriteLine(f.ColorRankingClassification);
                    _iop.WriteLine(f.IsOptimized);
                    _iop.WriteLine(string.Empty);
                    LogFacadeImitation("ConvertToEasyDoseInput", f);
                    Logger.LogNet.Info("<< Facade.ConvertToEasyDose >>");
                    // The easy-dose version is kept only if its colorant names or their order
                    // differ from the imitation's and, when a colorant list is given, it uses only
                    // colorants from that list.
                    var facadeImitationOptimize = Facade.ConvertToEasyDose(f);
                    LogFacadeImitation("ConvertToEasyDoseOutput", facadeImitationOptimize);

                    // Test on colorant Lists
                    // If they are the same
                    // then the optimized imitation is dropped
                    bool sameColorants = true;
                    // Formulas are compared position by position: the same formula count, the same
                    // colorant count per formula and the same names in the same order mean the
                    // easy-dose version adds nothing and is dropped. A null easy-dose result
                    // leaves sameColorants true, which ends as null too.
                    if (facadeImitationOptimize != null)
                    {
                        if (f.Formulas.Count == facadeImitationOptimize.Formulas.Count)
                        {
                            for (int j = 0; j < f.Formulas.Count; j++)
                            {
                                if (f.Formulas[j].Colorants.Count != facadeImitationOptimize.Formulas[j].Colorants.Count)
                                {
                                    sameColorants = false;
                                    break;
                                }
                                for (int k = 0; k < f.Formulas[j].Colorants.Count; k++)
                                {
                                    if (f.Formulas[j].Colorants[k].ColorantName != facadeImitationOptimize.Formulas[j].Colorants[k].ColorantName)
                                    {
                                        sameColorants = false;
                                        break;
                                    }
                                }
                                if (!sameColorants)
                                {
                                    break;
                                }
                            }
                        }
                        else sameColorants = false;
                    }
                    if (sameColorants) facadeImitationOptimize = null;

                    // Test for missing colorants
                    if (facadeImitationOptimize != null && lstColorantNames != null)
                    {
                        // A single colorant outside lstColorantNames drops the whole easy-dose
                        // version; the break only leaves the inner loop, but the result is already
                        // null. LoadCorrection passes null for the list, so the test is skipped
                        // there.
                        foreach (FacadeFormula formula in facadeImitationOptimize.Formulas)
                        {
                            foreach (FacadeFormulaColorant fc in formula.Colorants)
                            {
                                if (!lstColorantNames.Contains(fc.ColorantName))
                                {
                                    facadeImitationOptimize = null;
                                    break;
                                }
                            }
                        }
                    }

                    if (searchType == "CorrectionGenerate")
                    {
                        // We need to know if there is any correction possible
                        // This is for the generate engine search type
                        if (f.OriginalFormulas != null && f.Formulas.Count == f.OriginalFormulas.Count)
                        {
                            // foundDiff stays true while every colorant of the first corrected
                            // formula is unchanged: one also in the first original formula must
                            // differ by less than 0.0001, and a new one must be under 0.0001.
                            // Example: original A=10, B=5 and corrected A=10.00005, B=5 count as
                            // unchanged and throw; corrected A=11 does not. An empty first formula
                            // counts as unchanged. The test runs only when formula counts match.
                            bool foundDiff = true;
                            foreach (var rebalanceFormulaColorant in f.Formulas[0].Colorants)
                            {
                                var matched = false;
                                foreach (var oriFormulaColorant in f.OriginalFormulas[0].Colorants)
                                {
                                    if (oriFormulaColorant.ColorantName != rebalanceFormulaColorant.ColorantName) continue;
                                    matched = true;
                                    foundDiff = Math.Abs(oriFormulaColorant.Concentration - rebalanceFormulaColorant.Concentration) < 0.0001;
                                    break;
                                }
                                if (!matched) foundDiff = Math.Abs(rebalanceFormulaColorant.Concentration) < 0.0001;
                                if (!foundDiff) break;
                            }

                            if (foundDiff)
                            {
                                Logger.LogNet.Warn("No correction possible!");
                                throw new Exception("No correction possible!");
                            }

                        }
                    }
                    // Each formula block holds "--FORMULA--", the product specification, the
                    // 1-based formula number, one line of tab-terminated entries
                    // "product\fcolorant\fconcentration\f0\f1.0", one "colorant~concentration"
                    // line per colorant, then "--ENDFORMULA--". Colorants at zero or negative
                    // concentration are left out of both lists.
                    for (int i = 0; i < f.Formulas.Count; i++)
                    {
                        var formula = f.Formulas[i];
                        _iop.WriteLine("--FORMULA--");
                        _iop.WriteLine(f.ProductSpecification);
                        _iop.WriteLine((i + 1));
                        var sb = new StringBuilder();
                        foreach (var colorant in formula.Colorants)
                        {
                            if (colorant.Concentration > 0)
                            {
                                sb.Append(string.Format("{0}\t", string.Join("\f", new string[] { colorant.ProductNr.ToString(), colorant.ColorantNr.ToString(), colorant.Concentration.ToString(), "0", "1.0" })));
                            }
                        }
                        _iop.WriteLine(sb.ToString());
                        foreach (var colorant in formula.Colorants)
                        {
                            if (colorant.Concentration > 0) _iop.WriteLine(string.Format("{0}~{1}", colorant.ColorantNr, colorant.Concentration));
                        }
                        _iop.WriteLine("--ENDFORMULA--");

                        // If original formulas exist then write them out
                        if (i < f.OriginalFormulas.Count)
                        {
                            // Original formulas use the same layout but list every colorant, zero
                            // concentrations included; f.OriginalFormulas must not be null here,
                            // since its Count is read.
                            formula = f.OriginalFormulas[i];
                            sb = new StringBuilder();
                            _iop.WriteLine("--ORIGINALFORMULA--");
                            foreach (var colorant in formula.Colorants)
                            {
                                sb.Append(string.Format("{0}\t", string.Join("\f", new string[] { colorant.ProductNr.ToString(), colorant.ColorantNr.ToString(), colorant.Concentration.ToString(), "0", "1.0" })));
                            }
                            _iop.WriteLine(sb.ToString());
                            foreach (var colorant in formula.Colorants)
                            {
                                _iop.WriteLine(string.Format("{0}~{1}", colorant.ColorantNr, colorant.Concentration));
                            }
                            _iop.WriteLine("--ENDORIGINALFORMULA--");
                        }
                    }

                    if (facadeImitationOptimize != null)
                        for (int i = 0; i < facadeImitationOptimize.Formulas.Count; i++)
                        {
                            var sb = new StringBuilder();
                            var formula = facadeImitationOptimize.Formulas[i];
                            // testFlag is written as "true" only when the easy-dose formula has
                            // the same colorant count as the formula at the same index and some
                            // name differs at the same position; a different count writes "false".
                            // Otherwise the block mirrors the formula block and is followed by the
                            // original formula at that index.
                            var testFlag = false;
                            if (formula.Colorants.Count == f.Formulas[i].Colorants.Count)
                            {
                                for (var j = 0; j < formula.Colorants.Count; j++)
                                {
                                    if (formula.Colorants[j].ColorantName != f.Formulas[i].Colorants[j].ColorantName)
                                    {
                                        testFlag = true;
                                        break;
                                    }
                                }
                            }
                            else testFlag = false;
                            _iop.WriteLine("--EASYDOSEFORMULA--");
                            _iop.WriteLine(testFlag.ToString().ToLower());
                            _iop.WriteLine((i + 1));
                            foreach (var colorant in formula.Colorants)
                            {
                                if (colorant.Concentration > 0)
                                {
                                    sb.Append(string.Format("{0}\t", string.Join("\f", new string[] { colorant.ProductNr.ToString(), colorant.ColorantNr.ToString(), colorant.Concentration.ToString(), "0", "1.0" })));
                                }
                            }
                            _iop.WriteLine(sb.ToString());
                            foreach (var colorant in formula.Colorants)
                            {
                                if (colorant.Concentration > 0) _iop.WriteLine(string.Format("{0}~{1}", colorant.ColorantNr, colorant.Concentration));
                            }
                            _iop.WriteLine("--ENDEASYDOSEFORMULA--");

                            if (i < f.OriginalFormulas.Count)
                            {
                                formula = f.OriginalFormulas[i];
                                sb = new StringBuilder();
                                _iop.WriteLine("--ORIGINALFORMULA--");
                                foreach (var colorant in formula.Colorants)
                                {
                                    sb.Append(string.Format("{0}\t", string.Join("\f", new string[] { colorant.ProductNr.ToString(), colorant.ColorantNr.ToString(), colorant.Concentration.ToString(), "0", "1.0" })));
                                }
                                _iop.WriteLine(sb.ToString());
                                foreach (var colorant in formula.Colorants) _iop.WriteLine(string.Format("{0}~{1}", colorant.ColorantNr, colorant.Concentration));
                                _iop.WriteLine("--ENDORIGINALFORMULA--");
                            }
                        }
                    _iop.WriteLine("--ENDHEADER--");
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                throw;
            }
        }
        #endregion

        #region AM Coarseness
        /// <summary>
        /// Reads the optional mode prefix; all tests ignore case. "AMV" may be followed by
        /// "Correction", or "Correction" may come alone, and the next line is the coarseness.
        /// Examples: "AMV","Correction","8" sets both flags with coarseness "8"; "Correction","4"
        /// sets correction only; "8" alone sets neither. "Correction" before "AMV" leaves "AMV" to
        /// be read as the coarseness.
        /// </summary>
        private void ReadAmvCorrectionCoarseness(out bool useAmv, out bool useCorrection, out string coarseness)
        {
            useAmv = false;
            useCorrection = false;
            coarseness = _iop.ReadLine();
            if (string.Compare(coarseness, "AMV", true) == 0)
            {
                useAmv = true;
                coarseness = _iop.ReadLine();
                if (string.Compare(coarseness, "Correction", true) == 0)
                {
                    useCorrection = true;
                    coarseness = _iop.ReadLine();
                }
            }
            else if (string.Compare(coarseness, "Correction", true) == 0)
            {
                useCorrection = true;
                coarseness = _iop.ReadLine();
            }
        }
        #endregion

        #region Imitation Facade
        /// <summary>
        /// Stores an engine result in SpectroMeasurement rows keyed by shop and context
        /// "Imitation_{workItemId}", e.g. "Imitation_42". With no row, a default-slot row is
        /// inserted. With updateDefault true and any rows, default rows are rewritten and
        /// second-slot rows deleted. Otherwise one row gains a second-slot row, and two rows get
        /// the second slot overwritten, after it is copied into the default unless the mix counts
        /// as cancelled. More rows with updateDefault false change nothing. Errors are logged and
        /// swallowed.
        /// </summary>
        static void SaveFacadeImitation(string shopId, int workItemId, FacadeImitation imitation, bool updateDefault)
        {            
            Logger.LogNet.Info("SaveFacadeImitation ShopId={0} WorkItemId={1}", shopId, workItemId);
            // The shop's last mix number is captured before any write and kept in the static
            // lastMixNumber, which the next LoadFacadeImitation in this process compares against.
            lastMixNumber = GetLastMixNumberFromAccountSetting(shopId);
            try
            {
                using (SqlConnection conn = new SqlConnection(AutomatchicConnectionString))
                {
                    conn.Open();
                    conn.ChangeDatabase("UserData");
                    var context = string.Format("Imitation_{0}", workItemId);
                    var imitationHelperList = new List<ImitationHelper>();
                    using (SqlCommand comm = CreateCommand("SELECT SpectroMeasurement_Id, MeasurementInfo FROM SpectroMeasurement WHERE OwnerGUID = @p0 and Context = @p1", conn, shopId, context))
                    {
                        using (SqlDataReader measureReader = comm.ExecuteReader())
                        {
                            while (measureReader.Read())
                            {
                                imitationHelperList.Add(new ImitationHelper(measureReader.GetInt32(0), measureReader.GetString(1)));
                            }
                        }
                    }
                    
                    // Insert Imitation
                    if (imitationHelperList.Count == 0)
                    {
                        Logger.LogNet.Info("Insert Default Imitation");
                        // Only MeasurementInfo, OwnerGUID and Context carry data; the other
                        // columns get empty text or 0.
                        using (SqlCommand comm = CreateCommand("INSERT INTO SpectroMeasurement(DeviceSerialNumber, DateLastCalibrated, DeviceType, FirmwareVersion, MeasurementDateTicks, Rank, MixLogicCode, CoarsenessEffectType, RGBColor, MeasurementInfo, OwnerGUID, LoadSequence, Context) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)\r\nselect @@identity", conn, string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, 0, string.Empty, ImitationToDataStore(ImitationXmlDefault, imitation), shopId, 0, context))
                        {
                            comm.ExecuteScalar();
                        }
                        return;
                    }

                    // Update Default Imitation based on InfoType = Measurement_XML or Measurement2_XML
                    if (imitationHelperList.Count >= 1 & updateDefault)
                    {
                        // Every default-prefixed row is updated, not only the first, and every
                        // second-slot row is deleted.
                        foreach (var imitationHelper in imitationHelperList)
                        {
                            if (imitationHelper.MeasurementInfo.StartsWith(ImitationXmlDefault)) // "IMITATION_XML"
                            {
                                var spectroId = imitationHelper.SpectroMeasurementId;
                                Logger.LogNet.Info("Update Default Imitation");
                                using (SqlCommand comm = CreateCommand("UPDATE SpectroMeasurement SET MeasurementInfo = @p0 WHERE SpectroMeasurement_Id = @p1", conn, ImitationToDataStore(ImitationXmlDefault, imitation), spectroId))
                                {
                                    comm.ExecuteScalar();
                                }
                            }
                            else if (imitationHelper.MeasurementInfo.StartsWith(ImitationXmlTwo)) // "IMITATION2_XML"
                            {
                                var spectroId = imitationHelper.SpectroMeasurementId;
                                Logger.LogNet.Info("Delete Second Imitation");
                                using (SqlCommand comm = CreateCommand("DELETE SpectroMeasurement WHERE SpectroMeasurement_Id = @p0", conn, spectroId))
                                {
                                    comm.ExecuteScalar();
                                }
                            }
                        }
                        return;
                    }

                    // Insert second Imitation
                    if (imitationHelperList.Count == 1)
                    {
                        // Reached with exactly one row and updateDefault false; the second-slot
                        // row is added whatever prefix that one row carries.
                        Logger.LogNet.Info("Insert Second Imitation");
                        using (SqlCommand comm = CreateCommand("INSERT INTO SpectroMeasurement(DeviceSerialNumber, DateLastCalibrated, DeviceType, FirmwareVersion, MeasurementDateTicks, Rank, MixLogicCode, CoarsenessEffectType, RGBColor, MeasurementInfo, OwnerGUID, LoadSequence, Context) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)\r\nselect @@identity", conn, string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, 0, string.Empty, ImitationToDataStore(ImitationXmlTwo, imitation), shopId, 0, context))
                        {
                            comm.ExecuteScalar();
                        }
                        return;
                    }

                    // Update the second Imitation
                    if (imitationHelperList.Count == 2)
                    {
                        // Only the first second-slot row found is updated; the loop stops there.
                        foreach (var imitationHelper in imitationHelperList)
                        {
                            if (imitationHelper.MeasurementInfo.StartsWith(ImitationXmlTwo)) // "IMITATION2_XML"
                            {
                                var spectroId = imitationHelper.SpectroMeasurementId;
                                // isMixCancelled holds the value from the latest
                                // LoadFacadeImitation in this process, false if none ran; when the
                                // mix is not cancelled the previous second-slot result is kept in
                                // the default slot before the second slot is overwritten.
                                if (!isMixCancelled)
                                    CopyFacadeImitationFromSecondToDefault(shopId, Convert.ToInt32(workItemId));
                                    
                                Logger.LogNet.Info("Update Second Imitation");
                                using (SqlCommand comm = CreateCommand("UPDATE SpectroMeasurement SET MeasurementInfo = @p0 WHERE SpectroMeasurement_Id = @p1", conn, ImitationToDataStore(ImitationXmlTwo, imitation), spectroId))
                                {
                                    comm.ExecuteScalar();
                                }
                                break;                               
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Info("SaveFacadeImitation");
                Logger.LogNet.Exception(ex);                
            }
        }

        /// <summary>
        /// Returns the imitation a smart correction starts from. First, when the work item's mix is
        /// complete, the second slot is copied into the default. Then isMixCancelled is set: true
        /// when lastMixNumber is 0 or equals the shop's current mix number; when lastMixNumber is
        /// lower, true unless that mix is complete; when higher, the old value stays. Then the
        /// default-slot imitation is read, and the second-slot one replaces it unless the mix is
        /// cancelled. Errors give null.
        /// </summary>
        private static FacadeImitation LoadFacadeImitation(string shopId, Int32 workItemId)
        {
            Logger.LogNet.Info("LoadFacadeImitation ShopId={0} WorkItemId={1}", shopId, workItemId);
            
            // If Status = Sample Mixed & Sprayout measured, copy 
            if (StatusFacadeImitationIsComplete(workItemId))
                {
                    CopyFacadeImitationFromSecondToDefault(shopId, workItemId);
                }

            FacadeImitation imitation = null;
            int mixNumber = GetLastMixNumberFromAccountSetting(shopId);

            // lastMixNumber holds the number captured by the previous SaveFacadeImitation in this
            // process, or 0 if none ran, so a first call in a fresh process counts the mix as
            // cancelled.
            if (lastMixNumber == 0 || lastMixNumber == mixNumber)
            {
                isMixCancelled = true;
            }
            else if (lastMixNumber < mixNumber)
            { 
                isMixCancelled = !IsMixComplete(shopId, mixNumber);
            }

            try
            {
                using (SqlConnection conn = new SqlConnection(AutomatchicConnectionString))
                {
                    conn.Open();
                    conn.ChangeDatabase("UserData");
                    var context = string.Format("Imitation_{0}", workItemId);

                    using (SqlCommand comm = CreateCommand("SELECT MeasurementInfo FROM SpectroMeasurement WHERE OwnerGUID = @p0 and Context = @p1", conn, shopId, context))
                    {
                        using (SqlDataReader measureReader = comm.ExecuteReader())
                        {
                            while (measureReader.Read())
                            {
                                string info = string.Empty;
                                info = measureReader.GetString(0);

                                // 1. If Initial Default, 2. Get Initial
                                if (info.StartsWith(ImitationXmlDefault)) // "IMITATION_XML"
                                {
                                    // The query fixes no row order; a default row read after a
                                    // used second-slot row is never reached, because using the
                                    // second slot ends the loop.
                                    imitation = ImitationFromDataStore(measureReader.GetString(0));
                                }
                                // 1. If Mix is not canceled, 2. Get IMITATION2_XML
                                if (info.StartsWith(ImitationXmlTwo) && !isMixCancelled) // "IMITATION2_XML"
                                {
                                    imitation = ImitationFromDataStore(measureReader.GetString(0));
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }

            Logger.LogNet.Info("FacadeImitation Exists={0}", imitation != null);
            
            return imitation;
        }

        // Access SetupData AccountSetting
        private static int GetLastMixNumberFromAccountSetting(string OwnerGUID)
        {
            // Returns the shop's LastMixNumber. No matching row makes ExecuteScalar return null,
            // which Convert.ToInt32 turns into 0; a NULL column value or a database error ends in
            // the catch and gives -1.
            int mixNumber = -1;

            try
            {
                using (SqlConnection conn = new SqlConnection(AutomatchicConnectionString))
                {
                    conn.Open();
                    conn.ChangeDatabase("UserData");

                    using (SqlCommand comm = CreateCommand("SELECT LastMixNumber FROM AccountSettings WHERE OwnerGUID = @p0 ", conn, OwnerGUID))
                    {
                        return mixNumber = Convert.ToInt32(comm.ExecuteScalar());
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
            return mixNumber;
        }

        private static bool IsMixComplete(string shopId, int mixNumber)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(AutomatchicConnectionString))
                {
                    conn.Open();
                    conn.ChangeDatabase("UserData");

                    // True only when the QueueItem for this shop and mix number has mix status
                    // "Complete", ignoring case. No matching row makes ExecuteScalar return null,
                    // so ToString throws and the catch returns false, as it does for any database
                    // error.
                    using (SqlCommand comm = CreateCommand("select mixstatus from dbo.QueueItem where ownerguid = @p0 and mixnumber = @p1 ", conn, shopId, mixNumber))
                    {
                        return string.Compare(comm.ExecuteScalar().ToString(), "Complete", true) == 0;

                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
            return false;
        }
        /// <summary>
        /// True only when the work item's status is "Sample Mixed" or "Sprayout Correction Mixed",
        /// ignoring case, and its QueueItem has mix status "Complete" with a mix number of 0 or
        /// more. Only the first row of each query is read. A NULL in a column read with GetString
        /// throws and ends as false, as does any database error. A missing work item leaves the
        /// GUID null, which CreateCommand sends as empty text, finding no queue item.
        /// </summary>
        private static bool StatusFacadeImitationIsComplete(int workItemId)
        {
            Logger.LogNet.Info("StatusFacadeImitationIsComplete WorkItemId={0}", workItemId);

            try
            {
                using (SqlConnection conn = new SqlConnection(AutomatchicConnectionString))
                {
                    conn.Open();
                    conn.ChangeDatabase("UserData");

                    string status = null;
                    string queueItemGuid = null;
                    string lastGoodQueueItemGuid = null;
                    using (SqlCommand comm = CreateCommand("SELECT Status, QueueItemGUID, LastGoodQueueItemGUID FROM SpectroWorkItem WHERE SpectroWorkItem_Id = @p0", conn, workItemId))
                    {
                        using (SqlDataReader reader = comm.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                status = reader.GetString(0);
                                queueItemGuid = reader.GetString(1);
                                lastGoodQueueItemGuid = reader.GetString(2);
                                break;
                            }
                        }
                    }
                    Logger.LogNet.Info("SpectroWorkItem Status={0} QueueItemGuid={1} LastGoodQueueItemGuid={2}", status, queueItemGuid, lastGoodQueueItemGuid);

                    string mixStatus = null;
                    int mixNumber = -1;
                    using (SqlCommand comm = CreateCommand("SELECT MixStatus, MixNumber FROM QueueItem WHERE GUID = @p0", conn, queueItemGuid))
                    {
                        using (SqlDataReader reader = comm.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                mixStatus = reader.GetString(0);
                                try
                                {
                                    // A NULL or non-integer MixNumber becomes -1, which fails the
                                    // final test.
                                    mixNumber = reader.GetInt32(1);
                                }
                                catch
                                {
                                    mixNumber = -1;
                                }
                                break;
                            }
                        }
                    }
                    Logger.LogNet.Info("QueueItem MixStatus={0} MixNumber={1}", mixStatus, mixNumber);

                    if (string.Compare(status, "Sample Mixed", true) == 0
                        || string.Compare(status, "Sprayout Correction Mixed", true) == 0)                                   
                    {
                        return string.Compare(mixStatus, "Complete", true) == 0 && mixNumber > -1;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }

            return false;
        }
        /// <summary>
        /// Copies the second-slot payload over the default slot for this shop and work item: the
        /// IMITATION2_XML prefix is swapped for IMITATION_XML and the rest kept, so
        /// "IMITATION2_XML" + B becomes "IMITATION_XML" + B. The second-slot row is left in place.
        /// It needs at least two rows holding both slots; otherwise it only logs a warning. Errors
        /// are logged and swallowed.
        /// </summary>
        public static void CopyFacadeImitationFromSecondToDefault(string shopId, Int32 workItemId)
        {
            Logger.LogNet.Info("CopyFacadeImitationFromSecondToDefault ShopId={0} WorkItemId={1}", shopId, workItemId);
            try
            {
                using (SqlConnection conn = new SqlConnection(AutomatchicConnectionString))
                {
                    conn.Open();
                    conn.ChangeDatabase("UserData");
                    var context = string.Format("Imitation_{0}", workItemId);

                    var imitationHelperList = new List<ImitationHelper>();

                    using (SqlCommand comm = CreateCommand("SELECT SpectroMeasurement_Id, MeasurementInfo FROM SpectroMeasurement WHERE OwnerGUID = @p0 and Context = @p1", conn, shopId, context))
                    {
                        using (SqlDataReader measureReader = comm.ExecuteReader())
                        {
                            while (measureReader.Read())
                            {                               
                                imitationHelperList.Add(new ImitationHelper(measureReader.GetInt32(0), measureReader.GetString(1)));
                            }
                        }
                    }

                    if (imitationHelperList.Count < 2)
                    {
                        Logger.LogNet.Warn("Cannot Copy Second to Default");
                        return;
                    }

                    // Insert second Imitation
                    int spectroMeasurementId = -1;
                    string measurementInfo = null;
                    // If several rows carry the same prefix, the last one read wins, both for the
                    // target row id and for the payload.
                    foreach (var imitationHelper in imitationHelperList)
                    {
                        if (imitationHelper.MeasurementInfo.StartsWith(ImitationXmlDefault)) // "IMITATION_XML"
                        {
                            spectroMeasurementId = imitationHelper.SpectroMeasurementId;
                        }
                        if (imitationHelper.MeasurementInfo.StartsWith(ImitationXmlTwo)) // "IMITATION2_XML"
                        {
                            measurementInfo = ImitationXmlDefault + imitationHelper.MeasurementInfo.Substring(ImitationXmlTwo.Length);
                        }
                    }

                    if (spectroMeasurementId >=0 && measurementInfo != null)
                    {
                        Logger.LogNet.Info("Copy Second to Default");
                        using (SqlCommand comm = CreateCommand("UPDATE SpectroMeasurement SET MeasurementInfo = @p0 WHERE SpectroMeasurement_Id = @p1", conn,
                            measurementInfo, spectroMeasurementId))
                        {
                            comm.ExecuteScalar();
                        }
                        return;
                    }     
                    Logger.LogNet.Warn("Cannot Copy Second to Default");
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }                 
        } 
        /// <summary>
        /// True when at least one imitation row of either slot exists for the shop and work item; a
        /// database error gives false.
        /// </summary>
        public static bool HasFacadeImitation(string shopId, Int32 workItemId)
        {
            var hasFacadeImitation = false;
            try
            {
                using (SqlConnection conn = new SqlConnection(AutomatchicConnectionString))
                {
                    conn.Open();
                    conn.ChangeDatabase("UserData");
                    var context = string.Format("Imitation_{0}", workItemId);

                    using (SqlCommand comm = CreateCommand("SELECT SpectroMeasurement_Id FROM SpectroMeasurement WHERE OwnerGUID = @p0 and Context = @p1", conn, shopId, context))
                    {
                        using (SqlDataReader measureReader = comm.ExecuteReader())
                        {
                            while (measureReader.Read())
                            {
                                hasFacadeImitation = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }

            return hasFacadeImitation;
        } 
        #endregion

        #region Logging

        /// <summary>
        /// Each Log method catches its own errors, so a failed log call never stops the request it
        /// describes.
        /// </summary>
        static void LogBankSearchInput(BankSearchInput bsi)
        {
            try
            {
                Logger.LogNet.Info("** BankSearchInput **");
                Logger.LogNet.Info("Product={0}", bsi.Product);
                Logger.LogNet.Info("ProductName={0}", bsi.Product != null ? bsi.Product.ProductName : null);
                Logger.LogNet.Info("Coarseness={0}", bsi.Coarseness);
                Logger.LogNet.Info("IgnoreCoarseness={0}", bsi.IgnoreCoarseness);
                Logger.LogNet.Info("IsSolid={0}", bsi.IsSolid);
                Logger.LogNet.Info("SourceDatabase={0}", bsi.SourceDatabase);
                Logger.LogNet.Info("CarmakeFilter={0}", bsi.CarmakeFilter);
                Logger.LogNet.Info("AkzoCodeFilter={0}", Logger.LogNet.LogArrayToString(bsi.FenbelixCodeFilter));
                Logger.LogNet.Info("ColorantFilter={0}", Logger.LogNet.LogArrayToString(bsi.ColorantFilter));
                LogMeasurement(bsi.MeasurementCar, "BankSearchInput.MeasurementCar");
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
        }

        private static void LogCorrectionInput(CorrectionInput ci)
        {
            try
            {
                Logger.LogNet.Info("** CorrectionInput **");
                Logger.LogNet.Info("ProductNumber={0}", ci.Product.ProductNumber);
                Logger.LogNet.Info("ProductName={0}", ci.Product.ProductName);
                Logger.LogNet.Info("ProductVersion={0}", ci.Product.ProductVersion);
                Logger.LogNet.Info("ProductSpecification={0}", ci.Product.Specification);
                Logger.LogNet.Info("IsSolid={0}", ci.IsSolid);
                Logger.LogNet.Info("ColorDifference={0}", ci.ColorDifference);
                LogFacadeFormula(ci.Formula);
                LogMeasurement(ci.MeasurementCar, "CorrectionInput.MeasurementCar");
                LogMeasurement(ci.MeasurementSprayout, "CorrectionInput.MeasurementSprayout");
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
        }

        private static void LogSmartSearchInput(SmartSearchInput ssi)
        {
            try
            {
                Logger.LogNet.Info("** SmartSearchInput **");
                Logger.LogNet.Info("Name={0}", ssi.Name);
                Logger.LogNet.Info("ProductNumber={0}", ssi.Product != null ? ssi.Product.ProductNumber.ToString() : null);
                Logger.LogNet.Info("DisplayProductName={0}", ssi.ProductDisplayName);
                Logger.LogNet.Info("Coarseness={0}", ssi.Coarseness);
                Logger.LogNet.Info("IsSolid={0}", ssi.IsSolid);
                Logger.LogNet.Info("CarmakeFilter={0}", ssi.CarmakeFilter);
                Logger.LogNet.Info("CodeFilter={0}", ssi.CodeFilter);
                Logger.LogNet.Info("ColorantFilter={0}", Logger.LogNet.LogArrayToString(ssi.ColorantFilter));
                LogMeasurement(ssi.MeasurementCar, "SmartSearchInput.MeasurementCar");
                Logger.LogNet.Info("CultureName={0}", ssi.Culture != null ? ssi.Culture.Name : null);
                Logger.LogNet.Info("ShortDatePattern={0}", ssi.Culture != null ? ssi.Culture.DateTimeFormat.ShortDatePattern : null);
                Logger.LogNet.Info("BaseVolumeAmount={0}", ssi.BaseVolumeAmount);
                Logger.LogNet.Info("VolumeType={0}", ssi.VolumeType);
                Logger.LogNet.Info("EnableBarGridline={0}", ssi.EnableBarGridline);
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
        }

        private static void LogSmartCorrectionInput(SmartCorrectionInput sci)
        {
            try
            {
                Logger.LogNet.Info("** SmartCorrectionInput **");
                Logger.LogNet.Info("Name={0}", sci.Name);
                Logger.LogNet.Info("ProductNumber={0}", sci.Product != null ? sci.Product.ProductNumber.ToString() : null);
                Logger.LogNet.Info("DisplayProductName={0}", sci.ProductDisplayName);
                Logger.LogNet.Info("Coarseness={0}", sci.Coarseness);
                Logger.LogNet.Info("IsSolid={0}", sci.IsSolid);
                Logger.LogNet.Info("Imitation={0}", sci.Imitation);
                Logger.LogNet.Info("CarmakeFilter={0}", sci.CarmakeFilter);
                Logger.LogNet.Info("CodeFilter={0}", sci.CodeFilter);
                Logger.LogNet.Info("ColorantFilter={0}", Logger.LogNet.LogArrayToString(sci.ColorantFilter));
                LogMeasurement(sci.MeasurementCar, "SmartCorrectionInput.MeasurementCar");
                LogMeasurement(sci.MeasurementSprayout, "SmartCorrectionInput.MeasurementSprayout");
                LogMeasurement(sci.MeasurementBankSearch, "SmartCorrectionInput.MeasurementBankSearch");
                Logger.LogNet.Info("CultureName={0}", sci.Culture != null ? sci.Culture.Name : null);
                Logger.LogNet.Info("ShortDatePattern={0}", sci.Culture != null ? sci.Culture.DateTimeFormat.ShortDatePattern : null);
                Logger.LogNet.Info("BaseVolumeAmount={0}", sci.BaseVolumeAmount);
                Logger.LogNet.Info("VolumeType={0}", sci.VolumeType);
                Logger.LogNet.Info("EnableBarGridline={0}", sci.EnableBarGridline);
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
        }

        /// <summary>
        /// Materialises the sequence once with ToArray unless it is already an array, so counting
        /// and logging do not enumerate it twice.
        /// </summary>
        static void LogFacadeImitationList(string text, IEnumerable<FacadeImitation> facadeImitationList)
        {
            try
            {
                Logger.LogNet.Info("** FacadeImitationList {0} **", text);
                if (facadeImitationList == null)
                {
                    Logger.LogNet.Warn("Search Results FacadeImitationList Empty");
                }
                else
                {
                    var arrayFacadeImitationList = facadeImitationList as FacadeImitation[] ?? facadeImitationList.ToArray();
                    Logger.LogNet.Info("Search Results FacadeImitationList Count={0}", arrayFacadeImitationList.Count());
                    foreach (var facadeImitation in arrayFacadeImitationList)
                    {
                        LogFacadeImitation(text, facadeImitation);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
        }

        /// <summary>
        /// Logs the summary fields and every formula; a null imitation logs a warning instead.
        /// </summary>
        static void LogFacadeImitation(string text, FacadeImitation facadeImitation)
        {
            try
            {
                Logger.LogNet.Info("** FacadeImitation {0} **", text);
                if (facadeImitation == null)
                {
                    Logger.LogNet.Warn("FacadeImitation is Null");
                    return;
                }
                Logger.LogNet.Info("ColorRankingNumber={0}", facadeImitation.ColorRankingNumber);
                Logger.LogNet.Info("ColorRankingStars={0}", facadeImitation.ColorRankingStars);
                Logger.LogNet.Info("ColorScore={0}", facadeImitation.ColorScore);
                Logger.LogNet.Info("ProductName={0}", facadeImitation.ProductName);
                Logger.LogNet.Info("Colorcodes={0}", Logger.LogNet.LogArrayToString(facadeImitation.Colorcodes));
                Logger.LogNet.Info("CarMakes={0}", Logger.LogNet.LogArrayToString(facadeImitation.Carmakes));
                Logger.LogNet.Info("AkzoCode={0}", facadeImitation.FenbelixCode);

                foreach (var formula in facadeImitation.Formulas)
                {
                    LogFacadeFormula(formula);
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
        }

        /// <summary>
        /// Has no try block of its own and relies on the catch blocks of LogCorrectionInput and
        /// LogFacadeImitation, its callers.
        /// </summary>
        static void LogFacadeFormula(FacadeFormula formula)
        {
            Logger.LogNet.Info("Facade Formula Colorants Name,Description,ColorantNr,ProductNr,Type,Concentration");
            foreach (var colorant in formula.Colorants)
            {
                Logger.LogNet.Info("{0},{1},{2},{3},{4},{5}", colorant.ColorantName, colorant.Description, colorant.ColorantNr, colorant.ProductNr, colorant.Type, colorant.Concentration);
            }
        }

        static void LogMeasurement(Measurement measurement, string fileName)
        {
        }
        #endregion

        #region Instrument
        /// <summary>
        /// Handles "I" requests. args[1] names the instrument type, and GetArgs finds the COM port,
        /// the Instrument Manager flag and the command. A type that yields connection settings
        /// counts as connected; an unknown type writes "Not Connected". Commands other than
        /// isconnected call IsConnected first, which writes its own status line, and run only when
        /// it reports true. The finally block releases the instrument even when an exception is
        /// rethrown.
        /// </summary>
        private void Instrument(List<string> args)
        {
            Logger.LogNet.Info("AMI.Instrument");
            try
            {
                string instrumentType, comPort, command;
                GetArgs(args, out instrumentType, out comPort, out _useInstrumentManager, out command);
                Logger.LogNet.Info("InstrumentType={0}", instrumentType);
                Logger.LogNet.Info("ComPort={0}", comPort);
                Logger.LogNet.Info("UseInstrumentManager={0}", _useInstrumentManager);
                Logger.LogNet.Info("Command={0}", command);

                var connected = false;
                // Type names are compared upper-cased, so "am6" works too; a name matching no case
                // leaves connected false.
                switch (instrumentType.ToUpper())
                {
                    case "AM3":
                        // AM3 and AM6 count as connected when a scan returns an instrument id; the
                        // device itself is opened later by TheInstrument.
                        _connectionSettings = new BykAM3ConnectionSettings { InstrumentId = GetInstrumentId(DeviceType.AM3) };
                        if (_connectionSettings.InstrumentId != string.Empty) connected = true;
                        break;

                    case "AM6":
                        _connectionSettings = new BykAM6ConnectionSettings { InstrumentId = GetInstrumentId(DeviceType.BYK_AM6) };
                        if (_connectionSettings.InstrumentId != string.Empty) connected = true;
                        break;

                    case "AMV":
                        // AMV goes through Instrument Manager when a CIM argument was given,
                        // otherwise it takes the first AMV found by InstrumentFactory.
                        connected = _useInstrumentManager ? OpenInstrumentManager() : OpenInstrumentFactory();
                        break;

                    case "MB":
                        // MB builds settings from the COM port argument; Convert.ToInt16 throws on
                        // text such as "COM3", so the port must be digits, e.g. argument "CCOM3"
                        // gives port 3.
                        _connectionSettings = new MacBethAsAM3ConnectionSettings
                        {
                            COMPort = Convert.ToInt16(comPort),
                            LastCalibratedDate = System.DateTime.Now,
                            InstrumentId = string.Empty
                        };
                        connected = true;
                        break;
                    // NONE and IMPORTFROMFILE both use NoDevice, which TheInstrument turns into a
                    // NoInstrument.
                    case "NONE":
                        _connectionSettings = new NoDevice();
                        connected = true;
                        break;
                    case "IMPORTFROMFILE":
                        _connectionSettings = new NoDevice();
                        connected = true;
                        break;
                }

                if (!connected)
                {
                    Logger.LogNet.Warn("Not Connected");
                    _iop.WriteLine("Not Connected");
                    return;
                }

                if (_connectionSettings == null)
                {
                    Logger.LogNet.Warn("Not Connected Invalid instrument type");
                    _iop.WriteLine("Not Connected");
                    _iop.Error.WriteLine("Invalid instrument type.");
                    return;
                }
                Logger.LogNet.Info("Connected");
                Logger.LogNet.Info("Do Command={0}", command);
                // Command matching ignores case, so "XTxWorkList" and "Xtxworklist" both run
                // TransferWorkList; unknown commands are reported on the error stream only.
                switch (command.ToLower())
                {
                    case "isconnected":
                        IsConnected();
                        break;

                    case "txcarlist":
                        if (IsConnected()) TransferCarList();
                        break;

                    case "txworklist":
                        if (IsConnected()) TransferWorkList();
                        break;

                    case "rcvworklist":
                        if (IsConnected()) ReceiveWorkList();
                        break;

                    case "clrcarlist":
                        if (IsConnected()) ClearCarList();
                        break;

                    case "clrworklist":
                        if (IsConnected()) ClearWorkList();
                        break;

                    default:
                        Logger.LogNet.Warn("Unrecognized Command");
                        _iop.Error.WriteLine("Unrecognized command");
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                throw;

            }
            finally
            {
                DisposeInstrument();
            }
        }

        /// <summary>
        /// Scans all arguments. The first one starting with "CIM" or "CCOM" ends the first loop, so
        /// only whichever comes first takes effect, and a "CCOM" argument shorter than five
        /// characters is skipped. The command is the first argument longer than one character that
        /// starts with 'X', minus the 'X'. Defaults: COM port "1", command "IsConnected". Example:
        /// I AMV CIM XTxWorkList gives type AMV, Instrument Manager on, port "1", command
        /// "TxWorkList".
        /// </summary>
        private void GetArgs(List<string> args, out string instrumentType, out string comPort, out bool useInstrumentManage, out string command)
        {
            //Determine mode
            instrumentType = args[1];
            comPort = "1";
            useInstrumentManage = false;
            command = "IsConnected";
            foreach (string arg in args)
            {
                if (arg.StartsWith("CIM"))
                {
                    useInstrumentManage = true;
                    break;
                }

                if (arg.StartsWith("CCOM"))
                {
                    if (arg.Length < 5) continue;
                    comPort = Convert.ToString(arg.Substring(4));
                    break;
                }
            }
            foreach (string arg in args)
            {
                if (arg.Length <= 1) continue;
                if (arg[0] != 'X') continue;
                command = arg.Substring(1);
                break;
            }
        }

        /// <summary>
        /// Opens the instrument on first use and caches it in _theInstrument until
        /// DisposeInstrument clears it. NoDevice gives a NoInstrument, Instrument Manager mode
        /// opens a manager-backed instrument, and any other settings go to InstrumentFactory. The
        /// status is read and logged only on that first opening. Any failure disposes what was
        /// opened and rethrows.
        /// </summary>
        IInstrument TheInstrument
        {
            get
            {
                Logger.LogNet.Info("AMI.TheInstrument");

                try
                {
                    if (_theInstrument != null)
                    {
                        return _theInstrument;
                    }

                    if (_connectionSettings is NoDevice)
                    {
                        Logger.LogNet.Warn("NoDevice");
                        _theInstrument = new NoInstrument();
                    }
                    else if (_useInstrumentManager)
                    {
                        // OpenInstrumentManager assigns _theInstrument itself and only when
                        // registration succeeds; otherwise null is returned from here.
                        OpenInstrumentManager();
                    }
                    else
                    {
                        Logger.LogNet.Info(">> InstrumentFactory.CreateInstrument InstrumentId={0} DeviceType={1}", _connectionSettings.InstrumentId, _connectionSettings.DeviceType);
                        _theInstrument = InstrumentFactory.CreateInstrument(_connectionSettings);
                        Logger.LogNet.Info("** CreateInstrument Done");
                    }

                    if (_theInstrument != null)
                    {
                        Logger.LogNet.Info("GetInstrumentStatus");
                        var status = _theInstrument.GetInstrumentStatus();
                        Logger.LogNet.Info("InstrumentID={0}", status.InstrumentID);
                        Logger.LogNet.Info("DeviceType={0}", status.DeviceType);
                        Logger.LogNet.Info("DllVersion={0}", status.DllVersion);
                        Logger.LogNet.Info("FirmwareVersion={0}", status.FirmwareVersion);
                    }
                    else
                    {
                        Logger.LogNet.Warn("TheInstrument=NULL");
                    }

                    return _theInstrument;
                }
                catch (Exception ex)
                {
                    Logger.LogNet.Exception(ex);
                    DisposeInstrument();
                    throw;
                }
            }
        }

        /// <summary>
        /// Releases everything this instance opened and nulls the fields, so later calls from
        /// Instrument's finally, DoIt's finally and Dispose find nothing left to free. The
        /// Instrument Manager registration is removed first. Errors are logged, never thrown.
        /// </summary>
        private void DisposeInstrument()
        {
            try
            {
                if (_instrumentManager != null)
                {
                    _instrumentManager.Unregister();
                    _instrumentManager.Dispose();
                    _instrumentManager = null;
                }

                if (_theInstrument == null)
                {
                    if (_amvimInstrument != null)
                    {
                        _amvimInstrument.Dispose();
                        _amvimInstrument = null;
                    }
                    return;
                }

                Logger.LogNet.Info("<< AMI.DisposeInstrument");
                _theInstrument.Dispose();
                Logger.LogNet.Info("** Dispose Done");

                if (_amvimInstrument != null)
                {
                    _amvimInstrument.Dispose();
                    _amvimInstrument = null;
                }
                _theInstrument = null;
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
        }

        /// <summary>
        /// Creates a fresh InstrumentManager, dropping any earlier one, and registers it. On
        /// success the settings get the instrument id "InstrumentManager", which IsConnected treats
        /// as already connected, and _theInstrument points at the new AMVIMInstrument, so
        /// TheInstrument returns it without opening anything else. Returns false when registration
        /// does not succeed or throws.
        /// </summary>
        private bool OpenInstrumentManager()
        {
            Logger.LogNet.Info("** AMI.OpenInstrumentManager");
            try
            {
                if (_instrumentManager != null)
                {
                    _instrumentManager.Unregister();
                    _instrumentManager.Dispose();
                    _instrumentManager = null;
                }

                _instrumentManager = new InstrumentManager();
                _instrumentManager.Register(1);
                if (_instrumentManager.IsClientRegistered)
                {
                    _serialNumber = "InstrumentManager";
                    _amvimInstrument = new AMVIMInstrument(_serialNumber, "InstrumentManager", DateTime.Now);
                    _connectionSettings = new AMVIMConnectionSettings("InstrumentManager");
                    _theInstrument = _amvimInstrument;
                    Logger.LogNet.Info("SerialNumber={0} InstrumentId={1} DeviceType={2}", _serialNumber, _connectionSettings.InstrumentId, _connectionSettings.DeviceType);
                    _instrumentManager.ShowNotification("Color Manager is connected with Instrument Manager");

                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
            return false;
        }

        /// <summary>
        /// Id of the first instrument of this type found by a scan, or "" when none answers.
        /// </summary>
        internal static string GetInstrumentId(DeviceType deviceType)
        {
            Logger.LogNet.Info("** InstrumentFactory.GetInstruments DeviceType={0}", deviceType);
            try
            {
                var connections = InstrumentFactory.GetInstruments(deviceType);
                // When several instruments of the type answer, only the first entry of the scan is
                // used; an exception during the scan also ends in empty text.
                if (connections != null && connections.Count > 0) return connections[0].InstrumentId;
                Logger.LogNet.Warn("** NO CONNECTIONS");
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads the work list from the remaining input lines, sends it to the device under the
        /// current instrument id, then answers "OK"; errors are rethrown for DoIt to report.
        /// </summary>
        private void TransferWorkList()
        {
            Logger.LogNet.Info("AMI.TransferWorkList");
            try
            {
                var workList = ReadWorkList(_iop.ReadLine, _connectionSettings.InstrumentId);
                Logger.LogNet.Info("TransferWorklistToDevice");
                TheInstrument.TransferWorklistToDevice(workList);
                Logger.LogNet.Info("TransferWorkList Ready");
                _iop.WriteLine("OK");
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                throw;
            }
        }

        /// <summary>
        /// Reads work list lines "name\tcarmake\tcoarseness\tcolorcode" up to the end of the input; empty lines are skipped.
        /// </summary>
        internal static WorkList ReadWorkList(Func<string> readLine, string instrumentId)
        {
            // Each record gets null as its second constructor argument and empty text for missing
            // trailing fields; "Panel1\tMakeX" gives name "Panel1", car make "MakeX" and empty
            // coarseness and color code. The list itself is created with a fixed first constructor
            // argument and the given instrument id.
            var workList = new WorkList("MixLogic", instrumentId);
            while (readLine() is string line)
            {
                if (line.Trim().Length == 0) continue;
                var fields = line.Split('\t');
                Logger.LogNet.Info("WorkList.Add [{0}]", fields[0]);
                workList.WorkListRecords.Add(new WorkListRecord(fields[0], null,
                    fields.Length > 1 ? fields[1] : string.Empty, fields.Length > 2 ? fields[2] : string.Empty, fields.Length > 3 ? fields[3] : string.Empty));
            }
            return workList;
        }

        /// <summary>
        /// Takes the first AMV connection found and keeps its settings for TheInstrument; finding
        /// none or an error returns false.
        /// </summary>
        private bool OpenInstrumentFactory()
        {
            Logger.LogNet.Info("** AMI.OpenInstrumentFactory");
            try
            {
                Logger.LogNet.Info("** InstrumentFactory.GetInstruments DeviceType={0}", DeviceType.AMV);
                var connections = InstrumentFactory.GetInstruments(DeviceType.AMV);

                if (connections != null && connections.Count > 0)
                {
                    _connectionSettings = connections[0];
                    return true;
                }

                Logger.LogNet.Warn("** NO CONNECTIONS");
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
            return false;
        }

        /// <summary>
        /// Writes "Connected" or "Not Connected" as one output line and returns the same answer.
        /// Instrument Manager settings are reported connected without touching the device;
        /// otherwise TheInstrument is opened if needed, and any exception while opening or asking
        /// counts as not connected.
        /// </summary>
        private bool IsConnected()
        {
            Logger.LogNet.Info("AMI.IsConnected");

            if (_connectionSettings.InstrumentId == "InstrumentManager")
            {
                _iop.WriteLine("Connected");
                return true;
            }

            var connected = false;
            try
            {
                connected = TheInstrument.IsConnected();
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }

            if (connected) Logger.LogNet.Info("Connected"); else Logger.LogNet.Warn("Not Connected");
            _iop.WriteLine(connected ? "Connected" : "Not Connected");
            return connected;
        }

        /// <summary>
        /// Fetches measured records from the device. When the device reports items, up to three
        /// transfer attempts are made, each after a 500 ms pause, stopping at the first non-null
        /// list or at once for NoInstrument; a transfer exception stops retrying and makes the
        /// final answer "BadFormat". Each record with reflections yields three lines: a
        /// tab-separated description, a "#RRGGBB" color code and the v2 measurement string. The
        /// last line is "OK" or "BadFormat".
        /// </summary>
        private void ReceiveWorkList()
        {
            Logger.LogNet.Info("AMI.ReceiveWorkList");

            try
            {
                var badFormat = false;
                Logger.LogNet.Debug("GetInstrumentStatus");
                var status = TheInstrument.GetInstrumentStatus();
                Logger.LogNet.Info("InstrumentID={0}", status.InstrumentID);
                Logger.LogNet.Debug("GetWorkListItemsCount");
                var workItemCount = TheInstrument.GetWorkListItemsCount();
                Logger.LogNet.Info("WorkListItemsCount={0}", workItemCount);
                if (workItemCount > 0)
                {
                    WorkList workList = null;
                    int retry = 0;
                    while (retry < 3)
                    {
                        try
                        {
                            Thread.Sleep(500);
                            Logger.LogNet.Info("TransferWorklistFromDevice");
                            workList = TheInstrument.TransferWorklistFromDevice();
                            if (workList != null || TheInstrument is NoInstrument)
                            {
                                Logger.LogNet.Warn("WorkList Empty");
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.LogNet.Exception(ex);
                            badFormat = true;
                            break;
                        }
                        retry++;
                    }
                    // All records of one receive share this timestamp in ticks.
                    var localTicks = DateTime.Now.Ticks.ToString();

                    if (workList != null)
                    {
                        Logger.LogNet.Info("WorkListRecordCount={0}", workList.WorkListRecords.Count);
                        foreach (var workListRecord in workList.WorkListRecords)
                        {
                            // Records without a measurement or without reflections write nothing.
                            if (workListRecord.Measurement == null || workListRecord.Measurement.Reflections == null)
                            {
                                continue;
                            }
                            Logger.LogNet.Info("Measurement RecordName={0} OwnerName={1}", workListRecord.RecordName, workListRecord.OwnerName);
                            string instrumentDateTimeLastCalibrated = status.DateTimeLastCalibrated.ToString(new CultureInfo("en-us"));
                            // Nine tab-separated fields: record name, owner name, timestamp ticks,
                            // coarseness, instrument id from the list, last calibration in en-US
                            // form, device type, firmware version and color code.
                            _iop.WriteLine(string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}", workListRecord.RecordName, workListRecord.OwnerName,
                                localTicks, workListRecord.Coarseness, workList.InstrumentID,
                                             instrumentDateTimeLastCalibrated, status.DeviceType, status.FirmwareVersion, workListRecord.ColorCode));

                            // Use Is Base64?
                            var measurementString = MeasurementToDataStore(workListRecord.Measurement);

                            Logger.LogNet.Debug("Facade.CalculateRGB");
                            // The RGB color comes from the second reflection, so each written
                            // record needs at least two reflections; each channel is written as
                            // two uppercase hex digits, so 255, 128, 0 gives "#FF8000".
                            var rgb = Facade.CalculateRGB(workListRecord.Measurement.Reflections[1]);
                            string hexR = rgb.R.ToString("X2");
                            string hexG = rgb.G.ToString("X2");
                            string hexB = rgb.B.ToString("X2");
                            string mixLogicCode = string.Format("{3}{0}{1}{2}", hexR, hexG, hexB, hexR == string.Empty ? "" : "#");

                            _iop.WriteLine(mixLogicCode);
                            _iop.WriteLine(measurementString);
                        }
                    }

                }

                if (badFormat) Logger.LogNet.Warn("ReceiveWorkList Bad Format"); else Logger.LogNet.Info("ReceiveWorkList Ready");
                _iop.WriteLine(badFormat ? "BadFormat" : "OK");
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the remaining non-blank input lines, trimmed, as a car list numbered from 0 in
        /// input order; with no lines nothing is sent, and "OK" is written either way.
        /// </summary>
        private void TransferCarList()
        {
            Logger.LogNet.Info("AMI.TransferCarList");

            try
            {
                var carList = new CarList();
                var id = 0;
                while (_iop.ReadLine() is string line)
                {
                    string car = line.Trim();
                    if (car.Length <= 0) continue;
                    Logger.LogNet.Info("CarList.Add [{0}]", car);
                    carList.CarListRecords.Add(new CarListRecord(id++, car));
                }
                if (carList.CarListRecords.Count > 0)
                {
                    Logger.LogNet.Info("TransferCarlistToDevice");
                    TheInstrument.TransferCarlistToDevice(carList);
                }
                Logger.LogNet.Info("TransferCarList Ready");
                _iop.WriteLine("OK");
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                throw;
            }
        }

        /// <summary>
        /// ClearCarList and ClearWorkList follow the same pattern: one device call, then "OK";
        /// errors are rethrown for DoIt to report.
        /// </summary>
        private void ClearCarList()
        {
            Logger.LogNet.Info("AMI.ClearCarList");
            try
            {
                Logger.LogNet.Info("ClearCarListOnDevice");
                TheInstrument.ClearCarListOnDevice();
                Logger.LogNet.Info("ClearCarList Ready");
                _iop.WriteLine("OK");
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                throw;
            }
        }

        private void ClearWorkList()
        {
            Logger.LogNet.Info("AMI.ClearWorkList");
            try
            {
                Logger.LogNet.Info("ClearWorkListOnDevice");
                TheInstrument.ClearWorkListOnDevice();
                Logger.LogNet.Info("ClearWorkList Ready");
                _iop.WriteLine("OK");
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                throw;
            }
        }
        #endregion


        #region Utility
        /// <summary>
        /// Fetches the products for a number and logs their count; the list is returned as it came,
        /// so callers receive null or an empty list unchanged.
        /// </summary>
        static List<FacadeProduct> FacadeGetProduct(int productNumber)
        {
            Logger.LogNet.Info("<< Facade.GetProduct({0}) >>", productNumber);
            List<FacadeProduct> productList = Facade.GetProduct(productNumber);

            if (productList == null || productList.Count == 0)
            {
                Logger.LogNet.Warn("Facade Products List is Empty");                
            }
            else
            { 
                Logger.LogNet.Info("Facade Products Count={0}", productList.Count());
            }
            return productList;
        }

        static SqlCommand CreateCommand(string commandText, SqlConnection connection, params object[] values)
        {
            var command = new SqlCommand(commandText, connection);
            for (var i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i] ?? string.Empty);
            }
            return command;
        }

        #endregion

        #region Helper
        /// <summary>
        /// Holds one SpectroMeasurement row's id and stored string, read completely before any
        /// write so the reader is closed when the slot logic issues updates on the same connection.
        /// </summary>
        private class ImitationHelper
        {
            public readonly int SpectroMeasurementId;
            public readonly string MeasurementInfo;
            public ImitationHelper(int spectroMeasurementId, string measurementInfo)
            {
                SpectroMeasurementId = spectroMeasurementId;
                MeasurementInfo = measurementInfo;
            }
        }
        #endregion
    }
}
