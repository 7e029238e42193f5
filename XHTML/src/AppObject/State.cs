/*
 * Wraps the request's name/value collection together with the session information, exposing values
 * through a lowercasing indexer and through listings of names and name=value pairs. The postback
 * flag and page request name are plain state set by callers.
 */
#region using

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using Database;

#endregion

namespace AppObject
{
    public class State : IState
    {
        private readonly ISessionInformation _sessionInformation;
        private bool _postBack;
        protected NameValueCollection Vars = null;
        protected string mPageRequestName = "";

        public string PageRequestName
        {
            get => mPageRequestName;
            set => mPageRequestName = value;
        }

        public State(NameValueCollection vars, ISessionInformation sessioninfo)
        {
            _sessionInformation = sessioninfo;
            Vars = vars;
        }

        public String[] PostVariableNames
        {
            get
            {
                var key = new List<string>();
                foreach (String nm in Vars.Keys)
                {
                    key.Add(nm);
                }
                return key.ToArray();
            }
        }

        public String[] PostVariableNameValues
        {
            get
            {
                var key = new List<string>();
                foreach (String nm in Vars.Keys)
                {
                    // A name with several values gives them comma-joined, as NameValueCollection
                    // returns them.
                    key.Add(nm + "=" + Vars[nm]);
                }
                return key.ToArray();
            }
        }

        /// <summary>
        /// Compares names exactly and case-sensitively, unlike the indexer, so a key stored through
        /// the indexer is found only by its lowercase form.
        /// </summary>
        public bool ContainsKey(string key)
        {
            foreach (String nm in Vars.Keys)
            {
                if (nm == key)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Names are lowercased for both reading and writing; a missing name reads as an empty
        /// string rather than null.
        /// </summary>
        public String this[string name]
        {
            get
            {
                name = name.ToLower();
                var val = Vars[name];
                if (val != null)
                {
                    return val;
                }
                return string.Empty;
            }
            set
            {
                name = name.ToLower();

                // Removing first leaves exactly one value, since a plain Add on an existing name
                // would append to it.
                if (Vars[name] != null)
                {
                    Vars.Remove(name);
                }
                Vars.Add(name, value);
            }
        }

        public ISessionInformation SessionInformation => _sessionInformation;

        public bool IsPostBack
        {
            get => _postBack;
            set => _postBack = value;
        }
    }
}
