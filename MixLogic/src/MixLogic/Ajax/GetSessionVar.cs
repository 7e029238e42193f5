/*
 * Returns, as plain text, the state object stored under "<sessionid>_<varname>", with both parts
 * taken from the request; the result is empty when nothing is stored.
 */
using System;
using XHTML;

namespace MixLogic.Ajax
{
    internal class GetSessionVar : App.StandardPage, AppObject.IUIPage
    {
        private string _varvalue = "";


        protected string ld_varname
        {
            get { return this["varname"]; }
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
            // Only the variable name is lowercased. For example, sessionid "S1" and varname
            // "Color" look up "S1_color".
            object vv = GetStateObject(ld_sessionid + "_" + ld_varname.ToLower());
            if (vv != null)
                _varvalue = vv.ToString();
            if (_varvalue == null)
                _varvalue = "";
        }


        #region IUIPage Members

        public XHTML.IDocument Render()
        {
            return new TextDocument { Text = _varvalue };
        }

        #endregion
        
    }
}
