/*
 * Acts as the terminal's gateway to the mixing server. Each operation builds a relative request
 * path with query parameters and hands it to SendRequest, which returns the reply text. Most
 * callers split that text on tabs and unpack each part with FromZippedUUEncode into an object
 * taken from an object map. SendRequest adds the configured host and the workstation and session
 * identifiers, posts the query, and reads those identifiers from cookies until a session is known.
 * Per-user state lives in ScaleSession objects, and the thread-static currentSession is read and
 * replaced by nearly every mix, search and workflow method, so it must be assigned before they
 * run. Building a Data object makes the first request, refuses to go on without a workstation
 * identifier, then loads measures and sends the local time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;
using AppBrowser;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO.Compression;

namespace JalteNo.Screens
{
    /// <summary>
    /// Mixes instance state with static state. The brand, product-brand and user lists belong to
    /// one Data object. Sessions, scale details, COM port and session identifiers are
    /// thread-static, so every thread keeps its own copy. The cookie container is plain static and
    /// is shared by every thread and instance.
    /// </summary>
    public class Data
    {
        /// <summary>
        /// Carries true when SendRequest is about to contact the server and false once the reply
        /// has been read, so a subscriber can show and hide a busy message around each round trip.
        /// </summary>
        public class ShowHideMessageEventArgs : EventArgs
        {
            public bool show { get; set; }
            public ShowHideMessageEventArgs(bool show)
            {
                this.show = show;
            }
        }
        /// <summary>
        /// Raised twice by SendRequest, before and after the request, and only when a handler is
        /// attached. If the request throws, the closing false notification is not raised, because
        /// the exception leaves SendRequest first.
        /// </summary>
        public event ShowHideMessageEvent OnShowHideMessageEvent=null;
        public delegate void ShowHideMessageEvent(object sender, ShowHideMessageEventArgs e);

        /// <summary>
        /// Characters that the encoding branch of EncodeURIComponent escapes even though they fall
        /// inside the code range 48 to 122. Entries such as ':' (58), '=' (61), '?' (63), '@' (64),
        /// '[' (91) and '`' (96) matter here. Entries below 48 or above 122, such as space or '{',
        /// are already escaped by the range test.
        /// </summary>
        private static char[] Unsafe = { '$', '&', '+', ',', '/', ':', ';', '=', '?', '@', ' ', '"', '<', '>', '#', '%', '{', '}', '|', '\\', '^', '~', '[', ']', '`', '\'' };
        /// <summary>
        /// While this flag is true, EncodeURIComponent returns its argument untouched. The
        /// workstation and session identifiers are then appended to request URLs exactly as stored.
        /// </summary>
        private static bool SkipEncode = true;
        /// <summary>
        /// Returns the input unchanged while SkipEncode is set. Otherwise it percent-escapes each
        /// UTF-16 code unit that is outside 48 to 122 or is listed in Unsafe, and copies every
        /// other character as is.
        /// </summary>
        public static string EncodeURIComponent(string p)
        {
            if (SkipEncode)
                return p;
            else
            {
                StringBuilder sb = new StringBuilder();
                foreach (char ch in p)
                {
                    bool encode = false;
                    int chint = (int)ch;
                    // Characters below '0' (48) or above 'z' (122) are escaped without consulting
                    // the Unsafe list. A space (32) becomes "%20" and '~' (126) becomes "%7e".
                    if (chint < 48 || ch > 122)
                    {
                        // The "x2" format sets a minimum of two lowercase hex digits, not a
                        // maximum. A code unit such as 0x20AC therefore becomes "%20ac" rather
                        // than a UTF-8 byte sequence.
                        sb.Append("%" + chint.ToString("x2"));
                        encode = true;
                    }
                    else
                        foreach (char unsafech in Unsafe)
                        {
                            if (unsafech == ch)
                            {
                                int uch = (int)ch;
                                sb.Append("%" + uch.ToString("x2"));
                                encode = true;
                                break;
                            }
                        }  
                    // The flag stops a character from being both escaped and copied, since either
                    // branch above may have set it.
                    if (!encode)
                    {
                        sb.Append(ch);
                    }
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// ThreadStatic gives each thread its own slot. The null initializer only affects the
        /// thread that runs static initialization, so the getter below creates the instance lazily
        /// on whichever thread first asks.
        /// </summary>
        [ThreadStatic]
        public static WorkStationInfo m_PersistentData = null;
        /// <summary>
        /// Never returns null: the first read on a thread creates an empty WorkStationInfo, and
        /// later reads on that thread return the same object.
        /// </summary>
        public static WorkStationInfo PersistentData
        {
            get
            {
                if (m_PersistentData == null)
                {
                    m_PersistentData = new WorkStationInfo();
                }
                return m_PersistentData;
            }
        }

        /// <summary>
        /// Taken from the object map when this Data object is built. GetAccount later overwrites
        /// its contents from the server reply instead of replacing the reference.
        /// </summary>
        public caldafen.Account Account = caldafen.ObjectMap.ActiveMap.Account;
        /// <summary>
        /// Filled by GetFavoriteRatios, which clears it before each reload, so it only holds the
        /// ratios from the latest reply.
        /// </summary>
        public caldafen.FavoriteRatioList FavoriteRatios = caldafen.ObjectMap.ActiveMap.ListFavoriteRatio;
        /// <summary>
        /// Created on the first GetUsers call and then cleared and refilled on every later call.
        /// Callers holding the returned list see it change when GetUsers runs again.
        /// </summary>
        caldafen.UserList Users = null;
        /// <summary>
        /// Loaded once by GetBrands and reused for the life of this Data object. Once assigned it
        /// is never fetched again, even if the first reply produced no brands.
        /// </summary>
        PaintObject.BrandList Brands = null;
        /// <summary>
        /// Cached the same way as Brands: GetProductBrands fetches it once per Data object and then
        /// returns the stored list.
        /// </summary>
        PaintObject.BrandRatioAComponentList ProductBrands = null;
        /// <summary>
        /// Attached to every request so cookies set by one reply are sent with the next.
        /// SendRequest also reads the workstation and session cookies back out of it. It is shared
        /// across threads.
        /// </summary>
        static CookieContainer cookieContainer = new CookieContainer();

        /// <summary>
        /// Per-thread holder of the workstation and session identifiers. Both start as empty
        /// strings, and SendRequest treats empty as "not yet known".
        /// </summary>
        private class SessionVars
        {
            public string WorkStationID = "";
            public string SessionID = "";
        }
        /// <summary>
        /// Lazily created per thread by the sessionVars getter, so a new thread starts with both
        /// identifiers empty and must obtain a session of its own.
        /// </summary>
        [ThreadStatic]
        private static SessionVars m_sessionVars = null;
        private static SessionVars sessionVars
        {
            get
            {
                if (m_sessionVars == null)
                {
                    m_sessionVars = new SessionVars();
                }
                return m_sessionVars;
            }
        }

        /// <summary>
        /// Construction performs network work and can throw, either from the request itself or from
        /// the explicit login check. The order matters: the identifiers must exist before measures
        /// and time settings are requested.
        /// </summary>
        public Data()
        {
            // The first request goes out before the check below. SendRequest may capture the
            // workstation and session identifiers from the cookies this reply sets, which also
            // writes the workstation identifier into the settings.
            string cli = SendRequest("login.cli");
            // WorkStationID reads the settings value on every access. An empty value here means
            // neither the stored settings nor the login reply supplied one.
            if (WorkStationID == "")
            {
                throw new Exception("YOU MUST LOGIN THROUGH BROWSER BEFORE USING JALTENO");
            }                
            // Replaces the global measure list before any screen needs units. SetServerLocalTime
            // then sends this terminal's clock and formats to the server.
            GetMeasures();
            SetServerLocalTime();
        }
        /// <summary>
        /// Per-thread COM port name. It reads as "COM1" until a value is assigned on that thread
        /// and is sent to the server by UpdateScaleSerialInfo.
        /// </summary>
        [ThreadStatic]
        public static string m_comPort = null;
        public static string comPort
        {
            get
            {
                if (m_comPort == null)
                {
                    m_comPort = "COM1";
                }
                return m_comPort;
            }
            set
            {
                m_comPort = value;
            }
        }
        /// <summary>
        /// Empty until set. UpdateScaleSerialInfo only contacts the server when this is non-empty,
        /// so an unset serial number suppresses that report.
        /// </summary>
        [ThreadStatic]
        private static string m_ScaleSerialNumber = null;
        public static string ScaleSerialNumber
        {
            get
            {
                if (m_ScaleSerialNumber == null)
                {
                    m_ScaleSerialNumber = string.Empty;
                }
                return m_ScaleSerialNumber;
            }
            set
            {
                m_ScaleSerialNumber = value;
            }
        }
        /// <summary>
        /// Per-thread firmware string, sent together with the serial number by
        /// UpdateScaleSerialInfo. It reads as an empty string until assigned.
        /// </summary>
        [ThreadStatic]
        private static string m_ScaleFirmwareVersion = null;
        public static string ScaleFirmwareVersion
        {
            get
            {
                if (m_ScaleFirmwareVersion == null)
                {
                    m_ScaleFirmwareVersion = string.Empty;
                }
                return m_ScaleFirmwareVersion;
            }
            set
            {
                m_ScaleFirmwareVersion = value;
            }
        }
        /// <summary>
        /// Holds the server's reply to the scale-serial update. SetWorkFlow quotes it in the "Scale
        /// not Responding" alert text.
        /// </summary>
        [ThreadStatic]
        private static string m_ScaleDescription = null;
        public static string ScaleDescription
        {
            get
            {
                if (m_ScaleDescription == null)
                {
                    m_ScaleDescription = string.Empty;
                }
                return m_ScaleDescription;
            }
            set
            {
                m_ScaleDescription = value;
            }
        }
        /// <summary>
        /// The settings object is the source of truth. Each read copies the stored value into the
        /// per-thread slot before returning it, and each write updates both places.
        /// </summary>
        public static string WorkStationID
        {
            get
            {
                sessionVars.WorkStationID = MixLogicSettings.Settings.gs.WorkStationId;
                return sessionVars.WorkStationID;
            }
            set
            {
                MixLogicSettings.Settings.gs.WorkStationId = value;
                sessionVars.WorkStationID = value;
            }
        }
        /// <summary>
        /// Prefix of every request URL. SendRequest concatenates it directly with the relative path
        /// and inserts no separator.
        /// </summary>
        public static string WebAddress
        {
            get
            {
                return MixLogicSettings.Settings.gs.PrimaryHostSite;
            }
        }
        /// <summary>
        /// Per-thread session identifier, empty until SendRequest finds a "mixit_sessionid" cookie.
        /// While it stays empty SendRequest keeps checking cookies after every reply.
        /// </summary>
        public static string SessionID
        {
            get
            {
                return sessionVars.SessionID;
            }
            set
            {
                sessionVars.SessionID = value;
            }
        }
        /// <summary>
        /// Central request path for the whole class. It builds the absolute URL, adds the
        /// identifiers, sends the query as a form-encoded POST body, reads the reply as UTF-8 text
        /// and captures identifiers from cookies. Network and HTTP errors are not caught here; they
        /// reach the caller as exceptions.
        /// </summary>
        public string SendRequest(string url)
        {
            if (OnShowHideMessageEvent != null) OnShowHideMessageEvent(this, new ShowHideMessageEventArgs(true));
            // The relative path from the caller is appended to the host unchanged. Callers must
            // encode their own parameter values, and most do not.
            string fullurl =  WebAddress + url;
            // Picks the joiner for the identifier parameters. "login.cli" gets "?", while
            // "TerminalGetData.cli?Need=Users" already has a query and gets "&". After this step
            // the URL always contains a '?'.
            if (fullurl.IndexOf("?") < 0)
                fullurl += "?";
            else
                fullurl += "&";
            // The identifiers are only added once a workstation identifier exists, and the session
            // identifier only together with it. With no workstation identifier the URL simply ends
            // in the bare joiner.
            if (WorkStationID != "")
            {
                fullurl += "mixit_workstationid=" + EncodeURIComponent(WorkStationID);
                if (SessionID != "")
                {
                    fullurl += "&SessionID=" + EncodeURIComponent(SessionID);
                }
            }
            // Because the URL always contains '?' at this point, pp always has at least two parts,
            // and the POST branch below always runs. pp[1] holds only the text between the first
            // and a possible second '?'.
            string[] pp = fullurl.Split(new char[]{'?'});
            string retval;
            // The full URL, query included, is still used as the request address. The parameters
            // therefore travel in the address as well as in the posted body.
            HttpWebRequest myReq = (HttpWebRequest)WebRequest.Create(fullurl);
            myReq.CookieContainer = cookieContainer;
            // Timeout is in milliseconds: 1000000 ms is 1000 seconds, about 16.7 minutes, before a
            // blocking GetResponse gives up.
            myReq.Timeout = 1000000;
	        // Writing the body requires the method and content type to be set before
	        // GetRequestStream is called. Disposing the writer closes the request stream, which
	        // must happen before GetResponse.
	        if (pp.Length>1) 
	        {
		        // parse out parameters for POST 
		        myReq.Method="Post";
                myReq.ContentType = "application/x-www-form-urlencoded";
                using (StreamWriter stOut = new StreamWriter(myReq.GetRequestStream()))
		        {
			        stOut.Write(pp[1]);
		        }
	        }	 
            // Redirects are followed automatically, and cookies set along the way go into the
            // shared container.
            myReq.AllowAutoRedirect = true;
            // HttpWebRequest.GetResponse throws a WebException for failed connections and for
            // non-success HTTP status codes, so callers never see an error page as text.
            WebResponse myResp = myReq.GetResponse();
            // The reply is always decoded as UTF-8 whatever charset the server declares. The
            // response stream is closed when the reader is disposed.
            using (StreamReader sr = new StreamReader(myResp.GetResponseStream(), System.Text.Encoding.UTF8))
            {
                retval = sr.ReadToEnd();
            }
            // Cookies are only inspected while no session identifier is held, so once one is
            // captured later cookies cannot replace either identifier on this thread. Names are
            // compared ignoring case.
            if (SessionID == "")
            {
                foreach (Cookie c in cookieContainer.GetCookies(myReq.RequestUri))
                {
                    if (string.Compare(c.Name, "mixit_workstationid", true) == 0)
                    {
                        // Goes through the WorkStationID setter, which also writes the value into
                        // the shared settings object.
                        WorkStationID = c.Value;
                    }
                    if (string.Compare(c.Name, "mixit_sessionid", true) == 0)
                    {
                        SessionID = c.Value;
                    }
                }
            }
            // Paired with the true notification at the start and only reached when every step
            // above succeeded.
            if (OnShowHideMessageEvent != null) OnShowHideMessageEvent(this, new ShowHideMessageEventArgs(false));
            return retval;
        }
        /// <summary>
        /// Per-thread registry of sessions created by CreateNewSession, searched by GetSession and
        /// IsActiveUser. Nothing in this class removes entries, so sessions stay listed for the
        /// thread's lifetime.
        /// </summary>
        [ThreadStatic]
        static List<ScaleSession> m_ActiveSessions = null;
        public static List<ScaleSession> ActiveSessions
        {
            get
            {
                if (m_ActiveSessions == null)
                {
                    m_ActiveSessions = new List<ScaleSession>();
                }
                return m_ActiveSessions;
            }
        }
        /// <summary>
        /// Everything one user's work on the terminal depends on: the chosen brand and product, the
        /// mix in progress, search criteria and results, the wizard steps and the scale reading.
        /// Data methods reach it through currentSession and replace fields such as Mix with objects
        /// built from server replies.
        /// </summary>
        public class ScaleSession
        {
            /// <summary>
            /// Starts as the map's user object; CreateNewSession overwrites it with the user the
            /// session is created for. GetSession and IsActiveUser match sessions by this user's
            /// Login.
            /// </summary>
            public caldafen.User user = caldafen.ObjectMap.ActiveMap.User;

            /// <summary>
            /// Stack of visited screens kept with the session, so switching sessions can restore
            /// where the user was.
            /// </summary>
            public List<ScreenBase> History = new List<ScreenBase>();

            /// <summary>
            /// Ordered wizard steps rebuilt from scratch by SetWorkFlow. Conditional steps may be
            /// left out by WorkFlowAdd, so the list length varies with account and user settings.
            /// </summary>
            public List<View> WizardWorkFlow = new List<View>();

            private PaintObject.Brand m_Brand = null;
            /// <summary>
            /// Set by CreateNewSession from the user's stored default. Many methods dereference
            /// Brand.Name or Brand.Families without a null check, so it must be assigned before
            /// product, ratio or search calls.
            /// </summary>
            public PaintObject.Brand Brand
            {
                get
                {
                    return m_Brand;
                }
                set
                {
                    m_Brand = value;
                }
            }
            /// <summary>
            /// The chosen product family, assigned by SetProduct. GetDefaultRatio and
            /// SearchFormulas read its Name and ProductNumber without a null check, while the
            /// abbreviation builders treat null as "include everything".
            /// </summary>
            public PaintObject.Family Product=null;

            /// <summary>
            /// The user's default queue as found by GetDefaultQueue. It is null when no queue name
            /// matches the stored preference.
            /// </summary>
            public caldafen.Queue Queue = null;

            /// <summary>
            /// Holds the amount and measure CreateMix sends when saving a mix. MixMore resets it to
            /// a fresh queue item after loading variants.
            /// </summary>
            public caldafen.QueueItem MixBuilder = null;
            /// <summary>
            /// The mix currently being worked on. UpdateQueueItem, AddTinting, FormulaAdjusted,
            /// AddRatio, CreateMix, NewContainer and SplitMix each replace it with the object
            /// parsed from their reply, or with null when parsing fails or the server reports no
            /// mix.
            /// </summary>
            public caldafen.QueueItem Mix = null;
            /// <summary>
            /// Rebuilt by SearchMixes on every call, including calls that end with a server
            /// message.
            /// </summary>
            public caldafen.QueueItemList PastMixes = null;

            /// <summary>
            /// Billing splits read by UpdateBillings when it builds its request. Null is allowed
            /// and sends an empty billing list.
            /// </summary>
            public caldafen.BillingList Billings = null;

            /// <summary>
            /// The ingredient being weighed. When it is null, UpdateQueueItem and AddTinting send
            /// empty GUID and status values and zero grams.
            /// </summary>
            public PaintObject.Ingredient CurrentIngredient = null;
            public int SequenceNr = 0;

            /// <summary>
            /// Replaced by each GetSprayBooths call with the freshly parsed list.
            /// </summary>
            public caldafen.SprayBoothList Booths = null;

            // search results and info
            public PaintObject.UsageResultList Usages = PaintObject.ObjectMap.ActiveMap.ListUsageResult;
            /// <summary>
            /// Usage chosen from the search results. CreateMix uses it only when no variant or
            /// related usage is set, and SearchVariants only when no related usage is set.
            /// </summary>
            public PaintObject.UsageResult CurrentUsage = null;
            /// <summary>
            /// Takes priority over CurrentUsage in both CreateMix and SearchVariants when set.
            /// </summary>
            public PaintObject.UsageResult CurrentRelatedUsage = null;

            // Variants and Variant Search info

            public PaintObject.UsageResultList Variants = PaintObject.ObjectMap.ActiveMap.ListUsageResult;
            /// <summary>
            /// First choice for the usage GUID in CreateMix. MixMore sets it to the first variant
            /// it loads.
            /// </summary>
            public PaintObject.UsageResult CurrentVariant = null;

            /// <summary>
            /// Links a formula to the external color identifier of the usage result it came with.
            /// SearchFormulas uses that identifier to pick formulas for a chosen variant.
            /// </summary>
            public class FormulaLookUp
            {
                public string ColorCode = "";
                public PaintObject.Formula Formula = null;

                public FormulaLookUp(string colorcode, PaintObject.Formula formula)
                {
                    ColorCode = colorcode;
                    Formula = formula;
                }
            }

            /// <summary>
            /// Formulas for the current variant and product. SearchFormulas and MixMore clear and
            /// refill it instead of replacing the list object.
            /// </summary>
            public PaintObject.FormulaList Formulas = PaintObject.ObjectMap.ActiveMap.ListFormula;
            /// <summary>
            /// Filled by SearchVariants and MixMore from the formulas that follow each usage in
            /// their replies. Both clear it first, so it only holds the latest search.
            /// </summary>
            public List<FormulaLookUp> FormulaLookUps = new List<FormulaLookUp>();
            /// <summary>
            /// The formula whose GUID CreateMix sends. CreateMix dereferences it, so it must be set
            /// before a mix is saved.
            /// </summary>
            public PaintObject.Formula CurrentFormula = null;

            /// <summary>
            /// Ratio used by CreateMix unless the mix amount type is "Color Only". MixMore replaces
            /// it with a copy of the ratio from a "Product RTS" reply.
            /// </summary>
            public caldafen.FavoriteRatio CurrentRatio = null;

            /// <summary>
            /// Own-color search results. SearchColors clears it and, for tab group "3", fills it
            /// from the reply.
            /// </summary>
            public caldafen.OwnColorList OwnColors = caldafen.ObjectMap.ActiveMap.ListOwnColor;
            /// <summary>
            /// Last choice for the usage GUID in CreateMix and third choice in SearchVariants,
            /// where its Usage supplies the color identifier and make.
            /// </summary>
            public caldafen.OwnColor OwnColor = caldafen.ObjectMap.ActiveMap.OwnColor;

            /// <summary>
            /// The work order whose GUID GetWOMixes sends. It must be set before that call.
            /// </summary>
            public caldafen.WorkOrder CurrentWorkOrder = null;
            public caldafen.QueueItemList WOMixes = caldafen.ObjectMap.ActiveMap.ListQueueItem;
            public caldafen.QueueItemList WOScheduled = caldafen.ObjectMap.ActiveMap.ListQueueItem;
            public caldafen.QueueItemList WORegistered = caldafen.ObjectMap.ActiveMap.ListQueueItem;

            /// <summary>
            /// Untyped slot for passing a value between screens. Nothing in this class reads it.
            /// </summary>
            public object tempValue = null; 

            public bool ResetSearch = false;

            /// <summary>
            /// Fixed-field work order criteria. currentFocus selects which field UpdateCriteria
            /// writes and which value CurrentValue returns. SearchWorkOrders and
            /// SearchWorkOrderValid read the fields directly.
            /// </summary>
            public class WorkOrderSearchCriteria
            {
                /// <summary>
                /// Numbering starts at 1. SearchWorkOrdersGE sends currentFocus.ToString(), which
                /// yields the member name such as "Number", not the digit.
                /// </summary>
                public enum CriteriaFocus
                {
                    CreatedSince = 1,
                    Number = 2,
                    Customer = 3,
                    Make = 4,
                    Model = 5,
                    LicensePlate = 6
                }

                public string CreatedSince = "";
                public string Number = "";
                public string Customer = "";
                public string Make = "";
                public string Model = "";
                public string LicensePlate = "";
                /// <summary>
                /// A new criteria object edits the work order number first.
                /// </summary>
                public CriteriaFocus currentFocus = CriteriaFocus.Number;
 
                /// <summary>
                /// Display label for a field. Values outside the enum get a single space rather
                /// than an empty string, so a label slot never collapses.
                /// </summary>
                public string Name(CriteriaFocus cf)
                {
                    switch (cf)
                    {
                        case CriteriaFocus.CreatedSince:
                            return "Created Since";
                        case CriteriaFocus.Number:
                            return "Work Order Number";
                        case CriteriaFocus.Customer:
                            return "Customer";
                        case CriteriaFocus.Make:
                            return "Make";
                        case CriteriaFocus.Model:
                            return "Model";
                        case CriteriaFocus.LicensePlate:
                            return "License Plate";
                        default:
                            return " ";
                    }
                }
                public string CurrentName()
                {
                    return Name(this.currentFocus);
                }
                /// <summary>
                /// Writes the entry into the field selected by currentFocus. A focus value outside
                /// the enum matches no case, and the entry is dropped.
                /// </summary>
                public void UpdateCriteria(string entry)
                {
                    switch (currentFocus)
                    {
                        case CriteriaFocus.CreatedSince:
                            CreatedSince = entry;
                            break;
                        case CriteriaFocus.Number:
                            Number = entry;
                            break;
                        case CriteriaFocus.Customer:
                            Customer = entry;
                            break;
                        case CriteriaFocus.Make:
                            Make = entry;
                            break;
                        case CriteriaFocus.Model:
                            Model = entry;
                            break;
                        case CriteriaFocus.LicensePlate:
                            LicensePlate = entry;
                            break;
                    }
                }
                /// <summary>
                /// Mirror of Name for stored values. A focus value outside the enum also yields a
                /// single space here.
                /// </summary>
                public string Value(CriteriaFocus cf)
                {
                    switch (cf)
                    {
                        case CriteriaFocus.CreatedSince:
                            return CreatedSince;
                        case CriteriaFocus.Number:
                            return Number;
                        case CriteriaFocus.Customer:
                            return Customer;
                        case CriteriaFocus.Make:
                            return Make;
                        case CriteriaFocus.Model:
                            return Model;
                        case CriteriaFocus.LicensePlate:
                            return LicensePlate;
                        default:
                            return " ";
                    }
                }
                public string CurrentValue()
                {
                    return Value(this.currentFocus);
                }
            }
            public WorkOrderSearchCriteria CurrentWorkOrderSearch = new WorkOrderSearchCriteria();

            /// <summary>
            /// Field-driven search criteria whose field list is built at run time. Names and Values
            /// are parallel lists in which index i describes one field, and Add and Clear keep them
            /// the same length. Value lookups URL-encode what they return, while SearchFields
            /// returns the raw text.
            /// </summary>
            public class GenericSearchCriteria
            {
                public List<string> Values = new List<string>();
                public List<string> Names = new List<string>();
                /// <summary>
                /// Method and Tab are sent by SaveSearchInfo. The dsp variants are stored beside
                /// them by SetMethodTab and not read in this class.
                /// </summary>
                public string Method = "";
                public string Tab = "";
                public string dspMethod = "";
                public string dspTab = "";

                /// <summary>
                /// Its first character selects the color search variant in SearchColors and
                /// SearchColorsGE: "0", "1", "2", or anything else for own colors. Substring(0, 1)
                /// throws ArgumentOutOfRangeException if it is empty, so it must be set before a
                /// color search.
                /// </summary>
                public string tabGroup = "";
                
                /// <summary>
                /// Index into Names and Values. It is reset to 0 by Clear and ClearValues and
                /// wrapped by AdvanceFocus.
                /// </summary>
                public int currentFocus = 0;
                /// <summary>
                /// Moves to the next field and wraps to the first. With three values, focus 2 moves
                /// to 3, which is not below 3, and becomes 0. With no values it stays at 0.
                /// </summary>
                public void AdvanceFocus()
                {
                    currentFocus += 1;
                    if (currentFocus >= Values.Count) currentFocus = 0;
                }
                /// <summary>
                /// Past the end of Names it returns an empty string instead of throwing, so a focus
                /// beyond the field list shows a blank label.
                /// </summary>
                public string Name(int cf)
                {
                    if (cf < Names.Count) { return Names[cf]; }
                    else return "";
                }
                public string CurrentName()
                {
                    return Name(this.currentFocus);
                }
                /// <summary>
                /// Event handler form used by the criteria control. It stores the update at
                /// currentFocus, which must point at an existing value or the list indexer throws.
                /// </summary>
                public void UpdateCriteria(object sender, Controls.TGECriteria.UpdateCriteriaEventArgs e)
                {
                    string entry = e.theUpdate;
                    this.Values[currentFocus] = entry;
                }

                /// <summary>
                /// Stores directly at the given index without a range check, so the field must
                /// already have been added.
                /// </summary>
                public void UpdateCriteria(string entry, int cf)
                {
                    this.Values[cf] = entry;
                }
                /// <summary>
                /// Returns the value URL-encoded, ready to drop into a query string. Indexes
                /// outside the list give an empty string.
                /// </summary>
                public string Value(int cf)
                {
                    if (cf>-1 && cf < Values.Count)
                    {
                        return XHTML.XHTMLText.URLEncode(Values[cf]);
                    }
                    else return "";
                }
                /// <summary>
                /// Looks the field up by label. Labels not present, such as "Undefined" in the
                /// color searches unless a field really has that name, yield an empty parameter
                /// value.
                /// </summary>
                public string Value(string name)
                {
                    int cf = IndexofName(name);
                    if (cf > -1 && cf < Values.Count)
                    {
                        return XHTML.XHTMLText.URLEncode(Values[cf]);
                    }
                    else
                        return "";
                }
                public string CurrentValue()
                {
                    return Value(this.currentFocus);
                }
                /// <summary>
                /// Exact, case-sensitive comparison that returns the first matching index.
                /// Duplicate labels therefore always resolve to the earliest one, and -1 means no
                /// match.
                /// </summary>
                public int IndexofName(string name)
                {
                    for (int i = 0; i < Names.Count; i++)
                    {
                        if (Names[i] == name)
                        {
                            return i;
                        }
                    }
                    return -1;
                }
                /// <summary>
                /// Removes every field, not just the values. The caller must add fields again
                /// before any update by index.
                /// </summary>
                public void Clear()
                {
                    currentFocus = 0;
                    Names.Clear();
                    Values.Clear();
                }
                /// <summary>
                /// Blanks every value but keeps the field list, so the same search form can be
                /// reused empty.
                /// </summary>
                public void ClearValues()
                {
                    currentFocus = 0;
                    for (int i = 0; i < Values.Count; i++)
                    {
                        Values[i] = "";
                    }
                }
                
                public void Add(string name, string value)
                {
                    Names.Add(name);
                    Values.Add(value);
                }

                /// <summary>
                /// True when every value is empty, and also when no fields exist at all.
                /// </summary>
                public bool isClear()
                {
                    for (int i = 0; i < Values.Count; i++)
                    {
                        if (Values[i] != "") return false;
                    }
                    return true;
                }
                /// <summary>
                /// Parameter order differs from the field order: display method, display tab,
                /// method, tab.
                /// </summary>
                public void SetMethodTab(string dspmethod, string dsptab, string method, string tab)
                {
                    Method = method;
                    dspMethod = dspmethod;
                    Tab = tab;
                    dspTab = dsptab;
                }
                /// <summary>
                /// Serializes the non-empty fields as label, tab, raw value, joined by commas.
                /// Names {"Color Code", "Make", "Year"} with values {"123", "", "2010"} give "Color
                /// Code\t123,Year\t2010". Values are not URL-encoded here.
                /// </summary>
                public string SearchFields
                {
                    get
                    {
                        StringBuilder sb = new StringBuilder();
                        for (int i = 0; i < Values.Count; i++)
                        {
                            if (Values[i] != "")
                            {
                                if (sb.Length > 0)
                                {
                                    sb.Append(",");
                                }
                                sb.Append(Names[i] + "\t" + Values[i]);
                            }
                        }
                        return sb.ToString();
                    }
                }
            }
            /// <summary>
            /// The generic criteria behind the mix, work-order and color searches. CurrentName and
            /// CurrentValue of this object become the SearchBox and SearchValue parameters of the
            /// GE searches.
            /// </summary>
            public GenericSearchCriteria CurrentSearch = new GenericSearchCriteria();


            /// <summary>
            /// Last scale reading kept on the session. SplitMix sends it formatted with "N1".
            /// </summary>
            public double ScaleWeight = 0d;

            /// <summary>
            /// Filled by SetWorkFlow just before it opens the standard alert popup, which is
            /// expected to show these two strings.
            /// </summary>
            public string AlertTitle = "";
            public string AlertMessage = "";
        }
        /// <summary>
        /// Builds the session and fills its brand and queue from the user's stored preferences,
        /// which costs several server requests. It adds the session to this thread's ActiveSessions
        /// but does not make it current, and it does not check for an existing session for the same
        /// user.
        /// </summary>
        public ScaleSession CreateNewSession(caldafen.User user)
        {
            ScaleSession newSession = new ScaleSession();
            newSession.user = user;
            // GetDefaultBrand falls back to the first brand when the preference names none of
            // them, so Brand is set whenever at least one brand exists.
            newSession.Brand = GetDefaultBrand(user);
            // May be null when the stored queue preference names no queue.
            newSession.Queue = GetDefaultQueue(user);
            ActiveSessions.Add(newSession);
            return newSession;
        }
        /// <summary>
        /// Per-thread active session, null until assigned. Nearly every instance method
        /// dereferences it, so callers must set it before using them.
        /// </summary>
        [ThreadStatic]
        static ScaleSession m_currentSession = null;
        public static ScaleSession currentSession
        {
            get
            {
                return m_currentSession;
            }
            set
            {
                m_currentSession = value;
            }
        }

        /// <summary>
        /// Returns the first session whose user Login equals the given user's Login, or null when
        /// this thread has none for that user.
        /// </summary>
        public ScaleSession GetSession(caldafen.User user)
        {
            foreach (ScaleSession session in ActiveSessions)
            { 
                if(session.user.Login==user.Login)
                {
                    return session;
                }
            }
            return null;
        }
        /// <summary>
        /// Refreshes Account in place unless the server answers "No Account". A reply that fails to
        /// parse leaves Account as it was. Favorite ratios are reloaded on every call, whatever the
        /// account reply was.
        /// </summary>
        public caldafen.Account GetAccount()
        {
            string url = "TerminalGetData.cli?Need=Account";
            string retval = SendRequest(url);
            if (retval != "No Account")
            {
                try
                {
                    Account.FromZippedUUEncode(retval);
                }
                catch
                {
                }
            } 
            GetFavoriteRatios();            
            return Account;
        }
        /// <summary>
        /// An empty reply returns the empty list. The try block wraps the whole loop, so the first
        /// part that fails to parse ends the loop, keeping the parts already added and dropping the
        /// rest.
        /// </summary>
        public caldafen.DocumentationList GetColorDocumentation()
        {
            string url = "TerminalGetData.cli?Need=SelectedVariantDocumentation";
            caldafen.DocumentationList retval = caldafen.ObjectMap.ActiveMap.ListDocumentation;
            string RetVal = SendRequest(url);
            if (RetVal != "")
            {
                try
                {
                    string[] parts = RetVal.Split(new char[]{'\t'});
                    foreach (string p in parts)
                    {
                        caldafen.Documentation D = caldafen.ObjectMap.ActiveMap.Documentation;
                        D.FromZippedUUEncode(p); 
                        retval.Add(D);
                    }
                }
                catch
                {
                }
            }
            return retval;
        }


        /// <summary>
        /// "No Favorite Ratios" leaves the just-cleared list empty. Otherwise each tab-separated
        /// part is parsed in its own try, so a bad part is skipped while the others are kept.
        /// </summary>
        public void GetFavoriteRatios()
        {
            FavoriteRatios.Clear();
            string url = ("TerminalGetData.cli?Need=favoriteratios");
            string retval = SendRequest(url);
            if (retval != "No Favorite Ratios")
            {
                string[] parts = retval.Split(new char[]{'\t'});
                foreach (string p in parts)
                {
                    caldafen.FavoriteRatio fr = caldafen.ObjectMap.ActiveMap.FavoriteRatio;
                    try
                    {
                        fr.FromZippedUUEncode(p);
                        FavoriteRatios.Add(fr);
                    }
                    catch
                    {
                    }
                }
            } 
        }
        /// <summary>
        /// Reloads the ratios from the server, then returns the first one flagged as default whose
        /// ratio product name equals the current product's name, or null. currentSession.Product
        /// must be set.
        /// </summary>
        public caldafen.FavoriteRatio GetDefaultRatio()
        {
            GetFavoriteRatios();
            foreach (caldafen.FavoriteRatio fr in FavoriteRatios)
            {
                if (fr.IsDefault && fr.Ratio.ProductName == currentSession.Product.Name)
                {
                    return fr;
                }
            }
            return null;
        }
        /// <summary>
        /// Fetches the full user list on every call and reuses one list object. A part that fails
        /// to parse is skipped. An empty reply still splits into one empty part to parse, since
        /// String.Split always returns at least one element.
        /// </summary>
        public caldafen.UserList GetUsers()
        {
            if (Users == null)
            {
                Users = caldafen.ObjectMap.ActiveMap.ListUser;
            }
            Users.Clear();
            string url = ("TerminalGetData.cli?Need=Users");
            string retval = SendRequest(url);
            string[] parts = retval.Split(new char[] { '\t' });
            foreach (string p in parts)
            {
                caldafen.User u = caldafen.ObjectMap.ActiveMap.User;
                try
                {
                    u.FromZippedUUEncode(p);
                    Users.Add(u);
                }
                catch
                {
                }
            }
            return this.Users;
        }
        /// <summary>
        /// Builds a new list of users holding at least one of eight mixing-related role
        /// permissions. Each call triggers a fresh GetUsers request.
        /// </summary>
        public caldafen.UserList GetMixers()
        {
            caldafen.UserList mixers = caldafen.ObjectMap.ActiveMap.ListUser;

            foreach (caldafen.User u in GetUsers())
            {
                if(u.Settings.RoleAuthorizationSetting.PreviewColorFormula ||
                    u.Settings.RoleAuthorizationSetting.QueueMixes ||
                    u.Settings.RoleAuthorizationSetting.StartMix ||
                    u.Settings.RoleAuthorizationSetting.CreateWorkOrders ||
                    u.Settings.RoleAuthorizationSetting.CreateColorStockMixes ||
                    u.Settings.RoleAuthorizationSetting.AssignNewMixesToOtherPainters ||
                    u.Settings.RoleAuthorizationSetting.UseAllRatios ||
                    u.Settings.RoleAuthorizationSetting.RegisterMixUsage
                    )
                mixers.Add(u);
            }
            return mixers;
        }
        /// <summary>
        /// Returns the freshly loaded user with the same GUID, or null when the server list no
        /// longer contains it. This refetches every user on each call.
        /// </summary>
        public caldafen.User UpdateUser(caldafen.User user)
        { 
            foreach(caldafen.User u in GetUsers())
            {
                if(u.GUID==user.GUID)
                {
                    return u;
                }
            }
            return null;
        }
        /// <summary>
        /// Checks this thread's sessions only and matches on Login, not GUID.
        /// </summary>
        public bool IsActiveUser(caldafen.User u)
        {
            foreach (ScaleSession s in ActiveSessions)
            {
                if (s.user.Login == u.Login) return true;
            }
            return false;
        }
        /// <summary>
        /// Name and GUID are inserted into the query without encoding, and the reply text is
        /// returned raw. GetDefaultBrand, GetDefaultQueue, SetProduct and GetDefaultColorSearchTab
        /// all rely on it.
        /// </summary>
        public string GetUserPreference(string name, caldafen.User user)
        {
            string url = ("getuserpreference.cli?UserGuid=" + user.GUID + "&PrefName=" + name);
            string retval = SendRequest(url);
            return retval;
        }
        /// <summary>
        /// The value is inserted into the query without encoding, and the server's reply is read
        /// but not checked.
        /// </summary>
        public void SetUserPreference(string name, string value, caldafen.User user)
        {
            string url = ("setuserpreference.cli?UserGuid=" + user.GUID + "&PrefName=" + name + "&PrefValue=" + value);
            string retval = SendRequest(url);
        }
        /// <summary>
        /// The server is contacted only while Brands is null. Each later call, from this object,
        /// returns the cached list, including any changes made to it by callers.
        /// </summary>
        public PaintObject.BrandList GetBrands()
        {
            if (Brands == null)
            {
                string url = ("TerminalGetData.cli?Need=Brands");
                string retval = SendRequest(url);
                string[] parts = retval.Split(new char[] { '\t' });
                Brands = PaintObject.ObjectMap.ActiveMap.ListBrand;
                foreach (string p in parts)
                {
                    PaintObject.Brand b = PaintObject.ObjectMap.ActiveMap.Brand;
                    try
                    {
                        b.FromZippedUUEncode(p);
                        Brands.Add(b);
                    }
                    catch
                    {
                    }
                }
            }
            return this.Brands;
        }
        /// <summary>
        /// Same caching rule as GetBrands. The list maps brand names to the ratio A components used
        /// by the ratio product methods.
        /// </summary>
        public PaintObject.BrandRatioAComponentList GetProductBrands()
        {
            if (ProductBrands == null)
            {
                string url = ("TerminalGetData.cli?Need=ProductBrands");
                string retval = SendRequest(url);
                string[] parts = retval.Split(new char[] { '\t' });
                ProductBrands = PaintObject.ObjectMap.ActiveMap.ListBrandRatioAComponent;
                foreach (string p in parts)
                {
                    PaintObject.BrandRatioAComponent brac = PaintObject.ObjectMap.ActiveMap.BrandRatioAComponent;
                    try
                    {
                        brac.FromZippedUUEncode(p);
                        ProductBrands.Add(brac);
                    }
                    catch
                    {
                    }
                }
            }
            return ProductBrands;
        }

        /// <summary>
        /// Asks for the translator of the given user, or of the account when user is null. The
        /// reply is Base64 text of a GZip-compressed serialized translator. On success the
        /// translator is installed as the global current one with its context pushed. Any failure,
        /// including an empty reply, returns null.
        /// </summary>
        public Translation.Translator GetTranslator(caldafen.User user)
        {
            string url = "getusertranslator.cli?AccountGUID=" + Account.GUID;
            if (user != null)
            {
                url = "getusertranslator.cli?UserGuid=" + user.GUID;
            }
            string retval = SendRequest(url);
            if (retval.Length > 0)
            {
                try
                {
                    object tr = null;
                    // The reply holds a translator: its contexts, their tables of strings and the
                    // collections that keep them.
                    BinaryFormatter serializer = new BinaryFormatter();
                    // The binder is built from the listed translator, context and collection
                    // types, which the serialized graph is expected to contain.
                    serializer.Binder = new AppObject.KnownTypesBinder(false, typeof(Translation.Translator), typeof(Translation.TranslationContext),
                        typeof(System.Collections.Hashtable), typeof(Dictionary<,>), typeof(KeyValuePair<,>), typeof(Stack<>),
                        Type.GetType("System.Collections.Generic.ObjectEqualityComparer`1"));
                    byte[] bytes = Convert.FromBase64String(retval);
                    MemoryStream ms = new MemoryStream(bytes);
                    ms.Seek(0, SeekOrigin.Begin);
                    using (var stream = new GZipStream(ms, CompressionMode.Decompress))
                        {
                        tr = serializer.Deserialize(stream); 
                    }
                    // If the object is not a translator, the cast yields null, the current
                    // translator is set to null, and the following call throws. The catch below
                    // then makes the method return null.
                    Translation.Translator translator = tr as Translation.Translator;
                    Translation.Translator.CurrentTranslator = translator;
                    translator.PushTranslationContext(Translation.TranslationContext.EcoMix);
                    return translator; 
                }
                catch (Exception)
                {
                }
            }
            return null;
        }
        /// <summary>
        /// Stores the current session's brand name as the user's "DefaultBrand" preference. Both
        /// currentSession and its Brand must be set.
        /// </summary>
        public void SetDefaultBrand(caldafen.User user)
        {
            SetUserPreference("DefaultBrand", currentSession.Brand.Name, user);
        }
        public void SetDefaultBrand()
        {
            SetDefaultBrand(currentSession.user);
        }
        /// <summary>
        /// Matches the stored preference against brand names exactly. When nothing matches,
        /// including an empty preference, the first brand in the cached list is returned.
        /// </summary>
        public PaintObject.Brand GetDefaultBrand(caldafen.User user)
        {
            string name = GetUserPreference("DefaultBrand", user);
            foreach (PaintObject.Brand b in GetBrands())
            {
                if (b.Name == name) return b;
            }
            return GetBrands()[0];
        }
        public PaintObject.Brand GetDefaultBrand()
        {
            return GetDefaultBrand(currentSession.user);
        }
        /// <summary>
        /// Only the two categories "Primers / Fillers" and "Clearcoats" filter, case-insensitively.
        /// Any other category, empty included, returns every family of the current brand.
        /// "clearcoats" in lower case takes the unfiltered path, because the outer comparisons are
        /// exact.
        /// </summary>
        public List<PaintObject.Family> GetColorProducts(string category)
        {
            List<PaintObject.Family> retval = new List<PaintObject.Family>();

            foreach (PaintObject.Family f in currentSession.Brand.Families)
            {
                if (category == "Primers / Fillers")
                {
                    if (category.ToLower() == f.Category.ToLower())
                    {
                        retval.Add(f);
                    }
                }
                else
                    if (category == "Clearcoats")
                    {
                        if (category.ToLower() == f.Category.ToLower())
                        {
                            retval.Add(f);
                        }
                    }
                    else retval.Add(f);
            }
            return retval;
        }
        /// <summary>
        /// Unlike GetColorProducts, every category filters here, with an exact case-sensitive
        /// comparison. An empty category returns all family names of the current brand.
        /// </summary>
        public List<string> GetProductNames(string category)
        {
            List<string> retval = new List<string>();

            foreach (PaintObject.Family f in currentSession.Brand.Families)
            {
                if (category == f.Category || category == "")
                {
                    retval.Add(f.Name);
                }
            }
            return retval;
        }
        /// <summary>
        /// Comma-joined short names of the families whose product number occurs in productNumbers,
        /// or of all families when no product is selected. The test is a substring search, so with
        /// "101,205" a family numbered "10" is also included.
        /// </summary>
        public string GetProductsABB(string productNumbers)
        {
            StringBuilder sb = new StringBuilder();
            foreach (PaintObject.Family p in currentSession.Brand.Families)
            {
                if (currentSession.Product == null || productNumbers.IndexOf(p.ProductNumber) >= 0)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(", ");
                    }
                    sb.Append(p.ShortName);
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Looks only at the entry whose name equals the current brand name. Category matching
        /// ignores case, and an empty category returns all A components.
        /// </summary>
        public List<PaintObject.RatioAComponent> GetRatioProducts(string category)
        {
            List<PaintObject.RatioAComponent> retval = new List<PaintObject.RatioAComponent>();

            foreach (PaintObject.BrandRatioAComponent brac in GetProductBrands())
            {
                if (brac.Name == currentSession.Brand.Name)
                {
                    foreach (PaintObject.RatioAComponent ratiocomp in brac.AComponents)
                    {
                        if (category.ToLower() == ratiocomp.Category.ToLower() || category == "")
                        {
                            retval.Add(ratiocomp);
                        }
                    }
                }
            }
            return retval;
        }
        /// <summary>
        /// Same brand selection as GetRatioProducts, but the category comparison here is
        /// case-sensitive.
        /// </summary>
        public List<string> GetRatioProductNames(string category)
        {
            List<string> retval = new List<string>();

            foreach (PaintObject.BrandRatioAComponent brac in GetProductBrands())
            {
                if (brac.Name == currentSession.Brand.Name)
                {
                    foreach (PaintObject.RatioAComponent ratiocomp in brac.AComponents)
                    {
                        if (category == ratiocomp.Category || category == "")
                        {
                            retval.Add(ratiocomp.Name);
                        }
                    }
                }
            }
            return retval;
        }
        /// <summary>
        /// Ratio counterpart of GetProductsABB, with the same substring match and the same "no
        /// product selected means all" rule.
        /// </summary>
        public string GetRatioProductsABB(string productNumbers)
        {
            StringBuilder sb = new StringBuilder();
            foreach (PaintObject.BrandRatioAComponent brac in GetProductBrands())
            {
                if (brac.Name == currentSession.Brand.Name)
                {
                    foreach (PaintObject.RatioAComponent ratiocomp in brac.AComponents)
                    {
                        if (currentSession.Product == null || productNumbers.IndexOf(ratiocomp.ProductNumber) >= 0)
                        {
                            if (sb.Length > 0)
                            {
                                sb.Append(", ");
                            }
                            sb.Append(ratiocomp.ShortName);
                        }
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// An empty name is replaced by the user's stored "DefaultProductLine_" preference for the
        /// current brand. Selection then falls through four stages: a color-coat family with that
        /// product number; any color coat if the name is still empty; the first color coat; the
        /// first family. If the preference is empty, the first color coat wins in the first loop.
        /// </summary>
        public void SetProduct(String name)
        {
            if(name=="")
            {
                name = GetUserPreference("DefaultProductLine_" + currentSession.Brand.Name, currentSession.user);
            }
            foreach (PaintObject.Family fam in currentSession.Brand.Families)
            {
                if (fam.IsColorCoat)
                {
                    if (name == fam.ProductNumber || name=="")
                    {
                        currentSession.Product = fam;
                        return;
                    }
                }
            }
            foreach (PaintObject.Family fam in currentSession.Brand.Families)
            {
                if (fam.IsColorCoat)
                {
                    currentSession.Product = fam;
                    return;
                }
            }
            // Only reached when the brand has no color-coat family. The family list must not be
            // empty here.
            currentSession.Product = currentSession.Brand.Families[0];
        }

        /// <summary>
        /// Unlike most loaders, a colorant whose parse throws is still added in whatever state the
        /// failed parse left it, so the list has one entry per tab-separated part.
        /// </summary>
        public List<PaintObject.FormulaColorant> getProductColorants(string ProductNumber)
        {
            List<PaintObject.FormulaColorant> list = new List<PaintObject.FormulaColorant>();
            string url = "GetColorants.cli?type=EcoMix&productnumber=" + ProductNumber;
            string result = SendRequest(url);
            string[] parts = result.Split(new char[] { '\t' });
            foreach (string p in parts)
            {
                PaintObject.FormulaColorant fc = PaintObject.ObjectMap.ActiveMap.FormulaColorant;
                try
                {
                    fc.FromZippedUUEncode(p);
                }
                catch
                {
                }
                list.Add(fc);
            }
            return list;
        }

        /// <summary>
        /// Stock items for one product number. Parts that fail to parse are skipped.
        /// </summary>
        public PaintObject.StockItemList GetStockItems(string ProductNr)
        {
            PaintObject.StockItemList retval = PaintObject.ObjectMap.ActiveMap.ListStockItem;
            string url = ("TerminalGetData.cli?Need=StockItems&ProductNr=" + ProductNr);
            string result = SendRequest(url);
            string[] parts = result.Split(new char[] { '\t' });
            foreach (string p in parts)
            {
                PaintObject.StockItem si = PaintObject.ObjectMap.ActiveMap.StockItem;
                try
                {
                    si.FromZippedUUEncode(p);
                    retval.Add(si);
                }
                catch
                {
                }
            }
            return retval;
        }
        /// <summary>
        /// Same parsing as GetStockItems, with the extra thelist parameter sent unencoded.
        /// </summary>
        public PaintObject.StockItemList GetStockItems2(string ProductNr,string theList)
        {
            PaintObject.StockItemList retval = PaintObject.ObjectMap.ActiveMap.ListStockItem;
			string url = "TerminalGetData.cli?Need=StockItems2" + "&thelist=" + theList + "&ProductNr=" + ProductNr;
            string result = SendRequest(url);
            string[] parts = result.Split(new char[] { '\t' });
            foreach (string p in parts)
            {
                PaintObject.StockItem si = PaintObject.ObjectMap.ActiveMap.StockItem;
                try
                {
                    si.FromZippedUUEncode(p);
                    retval.Add(si);
                }
                catch
                {
                }
            }
            return retval;
        }

        /// <summary>
        /// Tells the server to open a new can or use an existing one for this stocking unit, and
        /// returns its reply text unchanged. Descriptions are inserted without encoding.
        /// </summary>
        public string OpenCan(PaintObject.StockItem si, bool openExisting)
        {
            string url = ("updatestockingunit.cli?brandname=" + si.BrandDescription +
                "&productcategory=" + si.ProductCategoryDescription + "&productline=" + si.ProductFamilyDescription + "&productid=" + si.ProductId + "&stockingunit=" + si.MarketingItemNumber + "&howtoopencan=" + (openExisting ? "OpenExisting" : "OpenNew"));

            string retval = SendRequest(url);
            return retval;
        }
        /// <summary>
        /// Besides returning the parsed booths, it stores them on the current session, which must
        /// be set.
        /// </summary>
        public caldafen.SprayBoothList GetSprayBooths()
        {
			caldafen.SprayBoothList spraybooths = caldafen.ObjectMap.ActiveMap.ListSprayBooth;
			string url = "getspraybooths.cli?Type=EcoMix";
			string result = SendRequest(url);
			string[] parts = result.Split(new char[] { '\t' });
			foreach (string p in parts)
			{
				caldafen.SprayBooth sb = caldafen.ObjectMap.ActiveMap.SprayBooth;
				try
				{
					sb.FromZippedUUEncode(p);
					spraybooths.Add(sb);
				}
				catch
				{
				}
			}
			currentSession.Booths = spraybooths;
			return spraybooths;
		}

        /// <summary>
        /// Weight is converted with the current culture's default double formatting, so 1.5 becomes
        /// "1,5" in cultures with a decimal comma. Success means the reply is exactly "OK".
        /// </summary>
        public bool SaveRegistration(double weight, string billing)
        {
            string url = ("saveregistration.cli?method=EcoMix&weight=" + weight+"&billing=" + billing + "&guid=" + currentSession.Mix.GUID);
            string retval = SendRequest(url);
            return retval=="OK";
        }

        /// <summary>
        /// Only the exact reply "true" enables the queue. "True" or any other text counts as
        /// disabled.
        /// </summary>
        public bool GetQueueEnabled()
        {
            string url = ("TerminalGetData.cli?Need=QueueEnabled");
            string qe = SendRequest(url);
            if (qe == "true") return true;
            return false;
        }

        /// <summary>
        /// Loads every queue. Parts that fail to parse are skipped. GetDefaultQueue calls this on
        /// every lookup.
        /// </summary>
        public caldafen.QueueList GetQueues()
        {
            caldafen.QueueList retval = caldafen.ObjectMap.ActiveMap.ListQueue;
            string url = ("TerminalGetData.cli?Need=Queues");
            string result = SendRequest(url);
            string[] parts = result.Split(new char[] { '\t' });
            foreach (string p in parts)
            {
                caldafen.Queue q = caldafen.ObjectMap.ActiveMap.Queue;
                try
                {
                    q.FromZippedUUEncode(p);
                    retval.Add(q);
                }
                catch
                {
                }
            }
            return retval;
        }

        /// <summary>
        /// Always returns the queue object, even when parsing failed. Callers cannot tell a missing
        /// queue from a loaded one by a null check.
        /// </summary>
        public caldafen.Queue GetQueue(string name)
        {
            caldafen.Queue q = caldafen.ObjectMap.ActiveMap.Queue;
            string url = ("TerminalGetData.cli?Need=queuebyname&QueueName=" + name);
            string result = SendRequest(url);
            try
            {
                q.FromZippedUUEncode(result);
            }
            catch
            {
            }
            return q;
        }
        /// <summary>
        /// Stores only the queue name, so GetDefaultQueue later matches by name and not by GUID.
        /// </summary>
        public void SetDefaultQueue(caldafen.Queue queue, caldafen.User user)
        {
            SetUserPreference("DefaultQueue", queue.Name, user);
        }
        public void SetDefaultQueue(caldafen.Queue queue)
        {
            SetDefaultQueue(queue, currentSession.user);
        }
        /// <summary>
        /// Fetches all queues and returns the first whose name equals the stored preference
        /// exactly, or null when none does.
        /// </summary>
        public caldafen.Queue GetDefaultQueue(caldafen.User user)
        {
            string name = GetUserPreference("DefaultQueue", user);
            foreach (caldafen.Queue q in GetQueues())
            {
                if (q.Name == name) return q;
            }
            return null;
        }
        public caldafen.Queue GetDefaultQueue()
        {
            return GetDefaultQueue(currentSession.user);
        } 
        /// <summary>
        /// Every part is added, including those whose parse threw, so the count always equals the
        /// number of tab-separated parts in the reply.
        /// </summary>
        public caldafen.QueueItemList GetQueueItems(caldafen.Queue q)
        {
            caldafen.QueueItemList retval = caldafen.ObjectMap.ActiveMap.ListQueueItem;
            string url = ("TerminalGetData.cli?Need=QueueItems&QueueGUID="+q.GUID);
            string result = SendRequest(url);
            string[] parts = result.Split(new char[] { '\t' });
            foreach (string p in parts)
            {
                caldafen.QueueItem qi = caldafen.ObjectMap.ActiveMap.QueueItem;
                try
                {
                    qi.FromZippedUUEncode(p);
                }
                catch
                {
                }
                retval.Add(qi);
            }
            return retval;
        }

        /// <summary>
        /// Sends a progress action for the current mix and replaces currentSession.Mix with the
        /// reply. A "cancel" action, matched case-insensitively, or a failed parse sets Mix to
        /// null. Mix must be non-null before the call, because its GUID, CanWeight and MixingStage
        /// go into the URL.
        /// </summary>
        public void UpdateQueueItem(string action)
        {
            caldafen.QueueItem newMix = caldafen.ObjectMap.ActiveMap.QueueItem;
            string ingredGUID = "";
            double thegrams = 0.0;
            string mixstatus = "";
            if (currentSession.CurrentIngredient != null)
            {
                ingredGUID = currentSession.CurrentIngredient.GUID;
                thegrams = currentSession.CurrentIngredient.ActualGrams;
                mixstatus = currentSession.CurrentIngredient.MixStatus;
            }
			// ActualGrams and CanWeight use culture-dependent default number formatting. WorkFlow
			// is fixed to "NotFromScratch" and precision to 10.
			string url = ("dataupdatequeueitem.cli?type=EcoMix&Mix=" + currentSession.Mix.GUID + "&Action=" + action + "&User=" + currentSession.user.GUID + "&GUID=" + ingredGUID +
			"&ActualGrams=" + thegrams + "&WorkFlow=" + "NotFromScratch" + "&MixStatus=" + mixstatus + "&precision=10&CanWeight=" + currentSession.Mix.CanWeight + "&MixingStage=" + currentSession.Mix.MixingStage );
            
            string result = SendRequest(url);
            if (action.ToLower() != "cancel")
            {
                try
                {
                    newMix.FromZippedUUEncode(result);
                    // Colorants and ingredients are put in SequenceNr order right after parsing,
                    // so the mixing screens can step through them by index. A null Formula or
                    // Ratio throws here and sends the method into the catch, which clears Mix.
                    newMix.Formula.Colorants.Sort(new PaintObject.FormulaColorantList.FormulaColorantSorter("SequenceNr"));
                    newMix.Formula.Ratio.Ingredients.Sort(new PaintObject.RTSIngredientList.RTSIngredientSorter("SequenceNr"));
                }
                catch
                {
                    newMix = null;
                }
            }
            else
            {
                newMix = null;
            }
            currentSession.Mix = newMix;
        }
        /// <summary>
        /// Sends tinting for the current ingredient and replaces Mix with the reply, or null on any
        /// parse failure. A toner already in the mix formula is sent by GUID, and any other toner
        /// by name, so the server can tell an existing colorant from a new one.
        /// </summary>
        public void AddTinting(string action, PaintObject.FormulaColorant newToner, double tinting)
        {
            caldafen.QueueItem theQueueItem = caldafen.ObjectMap.ActiveMap.QueueItem;
            string ingredGUID = ""; string mixstatus = "";
            if (currentSession.CurrentIngredient != null)
            {
                ingredGUID = currentSession.CurrentIngredient.GUID;
                mixstatus = currentSession.CurrentIngredient.MixStatus;
            }
            string newTonerGuid = "";
            string newTonerName = "";
            if (newToner != null)
            {
                if (currentSession.Mix.Formula.Colorants.Contains(newToner))
                {
                    newTonerGuid = newToner.GUID;
                }
                else
                {
                    newTonerName = newToner.Name;
                }
            }

            string url = ("dataupdatequeueitem.cli?type=EcoMix&Mix=" + currentSession.Mix.GUID + "&Action=" + action + "&User=" + currentSession.user.GUID + "&GUID=" + ingredGUID +
                        "&TintedGrams=" + tinting + "&MixStatus=" + mixstatus + "&precision=10&NewTonerGuid=" + newTonerGuid + "&NewToner=" + newTonerName); ;
            string result = SendRequest(url);
            try
            {
                theQueueItem.FromZippedUUEncode(result);
                theQueueItem.Formula.Colorants.Sort(new PaintObject.FormulaColorantList.FormulaColorantSorter("SequenceNr"));
                theQueueItem.Formula.Ratio.Ingredients.Sort(new PaintObject.RTSIngredientList.RTSIngredientSorter("SequenceNr"));
            }
            catch
            {
                theQueueItem = null;
            }
            currentSession.Mix = theQueueItem;
        }


        /// <summary>
        /// The reply is expected as a status, a tab, then the mix. parts[1] is read inside the try,
        /// so a reply without a tab sets Mix to null. The method returns true only when the status
        /// is exactly "Adjusted", after Mix has already been replaced.
        /// </summary>
        public bool FormulaAdjusted()
        {
            string url = ("checkBusinessRules.cli?type=EcoMix&Mix=" + currentSession.Mix.GUID);
            string result = SendRequest(url);
            string[] parts = result.Split(new char[] { '\t' });
            caldafen.QueueItem q = caldafen.ObjectMap.ActiveMap.QueueItem;
            try
            {
                q.FromZippedUUEncode(parts[1]);
                q.Formula.Colorants.Sort(new PaintObject.FormulaColorantList.FormulaColorantSorter("SequenceNr"));
                q.Formula.Ratio.Ingredients.Sort(new PaintObject.RTSIngredientList.RTSIngredientSorter("SequenceNr"));
            }
            catch
            {
                q = null;
            }
            currentSession.Mix = q;
            if (parts[0] == "Adjusted")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Works with or without an existing mix; a null Mix sends an empty GUID. "Mix Not Found"
        /// or a parse failure leaves Mix null after the call.
        /// </summary>
        public void AddRatio(string favorite, string action, string unit, string measure)
        {
            caldafen.QueueItem theQueueItem = caldafen.ObjectMap.ActiveMap.QueueItem;
			string url = ("dataupdateratio.cli?type=EcoMix&Mix=" + ((currentSession.Mix == null) ? "" : currentSession.Mix.GUID) + "&brandname=" + currentSession.Brand.Name + "&User=" + currentSession.user.GUID + "&Favorite=" + favorite +
                            "&Units=" + unit + "&Measure=" + measure + "&Action=" + action);
            string result = SendRequest(url);
            if (result != "Mix Not Found")
            {
                try
                {
                    theQueueItem.FromZippedUUEncode(result);
                    theQueueItem.Formula.Colorants.Sort(new PaintObject.FormulaColorantList.FormulaColorantSorter("SequenceNr"));
                    theQueueItem.Formula.Ratio.Ingredients.Sort(new PaintObject.RTSIngredientList.RTSIngredientSorter("SequenceNr"));
                }
                catch
                {
                    theQueueItem = null;
                }
            }
            else
            {
                theQueueItem = null;
            }
            currentSession.Mix = theQueueItem;
        }
        /// <summary>
        /// Reports the scale only when a serial number is known, and stores the reply text as
        /// ScaleDescription for later alerts.
        /// </summary>
        public void UpdateScaleSerialInfo()
        {
            if (ScaleSerialNumber != string.Empty)
            {
                string url = ("updatescaleserial.cli?changeDate=false&comPort=" + comPort + "&SerialNumber=" + ScaleSerialNumber + "&FirmwareVersion=" + ScaleFirmwareVersion);
                ScaleDescription = SendRequest(url);
            }
        }
        /// <summary>
        /// Saves the built mix to a new queue entry and replaces Mix with the reply. The usage GUID
        /// comes from the first non-null of variant, related usage, usage, own color. combinationid
        /// is empty for "Color Only" or when no ratio is chosen. MixBuilder and CurrentFormula must
        /// be set.
        /// </summary>
        public void CreateMix(string mixamounttype)
        {
            caldafen.QueueItem theQueueItem = caldafen.ObjectMap.ActiveMap.QueueItem;
            string guid = "";
            if (currentSession.CurrentVariant != null)
            {
                guid = currentSession.CurrentVariant.GUID;
            }
            else if (currentSession.CurrentRelatedUsage != null)
            {
                guid = currentSession.CurrentRelatedUsage.GUID;
            }
            else if (currentSession.CurrentUsage != null)
            {
                guid = currentSession.CurrentUsage.GUID;
            }
            else if (currentSession.OwnColor != null)
            {
                guid = currentSession.OwnColor.GUID;
            }
			string url = ("savetoqueue.cli?type=EcoMix&User=" + currentSession.user.GUID + "&queueitemguid=" + ((currentSession.Mix == null) ? "" : currentSession.Mix.GUID) + "&mixamounttype=" + mixamounttype + "&combinationid=" + ((!(mixamounttype == "Color Only")) && (currentSession.CurrentRatio != null) ? currentSession.CurrentRatio.Ratio.RatioID : "") + "&mixunits=" + currentSession.MixBuilder.Amount.Measure.GUID + "&mixmeasure=" + currentSession.MixBuilder.Amount.Measure.Singular + "&mixamount=" + currentSession.MixBuilder.Amount.Units + "&queueguid=New&brandname=" + currentSession.Brand.Name + "&formulaguid=" + currentSession.CurrentFormula.GUID + "&usageguid=" + guid + "&mixermessage=&scratchmix=&workorderguid=");

            string result = SendRequest(url);
            if (result != "Mix Not Found")
            {
                try
                {
                    theQueueItem.FromZippedUUEncode(result);
                    theQueueItem.Formula.Colorants.Sort(new PaintObject.FormulaColorantList.FormulaColorantSorter("SequenceNr"));
                    theQueueItem.Formula.Ratio.Ingredients.Sort(new PaintObject.RTSIngredientList.RTSIngredientSorter("SequenceNr"));
                }
                catch
                {
                    theQueueItem = null;
                }
            }
            else
            {
                theQueueItem = null;
            }
            currentSession.Mix = theQueueItem;
        }

        /// <summary>
        /// Asks the server for a new container of the current mix, which may be null and then sends
        /// an empty GUID. Mix is replaced by the reply, or null if it cannot be parsed.
        /// </summary>
        public void NewContainer()
        {
            caldafen.QueueItem theQueueItem = caldafen.ObjectMap.ActiveMap.QueueItem;
			string url = ("dataNewContainer.cli?type=EcoMix&Mix=" + ((currentSession.Mix == null) ? "" : currentSession.Mix.GUID) );
            string result = SendRequest(url);
            try
            {
                theQueueItem.FromZippedUUEncode(result);
                theQueueItem.Formula.Colorants.Sort(new PaintObject.FormulaColorantList.FormulaColorantSorter("SequenceNr"));
                theQueueItem.Formula.Ratio.Ingredients.Sort(new PaintObject.RTSIngredientList.RTSIngredientSorter("SequenceNr"));
            }
            catch
            {
                theQueueItem = null;
            }
            currentSession.Mix = theQueueItem;
        }

        /// <summary>
        /// SplitGrams uses "N1", so 1234.56 becomes "1,234.6" in a culture with a comma group
        /// separator. The SplitFrom value dereferences Mix directly, so Mix must be non-null even
        /// though the GUID part allows null.
        /// </summary>
        public void SplitMix()
        {
            caldafen.QueueItem theQueueItem = caldafen.ObjectMap.ActiveMap.QueueItem;
			string url = ("dataSplitMix.cli?type=EcoMix&Mix=" + ((currentSession.Mix == null) ? "" : currentSession.Mix.GUID) + "&User=" + currentSession.user.GUID + "&SplitGrams=" + currentSession.ScaleWeight.ToString ("N1") + "&SplitFrom=" + currentSession.Mix.SplitFromQueueItemGUID);
            string result = SendRequest(url);
            try
            {
                theQueueItem.FromZippedUUEncode(result);
                theQueueItem.Formula.Colorants.Sort(new PaintObject.FormulaColorantList.FormulaColorantSorter("SequenceNr"));
                theQueueItem.Formula.Ratio.Ingredients.Sort(new PaintObject.RTSIngredientList.RTSIngredientSorter("SequenceNr"));
            }
            catch
            {
                theQueueItem = null;
            }
            currentSession.Mix = theQueueItem;
        }
        /// <summary>
        /// Asks the server to check one billing line and returns its reply text unchanged. The
        /// caller interprets the result.
        /// </summary>
        public string ValidateBilling(caldafen.Billing nb)
        {
            string url = "mixWizardValidateBilling.cli?type=EcoMix" +
                    "&WorkOrderNumber=" + nb.WorkOrderNumber + "&Mix=" + nb.MixGUID + "&Percentage=" + nb.Percentage;
            string retval = SendRequest(url);
            return retval;
        }
        /// <summary>
        /// Sends the session's billings as tab-separated "number~percentage~index" entries, such as
        /// "1234~50.00~0" for 50 percent, and parses the server's list back. "No Billings" returns
        /// an empty list. Entries whose parse throws are still added.
        /// </summary>
        public caldafen.BillingList UpdateBillings(string action)
        {
            caldafen.BillingList retval = caldafen.ObjectMap.ActiveMap.ListBilling;
            StringBuilder sb = new StringBuilder();
			if (currentSession.Billings != null)
			{
				for (int i = 0; i < currentSession.Billings.Count; i++)
				{
					caldafen.Billing b = currentSession.Billings[i];
					if (sb.Length > 0) sb.Append('\t');
					sb.Append(b.WorkOrderNumber + "~" + b.Percentage.ToString("N2") + "~" + i.ToString());
				}
			}
            string url = "mixWizardUpdateBillings.cli?type=EcoMix&Mix=" + currentSession.Mix.GUID +
            "&DistributionMethod=" + currentSession.Mix.DistributionMethod + "&BillingType=" +
            currentSession.Mix.BillingType + "&StockNumber=" + currentSession.Mix.BillingNumber + "&Billing=" + sb.ToString() + "&Action=" +
            action;
            string result = SendRequest(url);
            if (result != "No Billings")
            {
                string[] parts = result.Split(new char[] { '\t' });
                foreach (string p in parts)
                {
                    caldafen.Billing b = caldafen.ObjectMap.ActiveMap.Billing;
                    try
                    {
                        b.FromZippedUUEncode(p);
                    }
                    catch
                    {
                    }
                    retval.Add(b);
                }
            }
            return retval;
        }
        /// <summary>
        /// Rebuilds PastMixes from the past-mix search. A reply of the form "Message=text" is
        /// returned to the caller as the text to show. Any other reply is parsed as mixes and the
        /// method returns an empty string.
        /// </summary>
        public string SearchMixes()
        {
            currentSession.PastMixes = caldafen.ObjectMap.ActiveMap.ListQueueItem;
            string url = ("srchpastmixes.cli?type=EcoMix" +
                                "&mixedsince=" + currentSession.CurrentSearch.Value("Mixed Since") +
                                "&mixnumber=" + currentSession.CurrentSearch.Value("Mix #") +
                                "&mixproduct=" + currentSession.CurrentSearch.Value("Mix Product") +
                                "&mixcreator=" + currentSession.CurrentSearch.Value("Mix Creator") +
                                "&mixtype=" + currentSession.CurrentSearch.Value("Mix Type") +
                                "&mixstate=" + currentSession.CurrentSearch.Value("Mix State") +
                                "&registered=" + currentSession.CurrentSearch.Value("Registered") +
                                "&mixowner=" + currentSession.CurrentSearch.Value("Mix Owner") +
                                "&MixLogicCode=" + currentSession.CurrentSearch.Value(MixLogic.MixLogicConfiguration.FormulaCodeText) +
                                "&billingtype=" + currentSession.CurrentSearch.Value("Billing Type") +
                                "&billingnumber=" + currentSession.CurrentSearch.Value("Billing Number") +
                                "&mixdescription=" + currentSession.CurrentSearch.Value("Mix Description")
                                );
            string retval = SendRequest(url); 
            // The message test needs exactly one '=' in the reply. "Message=a=b" splits into three
            // parts and is treated as mix data.
            string[] parts = retval.Split(new char[] { '=' });
            if (parts.Length == 2 && parts[0]=="Message")
            {
                return parts[1];
            }
            else
            {
                string[] parts2 = retval.Split(new char[] { '\t' });
                foreach (string p in parts2)
                {
                    caldafen.QueueItem qi = caldafen.ObjectMap.ActiveMap.QueueItem;
                    try
                    {
                        qi.FromZippedUUEncode(p);
                    }
                    catch
                    {
                    }
                    // Every part is added even when its parse failed, so PastMixes has one entry
                    // per tab-separated part.
                    currentSession.PastMixes.Add(qi);
                }
                return "";
            }
        }

        /// <summary>
        /// Returns rows for the incremental search grid: tab-separated rows, each split on '~' into
        /// columns. An empty reply yields one row holding one empty string, since String.Split
        /// always returns at least one element.
        /// </summary>
        public List<string []> SearchMixesGE()
        {
            List<string []> retval = new List<string[]>();
            string searchBox = currentSession.CurrentSearch.CurrentName();
            // The formula code label is configurable, so it is compared case-insensitively against
            // the configured text before the fixed labels below.
            if (string.Compare(searchBox, MixLogic.MixLogicConfiguration.FormulaCodeText, true) == 0)
            {
                searchBox = "MixLogicCode";
            }
            else
            {
                // Fixed labels map to their parameter names. Labels not listed, such as "Mix
                // Owner", are sent as SearchBox unchanged.
                switch (searchBox.ToLower())
                {
                    case "mixed since":
                        searchBox = "mixedsince";
                        break;
                    case "mix #":
                        searchBox = "mixnumber";
                        break;
                    case "mix product":
                        searchBox = "mixproduct";
                        break;
                    case "mix creator":
                        searchBox = "mixcreator";
                        break;
                    case "mix type":
                        searchBox = "mixtype";
                        break;
                    case "mix state":
                        searchBox = "mixstate";
                        break;

                }
            }
            string url = ("gepastmixes.cli?type=EcoMix" +
                                "&mixedsince=" + currentSession.CurrentSearch.Value("Mixed Since") +
                                "&mixnumber=" + currentSession.CurrentSearch.Value("Mix #") +
                                "&mixproduct=" + currentSession.CurrentSearch.Value("Mix Product") +
                                "&mixcreator=" + currentSession.CurrentSearch.Value("Mix Creator") +
                                "&mixtype=" + currentSession.CurrentSearch.Value("Mix Type") +
                                "&mixstate=" + currentSession.CurrentSearch.Value("Mix State") +
                                "&mixowner=" + currentSession.CurrentSearch.Value("Mix Owner") +
                                "&MixLogicCode=" + currentSession.CurrentSearch.Value(MixLogic.MixLogicConfiguration.FormulaCodeText) +
                                "&billingtype=" + currentSession.CurrentSearch.Value("Billing Type") +
                                "&billingnumber=" + currentSession.CurrentSearch.Value("Billing Number") +
                                "&mixdescription=" + currentSession.CurrentSearch.Value("Mix Description") +
                                "&SearchBox=" + searchBox + 
                                "&SearchValue=" + currentSession.CurrentSearch.CurrentValue() 
                                );
            string retval1 = SendRequest(url);
            string[] parts = retval1.Split(new char[] { '\t' });
            foreach (string p in parts)
            {
                string [] c = p.Split(new char[] { '~' });
                retval.Add(c);
            }
            return retval;
        }

        /// <summary>
        /// With every criterion except CreatedSince blank, it returns true without asking the
        /// server. Otherwise it returns true when at least one returned order matches every
        /// non-blank field exactly, case-sensitively, with the order number compared through
        /// ToString.
        /// </summary>
        public bool SearchWorkOrderValid()
        {
            if (currentSession.CurrentWorkOrderSearch.Number == "" &&
                currentSession.CurrentWorkOrderSearch.Customer == "" &&
                currentSession.CurrentWorkOrderSearch.Make == "" &&
                currentSession.CurrentWorkOrderSearch.Model == "" &&
                currentSession.CurrentWorkOrderSearch.LicensePlate == "")
            {
                return true;
            }
            else
            {
                caldafen.WorkOrderList wols = SearchWorkOrders();
                foreach (caldafen.WorkOrder wo in wols)
                {
                    if ((wo.Number.ToString() == currentSession.CurrentWorkOrderSearch.Number || currentSession.CurrentWorkOrderSearch.Number == "") &&
                    (wo.Customer == currentSession.CurrentWorkOrderSearch.Customer || currentSession.CurrentWorkOrderSearch.Customer == "") &&
                    (wo.VehicleMake == currentSession.CurrentWorkOrderSearch.Make || currentSession.CurrentWorkOrderSearch.Make == "") &&
                    (wo.VehicleModel == currentSession.CurrentWorkOrderSearch.Model || currentSession.CurrentWorkOrderSearch.Model == "") &&
                    (wo.LicensePlate == currentSession.CurrentWorkOrderSearch.LicensePlate || currentSession.CurrentWorkOrderSearch.LicensePlate == "")
                    )
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Criteria values go into the query unencoded. "No Matches" gives an empty list, and every
        /// other part is added even if its parse failed.
        /// </summary>
        public caldafen.WorkOrderList SearchWorkOrders()
        {
            caldafen.WorkOrderList retval = caldafen.ObjectMap.ActiveMap.ListWorkOrder;
            string url = ("datasearchworkorders.cli?type=EcoMix" +
                                "&CreatedSince=" + currentSession.CurrentWorkOrderSearch.CreatedSince +
                                "&workordernumber=" + currentSession.CurrentWorkOrderSearch.Number +
                                "&Customer=" + currentSession.CurrentWorkOrderSearch.Customer +
                                "&Make=" + currentSession.CurrentWorkOrderSearch.Make +
                                "&Model=" + currentSession.CurrentWorkOrderSearch.Model +
                                "&LicensePlate=" + currentSession.CurrentWorkOrderSearch.LicensePlate
                                );
            string retval1 = SendRequest(url);
            if (retval1 != "No Matches")
            {
                string[] parts = retval1.Split(new char[] { '\t' });
                foreach (string p in parts)
                {
                    caldafen.WorkOrder wo = caldafen.ObjectMap.ActiveMap.WorkOrder;
                    try
                    {
                        wo.FromZippedUUEncode(p);
                    }
                    catch
                    {
                    }
                    retval.Add(wo);
                }
            }
            return retval;
        }

        /// <summary>
        /// Returns raw tab-separated rows for the incremental grid. The field parameter is the enum
        /// member name of the current focus, such as "Customer".
        /// </summary>
        public List<string> SearchWorkOrdersGE()
        {

            List<string> retval = new List<string>();
            string url = ("datasearchworkorders.cli?type=EcoMixGE" +
                                "&CreatedSince=" + currentSession.CurrentWorkOrderSearch.CreatedSince +
                                "&Number=" + currentSession.CurrentWorkOrderSearch.Number +
                                "&Customer=" + currentSession.CurrentWorkOrderSearch.Customer +
                                "&Make=" + currentSession.CurrentWorkOrderSearch.Make +
                                "&Model=" + currentSession.CurrentWorkOrderSearch.Model +
                                "&LicensePlate=" + currentSession.CurrentWorkOrderSearch.LicensePlate +
                                "&field=" + currentSession.CurrentWorkOrderSearch.currentFocus.ToString()
                                );
            string retval1 = SendRequest(url);
            string[] parts = retval1.Split(new char[] { '\t' });
            foreach (string p in parts)
            {
                retval.Add(p);
            }
            return retval;
        }

        /// <summary>
        /// Work order search driven by the generic criteria labels instead of the fixed criteria
        /// object. A label that is not present sends an empty value. All parts are added even when
        /// parsing fails.
        /// </summary>
        public caldafen.WorkOrderList SearchWorkOrders2()
        {
            caldafen.WorkOrderList retval = caldafen.ObjectMap.ActiveMap.ListWorkOrder;
            string url = ("datasearchworkorders.cli?type=EcoMix" +
                                "&CreatedSince=" + currentSession.CurrentSearch.Value("Created Since") +
                                "&workordernumber=" + currentSession.CurrentSearch.Value("Work Order #") +
                                "&customer=" + currentSession.CurrentSearch.Value("Customer") +
                                "&make=" + currentSession.CurrentSearch.Value("Make") +
                                "&model=" + currentSession.CurrentSearch.Value("Model") +
                                "&licenseplate=" + currentSession.CurrentSearch.Value("License Plate") +
                                "&workprovider=" + currentSession.CurrentSearch.Value("Provider") +
                                "&duedate=" + currentSession.CurrentSearch.Value("Due Date") +
                                "&createdate=" + currentSession.CurrentSearch.Value("Create Date") +
                                "&closedate=" + currentSession.CurrentSearch.Value("Close Date") +
                                "&vehicleyear=" + currentSession.CurrentSearch.Value("Year")
                                );
            string retval1 = SendRequest(url);
            string[] parts = retval1.Split(new char[] { '\t' });
            foreach (string p in parts)
            {
                caldafen.WorkOrder wo = caldafen.ObjectMap.ActiveMap.WorkOrder;
                try
                {
                    wo.FromZippedUUEncode(p);
                }
                catch
                {
                }
                retval.Add(wo);
            }
            return retval;
        }

        /// <summary>
        /// Only two labels are renamed for SearchBox; any other current label is sent as is. Rows
        /// are split on tabs and columns on '~'.
        /// </summary>
        public List<string[]> SearchWorkOrdersGE2()
        {
            List<string[]> retval = new List<string[]>();
            string searchBox = currentSession.CurrentSearch.CurrentName();
            switch (searchBox.ToLower())
            {
                case "work order #":
                    searchBox = "WorkOrderNumber";
                    break;
                case "license plate":
                    searchBox = "LicensePlate";
                    break;
            }
            string url = ("geworkorders.cli?type=EcoMixGE" +
                                "&workordernumber=" + currentSession.CurrentSearch.Value("Work Order #") +
                                "&customer=" + currentSession.CurrentSearch.Value("Customer") +
                                "&make=" + currentSession.CurrentSearch.Value("Make") +
                                "&model=" + currentSession.CurrentSearch.Value("Model") +
                                "&licenseplate=" + currentSession.CurrentSearch.Value("License Plate") +
                                "&workprovider=" + currentSession.CurrentSearch.Value("Provider") +
                                "&duedate=" + currentSession.CurrentSearch.Value("Due Date") +
                                "&createdate=" + currentSession.CurrentSearch.Value("Create Date") +
                                "&closedate=" + currentSession.CurrentSearch.Value("Close Date") +
                                "&vehicleyear=" + currentSession.CurrentSearch.Value("Year") +
                                "&SearchBox=" + searchBox +
                                "&SearchValue=" + currentSession.CurrentSearch.CurrentValue()
                                );
            string retval1 = SendRequest(url);
            string[] parts = retval1.Split(new char[] { '\t' });
            foreach (string p in parts)
            {
                string[] c = p.Split(new char[] { '~' });
                retval.Add(c);
            }
            return retval;
        }

        /// <summary>
        /// Loads the mixes of the current work order, which must be set. The action value is passed
        /// through, "No Matches" gives an empty list, and unparsable parts are still added.
        /// </summary>
        public caldafen.QueueItemList GetWOMixes(string action)
        {
            caldafen.QueueItemList retval = caldafen.ObjectMap.ActiveMap.ListQueueItem;

            string url = "datasearchworkordermixes.cli?type=EcoMix&GUID=" + currentSession.CurrentWorkOrder.GUID + "&Action=" + action;
            string result = SendRequest(url);
            if (result != "No Matches")
            {
                string[] parts = result.Split(new char[] { '\t' });
                foreach (string p in parts)
                {
                    caldafen.QueueItem qi = caldafen.ObjectMap.ActiveMap.QueueItem;
                    try
                    {
                        qi.FromZippedUUEncode(p);
                    }
                    catch
                    {
                    }
                    retval.Add(qi);
                }
            }
            return retval;
        }

        /// <summary>
        /// Runs the color search for the tab group's first character: "0" OEM codes, "1" fleet, "2"
        /// standards, anything else own colors. It fills Usages or OwnColors, records the search
        /// with SaveSearchInfo and returns an empty string, or returns the text of a "Message="
        /// reply.
        /// </summary>
        public string SearchColors()
        {
            string tabgroup = currentSession.CurrentSearch.tabGroup.Substring(0, 1); 
            string url = "";
            if (tabgroup == "0")
            {
     		url = ("srchoemccsearch.cli?type=EcoMix" 
                + "&colorcode="				+ currentSession.CurrentSearch.Value("Color Code")
				+ "&make="					+ currentSession.CurrentSearch.Value("Make")
				+ "&model="					+ currentSession.CurrentSearch.Value("Model") 
                + "&year="					+ currentSession.CurrentSearch.Value("Year")
                + "&colorgroup="			+ currentSession.CurrentSearch.Value("Color Group") 
                + "&colordescription="		+ currentSession.CurrentSearch.Value("Color Desc.") 
                + "&partname="				+ currentSession.CurrentSearch.Value("Undefined")
                + "&vehicletype="			+ currentSession.CurrentSearch.Value("Undefined")
                + "&MixLogicCode="			+ currentSession.CurrentSearch.Value(MixLogic.MixLogicConfiguration.FormulaCodeText) 
                + "&yearfirstused="			+ currentSession.CurrentSearch.Value("Undefined")
                + "&yearlastused="			+ currentSession.CurrentSearch.Value("Undefined")
                + "&colormap="				+ currentSession.CurrentSearch.Value("Color Map") 
                + "&otop="					+ currentSession.CurrentSearch.Value("Undefined") 
                + "&codesystem="			+ currentSession.CurrentSearch.Value("Undefined") 
                + "&manufacturertype="		+ currentSession.CurrentSearch.Value("Undefined")      
				);
            }
            else if (tabgroup == "1")
            {
                url = ("srchfleet.cli?type=EcoMix"
                + "&make="					+ currentSession.CurrentSearch.Value("Fleet")
                + "&country="				+ currentSession.CurrentSearch.Value("Country")
                + "&model="					+ currentSession.CurrentSearch.Value("Undefined")
                + "&codesystem="			+ currentSession.CurrentSearch.Value("Undefined")		+ "&colorgroup="		+ currentSession.CurrentSearch.Value("Color Group")
                + "&colorcode="				+ currentSession.CurrentSearch.Value("Color Code")		+ "&colordescription="	+ currentSession.CurrentSearch.Value("Color Desc.")
                + "&yearfirstused="			+ currentSession.CurrentSearch.Value("Undefined")		+ "&yearlastused="		+ currentSession.CurrentSearch.Value("Undefined")
                + "&otop="					+ currentSession.CurrentSearch.Value("Undefined")		+ "&MixLogicCode="		+ currentSession.CurrentSearch.Value(MixLogic.MixLogicConfiguration.FormulaCodeText)
                + "&colormap="				+ currentSession.CurrentSearch.Value("Color Map") 
				);
            }
            else if (tabgroup == "2")
            {
     		url = ("srchstandards.cli?type=EcoMix" 
				   + "&yearlastused="			+ currentSession.CurrentSearch.Value("Undefined")
                   + "&colorcode="				+ currentSession.CurrentSearch.Value("Color Code")
                   + "&standardcollection="	+ currentSession.CurrentSearch.Value("Std. Coll.")
                   + "&colormap="				+ currentSession.CurrentSearch.Value("Undefined")
                   + "&otop="					+ currentSession.CurrentSearch.Value("Undefined")
                   + "&colorgroup="				+ currentSession.CurrentSearch.Value("Undefined")
                   + "&yearfirstused="			+ currentSession.CurrentSearch.Value("Undefined")
                   + "&colordescription="		+ currentSession.CurrentSearch.Value("Color Desc.")
                   + "&MixLogicCode="			+ currentSession.CurrentSearch.Value(MixLogic.MixLogicConfiguration.FormulaCodeText)
				);
            }
            else
            {
     		url = ("srchowncolor.cli?type=EcoMix" 
                + "&sprayoutavailable="	+ currentSession.CurrentSearch.Value("Sprayout")
                + "&mixnumber="			+ currentSession.CurrentSearch.Value("Undefined")
                + "&owncolortype="		+ currentSession.CurrentSearch.Value("Undefined")
                + "&sprayoutid="		+ currentSession.CurrentSearch.Value("Sprayout ID")
                + "&createdate="		+ currentSession.CurrentSearch.Value("Undefined")
                + "&colordescription="	+ currentSession.CurrentSearch.Value("Color Desc.")
                + "&customerref="		+ currentSession.CurrentSearch.Value("Customer Ref.")
                + "&colorgroup="		+ currentSession.CurrentSearch.Value("Color Group")
                + "&owncolornumber="	+ currentSession.CurrentSearch.Value("Own Color #")
                + "&MixLogicCode="		+ currentSession.CurrentSearch.Value(MixLogic.MixLogicConfiguration.FormulaCodeText) 
                + "&creator="			+ currentSession.CurrentSearch.Value("Undefined"));
            }
            string retbal1 = SendRequest(url);
			string [] parts = retbal1.Split('=');
		
			// Same message convention as SearchMixes. A message reply leaves the previous Usages
			// and OwnColors untouched.
			if (parts.Length == 2  && parts[0] == "Message"){
				return parts[1];
			}
			else {
				currentSession.OwnColors.Clear();
				currentSession.Usages.Clear();
				// Only "3" is parsed as own colors. Any other group outside "0" to "2" also
				// queried the own-color endpoint above, but its reply is parsed as usage results
				// here.
				if (tabgroup == "3") //own color
				{
					string[] parts1 = retbal1.Split(new char[] { '\t' });
					foreach (string p in parts1)
					{
						caldafen.OwnColor oc = caldafen.ObjectMap.ActiveMap.OwnColor;
						try
						{
							oc.FromZippedUUEncode(p);
							currentSession.OwnColors.Add(oc);
						}
						catch
						{
						}
					}
				}
				else
				{
					string[] parts1 = retbal1.Split(new char[] { '\t' });
					foreach (string p in parts1)
					{
						PaintObject.UsageResult ur = PaintObject.ObjectMap.ActiveMap.UsageResult;
						try
						{
							ur.FromZippedUUEncode(p);
							currentSession.Usages.Add(ur);
						}
						catch
						{
						}
					}
				}
				// Only called after a successful result parse, so searches that end in a message
				// are not recorded.
				SaveSearchInfo();
				return "";
			}
        }

        /// <summary>
        /// Sends the search method, tab and fields to the server. SearchFields carries raw values
        /// with tabs and commas, which are inserted into the query without encoding.
        /// </summary>
        public void SaveSearchInfo()
        {
            string url = ("savesearchinfo.cli?type=EcoMix&SearchMethodName=" + currentSession.CurrentSearch.Method + "&SearchTabName=" + currentSession.CurrentSearch.Tab + "&SearchFields=" + currentSession.CurrentSearch.SearchFields);
            string retbal1 = SendRequest(url);
        }

        /// <summary>
        /// Incremental counterpart of SearchColors. It sends the same filters per tab group plus
        /// the focused field name and value, and returns tab-separated rows split on '~'. Unlike
        /// SearchColors, it does not touch the session's result lists and does not save the search.
        /// </summary>
        public List<string[]> SearchColorsGE()
        {
            List<string []> retval = new List<string[]>();
            string tabgroup = currentSession.CurrentSearch.tabGroup.Substring(0, 1);
            string url = "";
            string searchBox = currentSession.CurrentSearch.CurrentName();
            // As in SearchMixesGE, the configurable formula code label is checked first without
            // regard to case.
            if (string.Compare(searchBox, MixLogic.MixLogicConfiguration.FormulaCodeText, true) == 0)
            {
                searchBox = "MixLogicCode";
            }
            else
            {
                switch (searchBox.ToLower())
                {
                    case "color code":
                        searchBox = "colorcode";
                        break;
                    case "color group":
                        searchBox = "colorgroup";
                        break;
                    case "color desc.":
                        searchBox = "colordescription";
                        break;
                    case "color map":
                        searchBox = "colormap";
                        break;
                    case "fleet":
                        searchBox = "fleetcompany";
                        break;
                    case "country":
                        searchBox = "fleetsystemcountry";
                        break;
                    case "std. coll.":
                        searchBox = "standardcollection";
                        break;
                    // The label matched is "sprayout >", while the value lookups in this class use
                    // "Sprayout". The two only line up if the criteria define both names.
                    case "sprayout >":
                        searchBox = "sprayoutavailable";
                        break;
                    case "sprayout id":
                        searchBox = "sprayoutid";
                        break;
                    case "customer ref.":
                        searchBox = "customerref";
                        break;
                    case "own color #":
                        searchBox = "owncolornumber";
                        break;
                }
            }
            if (tabgroup == "0") //OEM
            {
               url = ("geoemcolorcodes.cli?type=EcoMix" 
                   + "&colorcode="				+ currentSession.CurrentSearch.Value("Color Code")
                   + "&make="					+ currentSession.CurrentSearch.Value("Make")			+ "&model="					+ currentSession.CurrentSearch.Value("Model") 
                   + "&year="					+ currentSession.CurrentSearch.Value("Year")			+ "&colorgroup="			+ currentSession.CurrentSearch.Value("Color Group") 
                   + "&colordescription="		+ currentSession.CurrentSearch.Value("Color Desc.")		+ "&partname="				+ currentSession.CurrentSearch.Value("Undefined")
                   + "&vehicletype="			+ currentSession.CurrentSearch.Value("Undefined")		+ "&MixLogicCode="			+ currentSession.CurrentSearch.Value(MixLogic.MixLogicConfiguration.FormulaCodeText) 
                   + "&yearfirstused="			+ currentSession.CurrentSearch.Value("Undefined")		+ "&yearlastused="			+ currentSession.CurrentSearch.Value("Undefined")
                   + "&colormap="				+ currentSession.CurrentSearch.Value("Color Map")		+ "&otop="					+ currentSession.CurrentSearch.Value("Undefined")
                   + "&codesystem="				+ currentSession.CurrentSearch.Value("Undefined")		+ "&manufacturertype="		+ currentSession.CurrentSearch.Value("Undefined")
                   + "&SearchBox=" + searchBox																		+ "&SearchValue="			+ currentSession.CurrentSearch.CurrentValue() 
				);
            }
            else if (tabgroup == "1") //fleet
            {
                url = ("gefleetlookup.cli?type=EcoMix" 
                   + "&make="					+ currentSession.CurrentSearch.Value("Fleet")
                   + "&country="				+ currentSession.CurrentSearch.Value("Country")			+ "&model="					+ currentSession.CurrentSearch.Value("Undefined")
                   + "&codesystem="				+ currentSession.CurrentSearch.Value("Undefined")		+ "&colorgroup="			+ currentSession.CurrentSearch.Value("Color Group")
                   + "&colorcode="				+ currentSession.CurrentSearch.Value("Color Code")		+ "&colordescription="		+ currentSession.CurrentSearch.Value("Color Desc.")
                   + "&yearfirstused="			+ currentSession.CurrentSearch.Value("Undefined")		+ "&yearlastused="			+ currentSession.CurrentSearch.Value("Undefined")
                   + "&otop="					+ currentSession.CurrentSearch.Value("Undefined")		+ "&MixLogicCode="			+ currentSession.CurrentSearch.Value(MixLogic.MixLogicConfiguration.FormulaCodeText) 
                   + "&colormap="				+ currentSession.CurrentSearch.Value("Color Map")
                   + "&SearchBox=" + searchBox															+ "&SearchValue="			+ currentSession.CurrentSearch.CurrentValue() 
				);
            }
            else if (tabgroup == "2") //standard
            {
     		url = ("gestandards.cli?type=EcoMix" 
                   + "&yearlastused="			+ currentSession.CurrentSearch.Value("Undefined")
                   + "&colorcode="				+ currentSession.CurrentSearch.Value("Color Code")
                   + "&standardcollection="		+ currentSession.CurrentSearch.Value("Std. Coll.")
                   + "&colormap="				+ currentSession.CurrentSearch.Value("Undefined")
                   + "&otop="					+ currentSession.CurrentSearch.Value("Undefined")
                   + "&colorgroup="				+ currentSession.CurrentSearch.Value("Undefined")
                   + "&yearfirstused="			+ currentSession.CurrentSearch.Value("Undefined")
                   + "&colordescription="		+ currentSession.CurrentSearch.Value("Color Desc.")
                   + "&MixLogicCode="			+ currentSession.CurrentSearch.Value(MixLogic.MixLogicConfiguration.FormulaCodeText)
                   + "&SearchBox="	+ searchBox              
                   + "&SearchValue="			+ currentSession.CurrentSearch.CurrentValue() 
				);
            }
            else
            {
     		url = ("geowncolor.cli?type=EcoMix" 
                + "&sprayoutavailable="		+ currentSession.CurrentSearch.Value("Sprayout")
                + "&mixnumber="				+ currentSession.CurrentSearch.Value("Undefined")
                + "&owncolortype="			+ currentSession.CurrentSearch.Value("Undefined")
                + "&sprayoutid="			+ currentSession.CurrentSearch.Value("Sprayout ID")
                + "&createdate="			+ currentSession.CurrentSearch.Value("Undefined")
                + "&colordescription="		+ currentSession.CurrentSearch.Value("Color Desc.")
                + "&customerref="			+ currentSession.CurrentSearch.Value("Customer Ref.")
                + "&colorgroup="			+ currentSession.CurrentSearch.Value("Color Group")
                + "&owncolornumber="		+ currentSession.CurrentSearch.Value("Own Color #")
                + "&MixLogicCode="			+ currentSession.CurrentSearch.Value(MixLogic.MixLogicConfiguration.FormulaCodeText) 
                + "&creator="				+ currentSession.CurrentSearch.Value("Undefined") 
                + "&SearchBox=" + searchBox
                + "&SearchValue=" + currentSession.CurrentSearch.CurrentValue()
				);
            }
			
            string retbal1 = SendRequest(url);
            string[] parts = retbal1.Split(new char[] { '\t' });
            foreach (string p in parts)
            {
                string[] sr = p.Split(new char[] { '~' });
                retval.Add(sr);
            }
            return retval;
        }

        /// <summary>
        /// The first character of tabName picks the stored pane name, and the second is stored as
        /// the tab. An unknown first character leaves the pane preference unchanged but still
        /// stores the tab. tabName needs at least two characters, or Substring throws.
        /// </summary>
        public void SetDefaultColorSearchTab(string tabName, caldafen.User user)
        {
            switch (tabName.Substring(0,1))
            {
                case "0":
                    SetUserPreference("DefaultSearchPane", "oem", user);
                    break;
                case "1":
                    SetUserPreference("DefaultSearchPane", "fleet", user);
                    break;
                case "2":
                    SetUserPreference("DefaultSearchPane", "standards", user);
                    break;
                case "3":
                    SetUserPreference("DefaultSearchPane", "customsearch", user);
                    break;
            }
            SetUserPreference("DefaultSearchTab", tabName.Substring(1, 1), user);
        }
        public void SetDefaultColorSearchTab(string tabName)
        {
            SetDefaultColorSearchTab(tabName, currentSession.user);
        }

       /// <summary>
       /// Inverse of SetDefaultColorSearchTab, giving pane digit plus tab. Pane "fleet" with tab
       /// "4" gives "10", and "standards" with tab "1" gives "20". These tab values are pulled back
       /// to 0 per pane. An unknown or missing pane gives "00".
       /// </summary>
       public string GetDefaultColorSearchTab(caldafen.User user)
        {
            string pane = GetUserPreference("DefaultSearchPane", user);
            string tab = GetUserPreference("DefaultSearchTab", user);
            switch (pane)
            {
                case "oem":
                    if(tab=="4")
                    {
                        tab = "0";
                    }
                    return "0"+tab ;
                case "fleet":
                    if (tab == "4")
                    {
                        tab = "0";
                    }
                    return "1"+tab;
                case "standards":
                    if (tab == "1")
                    {
                        tab = "0";
                    }
                    return "2"+tab;
                case "customsearch":
                    if (tab == "2")
                    {
                        tab = "0";
                    }
                    return "3"+tab;
            }
            return "00";
        }

        public string GetDefaultColorSearchTab()
        {
            return GetDefaultColorSearchTab(currentSession.user);
        }

        /// <summary>
        /// "Product RTS" replies produce a ratio-only result: form-feed section 1 is parsed into a
        /// copied favorite ratio numbered "#" plus the mix GUID, and the method returns false.
        /// Other replies load variants and their formulas like SearchVariants, then select the
        /// first of each and start a new MixBuilder, returning true. Parse errors here are
        /// rethrown, not swallowed.
        /// </summary>
        public bool MixMore()
        {
            string url = ("mixmore.cli?type=EcoMix&guid=" + currentSession.Mix.GUID);
            string result = SendRequest(url);
            currentSession.Variants.Clear();
            currentSession.FormulaLookUps.Clear();
            // The prefix test uses IndexOf equal to 0, so the marker must open the reply; the same
            // text later in the reply does not count.
            if (result.IndexOf("//Product RTS") == 0)
            {
                string[] parts = result.Split(new char[] { '\x0C' });
                PaintObject.Ratio r = PaintObject.ObjectMap.ActiveMap.Ratio;
                // Not inside a try: a missing second section or a bad ratio throws to the caller,
                // after Variants and FormulaLookUps have already been cleared.
                r.FromZippedUUEncode(parts[1]);
                currentSession.CurrentRatio = caldafen.ObjectMap.ActiveMap.FavoriteRatio;
                currentSession.CurrentRatio.Ratio.CloneFromObject(r);
                currentSession.CurrentRatio.Number ="#" + currentSession.Mix.GUID;
                return false;
            }
            else
            {
                string[] parts = result.Split(new char[] { '\x0C' });
                foreach (string p in parts)
                {
                    string[] p1 = p.Split(new char[] { '\t' });
                    if (p1.Length > 0)
                    {
                        PaintObject.UsageResult ur = PaintObject.ObjectMap.ActiveMap.UsageResult;
                        try
                        {
                            ur.FromZippedUUEncode(p1[0]);
                            currentSession.Variants.Add(ur);
                            for (int i = 1; i < p1.Length; i++)
                            {
                                PaintObject.Formula f = PaintObject.ObjectMap.ActiveMap.Formula;
                                f.FromZippedUUEncode(p1[i]);
                                currentSession.FormulaLookUps.Add(new ScaleSession.FormulaLookUp(ur.ExternalColorID,f));
                            }
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                }
                // Index 0 is read without a count check, so a reply that yields no variant or no
                // formula throws here.
                currentSession.CurrentVariant = currentSession.Variants[0];
                currentSession.CurrentFormula = currentSession.FormulaLookUps[0].Formula;
                currentSession.Formulas.Clear();
                currentSession.Formulas.Add(currentSession.CurrentFormula);
                currentSession.MixBuilder = caldafen.ObjectMap.ActiveMap.QueueItem;
                return true;
            }
        }

        /// <summary>
        /// Loads variants for the selected color into Variants and FormulaLookUps. The source is
        /// chosen in the order related usage, usage, own color, which differs from CreateMix where
        /// a variant comes first. If none is set, the request goes out with empty identifiers.
        /// </summary>
        public void SearchVariants()
        {
            string guidU = "";
            string guidO = "";
            string ma = "";
            if (currentSession.CurrentRelatedUsage != null)
            {
                guidU = currentSession.CurrentRelatedUsage.ExternalColorID;
                guidO = "";
                ma = currentSession.CurrentRelatedUsage.Make;
            }
            else if (currentSession.CurrentUsage!=null)
            {
                guidU = currentSession.CurrentUsage.ExternalColorID;
                guidO = "";
                ma = currentSession.CurrentUsage.Make;
            }
            else if (currentSession.OwnColor != null)
            {
                guidU = currentSession.OwnColor.Usage.ExternalColorID;
                string guid = currentSession.OwnColor.GUID;
                guidO = currentSession.OwnColor.GUID;
                ma = currentSession.OwnColor.Usage.Make;
            }
            string url = ("srchvariants.cli?type=EcoMix&externalcolorid=" + guidU + "&make=" + ma + "&owncolorid=" + guidO + "&brandname=" + currentSession.Brand.Name);
            string result = SendRequest(url);
            currentSession.Variants.Clear();
            currentSession.FormulaLookUps.Clear();
            // Sections are separated by form feed (0x0C). In each section the first tab-separated
            // part is a usage result and the remaining parts are its formulas.
            string[] parts = result.Split(new char[]{'\x0C'});
            foreach (string p in parts)
            {
                string [] p1 = p.Split(new char[]{'\t'});
                if (p1.Length>0)
                {
                    PaintObject.UsageResult ur = PaintObject.ObjectMap.ActiveMap.UsageResult;
                    try
                    {
                        // The variant is added before its formulas are parsed. A failing formula
                        // ends that section, keeping the variant and any formulas already added;
                        // other sections continue.
                        ur.FromZippedUUEncode(p1[0]);
                        currentSession.Variants.Add(ur);
                        for (int i = 1; i < p1.Length; i++)
                        {
                            PaintObject.Formula f = PaintObject.ObjectMap.ActiveMap.Formula;
                            f.FromZippedUUEncode(p1[i]);
                            currentSession.FormulaLookUps.Add(new ScaleSession.FormulaLookUp(ur.ExternalColorID, f));
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds Formulas from the cached lookups, keeping those whose color identifier equals
        /// the given one and whose product number equals the current product's. No request is sent,
        /// and currentSession.Product must be set.
        /// </summary>
        public void SearchFormulas(string ExternalColorID)
        {
            currentSession.Formulas.Clear();
            foreach (ScaleSession.FormulaLookUp f in currentSession.FormulaLookUps)
            {
                if (f.ColorCode == ExternalColorID)
                {
                    if (f.Formula.ProductNr == currentSession.Product.ProductNumber)
                    { 
                        currentSession.Formulas.Add(f.Formula);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the server's color group text unparsed.
        /// </summary>
        public string GetColorFamilies()
        {
            string url = ("getcolorgroups.cli");
            string retval = SendRequest(url);
            return retval;
        }

        /// <summary>
        /// Rebuilds the wizard steps for a named action. Mixing actions first read the scale. A
        /// disconnected pan shows an alert and returns false with an empty workflow. Unknown names
        /// also return false and leave the workflow empty. Other exceptions from the scale read
        /// propagate.
        /// </summary>
        public bool SetWorkFlow(string name, ScreenBase currentScreen)
        {
            currentSession.WizardWorkFlow.Clear();
            bool needScaleToBeReady = false;
            switch (name)
            {
                case "StartMix":
                    needScaleToBeReady = true;
                    break;
                case "Tint":
                    needScaleToBeReady = true;
                    break;
                case "ResumeMix":
                    needScaleToBeReady = true;
                    break;
                case "MixFromScratch":
                    needScaleToBeReady = true;
                    break;
                case "MixRTS":
                    needScaleToBeReady = true;
                    break;
                case "NewContainer":
                    needScaleToBeReady = true;
                    break;
                case "SplitMix":
                    needScaleToBeReady = true;
                    break;
                default:
                    break;
            }
            if (needScaleToBeReady)
            {
                try
                {
                    // Reading a weight is used only as a connectivity probe; the value is
                    // discarded.
                    CommandLibFactory.GetInstance().GetDefaultCommandLib().ReadWeight();
                }
                catch (ScreenController.ScalePanDisconnectedException)
                {
                    // The alert text is placed on the session before the popup is opened, since
                    // the standard alert screen shows the session's AlertTitle and AlertMessage.
                    currentSession.AlertTitle = "Scale not Responding";
                    currentSession.AlertMessage = String.Format("The scale {0} is not responding. Please connect the scale, then shut down and restart the Ecomix to continue.", Data.ScaleDescription);
                    currentScreen.HandlePopup(View.StandardAlert);
                    return false;
                }
            }
            switch (name)
            {

                // "QueueMix" and "ReassignBilling" skip the scale probe, since they only collect
                // stock and billing details.
                case "QueueMix":
                    WorkFlowAdd(View.TonerStockWarning);
                    WorkFlowAdd(View.SpecifyBilling);

                    return true;
                case "ReassignBilling":
                    WorkFlowAdd(View.SpecifyBilling);
                    return true;
                // Steps are appended in this order, but WorkFlowAdd may leave out the stock
                // warning, billing and password steps. With no low stock, no billing need and no
                // password rule, only ClearScale, PlaceEmptyContainer and MixInProgress remain.
                case "StartMix":
                    WorkFlowAdd(View.TonerStockWarning);
                    WorkFlowAdd(View.SpecifyBilling);
                    WorkFlowAdd(View.MixPassword);
                    WorkFlowAdd(View.ClearScale);
                    WorkFlowAdd(View.PlaceEmptyContainer);
                    WorkFlowAdd(View.MixInProgress);
                    return true;
                case "Tint":
                    WorkFlowAdd(View.MixPassword);
                    WorkFlowAdd(View.ClearScale);
                    WorkFlowAdd(View.PlaceExistingContainer);
                    WorkFlowAdd(View.TintMix);
                    WorkFlowAdd(View.BusinessRules);
                    WorkFlowAdd(View.MixInProgress);
                    return true;
                case "ResumeMix":
                    WorkFlowAdd(View.TonerStockWarning);
                    WorkFlowAdd(View.MixPassword);
                    WorkFlowAdd(View.ClearScale);
                    WorkFlowAdd(View.PlaceExistingContainer);
                    WorkFlowAdd(View.MixInProgress);
                    return true;
                case "MixFromScratch":
                    WorkFlowAdd(View.SpecifyBilling);
                    WorkFlowAdd(View.MixPassword);
                    WorkFlowAdd(View.ClearScale);
                    WorkFlowAdd(View.PlaceEmptyContainer);
                    WorkFlowAdd(View.MixInProgress);
                    return true;
                case "MixRTS":
                    WorkFlowAdd(View.TonerStockWarning);
                    WorkFlowAdd(View.MixPassword);
                    WorkFlowAdd(View.ClearScale);
                    WorkFlowAdd(View.MixRTSPlaceExistinContainer);
                    WorkFlowAdd(View.MixInProgress);
                    return true;
                case "NewContainer":
                    WorkFlowAdd(View.SpecifyBilling);
                    WorkFlowAdd(View.ClearScale);
                    WorkFlowAdd(View.PlaceEmptyContainer);
                    WorkFlowAdd(View.MixRTSSplitMix);
                    WorkFlowAdd(View.MixInProgress);
                    return true;
                case "SplitMix":
                    WorkFlowAdd(View.SpecifyBilling);
                    WorkFlowAdd(View.MixPassword);
                    WorkFlowAdd(View.ClearScale);
                    WorkFlowAdd(View.PlaceEmptyContainer);
                    WorkFlowAdd(View.SplitMix);
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Three steps are conditional: the toner stock warning, billing and mix password. The
        /// other listed views are always appended, and views not listed are ignored.
        /// </summary>
        public void WorkFlowAdd(View newView)
        {
            switch (newView)
            {
                case View.TonerStockWarning:
                    if (this.TonerStockWarningNeeded())
                    {
                        currentSession.WizardWorkFlow.Add(View.TonerStockWarning);
                    }
                    break;
                case View.QueueMix:
                    currentSession.WizardWorkFlow.Add(View.QueueMix);
                    break;
                case View.ProductLine:
                    currentSession.WizardWorkFlow.Add(View.ProductLine);
                    break;
                case View.SpecifyBilling:
                    if (this.SpecifyBillingNeeded())
                    {
                        currentSession.WizardWorkFlow.Add(View.SpecifyBilling);
                    }
                    break;
                case View.MixPassword:
                    if (currentSession.user.Settings.RequireUserPasswordAtMixing)
                    {
                        currentSession.WizardWorkFlow.Add(View.MixPassword);
                    }
                    break;
                case View.ClearScale:
                    currentSession.WizardWorkFlow.Add(View.ClearScale);
                    break;
                case View.PlaceEmptyContainer:
                    currentSession.WizardWorkFlow.Add(View.PlaceEmptyContainer);
                    break;
                case View.PlaceExistingContainer:
                    currentSession.WizardWorkFlow.Add(View.PlaceExistingContainer);
                    break;
                case View.MixRTSPlaceExistinContainer:
                    currentSession.WizardWorkFlow.Add(View.MixRTSPlaceExistinContainer);
                    break;
                case View.TintMix:
                    currentSession.WizardWorkFlow.Add(View.TintMix);
                    break;
                case View.BusinessRules:
                    currentSession.WizardWorkFlow.Add(View.BusinessRules);
                    break;
                case View.SplitMix:
                    currentSession.WizardWorkFlow.Add(View.SplitMix);
                    break;
                case View.MixRTSSplitMix:
                    currentSession.WizardWorkFlow.Add(View.MixRTSSplitMix);
                    break;
                case View.MixInProgress:
                    currentSession.WizardWorkFlow.Add(View.MixInProgress);
                    break;
            }
        }
        /// <summary>
        /// Looks for reasons to warn before mixing: an item not selected always counts. Stock below
        /// target counts only when both LowStockAdvise and PaintItemInventory are on. With
        /// TargetGrams 50, StockGrams 30 and both settings on, the first such item returns true.
        /// Mix must be set, and "Color RTS" checks both colorants and ingredients.
        /// </summary>
        private bool TonerStockWarningNeeded()
        {
            if (currentSession.Mix.MixType == "Color RTS" || currentSession.Mix.MixType == "Color")
            {
                foreach (PaintObject.FormulaColorant fc in currentSession.Mix.Formula.Colorants)
                {
                    if (fc.IsSelected == false || (fc.StockGrams < fc.TargetGrams && Account.Settings.LowStockAdvise && Account.Settings.PaintItemInventory))
                    {
                        return true;
                    }
                }
            }
            // For "Product RTS" the ratio's product ingredient is checked first, then the
            // ingredients in the next block.
            if (currentSession.Mix.MixType == "Product RTS")
            {
                if (currentSession.Mix.Formula.Ratio.ProductIngredient.IsSelected == false ||
                    (currentSession.Mix.Formula.Ratio.ProductIngredient.StockGrams <
                        currentSession.Mix.Formula.Ratio.ProductIngredient.TargetGrams && Account.Settings.LowStockAdvise && Account.Settings.PaintItemInventory)
                    )
                {
                    return true;
                }
            }
            if (currentSession.Mix.MixType == "Color RTS" || currentSession.Mix.MixType == "Product RTS")
            {
                foreach (PaintObject.RTSIngredient ri in currentSession.Mix.Formula.Ratio.Ingredients)
                {
                    if (ri.IsSelected == false || ((ri.StockGrams < ri.TargetGrams) && Account.Settings.LowStockAdvise && Account.Settings.PaintItemInventory))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Billing is needed whenever work orders are enabled, or when mixed color inventory is on
        /// and the user may create color stock mixes. Any exception in these checks yields false.
        /// </summary>
        private bool SpecifyBillingNeeded()
        {
            try
            {
                if (Account.Settings.WorkOrdersEnabled)
                {
                    return true;
                }
                if (Account.Settings.MixedColorInventory && currentSession.user.Settings.RoleAuthorizationSetting.CreateColorStockMixes)
                {
                    return true;
                }
            }
            catch { } ;
            return false;
        }

        /// <summary>
        /// Returns the print string for the current mix label as the server sends it. Mix must be
        /// set.
        /// </summary>
        public string GetMixLabelPrintString()
        {
            string url = "datamixlabelprintstring.cli?Mix=" + currentSession.Mix.GUID;
            string retval = SendRequest(url);
            return retval;
        }

        /// <summary>
        /// Builds a fresh measure list and installs it as the global Measure.Measures, replacing
        /// whatever list was there. Parts that fail to parse are skipped.
        /// </summary>
        public void GetMeasures()
        {
            UniversalObject.MeasureList measures = UniversalObject.ObjectMap.ActiveMap.ListMeasure;
            string url = ("TerminalGetData.cli?Need=Measures");
            string result = SendRequest(url);
            string[] parts = result.Split(new char[] { '\t' });
            foreach (string p in parts)
            {
                UniversalObject.Measure m = UniversalObject.ObjectMap.ActiveMap.Measure;
                try
                {
                    m.FromZippedUUEncode(p);
                    measures.Add(m);
                }
                catch
                {
                }
            }

            UniversalObject.Measure.Measures = measures;   
        }
        /// <summary>
        /// DateTime.Now.Ticks counts 100-nanosecond intervals of local time since 0001-01-01. The
        /// date pattern and the current thread's currency symbol go into the query unencoded, and
        /// the reply is not checked.
        /// </summary>
        public void SetServerLocalTime()
        {
            string url = "setlocaldatetime.cli?Ticks=" + DateTime.Now.Ticks + 
                "&ShortDatePattern=" + Program.EcoShortDatePattern + 
                "&CurrencySymbol=" + System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol;
            string result = SendRequest(url);
        }
        

        /// <summary>
        /// Returns the server's port entries, each a '|'-separated row of five fields, whose fifth
        /// field names a port on this machine. Local names are concatenated without separators,
        /// such as "COM1COM3", and tested by substring, so "COM1" also matches when only "COM10"
        /// exists.
        /// </summary>
        public string[] GetComPorts()
        {
            string availablePorts = "";
            string url = ("TerminalGetData.cli?Need=comports");
            string result = SendRequest(url);
            string[] parts = result.Split(new char[] { '\t' });
            foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
            {
                availablePorts += s;
            };
            List<string> comports = new List<string>();
            foreach (string p in parts)
            {
                string[] data = p.Split(new char[] { '|' });
                if (data.Length == 5)
                {
                    if (availablePorts.IndexOf(data[4]) > -1)
                    {
                        comports.Add(p);
                    }
                }
            }
            return comports.ToArray();
        }
        /// <summary>
        /// Returns the server's version text unchanged.
        /// </summary>
        public string GetCurrentVersion()
        {
            string url = "TerminalGetData.cli?Need=currentversion";
            string retval = SendRequest(url);
            return retval;
        }

        /// <summary>
        /// Installs the user's translator first, possibly null if loading fails, then tells the
        /// server which user is current and ignores its reply.
        /// </summary>
        public void SetCurrentServerUser(caldafen.User user)
        {
            Translation.Translator.CurrentTranslator = GetTranslator(user);
            string retval = SendRequest("setcurrentuser.cli?userguid=" + user.GUID);
        }
    }
}
