/*
 * Builds the FAQ page from the .ini file in the executable directory. Load reads that file line by
 * line: it chooses the language code that links pass to OpenFAQ, builds a tree of categories, and
 * keeps the lessons in the user's language, with English lessons filling in titles that are
 * missing. Render turns that state into a category drop-down, a search box and a scrollable list
 * of lesson links. The links are filtered either by the search words or by the chosen category and
 * all of its descendants. Render only reads the lists Load fills, so without Load it shows no
 * categories or lessons.
 */
using System.IO;
using System.Collections.Generic;
using ao = UniversalObject;
using bo = BaseObject;
using po = PaintObject;
using jsc = js;
using AppObject;
using MixLogic.App;
using ValtaDex;
using MixLogicSettings;
using MixLogicData;
using Translation;

namespace MixLogic.UI
{
    internal class FAQ : StandardPage, AppObject.IUIPage
    {
        #region IUIPage implementation
        /// <summary>
        /// Every category line read from the file. Load moves each node out of this list as soon as
        /// it is placed in the tree, so the list ends empty.
        /// </summary>
        private readonly List<CategoryNode> _allFAQCategories = new();
        /// <summary>
        /// Root categories (those with an empty parent id); each root holds its descendants through
        /// CategoryNode children.
        /// </summary>
        private readonly List<CategoryNode> _faqCategories = new();
        /// <summary>
        /// Kept lessons, each stored as six tab-separated fields: id, parent id, title, lesson
        /// guid, short name, short description. The language code of the raw line is dropped.
        /// </summary>
        private readonly List<string> _lessons = new();
        /// <summary>
        /// Language code passed to OpenFAQ. It stays at this default when no line in the file
        /// matches the user's language.
        /// </summary>
        private string _userAssimaLanguageCode = "ENU";
        protected string ld_searchfield
        {
            get { return this["searchfield"]; }
        }
        protected string ld_categoryguid
        {
            get { return this["categoryguid"]; }
        }
        protected override void Load()
        {
            base.Load();
            // Without the file all lists stay empty, so Render shows only the placeholder option
            // and no links.
            if (!File.Exists(MixLogicSettings.Settings.ExeDir + @"\Assima.ini"))
            {
                return;
            }
            string UserLanguage = LanguageLookup.FindRfc4646(User.Settings.Language.Name);
            List<string> lessons = new();
            using (StreamReader sr = new StreamReader(MixLogicSettings.Settings.ExeDir + @"\Assima.ini"))
            {
                bool userLanguageFound = false;
                while (true)
                {
                    var text = sr.ReadLine();
                    if (text == null)
                    {
                        break;
                    }
                    // The field count selects the line type: 2 is a language mapping, 3 a
                    // category, 7 a lesson. Lines with any other count are skipped.
                    string[] parts = text.Split('\t');
                    // language setting
                    if (parts.Length == 2 && !userLanguageFound)
                    {
                        string key = parts[0].ToLower();
                        string value = parts[1].Trim();
                        // Example: with user language fr-CA, a line "fr-ca\tXYZ" matches exactly,
                        // sets the code to XYZ and locks it.
                        if (value.Length > 0 && string.Compare(key, UserLanguage, true) == 0)
                        {
                            _userAssimaLanguageCode = value;
                            userLanguageFound = true;
                        }
                        else
                        {
                            // Fallback on the language prefix: for fr-CA, a line keyed fr-fr sets
                            // the code but leaves the search open. A later exact match, or another
                            // prefix match, replaces it.
                            string[] languagePieces = key.Split('-');
                            string[] UserLanguagePieces = UserLanguage.Split('-');
                            if (languagePieces.Length == 2
                                && UserLanguagePieces.Length == 2
                                && string.Compare(languagePieces[0], UserLanguagePieces[0], true) == 0)
                            {
                                _userAssimaLanguageCode = value;
                            }
                        }
                    }
                    // category line
                    else if (parts.Length == 3)
                    {
                        string id = parts[0];
                        string parentId = parts[1];
                        string categoryText = parts[2];
                        CategoryNode CategoryNode = new(parentId, id, categoryText);
                        _allFAQCategories.Add(CategoryNode);
                    }
                    // lesson line
                    else if (parts.Length == 7)
                    {
                        _ = parts[0];
                        _ = parts[1];
                        _ = parts[2];
                        string assimaLanguageCode = parts[3];
                        string languageCode = parts[4];
                        _ = parts[5];
                        _ = parts[6];
                        // A lesson line in exactly the user's language also sets the code,
                        // overriding whatever code earlier lines chose.
                        if (string.Compare(languageCode, UserLanguage, true) == 0)
                        {
                            _userAssimaLanguageCode = assimaLanguageCode;
                        }
                        // Every lesson line is kept raw, whatever its language. The two passes
                        // below run after the whole file is read, so lessons in the user's
                        // language win over English ones wherever they appear in the file.
                        lessons.Add(text);
                    }
                }
            }
            // First pass: keep only lessons whose language code equals the user's, ignoring case.
            foreach (string str in lessons)
            {
                string[] strArrays = str.Split('\t');
                string id = strArrays[0];
                string parentId = strArrays[1];
                string title = strArrays[2];
                string lessonGuid = strArrays[3];
                string languageCode = strArrays[4];
                string shortName = strArrays[5];
                string shortDescription = strArrays[6];
                string[] languagePieces = languageCode.Split('-');
                if (string.Compare(UserLanguage, languageCode, true) == 0)
                {
                    _lessons.Add(string.Format(
                       "{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
                       id, parentId, title, lessonGuid, shortName, shortDescription));
                }
            }
            foreach (string str in lessons)
            {
                string[] strArrays = str.Split('\t');
                string id = strArrays[0];
                string parentId = strArrays[1];
                string title = strArrays[2];
                string lessonGuid = strArrays[3];
                string languageCode = strArrays[4];
                string shortName = strArrays[5];
                string shortDescription = strArrays[6];
                string[] languagePieces = languageCode.Split('-');
                // Second pass: add English lessons (code en-US, or any code whose first piece is
                // lower-case "en") whose title is not already kept. Example: a French user with a
                // French lesson titled "X" and English lessons titled "X" and "Y" gets the French
                // "X" plus the English "Y".
                if (string.Compare(languageCode, "en-US", true) == 0
                    || languagePieces[0] == "en")
                {
                    bool languageFound = false;
                    // Titles are compared exactly, so a translated lesson with a different title
                    // does not hide its English counterpart. Among English lines that share a
                    // title, only the first is kept.
                    foreach (string keptLesson in _lessons.ToArray())
                    {
                        var tokens = keptLesson.Split('\t');
                        if (tokens[2] == title)
                        {
                            languageFound = true;
                            break;
                        }
                    }
                    if (!languageFound)
                    {
                        _lessons.Add(string.Format(
                            "{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
                            id, parentId, title, lessonGuid, shortName, shortDescription));
                    }
                }
            }

            // Nodes with an empty parent id become roots. The loop iterates a copy so it can
            // remove entries from the original list.
            foreach (CategoryNode CategoryNode in _allFAQCategories.ToArray())
            {
                if (CategoryNode.parentId == "")
                {
                    _faqCategories.Add(CategoryNode);
                    _allFAQCategories.Remove(CategoryNode);
                }
            }
            // Remaining nodes are offered to every root tree, pass after pass, until the list is
            // empty. Repeating the passes lets a child line appear in the file before its parent
            // line.
            while (_allFAQCategories.Count > 0)
            {
                foreach (CategoryNode CategoryNode in _allFAQCategories.ToArray())
                {
                    foreach (CategoryNode CategoryNode2 in _faqCategories)
                    {
                        if (CategoryNode2.Add(CategoryNode))
                        {
                            _allFAQCategories.Remove(CategoryNode);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds the page from the lists Load filled and the searchfield and categoryguid request
        /// values. A non-empty search term takes precedence over the chosen category.
        /// </summary>
        public XHTML.IDocument Render()
        {
            XHTML.XHTMLDocument page = new XHTML.XHTMLDocument("FAQ's");
            page.AddInternalStyle("a:link { color: blue;}");
            page.AddInternalStyle("a:visited { color: blue;}");
            page.AddInternalStyle("a:focus { color: blue;}");
            page.AddInternalStyle("a:hover { color: blue; }");
            page.AddInternalStyle("a:active { color: blue;}");
            page.BodyStyle.fontfamily_Tahoma();
            XHTML.Div Div = new XHTML.Div(null);
            page.AddElement(Div);
            Div.Style.width_100pct();
            Div.Style.paddingleft_len("10px");
            page.AddScriptFromResource("FAQ.js");
            page.AddScriptFromResource("standard.js");
            page.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            XHTML.Element label = new XHTML.Label(Div, "Frequently Asked Questions");
            label.Style.fontweight_bold();
            label.Style.fontsize_value("16pt");
            XHTML.Table Table = new XHTML.Table(Div);
            Table.Style.width_100pct();
            XHTML.TableRow TableRow1 = new XHTML.TableRow(Table);
            XHTML.Select selCategory = new XHTML.Select(new XHTML.TD(TableRow1), "selCategory");
            selCategory.evtOnChange = "CategoryChanged();";
            XHTML.Option Option = new XHTML.Option(selCategory, "selCategory", "", "Choose A Category");
            // The placeholder is selected when no category is requested or a search is active,
            // since search results ignore the category.
            if (ld_categoryguid == "" || ld_searchfield != "")
            {
                Option.Selected = true;
            }
            CategoryNode ActiveCategoryNode = null;
            List<string> ActiveGUIDs = null;
            List<CategoryNode> allFAQCategories = new();
            foreach (CategoryNode CategoryNode in _faqCategories)
            {
                // Flattens every root tree depth-first into one list and sets each node's
                // indentCount to its depth, so options come out as parent followed by its
                // children.
                CategoryNode.AddSelfAndChilren(allFAQCategories, 0);
            }
            foreach (CategoryNode CategoryNode in allFAQCategories)
            {
                string id = CategoryNode.Id;
                string text = CategoryNode.Text;
                XHTML.Option Option1 = new XHTML.Option(selCategory, "selCategory", id, "");
                // Five non-breaking spaces per level: a category at depth 2 is indented by 10.
                for (int i = 0; i < CategoryNode.indentCount * 5; i++)
                {
                    Option1.AddNonBreakingSpace();
                }
                Option1.AddInternalText(text);
                if (CategoryNode.indentCount == 0)
                {
                    Option1.Style.fontweight_bold();
                }
                // The requested category is honoured only when there is no search. Its id and
                // every descendant id are gathered, so lessons filed under subcategories are
                // listed too.
                if (id == ld_categoryguid && ld_searchfield == "")
                {
                    Option1.Selected = true;
                    ActiveCategoryNode = CategoryNode;
                    ActiveGUIDs = new List<string>();
                    ActiveCategoryNode.SelfAndChildrenIds(ActiveGUIDs);
                }
            }
            XHTML.TD TD1 = new XHTML.TD(TableRow1);
            TD1.Style.textalign_right();
            XHTML.TextInput srchCriteria = new XHTML.TextInput(TD1, "srchCriteria");
            srchCriteria.MaxLength = 50;
            srchCriteria.Value = ld_searchfield;
            XHTML.Button btnSearch = new XHTML.Button(TD1, "Search");
            btnSearch.attrID = "btnSearch";
            btnSearch.Style.marginright_len("20px");
            btnSearch.evtOnClick = "DoSearch();";
            Div.AddBreak();
            XHTML.Div Div2 = new XHTML.Div(Div);
            Div2.Style.width_100pct(); Div2.Style.height_len("420px"); Div2.Style.overflow_auto();
            // Sorts the whole tab-joined strings, so links appear in order of their leading
            // fields, starting with the id.
            _lessons.Sort();

            foreach (string str in _lessons)
            {
                // Fields follow the order Load wrote them, whatever the local names say. id is the
                // first field; text is the short name shown as the link; text2 is the short
                // description; lessonWord is the lesson guid.
                string[] strArrays = str.Split('\t');
                string id = strArrays[0];
                string countryGUID = strArrays[1];
                string lessonGUID = strArrays[2];
                string lessonWord = strArrays[3];
                string text = strArrays[4];
                string text2 = strArrays[5];
                if (ld_searchfield.Length > 0)
                {
                    // Every space-separated word must occur in the short name, ignoring case: for
                    // "paint mix", both words are needed. An empty piece from doubled spaces
                    // always counts, since IndexOf of an empty string returns 0.
                    string[] words = ld_searchfield.Split(' ');
                    int wordCount = 0;
                    foreach (string word in words)
                    {
                        var w = word.ToLower().Trim();
                        if (text.ToLower().IndexOf(w) >= 0)
                        {
                            wordCount++;
                        }
                    }
                    if (wordCount >= words.Length)
                    {
                        // OpenFAQ receives the short description, the lesson guid and the chosen
                        // language code, each passed through the jsc.JString conversion.
                        XHTML.Anchor anchor = new XHTML.Anchor(Div2, text, 
                            $"javascript: OpenFAQ('{(jsc.JString)text2}', '{(jsc.JString)lessonWord}', '{(jsc.JString)_userAssimaLanguageCode}');");
                        Div2.AddBreak();
                    }
                }
                else
                {
                    // With a category chosen, only lessons whose first field is among the gathered
                    // category ids are listed.
                    if (ActiveCategoryNode != null)
                    {
                        if (ActiveGUIDs.Contains(id))
                        {
                            XHTML.Anchor anchor = new XHTML.Anchor(Div2, text, 
                                $"javascript: OpenFAQ('{(jsc.JString)text2}', '{(jsc.JString)lessonWord}', '{(jsc.JString)_userAssimaLanguageCode}');");
                            Div2.AddBreak();
                        }
                    }
                    else if (ld_categoryguid == "")
                    {
                        XHTML.Anchor anchor = new XHTML.Anchor(Div2, text, 
                            $"javascript: OpenFAQ('{(jsc.JString)text2}', '{(jsc.JString)lessonWord}', '{(jsc.JString)_userAssimaLanguageCode}');");
                        Div2.AddBreak();
                    }
                }
            }
            return page;
        }
        #endregion
        #region Nested classes
        /// <summary>
        /// Node of the category tree: Load builds it from three-field lines, and Render flattens it
        /// for the drop-down.
        /// </summary>
        private class CategoryNode
        {
            /// <summary>
            /// Depth set by AddSelfAndChilren on each call: 0 for roots.
            /// </summary>
            public int indentCount;
            public string Id = string.Empty;
            public string parentId = string.Empty;
            public string Text = string.Empty;
            private readonly List<CategoryNode> _children = new ();
            public CategoryNode(string parentid, string id, string text)
            {
                Id = id;
                parentId = parentid;
                Text = text;
            }
            /// <summary>
            /// Attaches cn under this node, or under the first descendant (searched depth-first)
            /// whose Id equals cn.parentId. Returns false when cn's parent is not in this subtree
            /// yet.
            /// </summary>
            public bool Add(CategoryNode cn)
            {
                if (Id == cn.parentId)
                {
                    _children.Add(cn);
                    return true;
                }
                foreach (CategoryNode CategoryNode in _children)
                {
                    if (CategoryNode.Add(cn))
                    {
                        return true;
                    }
                }
                return false;
            }
            public void AddSelfAndChilren(List<CategoryNode> lst, int indentcount)
            {
                // The post-increment stores the current depth on this node and passes depth + 1 to
                // the children: root 0, child 1, grandchild 2.
                indentCount = indentcount++;
                lst.Add(this);
                foreach (CategoryNode CategoryNode in _children)
                {
                    CategoryNode.AddSelfAndChilren(lst, indentcount);
                }
            }
            /// <summary>
            /// Collects this node's id, then the ids of all descendants in pre-order.
            /// </summary>
            public void SelfAndChildrenIds(List<string> lst)
            {
                lst.Add(Id);
                foreach (CategoryNode CategoryNode in _children)
                {
                    CategoryNode.SelfAndChildrenIds(lst);
                }
            }
        }
        #endregion
    }
}
