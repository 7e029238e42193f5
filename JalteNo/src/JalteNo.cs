/*
 * Starts the EcoMix program and provides its shared services. Main reads the arguments, sets the
 * thread culture and builds the global Translator from the stored language key or the culture tag.
 * It then either runs the screen controller on a single given port or opens the status form.
 * Translator loads a tab-separated UTF-16 Translations.ini from beside the executable into a table
 * keyed by a normalized form of each source text. CommandLibFactory gives each thread one command
 * library, the scale or the simulator as chosen by the UseSimulator setting, opened on
 * Screens.Data.comPort, so that port must be set before a thread's first GetInstance.
 */
namespace JalteNo
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public static class Program
    {
        /// <summary>
        /// Status form run by Main; SystemEvents_SessionEnding does nothing while this is still
        /// null, as it stays in the single-port path.
        /// </summary>
        private static frmEcoMixStatus _ems;
        public static string ExeDir
        {
            // CodeBase is a URI, so it is turned into a local file path before its folder is
            // taken; Translator reads Translations.ini from here.
            get { return new FileInfo(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath).DirectoryName; }
        }

        /// <summary>
        /// Returns the ECOBMP folder under the local application data folder, creating it if needed.
        /// </summary>
        public static string TempImageDirectory
        {
            get
            {
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\ECOBMP";
                var info = new DirectoryInfo(folder);
                if (!info.Exists)
                {
                    info.Create();
                }
                return folder;
            }
        }

        public static string EcoShortDatePattern { get { return AppBrowser.frmBrowser.UserLocaleShortDatePattern; } }

        [STAThread]
        public static void Main(string[] port)
        {
            // A leading "workstation" flag, in any case, counts only when another argument
            // follows; it marks the settings and keeps just that argument, so "workstation COM3"
            // takes the single-port path with COM3. Two arguments without the flag stay whole and
            // go to the status form.
            if (port.Length > 1)
            {
                if (string.Compare(port[0], "workstation", true) == 0)
                {
                    MixLogicSettings.Settings.IsWorkStation = true;
                    port = new[] { port[1] };
                }
            }

            // The context of JalteNo needs to agree with the default culture
            Thread.CurrentThread.CurrentCulture = ValtaDex.SetDefaultCulture.DefaultCulture;

            // A stored language key is matched against the MixItPro language column of the
            // translation file; without one, the culture's IETF tag is matched against the .NET
            // identifier column, with a fallback to its primary subtag.
            string lang = MixLogicSettings.Settings.gs.LanguageKey;

            Translator.TX = !string.IsNullOrEmpty(lang) ? new Translator(lang, false) : new Translator(Thread.CurrentThread.CurrentCulture.IetfLanguageTag, true);
            // Exactly one argument is the COM port. It is stored in Screens.Data.comPort before
            // ScreenController starts, because CommandLibFactory opens the scale on that value; a
            // failure is logged and Main returns.
            if (port.Length == 1)
            {
                try
                {
                    Screens.Data.comPort = port[0];
                    var ec = new Screens.ScreenController();
                    ec.Start();
                }
                catch (Exception ex)
                {
                    Logger.LogNet.Exception(ex);
                }

            }
            else
            {
                if (!MixLogicSettings.Settings.IsWorkStation)
                {
                    try
                    {
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                    }
                    catch (Exception ex)
                    {
                        Logger.LogNet.Exception(ex);
                    }
                }
                // Subscribed before Application.Run so the status form can veto logoff or shutdown
                // while it runs.
                SystemEvents.SessionEnding += SystemEvents_SessionEnding;

                _ems = new frmEcoMixStatus { Port = port };
                Application.Run(_ems);
            }
        }

        /// <summary>
        /// Setting e.Cancel asks Windows to stop the logoff or shutdown. A critical section always
        /// cancels after a warning. Active user sessions cancel only when the user answers No,
        /// which is the default button; otherwise the session may end.
        /// </summary>
        private static void SystemEvents_SessionEnding(object sender, SessionEndingEventArgs e)
        {
            if (_ems != null)
            {
                if (_ems.InCriticalSection)
                {
                    MessageBox.Show(Translator.TX.Translate("Warning:  A critical process is running and your EcoMix scale cannot be disconnected."),
                                       Translator.TX.Translate("EcomMix Critical Process Running"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
                else if (_ems.AreThereActiveSessions)
                {
                    DialogResult dr = MessageBox.Show(Translator.TX.Translate("Warning:  All EcoMix user sessions will be ended.  Any unsaved data will be lost.  Are you sure you want to disconnect?"),
                                           Translator.TX.Translate("EcomMix Active User Session Running"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                    if (dr == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        public static string SharedDir = "";
    }


    /// <summary>
    /// Maps UI texts to translated texts for one language loaded at construction; lookups ignore
    /// case, spaces, periods, commas and double quotes.
    /// </summary>
    internal class Translator
    {
        /// <summary>The translator of the web application's texts (Translation), which the controls and screens use.</summary>
        public static Translation.Translator CurrentTranslator { get { return Translation.Translator.CurrentTranslator; } }

        /// <summary>
        /// When isRfc4646 is true, languageIdentifier is a tag such as "de-AT" matched against
        /// column 0; otherwise it is a name matched against column 1. A missing file or an
        /// exception leaves the table empty or partial, and Translate then returns those texts
        /// unchanged.
        /// </summary>
        public Translator(string languageIdentifier, bool isRfc4646)
        {
            try
            {
                Logger.LogNet.Info("Translator Language={0} RFC4646={1}", languageIdentifier, isRfc4646);
                System.IO.FileInfo fi = new System.IO.FileInfo(Program.ExeDir + "\\Translations.ini");

                Logger.LogNet.Info("File={0}", fi.FullName);
                if (!fi.Exists)
                {
                    Logger.LogNet.Info("Translations File Not Found {0}", fi.FullName);
                    return;
                }
                bool HasTranslations = false;

                // Encoding.Unicode reads the file as UTF-16 little-endian. A line needs exactly
                // five tab-separated fields (identifier, MixItPro language, XML language, source
                // text, translation); other lines are skipped.
                using (System.IO.StreamReader sr = new System.IO.StreamReader(fi.FullName, System.Text.Encoding.Unicode))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        string[] tabs = line.Split('\t');
                        if (tabs.Length != 5) continue;
                        string netIdentifier = tabs[0];
                        string mixItProLanguage = tabs[1];
                        string xmlLanguage = tabs[2];
                        string netText = tabs[3];
                        string xmlText = tabs[4];
                        if (isRfc4646) //Java and .NET
                        {
                            if (string.Compare(netIdentifier, languageIdentifier, true) == 0)
                            {
                                HasTranslations = true;
                                if (mixItProLanguage != string.Empty)
                                {
                                    MixitProLanguageName = mixItProLanguage;
                                }
                                string t = MakeTranslationReferenceKey(netText);
                                // When a key repeats, the first translation read is kept.
                                if (!_languageTrans.ContainsKey(t))
                                    _languageTrans.Add(t, xmlText);
                            }
                        }
                        else
                        {
                            if (string.Compare(languageIdentifier, mixItProLanguage, true) == 0)
                            {
                                if (mixItProLanguage != string.Empty)
                                {
                                    MixitProLanguageName = mixItProLanguage;
                                }
                                string t = MakeTranslationReferenceKey(netText);
                                if (!_languageTrans.ContainsKey(t))
                                    _languageTrans.Add(t, xmlText);
                            }
                        }
                    }
                }

                // With no exact tag match, both sides are cut to their primary subtag, so a
                // request for "de-AT" takes every "de-DE" or "de-CH" row. HasTranslations is set
                // only in the RFC branch, and names given by language key get no fallback.
                if (!HasTranslations & isRfc4646) //try again if it is Java or .Net
                {
                    languageIdentifier = languageIdentifier.Split('-')[0];
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(fi.FullName, System.Text.Encoding.Unicode))
                    {

                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            string[] tabs = line.Split('\t');
                            if (tabs.Length != 5) continue;
                            string netIdentifier = tabs[0].Split('-')[0];
                            string mixItProLanguage = tabs[1];
                            string xmlLanguage = tabs[2];
                            string netText = tabs[3];
                            string xmlText = tabs[4];

                            if (string.Compare(netIdentifier, languageIdentifier, true) == 0)
                            {
                                if (mixItProLanguage != string.Empty)
                                {
                                    MixitProLanguageName = mixItProLanguage;
                                }

                                string t = MakeTranslationReferenceKey(netText);
                                if (!_languageTrans.ContainsKey(t))
                                    _languageTrans.Add(t, xmlText);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
        }

        /// <summary>
        /// Returns the translation of actual, or actual itself. If actual has {0} and a different
        /// translation was found, the result becomes a composite format string: each placeholder of
        /// actual the translation lacks is appended, literal braces are doubled and the
        /// placeholders restored. Example: "Weight {0} of {1}" translated as "Gewicht {0}" gives
        /// "Gewicht {0}{1}".
        /// </summary>
        public string Translate(string actual)
        {
            try
            {
                string s = MTranslate(actual);
                if (actual.IndexOf("{0}") >= 0 && s != actual)
                {
                    // Placeholders are counted upward from {0}, and the scan stops at the first
                    // index that actual does not contain.
                    int i = 0;
                    string num;
                    while (true)
                    {
                        num = '{' + i.ToString() + '}';
                        if (actual.IndexOf(num) < 0)
                        {
                            break;
                        }
                        if (s.IndexOf(num) < 0)
                        {
                            s += num;
                        }
                        // Each placeholder is parked as ~~n~~ so the brace doubling below leaves
                        // it alone.
                        s = s.Replace('{' + i.ToString() + '}', "~~" + i + "~~");
                        i++;
                    }
                    if (i > 0)
                    {
                        s = s.Replace("{", "{{").Replace("}", "}}");
                        for (var x = 0; x < i; x++)
                        {
                            s = s.Replace("~~" + x + "~~", '{' + x.ToString() + '}');
                        }
                    }
                }
                return s;
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }

            return actual;
        }

        /// <summary>
        /// Texts made only of spaces, periods and quotes are returned as they are, and a blank or
        /// missing entry falls back to actual. Stored translations write line breaks as the
        /// two-character sequences \r and \n, which become real CR and LF here.
        /// </summary>
        private String MTranslate(string actual)
        {
            string makestrippedactual = actual.Trim().Replace(" ", "").Replace(".", "").Replace("\"", "");
            if (makestrippedactual == "") return actual;
            //check the uc list
            string t = MakeTranslationReferenceKey(actual);
            if (_languageTrans.ContainsKey(t))
            {
                var r = _languageTrans[t] as string;
                if (r != null && r.Trim().Length > 0)
                {
                    return r.Replace(@"\r", "\r").Replace(@"\n", "\n");
                }
            }

            return actual;
        }

        /// <summary>
        /// Builds the key used both when loading and when translating: spaces, periods, double
        /// quotes and commas are dropped, CR and LF become \R and \N, and the rest is upper-cased.
        /// Example: "Save file." and "save  FILE" both give "SAVEFILE".
        /// </summary>
        public static string MakeTranslationReferenceKey(string t)
        {
            //Remove all omissible special characters
            t = t.Replace(" ", "").Replace(".", "").Replace("\"", "").Replace(",", "").Replace("\r", "\\R").Replace("\n", "\\N");
            return t.ToUpper().Trim();
        }

        /// <summary>
        /// Keys come from MakeTranslationReferenceKey; values are the translated texts from column
        /// 4.
        /// </summary>
        private readonly System.Collections.Hashtable _languageTrans = new System.Collections.Hashtable();
        /// <summary>
        /// Taken from column 1 of the last matching row that has a value there; stays empty if none
        /// does.
        /// </summary>
        public string MixitProLanguageName = string.Empty;

        /// <summary>
        /// A refernce to your Translator object.  You need a static reference to your Translator
        /// to do any translating.
        /// </summary>
        public static Translator TX
        {
            // A read before Main assigns TX creates an en-us translator from the file.
            get { return _mTx ?? (_mTx = new Translator("en-us", true)); }
            set { _mTx = value; }
        }
        private static Translator _mTx;

        private static readonly System.Collections.Generic.List<String> NotTranslated = new System.Collections.Generic.List<string>();
        private static readonly System.Collections.Generic.List<String> NotTranslatedXml = new System.Collections.Generic.List<string>();

    }
    /// <summary>
    /// Creates a command lib object based on if the simulator is active or not
    /// </summary>
    public class CommandLibFactory
    {
        /// <summary>
        /// ThreadStatic makes the instance per thread, so each thread that calls GetInstance
        /// creates and opens its own command library.
        /// </summary>
        [ThreadStatic]
        public static CommandLibFactory inst = null;
        [ThreadStatic]
        public static ICommandLib m_CommandLib = null;
        private ICommandLib ecoCommandLib;

        private CommandLibFactory()
        {
        }

        /// <summary>
        /// Creates this thread's instance on the first call. A real scale is used unless the
        /// UseSimulator app setting is "yes" in any case; a missing setting counts as no. inst is
        /// stored before Open runs, so later calls on the same thread return it without opening
        /// again.
        /// </summary>
        public static CommandLibFactory GetInstance()
        {
            if (inst == null)
            {
                inst = new CommandLibFactory();
                //Read config setting Setting to see if the simulator is active
                var useSim = System.Configuration.ConfigurationManager.AppSettings["UseSimulator"];

                //If it is not active create the real command lib 
                if (useSim == null || useSim.ToLower() != "yes")
                {                    
                    inst.ecoCommandLib = new Scale.CommandLib();
                    string res = inst.ecoCommandLib.Open(Screens.Data.comPort);
                    // EcoMix_Connected is raised only when Open returns a positive integer, such
                    // as "1"; an empty, zero or non-numeric reply raises nothing.
                    if (res.Length > 0)
                    {
                        int vbc = 0;
                        if (int.TryParse(res, out vbc))
                        {
                            if (vbc > 0)
                            { 
                                SelreVex.IPC.EventManage.RaiseEvent("EcoMix_Connected", "ecomixconnected");
                            }
                        }
                    }

                }
                else
                {
                    // The simulator's Open always returns "1", so the connected event is raised
                    // unconditionally.
                    inst.ecoCommandLib = new Simulator.CommandLib();
                    inst.ecoCommandLib.Open(Screens.Data.comPort);
                    SelreVex.IPC.EventManage.RaiseEvent("EcoMix_Connected", "ecomixconnected");

                }
            }
            return inst;
        }

        public ICommandLib GetDefaultCommandLib()
        {
            return ecoCommandLib;
        }

    }
}
