/*
 * Renders a test page with a date picker named cal, seeded from the session's local date-time, and
 * a Test button that calls the client function OnGetDate.
 */
using AppObject;
using XHTML;

namespace MixLogic.UI
{
	internal class UiTestPage : AppPage, IUIPage
	{
        protected override void Load()
        {
            base.Load();
        }

		public IDocument Render()
		{
			XHTMLDocument doc = new XHTMLDocument("UI Test Page");
			doc.AddInternalStyle("div { Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt }");
			
			Div divTest = new Div(null);
			divTest.AddBreak();
			divTest.AddBreak();
			doc.AddElement(divTest);

			XHTML.JSControl.DatePicker dpChooseDate = new XHTML.JSControl.DatePicker(doc, divTest, "cal", 
				this.PageState.SessionInformation.GetLocalDateTime, 1900, 1920, true, false, null);
			dpChooseDate.LeftPaddingForCalendarDiv = 3;

			// Created without a parent and appended to the document directly, so it is placed
			// after divTest rather than inside it.
			Button btnTest = new Button(null, "Test");
			doc.AddElement(btnTest);
			btnTest.evtOnClick = "OnGetDate()";

			return doc;
		}
	}
}
