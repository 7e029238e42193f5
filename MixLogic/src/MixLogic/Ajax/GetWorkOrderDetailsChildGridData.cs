/*
 * Answers an Ajax request for the main color grid data of one work order, named by the guid state
 * value. Load reads that GUID and gets a data manager. Render passes both, along with the account
 * GUID and the local short date pattern, to the grid script builder and returns the script text it
 * produces.
 */
using AppObject;
using UniversalObject;
using ApplicationManagement;
using XHTML;
using XHTML.Scripts;
using MixLogic.App.WorkOrders;
using prop = PaintObject;
using obj = caldafen;
using System.Web;

namespace MixLogic.Ajax
{
    class GetWorkOrderDetailsChildGridData : AppPage, IUIPage
    {
        protected IUserData mgr;
        protected string woGUID;
        

        protected override void Load()
        {
            base.Load();
            woGUID = State["guid"];
            mgr = ManagerFactory.GetManager();
           


        }



        #region IUIPage Members
        public XHTML.IDocument Render()
        {

            TextDocument doc = new TextDocument();
            ScriptBuilder script_builder = new ScriptBuilder();
            WorkOrderDetailsGridDataScriptBuilder jsBuilder = new WorkOrderDetailsGridDataScriptBuilder(mgr, 
                State.SessionInformation.AccountGUID, woGUID, base.PageState.SessionInformation.LocalShortDatePattern);

            // The builder is passed by ref, so the call may replace script_builder; its text is
            // read only after the call returns.
            jsBuilder.GetMainColorGridScriptData(ref script_builder);

            doc.Text = script_builder.ToString();
            return doc;
        }

        #endregion
    }

    
}
