/*
 * Soft-deletes one stored report. Load looks up the account's report matching the currentreport
 * value, sets its Deleted flag and saves it. Render returns an empty text document, so the request
 * shows no content.
 */
using AppObject;
using ao = caldafen;

using XHTML;

namespace MixLogic.Reports
{
	internal class Delete : AppPage, AppObject.IUIPage
	{
		protected string ld_CurrentReport { get { return this["currentreport"]; } }
		protected string ld_sessionid { get { return this["sessionid"]; } }
		protected string ld_workstationid { get { return this["workstationid"]; } }

		protected override void Load() 
		{
			base.Load();
			IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
			ao.ReportList reports = manager.FillReports(this.PageState.SessionInformation.AccountGUID,this.ld_CurrentReport,false);
			// If nothing matches, nothing changes; if several match, only the first is marked and
			// saved.
			if (reports.Count > 0)
			{
                ao.Report resultRep = reports[0];
                resultRep.Deleted = true;
                manager.SaveReports(resultRep);
			}

		}
		public IDocument Render() 
		{
			XHTML.TextDocument doc = new XHTML.TextDocument();
			return doc;
		}

    }
}
