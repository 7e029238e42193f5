using System;

using AppObject;


namespace MixLogic.Ajax
{
    /// <summary>
    /// This page sets the session variable (useful after colors are chosen from 
    /// the auto-complete box on the navigation window).  When a color is chosen,
    /// the selected formula is found and the session variable holding the formula
    /// guid is set.
    /// </summary>
    class SetSessionVar : MixLogic.App.StandardPage, AppObject.IUIPage
    {
        protected string ld_varname
        {
            get { return this["varname"]; }
        }
        protected string ld_varvalue
        {
            get { return this["varvalue"]; }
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
            
            
            this.AddStateObject(this.PageState.SessionInformation.SessionGUID + "_" + this.ld_varname.ToLower(), this.ld_varvalue);

        }

        /// <summary>
        /// Returns a simple text document acknowledging the request.
        /// </summary>
        /// <returns>Simple html page</returns>
        public XHTML.IDocument Render()
        {
            XHTML.TextDocument td = new XHTML.TextDocument();
            td.Text =  "OK";
            return td;
        }
    }
}
