/*
 * Builds a dialog page that shows the message of one queue item, picked by the EditItem page
 * value, inside a 450px box with a Close button. Render first looks the item up through the
 * user-data manager, then builds the XHTML tree in order: body styling, two script resources, a
 * header bar, a text area holding the message, and a footer. The Close button calls the script
 * function CloseDialog().
 */
using System;
using XHTML;
using System.Web;
using PaintObject;

namespace MixLogic.UI
{
	class ViewMixMessage : AppObject.AppPage, AppObject.IUIPage
	{
		protected override void Load()
		{
			base.Load();
		}

		public XHTML.IDocument Render()
		{
			caldafen.QueueItem qi = null;
			IUserData cm = ApplicationManagement.ManagerFactory.GetManager();
			// With no EditItem, or no matching queue item, qi stays null and the message box
			// further down is left empty.
			if (this["EditItem"] != "")
			{
				// The lookup passes an empty first argument and the EditItem value; if several
				// items come back, only the first is shown.
				caldafen.QueueItemList queueItems = cm.FillQueueItems("", this["EditItem"]);
				if (queueItems.Count > 0)
				{
					qi = queueItems[0];
					// AddAllReferences runs on the item before its Message is read further down.
					cm.AddAllReferences(qi);
				}
			}

			XHTMLDocument doc = new XHTMLDocument("View Message");
			// The ?? "" passes an empty string rather than null when no background color is
			// configured.
			doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
			doc.BodyStyle.fontfamily_Tahoma();
			doc.BodyStyle.fontsize_value("8pt");
			doc.BodyStyle.textalign_center();
			doc.BodyStyle.SetProperty("margin", "0px");

			doc.AddScriptFromResource("standard.js");
			doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);

			Div mainContainer = new Div(null);
			mainContainer.attrID = "container";
			mainContainer.Style.width_len("450px");
			mainContainer.Style.paddingtop_len("8px");
			doc.AddElement(mainContainer);

			Div header = new Div(mainContainer);
			header.Style.lineheight_len("17px");
			header.Style.color_rgb("White");
			header.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);
			Element headerText = new Div(header);
			headerText.Style.paddingleft_len("10px");
			headerText.Style.textalign_left();
			headerText.AddInternalText("Message to Mixer");

			Div contentPanel = new Div(mainContainer);
			contentPanel.Style.border_solid_1px(MixLogicConfiguration.WizardHeaderBarColor);
			contentPanel.Style.textalign_left();

			Element textArea = new TextArea(contentPanel);
			textArea.Style.marginleft_len("10px");
			textArea.Style.margintop_len("10px");
			textArea.Style.marginright_len("20px");
			textArea.Style.marginbottom_len("10px");
			textArea.attrID = "MixerMessage";
			textArea.Style.width_len("420px");
			textArea.Style.height_len("330px");
			// The attribute is written as "maximumlength" with the value 255.
			textArea.SetAttribute("maximumlength", "255");
			// Stored messages hold the two characters backslash and n for line breaks, so
			// "Hi\nThanks" is shown on two lines; HtmlEncode then makes any markup in the message
			// show as plain text in the text area.
			textArea.AddInternalHTML(HttpUtility.HtmlEncode(qi != null ? qi.Message.Replace("\\n", "\n") : ""));

			// A clearing break comes before the footer so that the footer is placed below the
			// content panel.
			mainContainer.AddBreakClearBoth();
			Div footer = new Div(mainContainer);
			footer.Style.width_len("430px");
			footer.Style.textalign_right();
			Button closeBtn = new Button(footer, "Close");
			closeBtn.evtOnClick = "CloseDialog();";
			closeBtn.Style.width_len("50px");

			return doc;
		}
	}
}
