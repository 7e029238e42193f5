using System;
using System.Text;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.IO;
using System.Reflection;

namespace XHTML
{
    /// <summary>
    /// Summary description for XHTMLDocument.
    /// </summary>
    public class XHTMLDocument : IDocument
    {
		/// <summary>
		/// Title is stored already translated (unless the constructor was told not to) and is
		/// XML-escaped only when the page is rendered.
		/// </summary>
		public string Title = String.Empty;
		public List<string> StyleSheets = new List<string>();
		public List<string> Scripts     = new List<string>();

		private readonly List<Element> Elements = new List<Element>();
		private readonly List<string> InLineStylesText = new List<string>();
        
        public List<string> OtherStyleSheets = new List<string>();
        
        public List<Script> InitScripts = new List<Script>();
        /// <summary>
        /// The init text boxes.
        /// </summary>
        public NameValueCollection InitTextBoxes = new NameValueCollection();

        /// <summary>
        /// Gets or sets the style of the body.
        /// </summary>
        /// <value>The style of the body.</value>
        public Style BodyStyle = new Style();

        /// <summary>
        /// Always add debug script.
        /// </summary>
        public static bool AlwaysAddDebugScript = false;
	   
        /// <summary>
        /// Gets or sets a value indicating whether [use fade in].
        /// </summary>
        /// <value><c>true</c> if [use fade in]; otherwise, <c>false</c>.</value>
        public bool UseFadeIn = false;

        /// <summary>
        /// The standard font to use
        /// </summary>
        public static string StandardFont = "Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt";

        /// <summary>
        /// Translates the title. Loads the named layout from the calling assembly, or with a null
        /// layout adds the standard font rules for form controls.
        /// </summary>
        public XHTMLDocument(string title,string layoutName)
        {
            Constructor(title, layoutName, true);
        }

        public XHTMLDocument(string title,string layoutName, bool translatetitle)
        {
            Constructor(title, layoutName, translatetitle);
        }
		
        /// <summary>
        /// The WindowTitles translation context is pushed only around the title translation and
        /// popped straight after, so later translations use the outer context.
        /// </summary>
        private void Constructor(string title, string layoutName, bool translatetitle)
        {
            Translation.Translator.CurrentTranslator.PushTranslationContext(Translation.TranslationContext.WindowTitles);
            Title = translatetitle ? ((Translation.trx)title).ToString() : title;
            Translation.Translator.CurrentTranslator.PopTranslationContext();

            if(layoutName != null)
            {
                // GetCallingAssembly here returns the assembly that called this private helper,
                // which is always this assembly, not the code that constructed the document.
                AddHTMLFragment(null,layoutName,Assembly.GetCallingAssembly());
            }
            else
            {
                StyleSheet st = new StyleSheet();
                st.AddSelector("input",StandardFont);
                st.AddSelector("select",StandardFont);
                st.AddSelector("button",StandardFont);
                st.AddSelector("label",StandardFont);

                InLineStylesText.Add(st.ToString());
            }

            // The debug script is added from this assembly's .SCRIPTS resources. A repeated name
            // is ignored because resource scripts are deduplicated.
            if(AlwaysAddDebugScript)
				AddScriptFromResource("Debug.js");
        }
	    
        public void AddHTMLFragment(Element parent, string fragmentName)
        {
            AddHTMLFragment(parent,fragmentName,Assembly.GetCallingAssembly());
        }
		
        /// <summary>
        /// The first dot-separated part names an assembly referenced by the entry assembly, matched
        /// case-insensitively. If no referenced assembly matches, nothing is added.
        /// </summary>
        public void AddHTMLResource(Element parent, string resourceName)
        {
            string[] parts = resourceName.Split('.'); //Assembly.LAYOUTS.Div.htm

            System.Reflection.AssemblyName[] names = Assembly.GetEntryAssembly().GetReferencedAssemblies();
            foreach(System.Reflection.AssemblyName name in names)
            {
                if(name.Name.ToLower() == parts[0].ToLower())
                {
                    Assembly assemb = System.Reflection.Assembly.Load(name);
                    // For example "Assembly.LAYOUTS.Div.htm" becomes "/LAYOUTS/Div/htm".
                    // AddHTMLFragment maps the slashes back to dots, giving
                    // "Assembly.LAYOUTS.Div.htm".
                    string resourceString = "/" + resourceName.Substring(resourceName.IndexOf(".")+1).Replace(".","/"); ///LAYOUTS/Div.htm
                    AddHTMLFragment(parent,resourceString,assemb);
                    break;
                }
            }

        }
        /// <summary>
        /// Layout body and style text are cached in static tables keyed by fragment name alone. The
        /// same name requested from another assembly therefore gets the first assembly's content.
        /// </summary>
        public void AddHTMLFragment(Element parent, string fragmentName, Assembly a)
        {
            string xml = string.Empty;
            string styles = string.Empty;
            
            //get the xml or cache it if we have not done so already.
			lock(htLayout)
			{
		        if(!htLayout.ContainsKey(fragmentName))
		        {
                    string nameToCheck;
                    // A name containing "/" is a path under the assembly root. A plain name is
                    // looked up under the LAYOUTS folder.
                    if (fragmentName.IndexOf("/") >= 0) //This is to allow referece to layout pages
                    {
                        nameToCheck = a.GetName().Name + fragmentName.Replace('/', '.');
                    }
                    else
                    {
                        nameToCheck = a.GetName().Name + ".LAYOUTS." + fragmentName;
                    }
		            Stream stream = a.GetManifestResourceStream(nameToCheck);
		            // A missing resource is neither cached nor reported. The fragment then adds
		            // nothing, and the lookup is retried on the next call.
		            if(stream != null)
		            {
		                //fish out the contents
		                StreamReader sr = new StreamReader(stream);
		                StringBuilder sb = new StringBuilder();
						StringBuilder sbstyles = new StringBuilder();
						bool addbody = false, addstyles = false;
						// The body lines are wrapped in an XML declaration so that LoadXml can
						// parse them as their own document.
						sb.Append("<?xml version=\"1.0\" standalone=\"yes\" ?>\r\n"); 

		                string line;
		                while((line = sr.ReadLine()) != null)
		                { 
							//hack to replace references .htm with .cli on icons
							if(line.IndexOf(".htm") >= 0)
								line = line.Replace(".htm", ".cli");

							//find out if we add this stuff
							if(line.IndexOf("<style") >= 0)
								addstyles = true;
							else
							{
								// The line holding <style> is itself skipped. Style text is
								// collected from the line after it up to, but not including, the
								// </style> line.
								if(line.IndexOf("</style>") >= 0)
									addstyles = false;
								if(line.IndexOf("<body") >= 0)
									addbody = true;
								if(line.IndexOf("</html>") >= 0)
									addbody = false; 

								// Body text runs from the <body line through the line before
								// </html>. This relies on the tags sitting on their own lines, and
								// on exactly one body element for nodeList[0] below.
								if(addbody)
									sb.Append(line + "\r\n");
								if(addstyles)
									sbstyles.Append(line + "\r\n");
							}
		                }

		                sr.Close();

		                // Both tables are written under the same lock, so a key present in
		                // htLayout always has a matching entry in htLayoutStyles.
		                htLayout.Add(fragmentName,sb.ToString());
						htLayoutStyles.Add(fragmentName,sbstyles.ToString());
		            }
		        }

		        if(htLayout.ContainsKey(fragmentName))
				{
		            xml = htLayout[fragmentName].ToString();
					styles = htLayoutStyles[fragmentName].ToString();
				}
			}

            if(xml.Length > 0)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, LoadXml resolves no external DTDs or entities.
                doc.XmlResolver = null;
                doc.LoadXml(xml);

                XmlNodeList nodeList = doc.GetElementsByTagName("body");
                foreach(XmlNode xn in nodeList[0].ChildNodes)
                    AddNodeFromXML(parent,xn);
            }

			//do we pull out the styles
			if(styles.Length > 0)
				InLineStylesText.Add(styles);
        }
        
        /// <summary>
        /// Children of a parentless node are added to the document's top-level list. Script text
        /// inside a script tag is added without entity escaping.
        /// </summary>
        private void AddNodeFromXML(Element parent, XmlNode xn)
        {
            if(xn.Name == "#comment")
                return;

            if(xn.Name == "#text")
            {
                if(parent == null)
                {
                    parent = new Element(null,"span");
                    AddElement(parent);
                }

                //if the parent is a script we must add the text as html i.e. no entity replacement
                if(xn.ParentNode != null && xn.ParentNode.Name == "script")
                    parent.AddInternalHTML(xn.Value);
                
                else //normal text that is not inside a script tag
					parent.AddInternalText(xn.Value);
            }
            else
            {
                Element newElement = new Element(parent,xn.Name);

                if(xn.Name == "script")
                {
                    // A script node replaces the generic element created above. Its text is added
                    // unescaped by the child loop below.
                    newElement = new Script(parent);
                }
                
                if(xn.Attributes != null)
                {
                    foreach(XmlAttribute xa in xn.Attributes)
                        newElement.SetAttribute(xa.Name,xa.Value);
                }

                if(parent == null)
                    AddElement(newElement);

                foreach(XmlNode newxn in xn.ChildNodes)
                    AddNodeFromXML(newElement,newxn);
            }
        }

		/// <summary>
		/// These caches are shared by every document for the life of the process.
		/// </summary>
		private static readonly Hashtable htLayout = new Hashtable();
		private static readonly Hashtable htLayoutStyles = new Hashtable();
        private static readonly Hashtable htStyleSheets = new Hashtable();

        /// <summary>
        /// Adds a style sheet from the resource file.
        /// </summary>
        /// <param name="name">The name.</param>
        public void AddStyleSheetFromResource(string name)
        {
            AddStyleSheetFromResource(name, Assembly.GetCallingAssembly());
        }

        /// <summary>
        /// Adds a style sheet from the resource file.
        /// </summary>
        /// <param name="name">The name.</param>
        public void AddStyleSheetFromResource(string name, Assembly a)
        {
            // The CSS is trimmed line by line and cached by name, so later documents reuse the
            // first assembly's version. A missing resource throws at the StreamReader constructor.
            lock(htStyleSheets)
            {
                string css;
                if(htStyleSheets.ContainsKey(name))
                    css = htStyleSheets[name] as string;
                
                else
                {
                    StringBuilder sb = new StringBuilder();
                    StreamReader sr = new StreamReader(a.GetManifestResourceStream(a.GetName().Name + ".CSS." + name));
                    string line;
                    while((line = sr.ReadLine()) != null)
                        sb.Append(line.Trim() + "\r\n");
                    sr.Close();
                    css = sb.ToString();
                    htStyleSheets.Add(name,css);
                }

                InLineStylesText.Add(css);
            }
        }

		public XHTMLDocument(string title)
		{
            Constructor(title, null, true);
		}

        /// <summary>
        /// Gets the element by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
		public Element GetElementById(string id)
		{
			// Depth-first search across the top-level elements. The first element in document
			// order whose ID matches wins, and null is returned if none does.
			foreach(Element e in Elements)
			{
				if(e.ID == id)
					return e;

				Element el = FindElement(e,id);
                
				if(el != null)
					return el;
			}

			return null;
		}

		private Element FindElement(Element e, string id)
		{
			foreach(Element e1 in e.Elements)
			{
				if(e1.ID == id)
					return e1;
				
				Element e2 = FindElement(e1,id);
				if(e2 != null)
					return e2;
			}
			return null;
		}

        /// <summary>
        /// Addeds the resource scripts.
        /// </summary>
        private readonly ArrayList alAddedResourceScripts = new ArrayList();

		/// <summary>
		/// Collects every resource script. ToString adds it last so these scripts run after the
		/// page elements.
		/// </summary>
		private readonly Script ResourceScripts = new Script(null);

        /// <summary>
        /// Gets the script text.
        /// </summary>
        /// <param name="resourcename">The resourcename.</param>
        /// <returns></returns>
	    public static string GetScriptText(string resourcename)
		{
			// Reads from the caller's .SCRIPTS folder. Each line is trimmed and joined with "\n",
			// then its double-quoted strings are translated.
			Assembly a = Assembly.GetCallingAssembly();
			string resourceAssemblyAndName = a.GetName().Name + ".SCRIPTS." + resourcename;
		    StringBuilder sb = new StringBuilder();
		    StreamReader sr = new StreamReader(a.GetManifestResourceStream(resourceAssemblyAndName));
		    string line;
		    while((line = sr.ReadLine()) != null)
		    {
		        sb.Append(line.Trim() + "\n");
		    }

		    sr.Close();

            return XHTMLDocument.TranslateString(sb).ToString(); 
		}

        /// <summary>
        /// Adds a script from Resource file. Note it is the script file resource that is retrieved and not the .SCRIPTS namespace specification,
        /// to retrieve the .SCRIPTS namespace, use the GetScriptText function.
        /// </summary>
        /// <param name="resourcename">The resourcename.</param>
        /// <param name="StringReplacements">The string replacements.</param>
		public void AddScriptFromResource(string resourcename, params string[] StringReplacements)
		{
			Assembly a = Assembly.GetCallingAssembly();
			AddScriptFromResource(resourcename,a,true,StringReplacements);
		}

        /// <summary>
        /// Adds a script from Resource file.  Note it is the script file resource that is retrieved and not the .SCRIPTS namespace specification,
        /// to retrieve the .SCRIPTS namespace, use the GetScriptText function.
        /// </summary>
        /// <param name="resourcename">The resourcename.</param>
        /// <param name="addScripts">if set to <c>true</c> [add scripts].</param>
        /// <param name="StringReplacements">The string replacements.</param>
	    public void AddScriptFromResource(string resourcename, bool addScripts, params string[] StringReplacements)
		{
			Assembly a = Assembly.GetCallingAssembly();
			AddScriptFromResource(resourcename,a, addScripts, StringReplacements);
		}

        /// <summary>
        /// Adds a script from Resource file.
        /// </summary>
        /// <param name="resourcename">The resourcename.</param>
        /// <param name="a">A.</param>
        /// <param name="addSCRIPTS">if set to <c>true</c> [add SC RI PT S].</param>
        /// <param name="StringReplacements">The string replacements.</param>
        /// <summary>
        /// Adds a script from Resource file of the given assembly; the name carries its own leading dot and folder.
        /// </summary>
        public void AddScriptFromResource(string resourcename, Assembly a, params string[] StringReplacements)
        {
            AddScriptFromResource(resourcename, a, false, StringReplacements);
        }

        public void AddScriptFromResource(string resourcename, Assembly a, bool addSCRIPTS, params string[] StringReplacements)
        {
            // The name is recorded before the stream is opened. A resource that fails to load is
            // therefore still marked as added, and later calls return without retrying.
            if (alAddedResourceScripts.Contains(resourcename))
                return;

            // With addSCRIPTS false the name is appended directly to the assembly name, so it must
            // carry its own leading dot and folder.
            string resourceAssemblyAndName = a.GetName().Name + resourcename;
            if (addSCRIPTS)
                resourceAssemblyAndName = a.GetName().Name + ".SCRIPTS." + resourcename;
                
            StringBuilder sb = new StringBuilder();
            StreamReader sr;
            string line;
            
            try
            {
                alAddedResourceScripts.Add(resourcename);
                sr = new StreamReader(a.GetManifestResourceStream(resourceAssemblyAndName));
            }
            catch(Exception e)
            {
                throw new Exception(a.FullName + "::" + resourceAssemblyAndName + " resource not found." + e.Message,e);
            }

            while((line = sr.ReadLine()) != null)
            {
                sb.Append(line.Trim() + "\n");
            }

            sr.Close();
            
            // Placeholders are "$0_", "$1_" and so on, replaced in order. For example "$1_" with
            // replacements {"a","b"} becomes "b".
            for (int i = 0; i < StringReplacements.Length; i++)
            {
                sb.Replace(String.Format("${0}_",i),StringReplacements[i]);
            }
			
            ResourceScripts.Append(TranslateString(sb).ToString()); 
        }

        /// <summary>
        /// Translates the string.
        /// </summary>
        /// <param name="sb">The sb.</param>
        /// <returns></returns>
        public static StringBuilder TranslateString(StringBuilder sb)
        {
            // The greedy pattern matches from the first to the last double quote on each line,
            // because "." does not cross newlines. Each match is then split on unescaped quotes.
            Regex r = new Regex("\".*\"");
            MatchCollection mc = r.Matches(sb.ToString());

            foreach (Match m in mc)
            {
                ArrayList al = new ArrayList();

                StringBuilder abString = new StringBuilder();
                string currentString = m.Value.Substring(1, m.Value.Length - 2);
                
                bool slashFound = false;
                bool outOfString = true;
                
                bool insideSQuotes = false;

                foreach (char c in currentString)
                {
                    // After an opening quote the characters up to the closing quote are skipped.
                    // Only text outside the inner quote pairs becomes a candidate for translation.
                    if (!outOfString && !insideSQuotes)
                    {
                        outOfString = true;
                    }
                    else
                    {
                        if (insideSQuotes == true)
                        {
                            if (c == '\"')
                                insideSQuotes = false;
                            continue;
                        }
                    }

                    if (c == '\\')
                    {
                        slashFound = true;
                    }
                    else
                    {
                        if (slashFound == false && c == '\"')
                        {
                            al.Add(abString.ToString());
                            abString = new StringBuilder();
                            outOfString = false;
                            insideSQuotes = true;
                            continue;
                        }
                        else
                        {
                            slashFound = false;
                        }
                    }
                    
                    abString.Append(c);
                }

                if (abString.Length > 0)
                {
                    al.Add(abString.ToString());
                }

                foreach (string strToTranslate in al)
                {
                    // Each quoted piece is replaced everywhere in the buffer by its translation in
                    // single quotes. This also changes identical strings elsewhere in the script.
                    sb = sb.Replace("\"" + strToTranslate + "\"",
                                    "\'" + (string)(Translation.strx)strToTranslate + "\'");
                }
            }

	    
            return sb;
        }
        /// <summary>
        /// Returns the page contant as text.
        /// </summary>
        /// <returns>Output page contant as text</returns>
        public override string ToString()
        {
            // ToString adds the resource script to the element list. Calling ToString twice
            // renders it twice, and each call also adds another error-handler script to
            // InitScripts.
            AddElement(ResourceScripts); //so it is output as the very last script
        
            StringBuilder sbOutput = new StringBuilder();
            
            sbOutput.Append("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n" +
                "<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n" +
                "<head>\r\n" + 
                "<title>" + System.Security.SecurityElement.Escape(Title) + "</title>\r\n");
            sbOutput.Append("<meta http-equiv=\"MSThemeCompatible\" content=\"yes\" />\r\n");
            sbOutput.Append("<meta http-equiv=\"Pragma\" content=\"no-cache\" />\r\n");
            sbOutput.Append("<meta http-equiv=\"cache-control\" content=\"no-cache\" />\r\n");
            // The IE=7 compatibility mode and the DirectX fade transitions below apply only to the
            // Internet Explorer engine used by the embedded browser.
            sbOutput.Append("<meta http-equiv=\"X-UA-Compatible\" content=\"IE=7\" />\r\n");
            if(UseFadeIn)
            {
                sbOutput.Append("<meta http-equiv=\"Page-Enter\" content=\"progid:DXImageTransform.Microsoft.Fade(Duration=0.25)\"/>\r\n");
                sbOutput.Append("<meta http-equiv=\"Page-Exit\" content=\"progid:DXImageTransform.Microsoft.Fade(duration=0.25)\" />\r\n");
            }
            
            // Duplicate stylesheet and script links are written once, in the order they were first
            // listed.
            Hashtable htScripts = new Hashtable(); ///script which have already been added
            foreach(string link in StyleSheets)
            {
                if(htScripts.ContainsKey(link))
                    continue;
                
                htScripts.Add(link,null);
                sbOutput.Append("<link href=\"" + link + "\" type=\"text/css\" rel=\"stylesheet\" />\r\n");
            }

            Script globalScripts = new Script(null);

            //add global error handler window.onerror.
            globalScripts.Append(
                "window.onerror = function (message, filename, lineno, colno, err) {\r\n" +
                "    var e = err || new Object();\r\n" +
                "    e.message = e.Message || message;\r\n" +
                "    e.fileName = e.fileName || filename || null;\r\n" +
                "    e.lineNumber = e.lineNumber || lineno || null;\r\n" +
                "    e.columnNumber = e.columnNumber || colno || null;\r\n" +
                "    reportError(e, 'Uncatched Exception');\r\n" +
                "    var suppressErrorAlert = false;\r\n" +
                "    return suppressErrorAlert;\r\n" +
                "};");


            this.InitScripts.Add(globalScripts);


            htScripts.Clear();
            foreach(string link in this.Scripts)
            {
                if(htScripts.ContainsKey(link))
                    continue;

                htScripts.Add(link,null);
                sbOutput.Append("<script language=\"javascript\" src=\"" + link + "\" type=\"text/javascript\" ></script>\r\n");
            }
            
            
            /////style section
            StringBuilder styles = new StringBuilder();

            
            foreach(string css in InLineStylesText)
                styles.Append(css + "\r\n");

            //element styles (recursive)
            foreach(Element e in Elements)
                styles.Append(GetStyleElement(e));

            if(styles.Length > 0)
            {
                sbOutput.Append("<style type=\"text/css\">\r\n");
                sbOutput.Append(styles);
                sbOutput.Append("</style>");
            }
            /////style section

            foreach(string sCss in OtherStyleSheets)
                sbOutput.Append(sCss);

            //append the body tag.
            sbOutput.Append("\r\n</head>\r\n<body  id=\"bodytag\" " + BodyStyle.ToString() + ">\r\n");

            //append the elements
            // The page scripts call Internet Explorer's attachEvent/detachEvent; other browsers get them here, before any body script runs.
            sbOutput.Append("\r\n<script language=\"javascript\" type=\"text/javascript\" >$DEBUG = false;" +
                "if (!window.attachEvent) window.attachEvent = document.attachEvent = Element.prototype.attachEvent = function (n, f) { this.addEventListener(n.replace(/^on/, ''), f, false); return true; }, " +
                "window.detachEvent = document.detachEvent = Element.prototype.detachEvent = function (n, f) { this.removeEventListener(n.replace(/^on/, ''), f, false); };</script>\r\n");
            foreach(Element e in Elements)
                sbOutput.Append(e + "\r\n");

			//appeend init boxes
			if(InitTextBoxes.Count > 0)
			{
				Script initBoxes = new Script(null);
				foreach(string key in InitTextBoxes.Keys)
					initBoxes.AddInternalText("\r\ndocument.getElementById('" + XHTMLText.UnicodeString(key) + "').value = '" + XHTMLText.UnicodeString(InitTextBoxes[key]) + "';");

				sbOutput.Append(initBoxes);
			}

			//append init ones
            foreach (Script sc in InitScripts)
                sbOutput.Append(sc + "\r\n");

            ///////be sure this is called last; should be a .js anyway...
            Script onlyShowBodyWhenCalled = new Script(null);
            // The final script shows the body, which the page styles are expected to hide. It must
            // stay after all init scripts so the page appears only once they have run.
            onlyShowBodyWhenCalled.AddInternalText("document.getElementById('bodytag').style.display = 'block';");
			sbOutput.Append(onlyShowBodyWhenCalled);


            sbOutput.Append("</body>\r\n");
            sbOutput.Append("</html>");

            return sbOutput.ToString();
        }

        /// <summary>
        /// Adds the element.
        /// </summary>
        /// <param name="e">The e.</param>
        public void AddElement(Element e)
        {
            Elements.Add(e);
        }

        /// <summary>
        /// Adds the on load function.
        /// </summary>
        /// <param name="functionName">Name of the function.</param>
        public void AddOnLoadFunction(string functionName)
        {
            Script sc = new Script(null);
            sc.Append("window.attachEvent('onload'," + functionName + ");");
            InitScripts.Add(sc);
        }
        
        /// <summary>
        /// Collects the ID-selector rules for this element and its descendants. An element with
        /// EmbedStyle set is skipped, but its children are still visited.
        /// </summary>
        private string GetStyleElement(Element e)
		{
			StringBuilder sb = new StringBuilder();
			
			//element style
			if(!e.EmbedStyle)
			   sb.Append(e.Style.ToStyleTagText(e.ID,Style.SelectorType.Id));

			//child styles
			foreach(Element child in e.Elements)
			    sb.Append(GetStyleElement(child));
					
			return sb.ToString();
		}

        /// <summary>
        /// Empty strings are ignored. A null argument throws.
        /// </summary>
        public void AddInternalStyle(string s)
        {
            if(s.Length > 0)
                InLineStylesText.Add(s);
        }
    }
}
