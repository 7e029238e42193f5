/*
 * Builds JavaScript data for one or more work order grids in a single Ajax reply. Load turns each
 * flag in the request state into a fetch switch and copies the summary search fields. Render then
 * calls the matching grid-builder methods in a fixed order (summary, main color, scheduled, mixes,
 * registered), and all of them append to one ScriptBuilder. A flag that is absent or not exactly 1
 * skips its grid, so a request with no flags returns an empty script.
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
    class GetWorkOrderDetailsGridData : AppPage, IUIPage
    {
        protected IUserData mgr;
        protected string woGUID;
        protected bool isSummaryFetch;
        protected bool isMainColorFetch;
        protected bool isScheduledFetch;
        protected bool isMixesFetch;
        protected bool isRegisteredFetch;
        protected bool isForcedIncludeOfOriginalWorkOrder;

        protected bool useGuidInSummarySearch;

        protected string woNumber, customer, make, model, licensePlate, woProviderName, year;

     
        protected override void Load()
        {
            base.Load();
            woGUID = State["guid"];
            // Only the exact string 1 turns a flag on; values such as true or yes leave it off.
            isSummaryFetch = State["isSummaryFetch"] == "1";
            isMainColorFetch = State["isMainColorFetch"] == "1";
            isScheduledFetch = State["isScheduledFetch"] == "1";
            isMixesFetch = State["isMixesFetch"] == "1";
            isRegisteredFetch = State["isRegisteredFetch"] == "1";
            useGuidInSummarySearch = State["useGuidInSummarySearch"] == "1";
            isForcedIncludeOfOriginalWorkOrder = State["forceInclude"] == "1";

            woNumber = State["woNumber"];
            customer = State["customer"];
            make = State["make"];
            model = State["model"];
            licensePlate = State["licensePlate"];
            woProviderName = State["woProviderName"];
            year = State["year"];

            mgr = ManagerFactory.GetManager();

            // Without a number in the request, the number is taken from the first work order
            // returned for the GUID, because the scheduled, mixes and registered grids are looked
            // up by number.
            if (woNumber == "")
            {
                caldafen.WorkOrder temp = mgr.FillWorkOrder(woGUID)[0];
                woNumber = temp.Number;
            }


        }



        #region IUIPage Members
        public XHTML.IDocument Render()
        {

            TextDocument doc = new TextDocument();
            ScriptBuilder script_builder = new ScriptBuilder();
            WorkOrderDetailsGridDataScriptBuilder jsBuilder = new WorkOrderDetailsGridDataScriptBuilder(mgr, 
                State.SessionInformation.AccountGUID, woGUID, base.PageState.SessionInformation.LocalShortDatePattern);

            if (isSummaryFetch)
            {
                // Only the summary grid takes the search fields, the translator and the two
                // search-mode flags; the other grids use the builder's GUID or the work order
                // number.
                jsBuilder.GetSummaryGridScriptData(script_builder, 
                                                    isForcedIncludeOfOriginalWorkOrder, useGuidInSummarySearch, woNumber,
                                                    customer, make, model, licensePlate, woProviderName, year,
                                                    base.Translator, base.PageState.SessionInformation.LocalShortDatePattern);
            }


            if (isMainColorFetch)
            {
                // Main color data comes from the GUID given to the builder, not from woNumber.
                jsBuilder.GetMainColorGridScriptData(ref script_builder);
            }

            if (isScheduledFetch)
            {
                jsBuilder.GetScheduledGridScriptData(ref script_builder, woNumber);
            }

            if (isMixesFetch)
            {
                jsBuilder.GetMixesGridScriptData(ref script_builder, woNumber);
            }

            if (isRegisteredFetch)
            {
                jsBuilder.GetRegisteredGridScriptData(ref script_builder, woNumber);
            }

            doc.Text = script_builder.ToString();
            return doc;
        }

        #endregion
    }

    
}
