/*
 * Holds a record of named fields and converts it to and from several forms: a tag-based text
 * format, files, base64 text, JavaScript initialisers and GZip bytes. Every serializer walks the
 * fields through the virtual Count, GetName and indexers, and recurses into fields holding a
 * nested PropertyObject or an IPropertyObjectList. Output is built by ToString and AddToString,
 * which leave out excluded and empty fields, while ToCompleteString writes everything. Input
 * always goes through FromStrings, which parses the lines into an ObjectNode tree and hands it to
 * FromNode; readers surround the text with toplevel lines first. File access takes a per-path lock
 * from a static table that all instances share.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Globalization;
using System.Collections;
using System.Security.Cryptography;
using System.Web;
using System.Xml.Serialization;

using BaseObject.Lists;





namespace BaseObject
{
    /// <summary>
    /// Base record type. As written here, Count, GetName and both indexers describe an object with
    /// no fields, so the field loops in this class only produce output when a derived type
    /// overrides them.
    /// </summary>
    [Serializable]
    public class PropertyObject
    {
        /// <summary>
        /// When true, AddToString and ToString write opening and closing tags even for fields whose
        /// content came out empty, and AddToString then reports true even for an object with no
        /// fields.
        /// </summary>
        public static bool ALWAYS_ADD_TAG = false;
        /// <summary>
        /// Characters that Encode replaces with a percent sign and two lowercase hex digits. For
        /// example, a space becomes %20 and '&lt;' becomes %3c.
        /// </summary>
        private static readonly char[] Unsafe = new char[] { '$', '&', '+', ',', '/', ':', ';', '=', '?', '@', ' ', '"', '<', '>', '#', '%', '{', '}', '|', '\\', '^', '~', '[', ']', '`' };
        public static string StartDel = ((char)2).ToString();
        public static string EndDel = ((char)3).ToString();
        [XmlIgnore]
        private static readonly Hashtable HtLocks = new Hashtable();
        /// <summary>
        /// Factory for an empty list of this type, returning a new PropertyObjectList on each call.
        /// </summary>
        public virtual object EmptyList
        {
            get { return new PropertyObjectList(); }
        }

        public int? Internal_Id = null;

        #region FILTER SERIALIZATION
        /// <summary>
        /// Clears this object's exclusion list, then walks its fields by index and repeats the call
        /// on every field that holds a nested PropertyObject. Objects inside list fields keep their
        /// exclusions. Exceptions are logged and rethrown.
        /// </summary>
        public void IncludeAllInSerialization()
        {
            try
            {
                _excludeFromSerialization.Clear();

                for (int i = 0; i < Count; i++)
                {
                    PropertyObject po = this[i] as PropertyObject;
                    if (po == null)
                    {
                        continue;
                    }
                    po.IncludeAllInSerialization();
                }
            }
            catch (Exception e)
            {
                Logger.LogNet.Exception(e);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Names are stored upper-cased, and ToString and AddToString upper-case field names before
        /// the lookup, so exclusion ignores case; adding a name twice keeps one entry. Only
        /// ToString and AddToString honour the list, so ToCompleteString, ToXML and JavaScriptInit
        /// still emit the field.
        /// </summary>
        public void DoNotSerializeField(string name)
        {
            name = name.ToUpper();
            if (!_excludeFromSerialization.Contains(name))
            {
                _excludeFromSerialization.Add(name);
            }
        }

        /// <summary>
        /// Reverses DoNotSerializeField with the same case folding. A name that was never excluded
        /// is ignored.
        /// </summary>
        public void SerializeField(string name)
        {
            name = name.ToUpper();
            if (_excludeFromSerialization.Contains(name))
            {
                _excludeFromSerialization.Remove(name);
            }
        }

        /// <summary>
        /// Returns the lock object for a path, creating it on first use. Because the path is
        /// lowercased, names differing only in case share one lock: "Data.txt" and "data.txt" map
        /// to the same entry.
        /// </summary>
        private object GetFileLock(string lockname)
        {
            lockname = lockname.ToLower();
            if (!HtLocks.ContainsKey(lockname))
            {
                HtLocks.Add(lockname, new object());
            }
            return HtLocks[lockname];
        }

        /// <summary>
        /// Callback type that the base string indexer calls for each assignment it does not ignore.
        /// </summary>
        public delegate void UnknownPropertyHandler(string name, object value);

        /// <summary>
        /// When set, receives each name/value pair written through the base string indexer, except
        /// NOGUID and NOOWNERGUID. When it is null, such writes are dropped.
        /// </summary>
        [XmlIgnore]
        public UnknownPropertyHandler HandleUnknownProperty = null;

        [XmlIgnore]
        public Hashtable htTemporary = new Hashtable();
        [XmlIgnore]
        readonly List<string> _excludeFromSerialization = new List<string>();
        /// <summary>
        /// Path of the last ReadFromFile or WriteToFile call that took a file name. SaveChanges
        /// writes back to it.
        /// </summary>
        [XmlIgnore]
        public string FileName = "";
        [XmlIgnore]
        readonly Hashtable _htTempVars = new Hashtable();
        [XmlIgnore]
        public bool BuildURLRequest = false;

        public PropertyObject()
        {
        }

        #region output

        /// <summary>
        /// Splits the ToString output into lines after folding CRLF to LF. Every tag line ends with
        /// CRLF, so the last element is empty: "&lt;a&gt;\r\nx\r\n&lt;/a&gt;\r\n" gives
        /// "&lt;a&gt;", "x", "&lt;/a&gt;" and "".
        /// </summary>
        public string[] ToStringArray()
        {
            string s = ToString().Replace(((char)13).ToString() + ((char)10).ToString(), ((char)10).ToString());
            return s.Split(((char)10));
        }
        #endregion

        #region input

        /// <summary>
        /// Copies values from the child nodes of nd by name. A field that currently holds a nested
        /// PropertyObject is filled recursively, and a field holding a list is cleared and refilled
        /// from the node. Any other field is assigned the node text, and nodes without text leave
        /// the field unchanged. Nested objects and lists must therefore already exist in this
        /// object for their data to be read.
        /// </summary>
        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode cnd in nd.SubNodes)
            {
                PropertyObject po = this[cnd.Name] as PropertyObject;
                IPropertyObjectList lst = this[cnd.Name] as IPropertyObjectList;
                if (po != null)
                {
                    po.FromNode(cnd);
                }
                else if (lst != null)
                {
                    lst.Clear();
                    lst.FromNode(cnd);
                }
                else
                {
                    if (cnd.TextValue != null)
                    {
                        // Text holding '%' or '&' may carry escapes from Encode, so it is passed
                        // through DeCode; other text is stored as is. Example: "a%20b" is stored
                        // as "a b".
                        if ((((cnd.TextValue.IndexOf("%") >= 0) || (cnd.TextValue.IndexOf("&") >= 0))))
                        {
                            this[cnd.Name] = DeCode(cnd.TextValue);
                        }
                        else
                        {
                            this[cnd.Name] = cnd.TextValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Joins the lines with CRLF, parses the result into an ObjectNode tree and loads from it.
        /// ReadFromFile, FromZipped and CloneFromObject all pass a toplevel line before and after
        /// the data.
        /// </summary>
        public void FromStrings(string[] namevalues)
        {
            // build an element from tags
            StringBuilder sb = new StringBuilder();
            foreach (string s in namevalues)
            {
                sb.Append(s + "\r\n");
            }
            ObjectNode nd = ObjectNode.GetNode(sb);
            FromNode(nd);
        }
        #endregion
        #region clone object
        /// <summary>
        /// Copies field values from fsts by walking this object's own field names, with no text
        /// round trip. The first field named guid and the first named ownerguid (ignoring case) are
        /// blanked instead of copied, at every nesting level since nested objects use this same
        /// method. Scalars are assigned directly and lists are cleared and refilled element by
        /// element. A failure on one field is logged and the loop moves on to the next field.
        /// </summary>
        public void FastCloneFromObject(PropertyObject fsts)
        {
            bool foundguid = false;
            bool foundownerguid = false;

            for (int i = 0; i < Count; i++)
            {
                string name = GetName(i);

                // Only the first match of each name is blanked, and continue skips the copy so the
                // source value is not applied.
                if (!foundguid)
                {
                    if (string.Compare(name, "guid", true) == 0)
                    {
                        this["guid"] = "";
                        foundguid = true;
                        continue;
                    }
                }

                if (!foundownerguid)
                {
                    if (string.Compare(name, "ownerguid", true) == 0)
                    {
                        this["ownerguid"] = "";
                        foundownerguid = true;
                        continue;
                    }
                }

                try
                {
                    PropertyObject po = fsts[name] as PropertyObject;
                    IPropertyObjectList pol = fsts[name] as IPropertyObjectList;
                    if (po == null && pol == null)
                    {
                        this[name] = fsts[name];
                    }
                    else if (pol != null)
                    {
                        IPropertyObjectList tmpofl = this[name] as IPropertyObjectList;
                        // copy lists
                        tmpofl.Clear();

                        // The source list's type decides the loop variable. Each typed branch adds
                        // the source values into the target list, while the final branch treats
                        // elements as PropertyObject and adds a fresh copy of each.
                        if (pol is BoolList)
                        {
                            foreach (bool value in pol)
                            {
                                tmpofl.Add(value);
                            }
                        }
                        else if (pol is DoubleList)
                        {
                            foreach (double value in pol)
                            {
                                tmpofl.Add(value);
                            }
                        }
                        else if (pol is IntList)
                        {
                            foreach (int value in pol)
                            {
                                tmpofl.Add(value);
                            }
                        }
                        else if (pol is StringList)
                        {
                            foreach (string value in pol)
                            {
                                tmpofl.Add(value);
                            }
                        }
                        else
                        {
                            foreach (PropertyObject pototclone in pol)
                            {
                                // The new element comes from the target list's EmptyObject, so the
                                // copy has the target list's element type rather than the source
                                // element's type.
                                PropertyObject cloned = tmpofl.EmptyObject as PropertyObject;

                                cloned.FastCloneFromObject(pototclone);
                                tmpofl.Add(cloned);
                            }
                        }
                    }
                    else
                    {
                        PropertyObject tmppo = this[name] as PropertyObject;
                        tmppo.FastCloneFromObject(po);
                    }
                }
                catch (Exception e)
                {
                    Logger.LogNet.Exception(e);
                }
                this["guid"] = "";
            }
        }

        /// <summary>
        /// Does the same field-by-field copy as FastCloneFromObject, with these differences: guid
        /// and ownerguid are copied like any other field, a target list or nested object that is
        /// null is skipped, and no exception is caught here.
        /// </summary>
        public void Clone(PropertyObject fsts)
        {
            for (int i = 0; i < Count; i++)
            {
                string name = GetName(i);
                PropertyObject po = fsts[name] as PropertyObject;
                IPropertyObjectList pol = fsts[name] as IPropertyObjectList;
                if (po == null && pol == null)
                {
                    this[name] = fsts[name];
                }
                else if (pol != null)
                {
                    IPropertyObjectList tmpofl = this[name] as IPropertyObjectList;
                    // copy lists
                    if (tmpofl != null)
                    {
                        tmpofl.Clear();
                        if (pol is DoubleList)
                        {
                            foreach (double value in pol)
                            {
                                tmpofl.Add(value);
                            }
                        }
                        else if (pol is BoolList)
                        {
                            foreach (bool value in pol)
                            {
                                tmpofl.Add(value);
                            }
                        }
                        else if (pol is IntList)
                        {
                            foreach (int value in pol)
                            {
                                tmpofl.Add(value);
                            }
                        }
                        else if (pol is StringList)
                        {
                            foreach (string value in pol)
                            {
                                tmpofl.Add(value);
                            }
                        }
                        else
                        {
                            foreach (PropertyObject pototclone in pol)
                            {
                                PropertyObject cloned = tmpofl.EmptyObject as PropertyObject;
                                if (cloned != null)
                                {
                                    cloned.Clone(pototclone);
                                    tmpofl.Add(cloned);
                                }
                            }
                        }
                    }
                }
                else
                {
                    PropertyObject tmppo = this[name] as PropertyObject;
                    if (tmppo != null) tmppo.Clone(po);
                }
            }
        }

        /// <summary>
        /// Chooses either the direct field copy (useFast true) or the text round trip through
        /// ToCompleteString and FromStrings.
        /// </summary>
        public void CloneFromObject(PropertyObject fsts, bool useFast)
        {
            if (useFast)
            {
                FastCloneFromObject(fsts);
            }
            else
            {
                CloneFromObject(fsts);
            }
        }

        /// <summary>
        /// Copies by serializing fsts with ToCompleteString, which ignores the exclusion list,
        /// wrapping the text in toplevel tags and parsing it back. GUID and OWNERGUID tags are
        /// renamed to NOGUID and NOOWNERGUID, which the string indexer reads as "" and refuses to
        /// set, so those values are not carried over. The rename covers every occurrence, nested
        /// ones included, but only the exact upper-case tag spelling.
        /// </summary>
        public void CloneFromObject(PropertyObject fsts)
        {
            string s = "<toplevel>\r\n" + fsts.ToCompleteString() + "</toplevel>";

            if (s.IndexOf("<GUID") >= 0)
            {
                s = s.Replace("<GUID>", "<NOGUID>");
                s = s.Replace("</GUID>", "</NOGUID>");
            }
            if (s.IndexOf("<OWNERGUID") >= 0)
            {
                s = s.Replace("<OWNERGUID>", "<NOOWNERGUID>");
                s = s.Replace("</OWNERGUID>", "</NOOWNERGUID>");
            }

            FromStrings(s.Replace("\r\n", "\n").Split('\n'));
        }
        #endregion
        #region file load/save
        /// <summary>
        /// Returns false without touching FileName when the file does not exist. Otherwise it
        /// records the path and loads under the per-path lock, and the reader is closed in finally
        /// even if parsing throws.
        /// </summary>
        public bool ReadFromFile(string filename)
        {
            if (File.Exists(filename))
            {
                lock (GetFileLock(filename))
                {
                    FileName = filename;
                    StreamReader sr = new StreamReader(filename);
                    try
                    {
                        ReadFromFile(sr);
                    }
                    finally
                    {
                        sr.Close();
                    }
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads every remaining line, surrounds them with toplevel lines and loads through
        /// FromStrings. It closes the reader itself and returns true; parse errors propagate as
        /// exceptions.
        /// </summary>
        public bool ReadFromFile(StreamReader sr)
        {
            ArrayList sl = new ArrayList();
            sl.Add("<toplevel>");
            string s;
            while ((s = sr.ReadLine()) != null)
            {
                sl.Add(s);
            }
            sl.Add("</toplevel>");
            sr.Close();
            FromStrings((string[])sl.ToArray(typeof(string)));
            return true;
        }

        /// <summary>
        /// Creates a missing parent directory, then overwrites the file (append is false) with
        /// ToString output under the per-path lock. FileName is updated before the write starts.
        /// Any exception, including one from creating the directory, is swallowed and reported as
        /// false.
        /// </summary>
        public bool WriteToFile(string filename)
        {
            try
            {
                lock (GetFileLock(filename))
                {
                    FileName = filename;
                    FileInfo fi = new FileInfo(filename);
                    if (fi.Directory != null && !fi.Directory.Exists)
                    {
                        fi.Directory.Create();
                    }
                    StreamWriter sw = new StreamWriter(filename, false);
                    try
                    {
                        WriteToFile(sw);
                    }
                    finally
                    {
                        sw.Close();
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the ToString text and then closes the writer, so the stream cannot be written to
        /// again after this call.
        /// </summary>
        public bool WriteToFile(StreamWriter sw)
        {
            sw.Write(ToString());
            sw.Close();
            return true;
        }

        /// <summary>
        /// Writes to the path from the last ReadFromFile or WriteToFile. WriteToFile reports
        /// failure through its result, which is returned here, so this returns false when the
        /// write failed.
        /// </summary>
        public bool SaveChanges()
        {
            try
            {
                return WriteToFile(FileName);
            }
            catch
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Stores a value under name, replacing any earlier value. A null name makes the Hashtable
        /// throw ArgumentNullException.
        /// </summary>
        public void Set_TemporaryVariable(string name, object value)
        {
            if (_htTempVars.ContainsKey(name))
            {
                _htTempVars.Remove(name);
            }
            _htTempVars.Add(name, value);
        }

        /// <summary>
        /// Returns "" rather than null for a name that was never set.
        /// </summary>
        public object Get_TemporaryVariable(string name)
        {
            return _htTempVars.ContainsKey(name) ? _htTempVars[name] : "";
        }

        /// <summary>
        /// Base lookup by name. NOGUID and NOOWNERGUID read as "", so the renamed tags from
        /// CloneFromObject load as plain empty text. A dotted name is resolved one level at a time:
        /// for "Address.City", the rest "City" is read from this["Address"] if that is a
        /// PropertyObject, and "a.b.c" passes "b.c" down. A plain name, a name starting with '.', a
        /// first segment that is not a PropertyObject, or a null name (after logging) yields a new
        /// object().
        /// </summary>
        public virtual object this[string name]
        {
            get
            {
                if (name == "NOGUID")
                {
                    return "";
                }
                if (name == "NOOWNERGUID")
                {
                    return "";
                }

                try
                {
                    string[] names = name.Split(new[] { '.' });
                    if (names.Length != 0 && names[0] != "")
                    {
                        if (names.Length == 1)
                        {
                            return new object();
                        }
                        string newname = "";
                        for (int count = 1; count < names.Length; count++)
                        {
                            if (newname.Length > 0)
                            {
                                newname += ".";
                            }
                            newname += names[count];
                        }

                        PropertyObject po = this[names[0]] as PropertyObject;
                        if (po != null) return po[newname];
                    }
                }
                catch (Exception exp)
                {
                    Logger.LogNet.Exception(exp);
                }
                return new object();
            }
            // Writes to NOGUID and NOOWNERGUID are dropped. Any other name goes to
            // HandleUnknownProperty when one is set, and is dropped otherwise.
            set
            {
                if (name == "NOGUID")
                {
                    return;
                }
                if (name == "NOOWNERGUID")
                {
                    return;
                }
                if (HandleUnknownProperty != null)
                {
                    HandleUnknownProperty(name, value);
                }
            }
        }

        /// <summary>
        /// Base positional access: reading returns an empty string for any index, and writing does
        /// nothing.
        /// </summary>
        public virtual object this[int index]
        {
            get
            {
                return String.Empty;
            }
            set
            {

            }
        }

        public virtual PropertyObject EmptyPropertyObject(string name)
        {
            return null;
        }

        /// <summary>
        /// Name of the field at index. Every field loop in this class skips an index whose name is
        /// null.
        /// </summary>
        public virtual string GetName(int index)
        {
            return null;
        }

        /// <summary>
        /// The base count is 0, so every field loop in this class runs zero times unless a derived
        /// type reports fields.
        /// </summary>
        public virtual int Count
        {
            get
            {
                return 0;
            }
        }

        #region usefull functions
        /// <summary>
        /// Replaces each character found in Unsafe with '%' plus two lowercase hex digits, then
        /// HTML-encodes the result. All Unsafe characters are ASCII, so the code is always two
        /// digits. Example: "a b&amp;c" becomes "a%20b%26c", which HtmlEncode leaves unchanged
        /// because '&amp;', '&lt;', '&gt;' and '"' are already gone.
        /// </summary>
        internal static string Encode(string p)
        {
            StringBuilder sb = new StringBuilder();

            string work = p;
            for (int i = 0; i < work.Length; i++)
            {
                char c = work[i];
                bool unsafechar = false;
                int iasc = c;

                foreach (char t in Unsafe)
                {
                    if (t == c)
                    {
                        sb.Append("%" + ((int)c).ToString("x2"));
                        unsafechar = true;
                        break;
                    }
                }
                if (!unsafechar)
                {
                    sb.Append(c);
                }
            }

            return HttpUtility.HtmlEncode(sb.ToString());
        }

        /// <summary>
        /// Inverse of Encode: each '%' consumes the next two characters as a hex code, then
        /// HtmlDecode runs on the result. Example: "a%20b%26c" becomes "a b&amp;c". Null gives "".
        /// A '%' with fewer than two characters after it throws IndexOutOfRangeException, and
        /// non-hex digits throw FormatException.
        /// </summary>
        public static string DeCode(string p)
        {
            if (p == null) return "";
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < p.Length; i++)
            {
                if (p[i] == '%')
                {
                    string val = p[i + 1].ToString() + p[i + 2];
                    int icode = Convert.ToInt32(val, 16);
                    sb.Append((char)icode);
                    // Skips the two hex digits just read; the loop's own increment then moves past
                    // them to the next character.
                    i += 2;
                }
                else
                    sb.Append(p[i]);
            }
            return HttpUtility.HtmlDecode(sb.ToString());
        }

        /// <summary>
        /// Turns the XHTML escapes used in stored text back into characters: &lt;br/&gt; becomes
        /// CRLF and &amp;tab; becomes a tab. Named escapes go first, then the loop replaces each
        /// decimal &amp;#N; reference. &amp;amp; goes last, so "&amp;amp;lt;" ends as "&amp;lt;"
        /// rather than "&lt;".
        /// </summary>
        static string DeCodeXHTML(string data)
        {
            if (data.IndexOf("&lt;") >= 0)
            {
                data = data.Replace("&lt;", "<");
            }
            if (data.IndexOf("&gt;") >= 0)
            {
                data = data.Replace("&gt;", ">");
            }
            if (data.IndexOf("&tab;") >= 0)
            {
                data = data.Replace("&tab;", "\t");
            }
            if (data.IndexOf("<br/>") >= 0)
            {
                data = data.Replace("<br/>", "\r\n");
            }
            if (data.IndexOf("&quot;") >= 0)
            {
                data = data.Replace("&quot;", "\"");
            }
            if (data.IndexOf("&#91;") >= 0)
            {
                data = data.Replace("&#91;", "[");
            }
            if (data.IndexOf("&#93;") >= 0)
            {
                data = data.Replace("&#93;", "]");
            }
            if (data.IndexOf("&#39;") >= 0)
            {
                data = data.Replace("&#39;", "'");
            }
            if (data.IndexOf("&#37;") >= 0)
            {
                data = data.Replace("&#37;", "%");
            }
            // Each pass replaces every copy of the first &#N; found, and the search restarts at
            // the next one still present. Example: "&#65;&#65;" becomes "AA" in a single pass. A
            // &# with no ';' after it indexes past the end and throws, and a non-decimal number
            // such as &#x41; throws FormatException.
            for (int i = data.IndexOf("&#"); i >= 0; i = data.IndexOf("&#"))
            {
                string chrstr = "";
                for (int j = i + 2; ; j++)
                {
                    char t = data[j];
                    if (t == ';')
                    {
                        break;
                    }
                    chrstr += t;
                }
                char nchr = Convert.ToChar(Convert.ToInt32(chrstr));
                data = data.Replace("&#" + chrstr + ";", nchr.ToString());
            }
            if (data.IndexOf("&amp;") >= 0)
            {
                data = data.Replace("&amp;", "&");
            }
            return data;
        }

        public static string UnicodeString(string s)
        {
            // convert XHTML stuff to regular
            StringBuilder sb = new StringBuilder();
            string work = DeCodeXHTML(s);

            for (int i = 0; i < work.Length; i++)
            {
                char c = work[i];
                int iasc = c;
                if (!((iasc >= 32 && iasc <= 127) 
                    && c != '&'
                    && c != '<'
                    && c != '>'
                    && c != '['
                    && c != ']'
                    && c != '\''
                    && c != '\"'
                    && c != '%'
                    && c != '*')
                    || c == '\\')
                {
                    sb.Append("\\u" + iasc.ToString("x4"));
                    continue;
                }
                sb.Append(c);
            }
            return sb.ToString();
        }


        /// <summary>
        /// Emits a JavaScript object declaration plus one string assignment per listed member, in
        /// the order given. Each value is read through the string indexer and escaped by
        /// UnicodeString, so every value is quoted whatever its type.
        /// </summary>
        public virtual string JavaScriptSimpleInit(string objName, params string[] members)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(String.Format("var {0} = new Object();\r\n", objName));
            foreach (string member in members)
            {
                sb.Append(String.Format("{0}.{1} = '{2}';\r\n", objName, member, UnicodeString(this[member].ToString())));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Starts the nesting counter at 1, so list elements at the first level are built in the
        /// temporary variable tmp1.
        /// </summary>
        public virtual string JavaScriptInit(string objName, params string[] fields)
        {
            return JavaScriptInit(objName, 1, fields);
        }

        /// <summary>
        /// Emits JavaScript assigning each field of this object to objName. fields filters by
        /// lowercase name: "!x" excludes x, any other entry restricts output to the listed names,
        /// and one-character entries are ignored. Only exclusions of the form "!parent.child" reach
        /// nested levels, as "!child", and they pass to every nested object whatever the parent
        /// part says. Include entries are not passed down. Fields whose names contain
        /// "referenceobjects" are always skipped.
        /// </summary>
        public virtual string JavaScriptInit(string objName, int idx, params string[] fields)
        {
            StringBuilder sb = new StringBuilder();

            ArrayList flds = new ArrayList();
            ArrayList noflds = new ArrayList();

            foreach (string s in fields)
            {
                if (s.Length > 1)
                {
                    if (s[0] == '!')
                    {
                        noflds.Add(s.Substring(1).ToLower());
                    }
                    else
                    {
                        flds.Add(s.ToLower());
                    }
                }
            }

            for (int i = 0; i < Count; i++)
            {
                object ob = this[i];
                if (ob == null)
                {
                    continue;
                }
                if (GetName(i) == null)
                {
                    continue;
                }
                if (flds.Count > 0)
                {
                    if (!flds.Contains(GetName(i).ToLower()))
                    {
                        continue;
                    }
                }
                if(noflds.Count > 0)
                {
                    if(noflds.Contains(GetName(i).ToLower()))
                    {
                        continue;
                    }
                }

                if (GetName(i).ToLower().IndexOf("referenceobjects") >= 0)
                {
                    continue;
                }

                if (GetName(i) != null)
                {
                    List<string> tmpnoflds = new List<string>();
                    foreach (string s in noflds)
                    {
                        string[] sa = s.Split('.');
                        if (sa.Length > 1)
                        {
                            tmpnoflds.Add("!" + sa[1]);
                        }
                    }

                    // List fields become a JavaScript array. PropertyObject elements are built in
                    // the variable tmp{idx} and pushed; other elements are pushed as quoted
                    // strings through JS.JString. The same tmp name is redeclared with var for
                    // each element at this level.
                    if (ob is IPropertyObjectList)
                    {
                        sb.Append(objName + "." + GetName(i) + " = new Array();\r\n");
                        IPropertyObjectList pol = ob as IPropertyObjectList;
                        foreach (object de in pol)
                        {
                            PropertyObject de1 = de as PropertyObject;
                            if (de1 != null)
                            {
                                string tmpobj = "tmp" + idx;
                                sb.Append("var " + tmpobj + " = new Object();\r\n");
                                sb.Append(de1.JavaScriptInit(tmpobj, idx + 1, tmpnoflds.ToArray()));
                                sb.Append(objName + "." + GetName(i) + ".push(" + tmpobj + ");\r\n");
                            }
                            else
                            {
                                sb.Append(objName + "." + GetName(i) + ".push('" + (string)(JS.JString)de.ToString() + "');\r\n");
                            }
                        }
                        continue;
                    }
                    // A nested object is declared with var under the field's own name, filled
                    // recursively with idx + 1, and then attached to objName.
                    if (ob is PropertyObject)
                    {
                        sb.Append("var " + GetName(i) + " = new Object();\r\n");
                        sb.Append(((PropertyObject)ob).JavaScriptInit(GetName(i), idx + 1, tmpnoflds.ToArray()));
                        sb.Append(objName + "." + GetName(i) + " = " + GetName(i) + ";\r\n");
                        continue;
                    }

                    // bool is written as true or false and int is written bare. double uses the
                    // invariant culture, so 1.5 stays "1.5" even where the current culture uses a
                    // decimal comma. Any other value is quoted as a string.
                    if (ob is bool)
                    {
                        sb.Append(objName + "." + GetName(i) + " = " + this[i].ToString().ToLower() + ";\r\n");
                    }
                    else if (ob is int)
                    {
                        sb.Append(objName + "." + GetName(i) + " = " + this[i] + ";\r\n");
                    }
                    else if (ob is double)
                    {
                        sb.Append(objName + "." + GetName(i) + " = " + ((double)ob).ToString(CultureInfo.InvariantCulture) + ";\r\n");
                    }
                    else
                    {
                        sb.Append(objName + "." + GetName(i) + " = '" + (string)(JS.JString)this[i].ToString() + "';\r\n");
                    }
                }
            }

            sb.Append("\r\n");

            // The generated toURLRequest concatenates "&name=value" for every field that is
            // neither null nor a list, encoding each part at run time, so the result begins with
            // '&'. Example: fields a = 1 and b = 'x y' give "&a=1&b=x%20y".
            if (BuildURLRequest)
            {
                sb.Append(objName + ".toURLRequest = function()\r\n");
                sb.Append("{\r\n" + "var t = '';\r\n");

                for (int i = 0; i < Count; i++)
                {
                    object ob = this[i];
                    if (ob == null)
                    {
                        continue;
                    }

                    string name = GetName(i);
                    if (name == null)
                    {
                        continue;
                    }

                    if (ob is IPropertyObjectList)
                    {
                        continue;
                    }

                    sb.Append("t += '&' + encodeURIComponent('" + name + "') + '=' + encodeURIComponent(this." + name + ");\r\n");
                }

                sb.Append("return t;\r\n" + "}\r\n");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Writes every field that has both a value and a name between &lt;name&gt; and
        /// &lt;/name&gt; lines. It ignores the exclusion list and writes tags even for empty
        /// values. Lists use ToStringList, whose elements are written with their ToString and so do
        /// honour their own exclusions. Nested objects recurse through this method, and scalars go
        /// through Encode.
        /// </summary>
        public virtual string ToCompleteString()
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < Count; i++)
            {
                object ob = this[i];
                if (ob == null)
                {
                    continue;
                }

                string name = GetName(i);
                if (name == null)
                {
                    continue;
                }

                sb.Append("<" + name + ">\r\n");

                IPropertyObjectList iol = ob as IPropertyObjectList;
                PropertyObject tmppo = ob as PropertyObject;

                if (iol != null)
                {
                    sb.Append(iol.ToStringList());
                }
                else if (tmppo != null)
                {
                    sb.Append(tmppo.ToCompleteString());
                }
                else
                {
                    sb.Append(Encode(ob.ToString()) + "\r\n");
                }
                sb.Append("</" + name + ">\r\n");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Writes the same field output as ToCompleteString, preceded by an XML declaration and
        /// enclosed in a Record element.
        /// </summary>
        public virtual string ToXML()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<?xml version=\"1.0\" standalone=\"yes\" ?>\r\n");
            sb.Append("<Record>\r\n");

            for (int i = 0; i < Count; i++)
            {
                object ob = this[i];
                if (ob == null)
                {
                    continue;
                }
                string name = GetName(i);
                if (name == null)
                {
                    continue;
                }

                sb.Append("<" + name + ">\r\n");

                IPropertyObjectList iol = ob as IPropertyObjectList;
                PropertyObject tmppo = ob as PropertyObject;

                if (iol != null)
                {
                    sb.Append(iol.ToStringList());
                }
                else if (tmppo != null)
                {
                    sb.Append(tmppo.ToCompleteString());
                }
                else
                {
                    sb.Append(Encode(ob.ToString()) + "\r\n");
                }
                sb.Append("</" + name + ">\r\n");
            }
            sb.Append("</Record>\r\n");
            return sb.ToString();

        }

        /// <summary>
        /// Appends this object's fields to sb and reports whether any field produced output, which
        /// lets a parent drop the tags of an empty nested object. Null values or names, excluded
        /// fields, scalars with empty text and nested objects that wrote nothing leave no tags. A
        /// list field always gets tags, even when empty. With ALWAYS_ADD_TAG true, every remaining
        /// field is tagged and the result is true.
        /// </summary>
        public bool AddToString(StringBuilder sb)
        {
            bool hasAddedRecords = ALWAYS_ADD_TAG;

            for (int i = 0; i < Count; i++)
            {
                object ob = this[i];
                if (ob == null)
                {
                    continue;
                }
                string name = GetName(i);
                if (name == null)
                {
                    continue;
                }
                if (_excludeFromSerialization.Contains(name.ToUpper()))
                {
                    continue;
                }

                // Remembers where this field's content starts; the opening tag is inserted here
                // only once the content turns out non-empty. Example: an empty field x leaves sb
                // unchanged, while the value "a b" yields "<x>\r\na%20b\r\n</x>\r\n".
                int insertPos = sb.Length;

                bool passedAddRecords = ALWAYS_ADD_TAG;

                IPropertyObjectList iol = ob as IPropertyObjectList;
                PropertyObject tmppo = ob as PropertyObject;
                if (iol != null)
                {
                    iol.AddToStringList(sb);
                    passedAddRecords = true;
                }
                else if (tmppo != null)
                {
                    if (tmppo.AddToString(sb))
                    {
                        passedAddRecords = true;
                    }
                }
                else
                {
                    string tmp = ob.ToString();
                    if (tmp.Length > 0)
                    {
                        passedAddRecords = true;
                        sb.Append(Encode(ob.ToString()) + "\r\n");
                    }
                }

                if (passedAddRecords)
                {
                    hasAddedRecords = true;
                    sb.Insert(insertPos, "<" + name + ">\r\n");
                    sb.Append("</" + name + ">\r\n");
                }
            }

            return hasAddedRecords;
        }

        /// <summary>
        /// Applies the same rules as AddToString, writing into a fresh builder. This text is what
        /// WriteToFile, ToStringArray and ToZipped store.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < Count; i++)
            {
                object ob = this[i];
                if (ob == null)
                {
                    continue;
                }
                string name = GetName(i);
                if (name == null)
                {
                    continue;
                }
                if (_excludeFromSerialization.Contains(name.ToUpper()))
                {
                    continue;
                }

                int insertPos = sb.Length;

                bool passedAddRecords = ALWAYS_ADD_TAG;

                IPropertyObjectList iol = ob as IPropertyObjectList;
                PropertyObject tmppo = ob as PropertyObject;
                if (iol != null)
                {
                    passedAddRecords = true;
                    iol.AddToStringList(sb);
                }
                else if (tmppo != null)
                {
                    if (tmppo.AddToString(sb))
                    {
                        passedAddRecords = true;
                    }
                }
                else
                {
                    string tmp = ob.ToString();
                    if (tmp.Length > 0)
                    {
                        passedAddRecords = true;
                        sb.Append(Encode(ob.ToString()) + "\r\n");
                    }
                }

                if (passedAddRecords)
                {
                    sb.Insert(insertPos, "<" + name + ">\r\n");
                    sb.Append("</" + name + ">\r\n");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns the base64 form of the bytes from ToZipped; FromZippedUUEncode reverses it.
        /// </summary>
        public string ConvertToZippedUUEncode()
        {
            try
            {
                byte[] bs = ToZipped();
                return Convert.ToBase64String(bs);
            }
            catch (Exception e)
            {
                Logger.LogNet.Exception(e);
                throw;
            }
        }

        public void FromZippedUUEncode(string s)
        {
            try
            {
                byte[] bc = Convert.FromBase64String(s);
                FromZipped(bc);
            }
            catch (Exception e)
            {
                Logger.LogNet.Exception(e);
                throw;
            }
        }

        /// <summary>
        /// Returns the UTF-16 bytes of ToString with no compression; the GZip routine is Zip.
        /// </summary>
        public byte[] ToZipped()
        {
            try
            {
                return Encoding.Unicode.GetBytes(ToString());
            }
            catch (Exception e)
            {
                Logger.LogNet.Exception(e);
                throw;
            }
        }

        /// <summary>
        /// Decodes the bytes as UTF-16, drops every carriage return and splits on line feeds. It
        /// then adds toplevel lines before and after and loads the result through FromStrings.
        /// </summary>
        public void FromZipped(byte[] buffer)
        {
            try
            {
                List<string> strings = new List<string>();
                strings.Add("<toplevel>");
                string[] ls = Encoding.Unicode.GetString(buffer).Replace("\r", "").Split('\n');
                strings.AddRange(ls);
                strings.Add("</toplevel>");
                FromStrings(strings.ToArray());
            }
            catch (Exception e)
            {
                Logger.LogNet.Exception(e);
                throw;
            }
        }

        /// <summary>
        /// GZip-compresses the UTF-8 bytes of value. The GZipStream is disposed before ToArray so
        /// that it writes its final block and footer; MemoryStream.ToArray still works after the
        /// stream is closed.
        /// </summary>
        public static byte[] Zip(string value)
        {
            try
            {
                byte[] data = Encoding.UTF8.GetBytes(value);

                using (MemoryStream uncompressedStream = new MemoryStream(data))
                {
                    using (MemoryStream compressedStream = new MemoryStream())
                    {
                        using (GZipStream compressionStream = new GZipStream(compressedStream, CompressionMode.Compress))
                        {
                            CopyTo(uncompressedStream, compressionStream);
                        }
                        return compressedStream.ToArray();
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogNet.Exception(e);
                throw;
            }
        }

        /// <summary>
        /// Inverse of Zip: decompresses into memory and decodes the bytes as UTF-8. Input that is
        /// not GZip data throws, and the exception is logged and rethrown.
        /// </summary>
        public static string UnZip(byte[] value)
        {
            try
            {
                using (MemoryStream compressedStream = new MemoryStream(value))
                {
                    using (MemoryStream uncompressedStream = new MemoryStream())
                    {
                        using (GZipStream decompressionStream = new GZipStream(compressedStream, CompressionMode.Decompress))
                        {
                            CopyTo(decompressionStream, uncompressedStream);
                        }
                        return Encoding.UTF8.GetString(uncompressedStream.ToArray());
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogNet.Exception(e);
                throw;
            }
        }

        /// <summary>
        /// Copies in 4096-byte chunks until Read returns 0, writing only the number of bytes
        /// actually read each time.
        /// </summary>
        static void CopyTo(Stream src, Stream dest)
        {
            byte[] bytes = new byte[4096];

            int cnt;

            while ((cnt = src.Read(bytes, 0, bytes.Length)) != 0)
            {
                dest.Write(bytes, 0, cnt);
            }
        }


        #endregion

        /// <summary>
        /// The base versions return empty display text for any index or name.
        /// </summary>
        public virtual string GetDisplayText(int index)
        {
            return string.Empty;
        }

        public virtual string GetDisplayText(string name)
        {
            return string.Empty;
        }
        /// <summary>
        /// Group label for this type; the base returns the fixed text "PropertyObject".
        /// </summary>
        public virtual string ClassGroupDisplayText
        {
            get
            {
                return "PropertyObject";
            }
        }
    }
}
