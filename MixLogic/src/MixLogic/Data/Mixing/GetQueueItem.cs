using System.Text;
using AppObject;
using ApplicationManagement;
using XHTML;
using ao = caldafen;

namespace MixLogic.Data.Mixing
{
	/// <summary>
	/// getqueueitem.cli?guid=: the mix as the script object $QueueItem (RegisterManually evaluates
	/// it beside getbillings.cli's $Billings).
	/// </summary>
	class GetQueueItem : App.StandardPage, IUIPage
	{
		public IDocument Render()
		{
			StringBuilder sb = new StringBuilder("$QueueItem = new Object();\r\n");
			ao.QueueItemList items = ManagerFactory.GetManager().FillQueueItems(string.Empty, this["guid"]);
			if (items.Count > 0)
				sb.Append(items[0].JavaScriptInit("$QueueItem"));
			return new TextDocument { Text = sb.ToString() };
		}
	}
}
