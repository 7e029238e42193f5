using System.Text;
using AppObject;
using ApplicationManagement;
using Translation;
using XHTML;
using ao = caldafen;

namespace MixLogic.Data.Mixing
{
	/// <summary>
	/// getmixheader.cli?guid=: the wizard header rows of the mix as the script variables lt1, lt2
	/// and lt3, the same text the colour search hands over as a formula's MixHeader; empty when no
	/// mix has that guid.
	/// </summary>
	class GetMixHeader : App.StandardPage, IUIPage
	{
		public IDocument Render()
		{
			StringBuilder sb = new StringBuilder();
			ao.QueueItemList items = ManagerFactory.GetManager().FillQueueItems(string.Empty, this["guid"]);
			if (items.Count > 0)
			{
				sb.Append("var lt1 = \"" + (string)(strx)items[0].WizardLeftFirstRow(true) + "\";");
				sb.Append("var lt2 = \"" + (string)(strx)items[0].WizardLeftSecondRow(true) + "\";");
				sb.Append("var lt3 = \"" + (string)(strx)items[0].WizardLeftThirdRow(true, PageState.SessionInformation.LocalShortDatePattern) + "\";");
			}
			return new TextDocument { Text = sb.ToString() };
		}
	}
}
