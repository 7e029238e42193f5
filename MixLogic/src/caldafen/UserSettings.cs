/*
 * Holds one user's permission flags and mixing preferences: seventeen values kept in a private
 * Property holder and exposed as typed properties, by position and by case-insensitive name. Any
 * further index or name is passed to BaseObject.PropertyObject. Positions 0 to 16, the names from
 * GetName and Count all follow one fixed order, and indexes from 17 up are shifted down by
 * seventeen for the base. New instances and lists come from caldafen.ObjectMap.ActiveMap, and the
 * Property defaults for role setting, language and measure are read from the active maps whenever
 * a UserSettings is created. UserSettingsList loads, prints and sorts these records the same way
 * UserList does for users.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using BaseObject;

namespace caldafen
{
    [Serializable]
    public class UserSettings : BaseObject.PropertyObject
    {
        /// <summary>
        /// The matching list object is whatever the active map's ListUserSettings returns.
        /// </summary>
        public override Object EmptyList
        {
            get { return caldafen.ObjectMap.ActiveMap.ListUserSettings; }
        }
        /// <summary>
        /// Holds all seventeen values. Creating it runs its field initializers, so each new
        /// UserSettings reads three defaults from the active maps at that moment.
        /// </summary>
        private Property property = new Property();
        /// <summary>
        /// CreateUserSettings is the public factory for a bare instance, since this constructor is
        /// protected.
        /// </summary>
        protected UserSettings():base()
        {
        }
        public static UserSettings CreateUserSettings()
        {
            return new UserSettings();
        }
        public override Object this[int index]
        {
            get
            {
                // Positions 0 to 10 are the boolean flags, 11 the role setting, 12 language, 13
                // mix unit of measure, 14 the default amount, and 15 and 16 the volume estimation
                // flags. Index 20, for example, becomes base[3]. Boolean and double values come
                // back boxed.
                switch (index)
                {
                    case 0: return this.CanChangeAccountSettings;
                    case 1: return this.CanEditUsers;
                    case 2: return this.CanQueueMix;
                    case 3: return this.CanStartMix;
                    case 4: return this.CanChangeProductSelections;
                    case 5: return this.RequireUserPasswordAtLogin;
                    case 6: return this.RequireUserPasswordAtMixing;
                    case 7: return this.CanChangeWorkstationSettings;
                    case 8: return this.CanRegisterAMixManually;
                    case 9: return this.CanChangeLicenseKey;
                    case 10: return this.ColorOnlyAmountPreference;
                    case 11: return this.RoleAuthorizationSetting;
                    case 12: return this.Language;
                    case 13: return this.MixUnitOfMeasure;
                    case 14: return this.DefaultMixAmount;
                    case 15: return this.VolumeEstimationEnabled;
                    case 16: return this.AlwaysShowVolumeEstimation;
                    default: return base[index - 17];
                }
            }
            set
            {
                // Booleans and the amount pass through Conversion.Convert, but positions 11 to 13
                // are cast directly, so only objects of those types are accepted there, not their
                // names as text.
                switch (index)
                {
                    case 0: this.CanChangeAccountSettings = Conversion.Convert.ToBoolean(value);
                        break;
                    case 1: this.CanEditUsers = Conversion.Convert.ToBoolean(value);
                        break;
                    case 2: this.CanQueueMix = Conversion.Convert.ToBoolean(value);
                        break;
                    case 3: this.CanStartMix = Conversion.Convert.ToBoolean(value);
                        break;
                    case 4: this.CanChangeProductSelections = Conversion.Convert.ToBoolean(value);
                        break;
                    case 5: this.RequireUserPasswordAtLogin = Conversion.Convert.ToBoolean(value);
                        break;
                    case 6: this.RequireUserPasswordAtMixing = Conversion.Convert.ToBoolean(value);
                        break;
                    case 7: this.CanChangeWorkstationSettings = Conversion.Convert.ToBoolean(value);
                        break;
                    case 8: this.CanRegisterAMixManually = Conversion.Convert.ToBoolean(value);
                        break;
                    case 9: this.CanChangeLicenseKey = Conversion.Convert.ToBoolean(value);
                        break;
                    case 10: this.ColorOnlyAmountPreference = Conversion.Convert.ToBoolean(value);
                        break;
                    case 11: this.RoleAuthorizationSetting = (caldafen.RoleAuthorizationSetting)value;
                        break;
                    case 12: this.Language = (UniversalObject.Language)value;
                        break;
                    case 13: this.MixUnitOfMeasure = (UniversalObject.Measure)value;
                        break;
                    case 14: this.DefaultMixAmount = Conversion.Convert.ToDouble(value);
                        break;
                    case 15: this.VolumeEstimationEnabled = Conversion.Convert.ToBoolean(value);
                        break;
                    case 16: this.AlwaysShowVolumeEstimation = Conversion.Convert.ToBoolean(value);
                        break;
                    default: base[index-17] = value;
                        break;
                }
            }
        }
        public override Object this[String name]
        {
            get 
            {
                // Lower-casing lets "CanEditUsers", "caneditusers" and "CANEDITUSERS" all reach
                // the same case. Unmatched names fall through to the base indexer with their
                // original casing.
                switch (name.ToLower())
                {
                    case "canchangeaccountsettings": return this.CanChangeAccountSettings;
                    case "caneditusers": return this.CanEditUsers;
                    case "canqueuemix": return this.CanQueueMix;
                    case "canstartmix": return this.CanStartMix;
                    case "canchangeproductselections": return this.CanChangeProductSelections;
                    case "requireuserpasswordatlogin": return this.RequireUserPasswordAtLogin;
                    case "requireuserpasswordatmixing": return this.RequireUserPasswordAtMixing;
                    case "canchangeworkstationsettings": return this.CanChangeWorkstationSettings;
                    case "canregisteramixmanually": return this.CanRegisterAMixManually;
                    case "canchangelicensekey": return this.CanChangeLicenseKey;
                    case "coloronlyamountpreference": return this.ColorOnlyAmountPreference;
                    case "roleauthorizationsetting": return this.RoleAuthorizationSetting;
                    case "language": return this.Language;
                    case "mixunitofmeasure": return this.MixUnitOfMeasure;
                    case "defaultmixamount": return this.DefaultMixAmount;
                    case "volumeestimationenabled": return this.VolumeEstimationEnabled;
                    case "alwaysshowvolumeestimation": return this.AlwaysShowVolumeEstimation;
                    default: return base[name];
                }
            }
            set 
            {
                // This name-based path is the one the string-array operator uses, so each key's
                // conversion here decides which "key=value" text that operator can apply.
                switch (name.ToLower())
                {
                    case "canchangeaccountsettings": this.CanChangeAccountSettings = Conversion.Convert.ToBoolean(value);
                        break;
                    case "caneditusers": this.CanEditUsers = Conversion.Convert.ToBoolean(value);
                        break;
                    case "canqueuemix": this.CanQueueMix = Conversion.Convert.ToBoolean(value);
                        break;
                    case "canstartmix": this.CanStartMix = Conversion.Convert.ToBoolean(value);
                        break;
                    case "canchangeproductselections": this.CanChangeProductSelections = Conversion.Convert.ToBoolean(value);
                        break;
                    case "requireuserpasswordatlogin": this.RequireUserPasswordAtLogin = Conversion.Convert.ToBoolean(value);
                        break;
                    case "requireuserpasswordatmixing": this.RequireUserPasswordAtMixing = Conversion.Convert.ToBoolean(value);
                        break;
                    case "canchangeworkstationsettings": this.CanChangeWorkstationSettings = Conversion.Convert.ToBoolean(value);
                        break;
                    case "canregisteramixmanually": this.CanRegisterAMixManually = Conversion.Convert.ToBoolean(value);
                        break;
                    case "canchangelicensekey": this.CanChangeLicenseKey = Conversion.Convert.ToBoolean(value);
                        break;
                    case "coloronlyamountpreference": this.ColorOnlyAmountPreference = Conversion.Convert.ToBoolean(value);
                        break;
                    // This is a direct cast like the int setter. The string-array operator sends
                    // raw strings here, so this key throws if it appears in its input.
                    case "roleauthorizationsetting": this.RoleAuthorizationSetting = (caldafen.RoleAuthorizationSetting)value;
                        break;
                    // The language and measure also take their name as text.
                    case "language": this.Language = AccountSettings.ToLanguage(value);
                        break;
                    case "mixunitofmeasure": this.MixUnitOfMeasure = AccountSettings.ToMeasure(value);
                        break;
                    case "defaultmixamount": this.DefaultMixAmount = Conversion.Convert.ToDouble(value);
                        break;
                    case "volumeestimationenabled": this.VolumeEstimationEnabled = Conversion.Convert.ToBoolean(value);
                        break;
                    case "alwaysshowvolumeestimation": this.AlwaysShowVolumeEstimation = Conversion.Convert.ToBoolean(value);
                        break;
                    default: base[name] = value;
                        break;
                }
            }
        }
        public override int Count
        {
            // Seventeen local values come before the base ones; changing the number of cases in
            // either indexer or GetName means changing this constant and the shift of 17 together.
            get { return 17 + base.Count; }
        }
        /// <summary>
        /// Access to CanChangeAccountSettings property.
        /// </summary>
        public virtual bool CanChangeAccountSettings
        {
            get { return this.property.CanChangeAccountSettings; }
            set { this.property.CanChangeAccountSettings = value; }
        }
        /// <summary>
        /// Access to CanEditUsers property.
        /// </summary>
        public virtual bool CanEditUsers
        {
            get { return this.property.CanEditUsers; }
            set { this.property.CanEditUsers = value; }
        }
        /// <summary>
        /// Access to CanQueueMix property.
        /// </summary>
        public virtual bool CanQueueMix
        {
            get { return this.property.CanQueueMix; }
            set { this.property.CanQueueMix = value; }
        }
        /// <summary>
        /// Access to CanStartMix property.
        /// </summary>
        public virtual bool CanStartMix
        {
            get { return this.property.CanStartMix; }
            set { this.property.CanStartMix = value; }
        }
        /// <summary>
        /// Access to CanChangeProductSelections property.
        /// </summary>
        public virtual bool CanChangeProductSelections
        {
            get { return this.property.CanChangeProductSelections; }
            set { this.property.CanChangeProductSelections = value; }
        }
        /// <summary>
        /// Access to RequireUserPasswordAtLogin property.
        /// </summary>
        public virtual bool RequireUserPasswordAtLogin
        {
            get { return this.property.RequireUserPasswordAtLogin; }
            set { this.property.RequireUserPasswordAtLogin = value; }
        }
        /// <summary>
        /// Access to RequireUserPasswordAtMixing property.
        /// </summary>
        public virtual bool RequireUserPasswordAtMixing
        {
            get { return this.property.RequireUserPasswordAtMixing; }
            set { this.property.RequireUserPasswordAtMixing = value; }
        }
        /// <summary>
        /// Access to CanChangeWorkstationSettings property.
        /// </summary>
        public virtual bool CanChangeWorkstationSettings
        {
            get { return this.property.CanChangeWorkstationSettings; }
            set { this.property.CanChangeWorkstationSettings = value; }
        }
        /// <summary>
        /// Access to CanRegisterAMixManually property.
        /// </summary>
        public virtual bool CanRegisterAMixManually
        {
            get { return this.property.CanRegisterAMixManually; }
            set { this.property.CanRegisterAMixManually = value; }
        }
        /// <summary>
        /// Access to CanChangeLicenseKey property.
        /// </summary>
        public virtual bool CanChangeLicenseKey
        {
            get { return this.property.CanChangeLicenseKey; }
            set { this.property.CanChangeLicenseKey = value; }
        }
        /// <summary>
        /// Access to ColorOnlyAmountPreference property.
        /// </summary>
        public virtual bool ColorOnlyAmountPreference
        {
            get { return this.property.ColorOnlyAmountPreference; }
            set { this.property.ColorOnlyAmountPreference = value; }
        }
        /// <summary>
        /// Access to RoleAuthorizationSetting property.
        /// </summary>
        public virtual RoleAuthorizationSetting RoleAuthorizationSetting
        {
            get { return this.property.RoleAuthorizationSetting; }
            set { this.property.RoleAuthorizationSetting = value; }
        }
        /// <summary>
        /// Access to Language property.
        /// </summary>
        public virtual UniversalObject.Language Language
        {
            get { return this.property.Language; }
            set { this.property.Language = value; }
        }
        /// <summary>
        /// Access to MixUnitOfMeasure property.
        /// </summary>
        public virtual UniversalObject.Measure MixUnitOfMeasure
        {
            get { return this.property.MixUnitOfMeasure; }
            set { this.property.MixUnitOfMeasure = value; }
        }
        /// <summary>
        /// Access to DefaultMixAmount property.
        /// </summary>
        public virtual double DefaultMixAmount
        {
            get { return this.property.DefaultMixAmount; }
            set { this.property.DefaultMixAmount = value; }
        }
        /// <summary>
        /// Access to VolumeEstimationEnabled property.
        /// </summary>
        public virtual bool VolumeEstimationEnabled
        {
            get { return this.property.VolumeEstimationEnabled; }
            set { this.property.VolumeEstimationEnabled = value; }
        }
        /// <summary>
        /// Access to AlwaysShowVolumeEstimation property.
        /// </summary>
        public virtual bool AlwaysShowVolumeEstimation
        {
            get { return this.property.AlwaysShowVolumeEstimation; }
            set { this.property.AlwaysShowVolumeEstimation = value; }
        }

        /// <summary>
        /// Returns names in the same order as the positional indexer, so pairing GetName(i) with
        /// this[i] walks every value; GetName(17) asks the base for its name at 0.
        /// </summary>
        public override string GetName(int index)
        {
            switch (index)
            {
                case 0: return "CanChangeAccountSettings";
                case 1: return "CanEditUsers";
                case 2: return "CanQueueMix";
                case 3: return "CanStartMix";
                case 4: return "CanChangeProductSelections";
                case 5: return "RequireUserPasswordAtLogin";
                case 6: return "RequireUserPasswordAtMixing";
                case 7: return "CanChangeWorkstationSettings";
                case 8: return "CanRegisterAMixManually";
                case 9: return "CanChangeLicenseKey";
                case 10: return "ColorOnlyAmountPreference";
                case 11: return "RoleAuthorizationSetting";
                case 12: return "Language";
                case 13: return "MixUnitOfMeasure";
                case 14: return "DefaultMixAmount";
                case 15: return "VolumeEstimationEnabled";
                case 16: return "AlwaysShowVolumeEstimation";
                default: return base.GetName(index-17);
            }
        }

        /// <summary>
        /// This builds from "key=value" entries, and malformed entries are skipped silently. It
        /// suits the boolean fields, DefaultMixAmount, and the language and mix unit of measure
        /// given by name. The key roleauthorizationsetting would throw on the cast.
        /// </summary>
        public static implicit operator UserSettings(string[] s)
        {
            // Starts from the active map's UserSettings object. Because the name indexer
            // lower-cases keys, for ["CanEditUsers=true", "caneditusers=false"] the second entry
            // is applied last and overwrites the first.
            UserSettings o = caldafen.ObjectMap.ActiveMap.UserSettings;
            foreach (String str in s)
            {
                string[] s2 = str.Split('=');
                // Only entries that split into exactly two parts are applied, so a value that
                // itself contains '=' cannot be set this way.
                if (s2.Length == 2) o[s2[0]] = s2[1];
            }
            return o;
        }

        [Serializable]
        private class Property
        {
            /// <summary>
            /// None of the boolean fields has an initializer, so every flag starts false until set.
            /// </summary>
            public bool CanChangeAccountSettings;
            public bool CanEditUsers;
            public bool CanQueueMix;
            public bool CanStartMix;
            public bool CanChangeProductSelections;
            public bool RequireUserPasswordAtLogin;
            public bool RequireUserPasswordAtMixing;
            public bool CanChangeWorkstationSettings;
            public bool CanRegisterAMixManually;
            public bool CanChangeLicenseKey;
            public bool ColorOnlyAmountPreference;
            /// <summary>
            /// These three defaults are pulled from the active maps when the holder is built: the
            /// role setting from caldafen's map, and language and measure from UniversalObject's
            /// map.
            /// </summary>
            public caldafen.RoleAuthorizationSetting RoleAuthorizationSetting = caldafen.ObjectMap.ActiveMap.RoleAuthorizationSetting;
            public UniversalObject.Language Language = UniversalObject.ObjectMap.ActiveMap.Language;
            public UniversalObject.Measure MixUnitOfMeasure = UniversalObject.ObjectMap.ActiveMap.Measure;
            /// <summary>
            /// A new UserSettings starts with a default mix amount of 1 rather than 0.
            /// </summary>
            public double DefaultMixAmount = 1;
            public bool VolumeEstimationEnabled;
            public bool AlwaysShowVolumeEstimation;
        }
    }
    /// <summary>
    /// Represents a collection of caldafen.UserSettings objects.
    /// </summary>
    [Serializable]
    public class UserSettingsList : List<UserSettings>, IPropertyObjectList
    {
        public UserSettingsList(IPropertyObjectList lst)
        {
            // Each element is cast to caldafen.UserSettings, so a source list with another element
            // type throws InvalidCastException.
            foreach (Object o in (IEnumerable)lst) this.Add((caldafen.UserSettings)o);
        }
        #region Public Methods
        /// <summary>
        /// The item is appended to the list object that ListUserSettings hands back, and that same
        /// object is returned.
        /// </summary>
        public static implicit operator UserSettingsList(UserSettings o)
        {
            caldafen.UserSettingsList lst = caldafen.ObjectMap.ActiveMap.ListUserSettings;
            lst.Add(o);
            return lst;
        }
        /// <summary>
        /// Update the collection of caldafen.UserSettings objects's internal state from the specified node.
        /// </summary>
        public void FromNode(BaseObject.ObjectNode nd)
        {
            // Appends one new UserSettings per sub-node without clearing first, so reloading into
            // the same list keeps the older entries too.
            foreach (BaseObject.ObjectNode nd2 in nd.SubNodes)
            {
                caldafen.UserSettings o = caldafen.ObjectMap.ActiveMap.UserSettings;
                o.FromNode(nd2);
                this.Add(o);
            }
        }
        /// <summary>
        /// Dump to string.
        /// </summary>
        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();
            // Wraps each item's ToString text in a <UserSettings> element followed by CRLF; an
            // empty list yields an empty string.
            foreach (caldafen.UserSettings o in this) sb.Append("<UserSettings>"+o.ToString()+"</UserSettings>\r\n");
            return sb.ToString();
        }
        /// <summary>
        /// Dump to StringBuilder.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            // Writes the same lines into the caller's builder instead of returning a new string.
            foreach (caldafen.UserSettings o in this) sb.Append("<UserSettings>"+o.ToString()+"</UserSettings>\r\n");
        }
        public void AddFromStrings(string[] values)
        {
            // The new item is added only after FromStrings returns, so an exception there leaves
            // the list unchanged.
            caldafen.UserSettings o = caldafen.ObjectMap.ActiveMap.UserSettings;
            o.FromStrings(values);
            this.Add(o);
        }
        public object[] List
        {
            get
            {
                // A snapshot copy as object[]; later edits to the list are not reflected in it.
                List<Object> lst = new List<object>();
                foreach (caldafen.UserSettings o in this) lst.Add(o);
                return lst.ToArray();
            }
        }
        public Object EmptyObject
        {
            // Each read asks the active map again for a UserSettings.
            get { return caldafen.ObjectMap.ActiveMap.UserSettings; }
        }
        #endregion
        protected UserSettingsList():base()
        {
        }
        public static UserSettingsList CreateUserSettingsList()
        {
            return new UserSettingsList();
        }

        public class UserSettingsSorter : IComparer<caldafen.UserSettings>
        {
            public UserSettingsSorter(string sortby)
            {
                // Splits on commas and trims, so "CanEditUsers, -DefaultMixAmount" yields two
                // keys, the second descending. This constructor always uses ComplexCompare.
                this.Sorters = sortby.Split(',');
                // Trim any whitespace
                for (Int32 i = 0; i < Sorters.Length; i++) Sorters[i] = Sorters[i].Trim();
                this.CompareMethod = new HandleCompare(this.ComplexCompare);
            }
            /// <summary>
            /// useAlphaCompare set to true selects DefaultCompare, which compares the ToString text
            /// of each value case-sensitively; false selects ComplexCompare.
            /// </summary>
            public UserSettingsSorter(string sortby, bool useAlphaCompare)
            {
                this.Sorters = sortby.Split(',');
                // Trim any whitespace
                for (Int32 i = 0; i < Sorters.Length; i++) Sorters[i] = Sorters[i].Trim();
                // Select the Complex comparison if 'useAlphaCompare' is false
                if (!useAlphaCompare)
                    this.CompareMethod = new HandleCompare(this.ComplexCompare);
                else
                    this.CompareMethod = new HandleCompare(this.DefaultCompare);
            }
            public UserSettingsSorter(HandleCompare hc)
            {
                // All ordering is delegated to hc, and no key list is built.
                this.CompareMethod = hc;
            }

            public int Compare(caldafen.UserSettings x, caldafen.UserSettings y)
            {
                // Forwards to the comparison chosen in the constructor, so that choice decides the
                // order any IComparer user such as List.Sort gets.
                return CompareMethod(x, y);
            }

            /// <summary>
            /// Keys are tried in order and the first nonzero result wins. Since values compare as
            /// text, a DefaultMixAmount of 10 sorts before 2.5 because "1" precedes "2".
            /// </summary>
            private int DefaultCompare(caldafen.UserSettings x, caldafen.UserSettings y)
            {
                foreach (string s in this.Sorters)
                {
                    string key = s;
                    int dir = 1;
                    if (key.IndexOf('-') == 0)
                    {
                        dir = -1;
                        key = key.Substring(1);
                    }
                    int c = string.Compare(x[key].ToString(), y[key].ToString());
                    if (c != 0) return (c * dir);
                }
                return 0;
            }

            /// <summary>
            /// Boolean flags print as "True" or "False", parse as neither number nor date, and so
            /// fall to case-insensitive text, putting False before True in ascending order. For
            /// "-DefaultMixAmount" with 2.5 against 10, the difference is -7.5, giving -1, and the
            /// minus flips it to 1, so 10 comes first.
            /// </summary>
            private int ComplexCompare(caldafen.UserSettings x, caldafen.UserSettings y)
            {
                foreach (string s in this.Sorters)
                {
                    string key = s;
                    int dir = 1;
                    if (key.IndexOf('-') == 0)
                    {
                        dir = -1;
                        key = key.Substring(1);
                    }
                    double d = 0.0;
                    string s1 = x[key].ToString();
                    string s2 = y[key].ToString();
                    // A value that parses as a number sorts before one that does not, in ascending
                    // order.
                    if (double.TryParse(s1, out d) && !double.TryParse(s2, out d)) return -1 * dir;
                    if (!double.TryParse(s1, out d) && double.TryParse(s2, out d)) return 1 * dir;
                    // When both values are numeric, only the sign of the difference matters, and
                    // equal values go on to the next key.
                    if (double.TryParse(s1, out d) && double.TryParse(s2, out d))
                    {
                        double c = Double.Parse(s1) - Double.Parse(s2);
                        if (c < 0.0) return -1 * dir;
                        if (c > 0.0) return 1 * dir;
                        continue;
                    }
                    DateTime dt1 = new DateTime();
                    DateTime dt2 = new DateTime();
                    if (DateTime.TryParse(s1, out dt1) && DateTime.TryParse(s2, out dt2))
                    {
                        // For example, if dt2 is later than dt1, the difference is negative and x
                        // sorts before y in ascending order.
                        if (dt1.Ticks - dt2.Ticks > 0) return 1 * dir;
                        if (dt1.Ticks - dt2.Ticks < 0) return -1 * dir;
                        continue;
                    }
                    // Values that are neither both numbers nor both dates compare as
                    // case-insensitive text.
                    int comp = string.Compare(s1, s2, true);
                    if (comp != 0) return (comp * dir);
                }
                return 0;
            }

            /// <summary>
            /// Shape of every comparison this sorter can run, built-in or supplied.
            /// </summary>
            public delegate int HandleCompare(caldafen.UserSettings x, caldafen.UserSettings y);

            // This is a List of property names to sort by
            private string[] Sorters;

            /// <summary>
            /// The comparison chosen at construction; Compare forwards every call to it.
            /// </summary>
            private UserSettingsList.UserSettingsSorter.HandleCompare CompareMethod;
        }

    }
}
