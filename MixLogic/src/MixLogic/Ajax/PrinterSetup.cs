/*
 * Answers "true" when the first workstation found for the session has a non-empty default label
 * printer, and "false" otherwise, including when no workstation is found.
 */
using AppObject;
using UniversalObject;
using ApplicationManagement;

namespace MixLogic.Ajax
{
    internal class PrinterSetup : AppPage, IUIPage
	{
		private string _retValue = "false";

		protected override void Load() 
		{ 
			base.Load();
			IUserData mgr = ManagerFactory.GetManager();
			WorkstationList lst = mgr.FillWorkStations("", State.SessionInformation.WorkStationGUID);
			// The count test runs first, so lst[0] is never read on an empty list.
			if (lst.Count>0 && ((caldafen.Workstation)lst[0]).Settings.DefaultLabelPrinter != "")
				_retValue = "true";
		}

		public XHTML.IDocument Render() 
		{ 
			return new XHTML.TextDocument {Text = _retValue}; 
		}
	}
}
