/*
 * Holds one user session's identifiers, flags, locale settings and translator in a private nested
 * Properties object, and exposes them through properties. When serialized, that object is written
 * as a single value. Per-session values are kept outside the object in the Globals state store,
 * under keys built from the session GUID. The client clock is tracked as a tick offset from the
 * server. Setting a translation language or context gives the session its own Translator and makes
 * it the static current one; ReenterSession does the same when work for this session resumes.
 */
#region Using directives

using System;
using System.Runtime.Serialization;
using Translation;

#endregion

namespace AppObject
{
    [Serializable]
    public class SessionInformation : ISessionInformation
    {
        /// <summary>
        /// All session data lives in this one instance, which GetObjectData writes as a single
        /// entry.
        /// </summary>
        private Properties Property = new Properties();

        public SessionInformation(String sessionguid, String domainguid, String workstationguid, String userguid,
            String accountguid, String accountgroupguid)
        {
            Property.SessionGUID = sessionguid;
            Property.DomainGUID = domainguid;
            Property.WorkstationGUID = workstationguid;
            Property.UserGUID = userguid;
            Property.AccountGUID = accountguid;
            Property.AccountGropGUID = accountgroupguid;
        }

        #region System null objects

        /// <summary>
        /// inaccessible shallow object, so info cannot be copied
        /// </summary>
        [Serializable]
        private class Properties
        {
            public String SessionGUID = "";
            public String DomainGUID = "";
            public String WorkstationGUID = "";
            public String UserGUID = "";
            public String AccountGUID = "";
            public String AccountGropGUID = "";
            public bool IsAdmin = false;
            /// <summary>
            /// Server ticks minus client ticks, set through LocalDateTimeTicks; zero treats the
            /// client clock as equal to the server's.
            /// </summary>
            public long LocalDateTimeDifference = 0;
            /// <summary>
            /// These defaults match the number and short date settings that SetDefaultCulture
            /// applies.
            /// </summary>
            public string LocalShortDatePattern = "M/d/yyyy";
            public string LocalCurrencySymbol = "$";
            public bool IsTester = false;
            /// <summary>
            /// Null until a translation language or context is set; until then GetTrx returns text
            /// unchanged.
            /// </summary>
            public Translator Translator = null;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the nested object is stored, under the name Property.
            info.AddValue("Property", Property, typeof (Properties));
        }

        #endregion

        #region System public get only access

        public String SessionGUID => Property.SessionGUID;

        #endregion

        #region System public get / set access

        public String WorkStationGUID
        {
            get => Property.WorkstationGUID;
            set => Property.WorkstationGUID = value;
        }

        #endregion

        #region System public get/set with verification

        public String UserGUID
        {
            get => Property.UserGUID;
            set => Property.UserGUID = value;
        }

        public String AccountGUID
        {
            get => Property.AccountGUID;
            set => Property.AccountGUID = value;
        }

        public String AccountGroupGUID
        {
            get => Property.AccountGropGUID;
            set => Property.AccountGropGUID = value;
        }

        public bool IsAdmin
        {
            get => Property.IsAdmin;
            set => Property.IsAdmin = value;
        }

        #endregion

        #region System object contains semi persistant properties as state

        /// <summary>
        /// Keys are the session GUID, an underscore and the lowercased name, so for session abc
        /// both Cart and cart map to abc_cart. With an empty session GUID, writes are ignored and
        /// every read returns null.
        /// </summary>
        public object this[string nm]
        {
            get
            {
                if (SessionGUID == "")
                    return null;
                return Globals.HasStateObject(SessionGUID + "_" + nm.ToLower()) // go get Session object
                    ? Globals.GetStateObject(SessionGUID + "_" + nm.ToLower())
                    : null;
            }
            set
            {
                if (SessionGUID == "")
                    return;
                Globals.AddStateObject(SessionGUID + "_" + nm.ToLower(), value);
            }
        }

        #endregion

        #region readonly client time as offset from server

        public DateTime GetLocalDateTime
        {
            get
            {
                // Applies the stored offset: if the server read 1000 ticks when the client
                // reported 900, the offset is 100, and a later server time of 1500 gives 1400.
                var mill = DateTime.Now.Ticks - Property.LocalDateTimeDifference;
                return new DateTime(mill);
            }
        }

        public long LocalDateTimeTicks
        {
            // Write-only; the offset is taken against the server clock at the moment of setting,
            // so later reads follow server time plus that fixed difference.
            set => Property.LocalDateTimeDifference = DateTime.Now.Ticks - value;
        }

        #endregion

        #region locale customizations

        public String LocalShortDatePattern
        {
            get => Property.LocalShortDatePattern;
            set => Property.LocalShortDatePattern = value;
        }

        public String LocalCurrencySymbol
        {
            get => Property.LocalCurrencySymbol;
            set => Property.LocalCurrencySymbol = value;
        }

        #endregion

        #region Tester flag

        public bool IsTester
        {
            get => Property.IsTester;
            set => Property.IsTester = value;
        }

        #endregion

        #region Translation Language

        public String TranslationLanguage
        {
            set
            {
                // The new translator is also made the static current one, so translating code
                // elsewhere picks it up without a reference to this session.
                Property.Translator = Translator.GetTranslator(value);
                Translator.CurrentTranslator = Property.Translator;
            }
        }

        #endregion

        #region Translation Context

        public TranslationContext TranslationContext
        {
            set
            {
                // Creates a default translator only when none exists, so a context set before any
                // language still has a translator to attach to.
                if (Property.Translator == null)
                {
                    Property.Translator = new Translator();
                    Translator.CurrentTranslator = Property.Translator;
                }
                if (Property.Translator != null)
                {
                    Property.Translator.Context = value;
                }
            }
        }

        public string GetTrx(string english)
        {
            // Returns the input text unchanged when no translator is set.
            return Property.Translator != null ? Property.Translator.GetTrx(english) : english;
        }

        #endregion

        /// <summary>
        /// makes this to be the active session for translating procedures
        /// </summary>
        public void ReenterSession()
        {
            Translator.CurrentTranslator = Property.Translator;
        }
    }
}
