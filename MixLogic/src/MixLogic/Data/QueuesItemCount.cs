using System.Text;
using AppObject;
using XHTML;
using ao = caldafen;

namespace MixLogic.Data
{
	/// <summary>
	/// dataqueuesitemcount.cli: every queue of the session's account with the number of mixes in
	/// it, as the script array Results (GUID, Name, cnt), the shape dataupdatequeues.cli answers.
	/// </summary>
	internal class QueuesItemCount : AppPage, IUIPage
	{
		public IDocument Render()
		{
			IUserData mgr = ApplicationManagement.ManagerFactory.GetManager();
			StringBuilder sb = new StringBuilder("var Results = new Array();\r\n");
			foreach (ao.Queue item in mgr.FillQueues(PageState.SessionInformation.AccountGUID))
			{
				sb.Append("var tmp = new Object();\r\n");
				sb.Append("tmp.GUID = '" + item.GUID + "';\r\n");
				sb.Append("tmp.Name = '" + System.Web.HttpUtility.JavaScriptStringEncode(item.Name) + "';\r\n");
				sb.Append("tmp.cnt = '" + mgr.FillQueueItems(item.GUID, "").Count + "';\r\n");
				sb.Append("Results.push(tmp);\r\n");
			}
			return new TextDocument { Text = sb.ToString() };
		}
	}
}
