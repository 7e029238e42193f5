/*
 * Keeps the user's latest search criteria in state for the session. Load builds a search criteria
 * object from the posted method and tab names and turns each field name and user entry pair into a
 * search field. It then stores the object under the session GUID plus "_SearchInfo"; Render only
 * answers "ok".
 */
using System; 
using System.Windows.Forms;
using System.IO.Compression;

using PaintObject;
using AppObject;
using UniversalObject;

using XHTML;
using MixLogic.App;
using XHTML.Scripts;
using BaseObject;
using ValtaDex;

using ao = PaintObject;

namespace MixLogic.Ajax
{
    internal class SaveSearchInfo : AppObject.AppPage, AppObject.IUIPage
    {
        protected string ld_searchfields
        {
            get { return this["searchfields"]; }
        }
        protected string ld_searchtab
        {
            get { return this["searchtabname"]; }
        }
        protected string ld_searchmethod
        {
            get { return this["searchmethodname"]; }
        }
        protected string ld_sessionid
        {
            get { return this["sessionid"]; }
        }
        protected string ld_workstationid
        {
            get { return this["workstationid"]; }
        }

        protected override void Load()
        {
            base.Load();

            ao.UsageSearchCriteria newSearch = ao.ObjectMap.ActiveMap.UsageSearchCriteria;
            newSearch.SearchMethod = ld_searchmethod;
            newSearch.SearchTab = ld_searchtab;
            foreach (string itempair in ld_searchfields.Split(new char[] { ',' }))
            {
                string[] values = itempair.Split(new char[] { '\t' });
                // Entries are comma-separated and split on tabs; an entry without exactly one tab,
                // such as "" or "a\tb\tc", is skipped instead of failing.
                if (values.Length == 2)
                {
                    ao.UsageSearchField searchfield = ao.ObjectMap.ActiveMap.UsageSearchField;
                    searchfield.FieldName = values[0];
                    searchfield.UserEntry = values[1];
                    newSearch.UsageSearchFields.Add(searchfield);
                }
            }
            // Each call for a session uses the same key, so the criteria are always reached
            // through the session GUID.
            this.AddStateObject(this.PageState.SessionInformation.SessionGUID + "_SearchInfo", newSearch);

        }

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument{Text= "ok"};
        }
    }
}
