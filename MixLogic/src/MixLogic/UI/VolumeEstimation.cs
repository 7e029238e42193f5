/*
 * Builds the volume estimation dialog: body styling, five script resources, a full-width
 * 500px-high container that hosts an embedded OBJECT element given by a CLSID, and a right-aligned
 * Cancel/OK button row. The buttons call CancelClicked() and OKClicked(). The UOM and ProductType
 * page values are carried into the page as the hidden inputs tiUOM and tiProductType.
 */
using XHTML;
using System.Web;

namespace MixLogic.UI
{
	class VolumeEstimation : AppObject.AppPage, AppObject.IUIPage
	{
		protected override void Load()
		{
			base.Load();
		}

		public XHTML.IDocument Render()
		{
			XHTMLDocument doc = new XHTMLDocument("Volume Estimation");
			doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
			doc.BodyStyle.fontfamily_Tahoma();
			doc.BodyStyle.fontsize_value("8pt");
			doc.BodyStyle.SetProperty("margin", "0px");

			doc.AddScriptFromResource("ModalDialogs.js");
			doc.AddScriptFromResource("ObjectExt.js");
			doc.AddScriptFromResource("VolumeEstimation.js");
			doc.AddScriptFromResource("Ajax.js");
			doc.AddScriptFromResource("standard.js");

			Div mainContainer = new Div(null);
			mainContainer.attrID = "container";
			mainContainer.Style.width_100pct();
			mainContainer.Style.paddingtop_len("8px");
			mainContainer.Style.height_len("500px");
			doc.AddElement(mainContainer);


			// The OBJECT is added as raw HTML and sized at 100% in both directions, so it fills
			// the 500px container.
			mainContainer.AddInternalHTML("<OBJECT ID=\"volumeestimation\" height=\"100%\" width= \"100%\" CLASSID=\"CLSID:121C3E0E-DC6E-45dc-952B-A6617F0FAA33\" ></OBJECT>");

			// Elements are laid out in the order they are added to the document, so this break
			// separates the container from the button row.
			doc.AddElement(new Break(null));

			Div buttonContainer = new Div(null);
			buttonContainer.Style.textalign_right();
			doc.AddElement(buttonContainer);

			Button btnCancel = new Button(buttonContainer, "Cancel");
			btnCancel.Style.width_len("50px");
			btnCancel.evtOnClick = "CancelClicked();";
			Button btnOK = new Button(buttonContainer, "OK");
			btnOK.Style.width_len("50px");
			btnOK.evtOnClick = "OKClicked();";
			buttonContainer.Style.marginright_len("10px");

			// The page values go into the hidden inputs as given, with no encoding at this point.
			HiddenInput unitOfMeasure = new HiddenInput(buttonContainer, "tiUOM", this["UOM"]);

			HiddenInput productType = new HiddenInput(buttonContainer, "tiProductType", this["ProductType"]);

			return doc;
		}
	}
}
