/*
 * Builds an in-memory tree of XHTML elements and serializes it to markup. Element holds a tag, an
 * attribute dictionary, a Style and an ordered child list. A constructor given a parent appends
 * the new element to that parent, and most subclasses only fix the tag and preset attributes or
 * inner text. Calling ToString on a root walks the tree depth first, rendering each child through
 * its own ToString override. That lets PlaceHolder, InternalHTMLElement, Script, Select and Button
 * replace or adjust their output. SetAttribute lowercases keys and treats a null value as removal,
 * while SetJSProperty stores keys exactly as given.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace XHTML
{
    /// <summary>
    /// Base node of the markup tree. Subclasses mostly set the tag and attributes in their
    /// constructors and override IsAlwaysEmptyTag or ToString where their output differs.
    /// </summary>
    public class Element
    {
        /// <summary>
        /// Element name written between the angle brackets. An empty tag marks a node whose
        /// ToString is overridden to emit raw content, such as PlaceHolder and InternalHTMLElement,
        /// and it triggers the attribute merge in AddElement and InsertElement.
        /// </summary>
        protected string Tag;
        /// <summary>
        /// When true, the Style is written inline even if the element has an id; see EmbedStyle.
        /// </summary>
        public bool AlwaysEmbedStyle = false;
        /// <summary>
        /// Children in render order. ToString appends each one's ToString output between the open
        /// and close tags.
        /// </summary>
        internal List<Element> Elements = new List<Element>();
        internal Style mStyle = new Style();
        /// <summary>
        /// Keys set through SetAttribute are lowercased, but SetJSProperty stores mixed-case keys
        /// such as "UICenter" unchanged. RemoveAttribute lowercases its key, so it cannot match
        /// those mixed-case entries.
        /// </summary>
        protected Dictionary<string, string> Attributes = new Dictionary<string, string>();
        /// <summary>
        /// Set for the duration of this element's ToString. If the same element is reached again
        /// while rendering its own subtree, ToString sees the flag and throws instead of recursing
        /// forever.
        /// </summary>
        protected bool InToString = false;

        /// <summary>
        /// Adds itself to parent before Tag is assigned. At that moment Tag is still null and no
        /// attributes exist, so the empty-tag attribute copy in AddElement does nothing on this
        /// path.
        /// </summary>
        public Element(Element parent, string tag)
        {
            if (parent != null)
            {
                parent.AddElement(this);
            }
            Tag = tag;
        }

        /// <summary>
        /// Same as the two-argument form, but also sets the id attribute from ElementID.ID after
        /// the element has been added to the parent.
        /// </summary>
        public Element(Element parent, string tag, ElementID id)
        {
            if (parent != null)
            {
                parent.AddElement(this);
            }
            Tag = tag;
            attrID = id;
        }

        public int ChildCount
        {
            get
            {
                return Elements.Count;
            }
        }

        public XHTMLDocument Document
        {
            get;
            set;
        }

        /// <summary>
        /// Controls whether ToString writes the Style inline. It is true when AlwaysEmbedStyle is
        /// set or when the element has no id; an element with an id gets no inline style otherwise.
        /// </summary>
        public virtual bool EmbedStyle
        {
            get
            {
                if (AlwaysEmbedStyle)
                {
                    return true;
                }
                else
                {
                    return ID == string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns an empty string rather than null when no "id" attribute exists, and other
        /// members compare against string.Empty.
        /// </summary>
        public string ID
        {
            get
            {
                return (Attributes.ContainsKey("id")) ? Attributes["id"] : string.Empty;
            }
        }

        public Style Style
        {
            get
            {
                return mStyle;
            }
            set
            {
                mStyle = value;
            }
        }

        public string attrClass
        {
            set
            {
                this.SetAttribute("class", value);
            }
        }

        public ElementID attrID
        {
            set
            {
                this.SetAttribute("id", value.ID);
            }
        }

        public string attrTitle
        {
            set
            {
                this.SetAttribute("title", value);
            }
        }

        /// <summary>
        /// Builds a JavaScript expression string for this element's id, for example
        /// document.getElementById('name'). Select and others paste it into event handler
        /// attributes.
        /// </summary>
        public string getElementById
        {
            get
            {
                return "document.getElementById('" + this.ID + "')";
            }
        }

        /// <summary>
        /// Subclasses return true to render a self-closing tag. In that case children are never
        /// written, even if some were added.
        /// </summary>
        protected virtual bool IsAlwaysEmptyTag
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null when idx is at or past the end. A negative idx passes the Count test and
        /// then throws from List indexing.
        /// </summary>
        public Element this[int idx]
        {
            get
            {
                return Elements.Count > idx ? Elements[idx] : null;
            }
        }

        /// <summary>
        /// Creates the Break without a parent and appends it explicitly. AddBreakClearBoth passes
        /// this as the parent, so the constructor appends it instead; both end up as the last
        /// child.
        /// </summary>
        public void AddBreak()
        {
            this.AddElement(new Break(null));
        }

        public void AddBreakClearBoth()
        {
            Break b = new Break(this);
            b.Style.clear_both();
        }

        /// <summary>
        /// Appends e and returns it so calls can be chained. Only a direct self-add is rejected
        /// here; deeper cycles are caught later by the InToString flag in ToString.
        /// </summary>
        public Element AddElement(Element e)
        {
            if (e == this)
            {
                throw new Exception("Cannot add element to itself");
            }
            // An empty-tag child cannot render its own attributes, so they are copied onto this
            // element through SetJSProperty, overwriting same-named keys. The child itself is
            // still added.
            if (e.Tag == string.Empty)
            {
                foreach (string key in e.Attributes.Keys)
                {
                    this.SetJSProperty(key, e.Attributes[key]);
                }
            }
            Elements.Add(e);
            return e;
        }

        public void AddElements(params Element[] es)
        {
            foreach (Element e in es)
            {
                this.AddElement(e);
            }
        }

        /// <summary>
        /// The HTML string is emitted verbatim with no escaping, through InternalHTMLElement.
        /// </summary>
        public void AddInternalHTML(string html)
        {
            this.AddElement(new InternalHTMLElement(null, html));
        }

        /// <summary>
        /// Converts the text through Translation.trx before wrapping it. The two-argument overload
        /// lets callers skip that conversion.
        /// </summary>
        public void AddInternalText(string text)
        {
            this.AddElement(new InternalTextElement(null, (string)(Translation.trx)text));
        }

        public void AddInternalText(string text, bool translate)
        {
            this.AddElement(new InternalTextElement(null, translate ? ((Translation.trx)text).ToString() : text));
        }

        public void AddNonBreakingSpace()
        {
            this.AddElement(new InternalHTMLElement(null, "&nbsp;"));
        }

        /// <summary>
        /// Each CLI_UI_* method records a flag as a mixed-case attribute through SetJSProperty, so
        /// the flag appears in the rendered tag. CenterScreen and LowerRightCorner also make the
        /// Style absolutely positioned.
        /// </summary>
        public void CLI_UI_Center()
        {
            this.SetJSProperty("UICenter", "true");
        }

        public void CLI_UI_CenterHorizontal()
        {
            this.SetJSProperty("UICenterHorizontal", "true");
        }

        public void CLI_UI_CenterScreen()
        {
            this.Style.position_absolute();
            this.SetJSProperty("UICenterScreen", "true");
        }

        /// <summary>
        /// For example, lessHeight 20 yields UIExtendToBottom="true" and UILessHeight="20" on the
        /// rendered tag. ExtendToRight does the same with UILessWidth.
        /// </summary>
        public void CLI_UI_ExtendToBottom(int lessHeight)
        {
            this.SetJSProperty("UIExtendToBottom", "true");
            this.SetJSProperty("UILessHeight", Convert.ToString(lessHeight));
        }

        public void CLI_UI_ExtendToRight(int lessWidth)
        {
            this.SetJSProperty("UIExtendToRight", "true");
            this.SetJSProperty("UILessWidth", Convert.ToString(lessWidth));
        }

        public void CLI_UI_FillContainer()
        {
            this.SetJSProperty("UIFillContainer", "true");
        }

        /// <summary>
        /// Writes a CSS "filter" property holding a DXImageTransform gradient from startcolor to
        /// endcolor. gradientType=0 in that string selects a vertical gradient.
        /// </summary>
        public void CLI_UI_GradientDown(string startcolor, string endcolor)
        {
            this.Style.SetProperty("filter", string.Format("progid:DXImageTransform.Microsoft.Gradient(gradientType=0,startColorStr={0},endColorStr={1})", startcolor, endcolor));
        }

        public void CLI_UI_LowerRightCorner()
        {
            this.SetJSProperty("UILowerRightCorner", "true");
            this.Style.position_absolute();
        }

        /// <summary>
        /// Inserts at idx and merges an empty-tag child's attributes just as AddElement does. idx
        /// must lie between 0 and ChildCount, or List.Insert throws.
        /// </summary>
        public Element InsertElement(int idx, Element e)
        {
            if (e.Tag == string.Empty)
            {
                foreach (string key in e.Attributes.Keys)
                {
                    this.SetJSProperty(key, e.Attributes[key]);
                }
            }
            Elements.Insert(idx, e);
            return e;
        }

        public void RemoveAttribute(string key)
        {
            key = key.ToLower();
            if (Attributes.ContainsKey(key))
            {
                Attributes.Remove(key);
            }
        }

        /// <summary>
        /// Boolean form used for HTML flag attributes. true stores the key as its own value, for
        /// example disabled="disabled"; false passes null, which removes the attribute.
        /// </summary>
        public void SetAttribute(string key, bool set)
        {
            key = key.ToLower();
            if (set)
            {
                SetAttribute(key, key);
            }
            else
            {
                SetAttribute(key, null);
            }
        }

        /// <summary>
        /// Single point for normal attribute writes. The key is lowercased; a non-null value adds
        /// or replaces, and null removes an existing key or does nothing.
        /// </summary>
        public void SetAttribute(string key, string value)
        {
            key = key.ToLower();
            if (Attributes.ContainsKey(key))
            {
                if (value == null)
                {
                    Attributes.Remove(key);
                }
                else
                {
                    Attributes[key] = value;
                }
            }
            else if (value != null)
            {
                Attributes.Add(key, value);
            }
        }

        /// <summary>
        /// Each entry must split on '=' into exactly two parts. For example "title=Hi" is set,
        /// while "flag" or "a=b=c" are silently skipped.
        /// </summary>
        public void SetAttributes(string[] keyValuePairs)
        {
            foreach (string keyvalue in keyValuePairs)
            {
                string[] tokens = keyvalue.Split(new char[] { '=' });
                if (tokens.Length == 2)
                {
                    this.SetAttribute(tokens[0], tokens[1]);
                }
            }
        }

        /// <summary>
        /// For example "class=box;title=Hi" sets two attributes. A trailing ';' leaves an empty
        /// entry, which the pair parser skips.
        /// </summary>
        public void SetAttributes(string semiColonSepList)
        {
            string[] kv = semiColonSepList.Split(new Char[] { ';' });
            this.SetAttributes(kv);
        }

        /// <summary>
        /// Unlike SetAttribute, the key keeps its case, and any existing entry is replaced rather
        /// than kept.
        /// </summary>
        public void SetJSProperty(string property, string value)
        {
            if (this.Attributes.ContainsKey(property))
            {
                this.Attributes.Remove(property);
            }
            this.Attributes.Add(property, value);
        }

        /// <summary>
        /// Renders open tag, attributes, optional inline style, then either "/&gt;" or the children
        /// followed by a close tag. Attribute order follows dictionary enumeration.
        /// </summary>
        public override string ToString()
        {
            if (InToString)
            {
                throw new Exception("Element is sub-element of itself");
            }
            InToString = true;
            StringBuilder sb = new StringBuilder();
            sb.Append("<" + Tag + " ");
            foreach (string key in Attributes.Keys)
            {
                // An id attribute holding an empty string is left out rather than written as
                // id="".
                if (key == "id" && Attributes[key] == string.Empty)
                {
                    continue;
                }
                else
                {
                    // Only double quotes in the value are converted to &quot;; all other
                    // characters are written as stored.
                    sb.Append(key + "=\"" + Attributes[key].Replace("\"", "&quot;") + "\" ");
                }
            }
            if (EmbedStyle && this.Style.Properties.Count > 0)
            {
                sb.Append(this.Style + " ");
            }
            // The "br" tag is self-closed even when IsAlwaysEmptyTag is false, covering a plain
            // Element created with that tag.
            if (IsAlwaysEmptyTag || Tag == "br")
            {
                sb.Append("/>\r\n");
            }
            else
            {
                sb.Append(">");
                foreach (Element e in Elements)
                {
                    if (e == this)
                    {
                        throw new Exception("Element added as sub-element of itself");
                    }
                    sb.Append(e);
                }
                sb.Append("</" + Tag + ">");
                // After the close tag of an element with an id, an HTML comment carrying that id
                // is appended, for example </div><!--main-->.
                if (ID != string.Empty)
                {
                    sb.Append("<!--" + ID + "-->");
                }
                sb.Append("\r\n");
            }
            // The flag is cleared only after a successful render, so a later ToString call on the
            // same element works again.
            InToString = false;
            return sb.ToString();
        }
    }

    /// <summary>
    /// Empty-tag node whose output is a fixed string held in Output. Because Tag is empty, any
    /// attributes it carries merge into the parent when it is added through AddElement.
    /// </summary>
    public class PlaceHolder : Element
    {
        string _Output = string.Empty;

        public PlaceHolder(Element parent)
            : base(parent, string.Empty)
        {
            return;
        }

        /// <summary>
        /// Loads an embedded resource from the calling assembly. Plain names resolve as
        /// "&lt;assembly&gt;.LAYOUTS.&lt;name&gt;". A name containing '/' has slashes turned into
        /// dots and is appended directly, so "/Views/home.htm" in assembly "Web" becomes
        /// "Web.Views.home.htm". A missing resource makes GetManifestResourceStream return null,
        /// and the StreamReader constructor then throws.
        /// </summary>
        public PlaceHolder(Element parent, string resourceName)
            : base(parent, string.Empty)
        {
            System.Reflection.Assembly thisExe = System.Reflection.Assembly.GetCallingAssembly();

            string rn = thisExe.GetName().Name + ".LAYOUTS." + resourceName;
            if (resourceName.IndexOf("/") >= 0)
            {
                rn = thisExe.GetName().Name + resourceName.Replace('/', '.');
            }
            StringBuilder sb = new StringBuilder();
            System.IO.StreamReader file =
               new System.IO.StreamReader(thisExe.GetManifestResourceStream(rn));
            bool start_write = false;
            string line;
            while ((line = file.ReadLine()) != null)
            {
                // The ".htm" to ".cli" rewrite runs on every line before the capture tests, so it
                // also applies to lines that are not kept.
                if (line.IndexOf(".htm") >= 0)
                {
                    line = line.Replace(".htm", ".cli");
                }

                // Capture starts at the line containing "<body", which is itself kept, and stops
                // at the line containing "</html>", which is dropped. Everything between,
                // including "</body>", is copied with CRLF endings.
                if (line.IndexOf("<body") >= 0)
                {
                    start_write = true;
                }

                if (line.IndexOf("</html>") >= 0)
                {
                    start_write = false;
                }

                if (start_write)
                {
                    sb.Append(line + "\r\n");
                }
            }
            file.Close();
            Output = sb.ToString();
        }

        public string Output
        {
            get
            {
                return _Output;
            }
            set
            {
                _Output = value;
            }
        }

        public override string ToString()
        {
            return (Output);
        }
    }

    /// <summary>
    /// Emits its text raw in place of a tag. Because its tag is empty, it is the kind of child
    /// AddElement's attribute merge applies to.
    /// </summary>
    public class InternalHTMLElement : Element
    {
        readonly string Text = string.Empty;

        public InternalHTMLElement(Element parent, string htmltext)
            : base(parent, string.Empty)
        {
            Text = htmltext;
        }

        public override string ToString()
        {
            return Text != string.Empty ? Text : string.Empty;
        }
    }

    /// <summary>
    /// Script tag whose inline code accumulates in scb; Append and JSSetValue only forward to it.
    /// </summary>
    public class Script : Element
    {
        public XHTML.Scripts.ScriptBuilder scb = new XHTML.Scripts.ScriptBuilder();
        /// <summary>
        /// The src value is prefixed with "./Scripts/", so passing "app.js" renders
        /// src="./Scripts/app.js".
        /// </summary>
        public Script(Element parent, string src)
            : base(parent, "script")
        {
            SetAttribute("language", "javascript");
            SetAttribute("type", "text/javascript");
            SetAttribute("src", "./Scripts/" + src);
        }

        public Script(Element parent)
            : base(parent, "script")
        {
            SetAttribute("language", "javascript");
            SetAttribute("type", "text/javascript");
        }

        public Script()
            : this(null)
        {
        }

        /// <summary>
        /// Hides the base AddInternalText so that text added through a Script reference goes into
        /// an InternalScriptElement rather than the translated text element.
        /// </summary>
        public void AddInternalText(string text)
        {
            this.AddElement(new InternalScriptElement(null, text));
        }

        public void Append(string js)
        {
            scb.Append(js);
        }

        public void Append(string format, params string[] items)
        {
            scb.Append(format, items);
        }

        public void JSSetValue(string varname, bool val)
        {
            scb.JSSetValue(varname, val);
        }

        /// <summary>
        /// "true" or "false" in any case is routed to the bool overload; every other value goes to
        /// the string overload.
        /// </summary>
        public void JSSetValue(string varname, string value)
        {
            if (value.ToLower() == "false" || value.ToLower() == "true")
            {
                scb.JSSetValue(varname, Convert.ToBoolean(value));
            }
            else
                scb.JSSetValue(varname, value);
        }

        /// <summary>
        /// Joins arguments with commas for a JavaScript call. Exactly "true" or "false"
        /// (case-sensitive here) stay bare, and all else is single-quoted without escaping, so
        /// ("x","true") gives 'x',true.
        /// </summary>
        public string ParamBuilder(params string[] list)
        {
            StringBuilder sb = new StringBuilder();
            for (int idx = 0; idx < list.Length; idx++)
            {
                if (idx > 0)
                {
                    sb.Append(",");
                }
                if (list[idx] == "true" || list[idx] == "false")
                {
                    sb.Append(list[idx]);
                }
                else
                {
                    sb.Append("'" + list[idx] + "'");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Wraps scb's current text in a temporary child, renders, then removes that child. The
        /// removal keeps repeated ToString calls from piling up copies. The script body always
        /// comes after any other children.
        /// </summary>
        public override string ToString()
        {
            InternalScriptElement se = new InternalScriptElement(null, scb.ToString());
            this.AddElement(se);
            string retval = base.ToString();
            this.Elements.Remove(se);
            return retval;
        }
    }

    public class Form : Element
    {
        /// <summary>
        /// name_id is used for both the id and the name attribute, and the method is fixed to post.
        /// </summary>
        public Form(Element parent, string name_id, string action)
            : base(parent, "form", new ElementID(name_id))
        {
            SetAttribute("name", name_id);
            SetAttribute("action", action);
            SetAttribute("method", "post");
        }

        public string TabIndex
        {
            set
            {
                SetAttribute("tabindex", value);
            }
        }

        public string evtOnReset
        {
            set
            {
                this.SetAttribute("onreset", value);
            }
        }

        public string evtOnSubmit
        {
            set
            {
                this.SetAttribute("onsubmit", value);
            }
        }

        /// <summary>
        /// The hidden input's constructor adds it to this form, so the call both creates and
        /// attaches it.
        /// </summary>
        public HiddenInput AddHiddenElement(string name, string value)
        {
            return new HiddenInput(this, name) { Value = value };
        }
    }

    /// <summary>
    /// Select renders as a native select, or as an input-and-div replacement when UseAlternate is
    /// on and an id exists.
    /// </summary>
    public class Select : FocusElementWithChange
    {
        public static bool GlobalUseAlternate = false;
        /// <summary>
        /// Copied from GlobalUseAlternate at construction, so changing the static later does not
        /// affect existing Select instances.
        /// </summary>
        readonly bool UseAlternate = false;

        public Select(Element parent, string name_id)
            : base(parent, "select", new ElementID(name_id))
        {
            UseAlternate = Select.GlobalUseAlternate;
            SetAttribute("name", name_id);
        }

        public Select(Element parent, string name_id, bool usealternate)
            : base(parent, "select", new ElementID(name_id))
        {
            UseAlternate = usealternate;
            SetAttribute("name", name_id);
        }

        public bool Disabled
        {
            set
            {
                SetAttribute("disabled", value);
            }
        }

        public bool Multiple
        {
            set
            {
                SetAttribute("multiple", value);
            }
        }

        /// <summary>
        /// Passes this select's id as each option's name attribute.
        /// </summary>
        public Option AddOption(string value, string text, bool translate)
        {
            return new Option(this, this.ID, value, text, translate);
        }

        public new void SetRequired()
        {
            Style.backgroundColor_rgb("#fff8dc");
            Style.border_solid_1px("black");
        }

        /// <summary>
        /// The alternate path ignores the select's own attributes and Style and builds new elements
        /// from its Option children.
        /// </summary>
        public override string ToString()
        {
            if (!UseAlternate || !Attributes.ContainsKey("id"))
            {
                return base.ToString();
            }
            // Four parts share the id prefix: a hidden input carrying the real id and value, a
            // read-only "<id>_visible" input showing the text, an arrow image, and a "<id>_select"
            // list div. The image's click handler calls hideDropDowns if it exists and shows the
            // div.
            string id = Attributes["id"];
            TextInput ti = new TextInput(null, id);
            ti.Style.display_none();
            TextInput vti = new TextInput(null, id + "_visible");
            vti.ReadOnly = true;
            Image im = new Image(null, "./images/downarrow.png");
            im.evtOnClick = "javascript: if (hideDropDowns) {hideDropDowns();} " + (new ElementID(id + "_select")).getElementById + ".style.display = 'block';";
            im.SetAttribute("title", "Click here to see selection");
            Div dv = new Div(null);
            dv.Style.backgroundColor_rgb("#ffffff");
            dv.Style.SetProperty("border", "solid 1px black");
            // This 200px size is a starting value; width and height are recomputed after the
            // options are counted.
            dv.Style.height_len("200px");
            dv.Style.width_len("200px");
            dv.Style.SetProperty("overflow-y", "scroll");
            dv.Style.display_none();
            dv.Style.position_absolute();
            dv.Style.zindex_integer(120);
            dv.attrID = new ElementID(id + "_select");
            dv.attrClass = "SelectDiv";
            bool toggle = false;
            int width = 0;
            int linecount = 0;
            // Only direct Option children whose first child is an InternalTextElement become rows,
            // so options nested inside an OptionGroup are not listed.
            foreach (Element e in Elements)
            {
                Option op = e as Option;
                if (op == null)
                {
                    continue;
                }
                string value = op.Value;
                InternalTextElement ie = op[0] as InternalTextElement;
                if (ie != null)
                {
                    string text = ie.ToString();
                    // A selected option fills both inputs, hidden with its value and visible with
                    // its text. If several are selected, the last one wins.
                    if (op.Selected)
                    {
                        ti.Value = value;
                        vti.Value = text;
                    }
                    // The text is escaped for the single-quoted JavaScript literal before the
                    // empty-text substitution. Clicking the "Clear Selection" row therefore writes
                    // an empty string into the visible input.
                    string textatt = text.Replace("'", "\\'").Replace("\"", "\\\"");
                    if (text == string.Empty)
                    {
                        text = "Clear Selection";
                    }
                    if (text.Length > width)
                    {
                        width = text.Length;
                    }
                    Div l = new Div(null);
                    l.Style.width_pct(100);
                    l.attrID = new ElementID(id + "_line_" + linecount);
                    l.attrClass = "AlternateSelectDiv";
                    // Rows alternate white and light grey. The mouse-out handler restores each
                    // row's own colour after the hover colour.
                    string colorstr = "#ffffff";
                    if (toggle)
                    {
                        colorstr = "#eeeeee";
                    }
                    l.Style.backgroundColor_rgb(colorstr);
                    toggle = !toggle;
                    Anchor a = new Anchor(null, text, "#");
                    a.Style.textdecoration_none();
                    a.evtOnMouseOver = "javascript: " + l.getElementById + ".style.backgroundColor = '#000099';";
                    a.evtOnMouseOut = "javascript: " + l.getElementById + ".style.backgroundColor = '" + colorstr + "';";
                    a.evtOnClick = "javascript: " + (new ElementID(id)).getElementById + ".value = '" + value.Replace("'", "\\'").Replace("\"", "\\\"") + "'; " + (new ElementID(id + "_visible")).getElementById + ".value = '" + textatt + "'; " + (new ElementID(id + "_select")).getElementById + ".style.display = 'none';";
                    l.AddElement(a);
                    l.Style.marginleft_len("5px");
                    dv.AddElement(l);
                    linecount += 1;
                }
            }
            // Width estimate is 10px per character of the longest text plus 10. For example 30
            // characters gives 310px. 40 characters gives 410, which is over 350, so it is
            // recomputed at 8px as 330 with small font. 50 characters gives 410 again and is
            // capped at 350.
            int suggestWidth = width * 10 + 10;
            if (suggestWidth > 350)
            {
                suggestWidth = width * 8 + 10;
                if (suggestWidth > 350)
                    suggestWidth = 350;
                dv.Style.fontsize_small();
                vti.Style.width_len(suggestWidth + "px");
                vti.Style.fontsize_small();
            }
            dv.Style.width_len(suggestWidth + "px");
            // Height is 24px per row, capped at 200. For example 5 rows give 120px, and 10 rows
            // give 240, capped to 200.
            suggestWidth = linecount * 24;
            if (suggestWidth > 200)
            {
                suggestWidth = 200;
            }
            dv.Style.height_len(suggestWidth + "px");
            // The list div is emitted before the inputs and the image.
            return dv + ti.ToString() + vti.ToString() + im.ToString();
        }
    }

    public class Option : Element
    {
        public Option(Element parent, string name, string value, string internaltext)
            : base(parent, "option")
        {
            SetAttribute("name", name);
            SetAttribute("value", value);
            this.AddElement(new InternalTextElement(null, (string)(Translation.trx)internaltext));
        }

        public Option(Element parent, string name, string value, string internaltext, bool translate)
            : base(parent, "option")
        {
            SetAttribute("name", name);
            SetAttribute("value", value);
            this.AddElement(new InternalTextElement(null, translate ? ((Translation.trx)internaltext).ToString() : internaltext));
        }

        public bool Disabled
        {
            set
            {
                SetAttribute("disabled", value);
            }
        }

        public string Label
        {
            set
            {
                SetAttribute("label", value);
            }
        }

        /// <summary>
        /// Selected reports presence of the key. Setting false passes null, which removes it.
        /// </summary>
        public bool Selected
        {
            get
            {
                return (Attributes.ContainsKey("selected"));
            }
            set
            {
                SetAttribute("selected", (value ? "selected" : null));
            }
        }

        /// <summary>
        /// Returns an empty string when no value attribute is present.
        /// </summary>
        public string Value
        {
            get
            {
                return (Attributes.ContainsKey("value") && Attributes["value"] != null) ? Attributes["value"] : string.Empty;
            }
            set
            {
                SetAttribute("value", value);
            }
        }
    }

    public class Input : FocusElementWithChange
    {
        /// <summary>
        /// name_id becomes both id and name. A null value leaves the value attribute out, and a
        /// null name_id makes SetAttribute("name", null) add nothing.
        /// </summary>
        public Input(Element parent, string type, string name_id, string value)
            : base(parent, "input", new ElementID(name_id))
        {
            SetAttribute("name", name_id);
            SetAttribute("type", type);
            if (value != null)
                SetAttribute("value", value);
        }

        public Input(Element parent, string type, string name_id)
            : base(parent, "input", new ElementID(name_id))
        {
            SetAttribute("name", name_id);
            SetAttribute("type", type);
        }

        public string AccessKey
        {
            set
            {
                SetAttribute("accesskey", value);
            }
        }

        /// <summary>
        /// String-typed, unlike the bool Disabled elsewhere. Assigning null removes the attribute.
        /// </summary>
        public string Disabled
        {
            set
            {
                SetAttribute("disabled", value);
            }
        }

        public string ImageSrc
        {
            set
            {
                SetAttribute("src", value);
            }
        }

        /// <summary>
        /// true also sets tabindex to -1. false removes readonly but leaves any tabindex in place.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                SetAttribute("readonly", value);
                if (value)
                    SetAttribute("tabindex", "-1");
            }
        }

        public string Value
        {
            set
            {
                SetAttribute("value", value);
            }
        }

        /// <summary>
        /// Inputs always self-close, so children added to an Input never render.
        /// </summary>
        protected override bool IsAlwaysEmptyTag
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// SetAttribute lowercases these keys, so the markup carries isrequired="true" and
        /// displayname="...".
        /// </summary>
        public void MakeRequired(string displayName)
        {
            this.SetAttribute("IsRequired", "true");
            this.SetAttribute("DisplayName", displayName);
        }
    }

    public class CharacterInput : Input
    {
        public CharacterInput(Element parent, string type, string name, string value)
            : base(parent, type, name, value)
        {
            return;
        }

        public CharacterInput(Element parent, string type, string name)
            : base(parent, type, name)
        {
            return;
        }

        public string evtOnKeyDown
        {
            set
            {
                this.SetAttribute("onkeydown", value);
            }
        }

        public string evtOnKeyPress
        {
            set
            {
                this.SetAttribute("onkeypress", value);
            }
        }

        public string evtOnKeyUp
        {
            set
            {
                this.SetAttribute("onkeyup", value);
            }
        }

        public string evtOnSelect
        {
            set
            {
                this.SetAttribute("onselect", value);
            }
        }
    }

    public class HiddenInput : CharacterInput
    {
        public HiddenInput(Element parent, string name, string value)
            : base(parent, "hidden", name, value)
        {
            return;
        }

        public HiddenInput(Element parent, string name)
            : base(parent, "hidden", name)
        {
            return;
        }
    }

    /// <summary>
    /// Every constructor sets maxlength to 35, since the "maxLength" key is lowercased; assign
    /// MaxLength after construction to change it. The overloads taking an XHTMLDocument also set
    /// Document.
    /// </summary>
    public class TextInput : CharacterInput
    {
        public TextInput(XHTMLDocument document, Element parent, string name, string value)
            : base(parent, "text", name, value)
        {
            Document = document;
            MaxLength = 35;
        }

        public TextInput(XHTMLDocument document, Element parent, string name)
            : base(parent, "text", name)
        {
            Document = document;
            MaxLength = 35;
        }

        public TextInput(Element parent, string name, string value)
            : base(parent, "text", name, value)
        {
            MaxLength = 35;
        }

        public TextInput(Element parent, string name)
            : base(parent, "text", name)
        {
            MaxLength = 35;
        }

        public int MaxLength
        {
            set
            {
                SetAttribute("maxLength", Convert.ToString(value));
            }
        }

        public new void SetRequired()
        {
            Style.backgroundColor_rgb("#fff8dc");
            Style.border_solid_1px("black");
        }
    }

    public class CheckBox : Input
    {
        public CheckBox(Element parent, string name)
            : base(parent, "checkbox", name)
        {
            return;
        }

        /// <summary>
        /// true renders checked="checked"; false removes the attribute.
        /// </summary>
        public bool Checked
        {
            set
            {
                this.SetAttribute("checked", value);
            }
        }
    }

    public class RadioButton : Input
    {
        public RadioButton(Element parent, string name)
            : base(parent, "radio", name)
        {
            return;
        }

        public bool Checked
        {
            set
            {
                this.SetAttribute("checked", value);
            }
        }
    }

    public class Password : CharacterInput
    {
        public Password(Element parent, string name, string value)
            : base(parent, "password", name, value)
        {
            return;
        }

        public Password(Element parent, string name)
            : base(parent, "password", name)
        {
            return;
        }

        public new void SetRequired()
        {
            Style.backgroundColor_rgb("#fff8dc");
            Style.border_solid_1px("black");
        }
    }

    /// <summary>
    /// Created with a null name_id, so no name attribute is set. The label text goes into the value
    /// attribute, through Translation.trx unless translate is false.
    /// </summary>
    public class Button : Input
    {
        public Button(Element parent, string value)
            : base(parent, "button", null)
        {
            this.Value = (string)(Translation.trx)value;
            return;
        }

        public Button(Element parent, string value, bool translate)
            : base(parent, "button", null)
        {
            if (translate)
                this.Value = (string)(Translation.trx)value;
            else
                this.Value = value;
            return;
        }

        /// <summary>
        /// Drops a pixel width that looks too narrow for the label, estimating 8px per character.
        /// For example "Submit order" (12 characters) needs 96, so width "80px" is removed. A width
        /// that does not parse after removing "px", such as "50%", gives 0 and is kept. The removal
        /// changes the Style permanently, not just this render.
        /// </summary>
        public override string ToString()
        {
            if (!Style.Properties.ContainsKey("width"))
            {
                return base.ToString();
            }

            string widthtext = Style.Properties["width"];

            if (widthtext != null)
            {
                int width;
                int.TryParse(widthtext.Replace("px", string.Empty), out width);
                if (width > 0)
                {
                    if (Attributes.ContainsKey("value"))
                    {
                        string val = Attributes["value"];
                        if (val.Length * 8 > width)
                        {
                            Style.Properties.Remove("width");
                        }
                    }
                }
            }

            return base.ToString();
        }
    }

    public class SubmitButton : Input
    {
        public SubmitButton(Element parent, string value)
            : base(parent, "submit", null)
        {
            // The value always goes through Translation.trx; this class has no untranslated
            // overload.
            this.Value = (string)(Translation.trx)value;
            return;
        }
    }

    /// <summary>
    /// Base for text-holding tags. The given text is added as the only initial child without any
    /// translation step.
    /// </summary>
    public class TextFormatElement : MouseEventElement
    {
        public TextFormatElement(Element parent, string tag, string text)
            : base(parent, tag)
        {
            this.AddElement(new InternalTextElement(null, text));
        }
    }

    public class Anchor : FocusElement
    {
        /// <summary>
        /// Link text goes through Translation.trx. The four-argument overload can skip that.
        /// </summary>
        public Anchor(Element parent, string text, string href)
            : base(parent, "a")
        {
            SetAttribute("href", href);
            this.AddElement(new InternalTextElement(null, (string)(Translation.trx)text));
        }

        public Anchor(Element parent, string text, string href, bool translate)
            : base(parent, "a")
        {
            SetAttribute("href", href);
            this.AddElement(translate ? new InternalTextElement(null, (string)(Translation.trx)text) : new InternalTextElement(null, text));
        }

        public string AccessKey
        {
            set
            {
                SetAttribute("accesskey", value);
            }
        }
    }

    public class Abbreviation : TextFormatElement
    {
        public Abbreviation(Element parent, string text)
            : base(parent, "a", text)
        {
            return;
        }
    }

    public class Acronym : TextFormatElement
    {
        public Acronym(Element parent, string text)
            : base(parent, "acronym", text)
        {
            return;
        }
    }

    public class Address : TextFormatElement
    {
        public Address(Element parent, string text)
            : base(parent, "address", text)
        {
            return;
        }
    }

    public class Area : Element
    {
        public Area(Element parent)
            : base(parent, "area")
        {
            return;
        }

        public string AccessKey
        {
            set
            {
                this.SetAttribute("accesskey", value);
            }
        }

        public string Alt
        {
            set
            {
                this.SetAttribute("alt", value);
            }
        }

        public string Coords
        {
            set
            {
                this.SetAttribute("coords", value);
            }
        }

        public string HREF
        {
            set
            {
                this.SetAttribute("href", value);
            }
        }

        /// <summary>
        /// The assigned value is ignored; any assignment sets nohref="nohref".
        /// </summary>
        public string NoHREF
        {
            set
            {
                this.SetAttribute("nohref", "nohref");
            }
        }

        public string Shape
        {
            set
            {
                this.SetAttribute("shape", value);
            }
        }
    }

    public class Big : TextFormatElement
    {
        public Big(Element parent, string text)
            : base(parent, "big", text)
        {
            return;
        }
    }

    public class BlockQuote : TextFormatElement
    {
        public BlockQuote(Element parent, string text)
            : base(parent, "blockquote", text)
        {
            return;
        }

        public string Cite
        {
            set
            {
                this.SetAttribute("cite", value);
            }
        }
    }

    /// <summary>
    /// Self-closing line break. BreakClearBoth and AddBreakClearBoth add clear:both through its
    /// Style.
    /// </summary>
    public class Break : Element
    {
        public Break(Element parent)
            : base(parent, "br")
        {
            return;
        }

        protected override bool IsAlwaysEmptyTag
        {
            get
            {
                return true;
            }
        }
    }

    public class BreakClearBoth : Break
    {
        public BreakClearBoth(Element parent)
            : base(parent)
        {
            Style.clear_both();
        }
    }

    public class Caption : TextFormatElement
    {
        public Caption(Element parent, string text)
            : base(parent, "caption", text)
        {
            return;
        }
    }

    public class Citation : TextFormatElement
    {
        public Citation(Element parent, string text)
            : base(parent, "cite", text)
        {
            return;
        }
    }

    public class Code : TextFormatElement
    {
        public Code(Element parent, string text)
            : base(parent, "code", text)
        {
            return;
        }
    }

    public class Column : Element
    {
        public Column(Element parent)
            : base(parent, "col")
        {
            return;
        }

        public string Align
        {
            set
            {
                this.SetAttribute("align", value);
            }
        }

        public string Span
        {
            set
            {
                this.SetAttribute("span", value);
            }
        }

        public string VAlign
        {
            set
            {
                this.SetAttribute("valign", value);
            }
        }

        public string Width
        {
            set
            {
                this.SetAttribute("width", value);
            }
        }
    }

    public class ColGroup : Element
    {
        public ColGroup(Element parent)
            : base(parent, "colgroup")
        {
            return;
        }

        public string Align
        {
            set
            {
                this.SetAttribute("align", value);
            }
        }

        public string Span
        {
            set
            {
                this.SetAttribute("span", value);
            }
        }

        public string VAlign
        {
            set
            {
                this.SetAttribute("valign", value);
            }
        }

        public string Width
        {
            set
            {
                this.SetAttribute("width", value);
            }
        }
    }

    public class DD : TextFormatElement
    {
        public DD(Element parent, string text)
            : base(parent, "dd", text)
        {
            return;
        }
    }

    public class Del : TextFormatElement
    {
        public Del(Element parent, string text)
            : base(parent, "del", text)
        {
            return;
        }
    }

    public class Div : FocusElement
    {
        public Div(Element parent)
            : base(parent, "div")
        {
            return;
        }

        public Div()
            : this(null)
        {
        }
    }

    public class DivFloatLeft : Div
    {
        public DivFloatLeft(Element parent)
            : base(parent)
        {
            Style.float_left();
        }
    }

    public class DivFloatRight : Div
    {
        public DivFloatRight(Element parent)
            : base(parent)
        {
            Style.float_right();
        }
    }

    public class DL : TextFormatElement
    {
        public DL(Element parent, string text)
            : base(parent, "dl", text)
        {
            return;
        }
    }

    public class DT : TextFormatElement
    {
        public DT(Element parent, string text)
            : base(parent, "dt", text)
        {
            return;
        }
    }

    public class EM : TextFormatElement
    {
        public EM(Element parent, string text)
            : base(parent, "em", text)
        {
            return;
        }
    }

    public class FieldSet : Element
    {
        public FieldSet(Element parent)
            : base(parent, "fieldset")
        {
            return;
        }
    }

    public class H1 : TextFormatElement
    {
        public H1(Element parent, string text)
            : base(parent, "h1", text)
        {
            return;
        }
    }

    public class H2 : TextFormatElement
    {
        public H2(Element parent, string text)
            : base(parent, "h2", text)
        {
            return;
        }
    }

    public class H3 : TextFormatElement
    {
        public H3(Element parent, string text)
            : base(parent, "h3", text)
        {
            return;
        }
    }

    public class H4 : TextFormatElement
    {
        public H4(Element parent, string text)
            : base(parent, "h4", text)
        {
            return;
        }
    }

    public class H5 : TextFormatElement
    {
        public H5(Element parent, string text)
            : base(parent, "h5", text)
        {
            return;
        }
    }

    public class H6 : TextFormatElement
    {
        public H6(Element parent, string text)
            : base(parent, "h6", text)
        {
            return;
        }
    }

    /// <summary>
    /// Self-closing horizontal rule; children are never rendered.
    /// </summary>
    public class HR : Element
    {
        public HR(Element parent)
            : base(parent, "hr")
        {
            return;
        }

        protected override bool IsAlwaysEmptyTag
        {
            get
            {
                return true;
            }
        }
    }

    public class Italics : TextFormatElement
    {
        public Italics(Element parent, string text)
            : base(parent, "i", text)
        {
            return;
        }
    }

    public class Image : MouseEventElement
    {
        /// <summary>
        /// alt is preset to an empty string, so the rendered tag carries alt="" until Alt is
        /// assigned.
        /// </summary>
        public Image(Element parent, string src)
            : base(parent, "img")
        {
            SetAttribute("src", src);
            SetAttribute("alt", string.Empty);
        }

        public string Alt
        {
            set
            {
                SetAttribute("alt", value);
            }
        }

        public string Length
        {
            set
            {
                SetAttribute("length", value);
            }
        }

        public string Src
        {
            set
            {
                SetAttribute("src", value);
            }
        }

        public string UseMap
        {
            set
            {
                SetAttribute("usemap", value);
            }
        }

        public string Width
        {
            set
            {
                SetAttribute("width", value);
            }
        }

        /// <summary>
        /// Images self-close, so added children never render.
        /// </summary>
        protected override bool IsAlwaysEmptyTag
        {
            get
            {
                return true;
            }
        }
    }

    public class Ins : TextFormatElement
    {
        public Ins(Element parent, string text)
            : base(parent, "ins", text)
        {
            return;
        }
    }

    public class Kbd : TextFormatElement
    {
        public Kbd(Element parent, string text)
            : base(parent, "kbd", text)
        {
            return;
        }
    }

    /// <summary>
    /// Renders a span, not a label tag. The For setter writes a "for" attribute onto that span.
    /// Text goes through Translation.trx unless translate is false.
    /// </summary>
    public class Label : TextFormatElement
    {
        public Label(Element parent, string text)
            : base(parent, "span", (string)(Translation.trx)text)
        {
            return;
        }

        public Label(Element parent, string text, bool translate)
            : base(parent, "span", translate ? ((Translation.trx)text).ToString() : text)
        {
            return;
        }

        public string For
        {
            set
            {
                this.SetAttribute("for", value);
            }
        }
    }

    /// <summary>
    /// Also a span, but its text is never passed through Translation.trx.
    /// </summary>
    public class DataLabel : TextFormatElement
    {
        public DataLabel(Element parent, string text)
            : base(parent, "span", text)
        {
            return;
        }
    }

    public class Legend : TextFormatElement
    {
        public Legend(Element parent, string text)
            : base(parent, "legend", text)
        {
            return;
        }
    }

    public class Map : Element
    {
        /// <summary>
        /// name_id is used for both id and name.
        /// </summary>
        public Map(Element parent, string name_id)
            : base(parent, "map", new ElementID(name_id))
        {
            SetAttribute("name", name_id);
        }
    }

    public class OrderedList : Element
    {
        public OrderedList(Element parent)
            : base(parent, "ol")
        {
            return;
        }
    }

    public class OptionGroup : Element
    {
        public OptionGroup(Element parent)
            : base(parent, "optgroup")
        {
            return;
        }

        public bool Disabled
        {
            set
            {
                SetAttribute("disabled", value);
            }
        }

        public string Label
        {
            set
            {
                SetAttribute("label", value);
            }
        }
    }

    public class Paragraph : TextFormatElement
    {
        public Paragraph(Element parent, string text)
            : base(parent, "p", text)
        {
            return;
        }
    }

    public class Pre : TextFormatElement
    {
        public Pre(Element parent, string text)
            : base(parent, "pre", text)
        {
            return;
        }
    }

    public class Quote : TextFormatElement
    {
        public Quote(Element parent, string text)
            : base(parent, "q", text)
        {
            return;
        }

        public string Cite
        {
            set
            {
                SetAttribute("cite", value);
            }
        }
    }

    public class Sample : TextFormatElement
    {
        public Sample(Element parent, string text)
            : base(parent, "samp", text)
        {
            return;
        }
    }

    public class Small : TextFormatElement
    {
        public Small(Element parent, string text)
            : base(parent, "small", text)
        {
            return;
        }
    }

    public class Span : FocusElement
    {
        public Span(Element parent)
            : base(parent, "span")
        {
            return;
        }

        /// <summary>
        /// Uses the inherited AddInternalText, so the text goes through Translation.trx. The
        /// three-argument overload can skip that.
        /// </summary>
        public Span(Element parent, string innertext)
            : base(parent, "span")
        {
            AddInternalText(innertext);
            return;
        }

        public Span(Element parent, string innertext, bool translate)
            : base(parent, "span")
        {
            AddInternalText(innertext, translate);
            return;
        }
    }

    public class Strong : TextFormatElement
    {
        public Strong(Element parent, string text)
            : base(parent, "strong", text)
        {
            return;
        }
    }

    public class Subscript : TextFormatElement
    {
        public Subscript(Element parent, string text)
            : base(parent, "sub", text)
        {
            return;
        }
    }

    public class SuperScript : TextFormatElement
    {
        public SuperScript(Element parent, string text)
            : base(parent, "sup", text)
        {
            return;
        }
    }
}
