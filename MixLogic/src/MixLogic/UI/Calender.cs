/*
 * Builds the layout of a month calendar page: a header with previous and next buttons around a
 * large label with id Month, a row of weekday headings, and a 6 by 7 grid of clickable day cells.
 * Render only creates empty, styled elements with ids and onclick hooks, and writes no month name
 * or day numbers. The scripts it adds to the page include Calender.js.
 */
namespace MixLogic.UI 
{
    using XHTML;
    using AppObject;
    using MixLogic.App;
 
	internal class Calender : StandardPage , IUIPage
	{
		protected override void Load()
		{

		}

		/// <summary>
		/// Adds one 40px, left-floated heading cell to the given row, so seven calls fill the 280px
		/// weekday row exactly.
		/// </summary>
		public void ACH(Div dvWeek, string label)
		{
			Div div = new Div(dvWeek);
			div.Style.width_len("40px");
			div.Style.float_left();
			div.Style.textalign_center();
			new Label(div, label);						
		}

        #region IUIPage Members

		public IDocument Render()
		{
			XHTMLDocument d = new XHTMLDocument("Mix Details");
			InitSettingsDocument.Init(d);			
		
			d.AddInternalStyle("body {margin: 0px; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");
			d.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);

			d.AddScriptFromResource("standard.js");
			d.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
			d.AddScriptFromResource("ModalDialogs.js");
			d.AddScriptFromResource("Calender.js");

			Div div = new Div(null);			
			d.AddElement(div);
						
			Div btnDiv = new Div(div);
			btnDiv.Style.width_len("280px");
			btnDiv.Style.height_len("70px");

			// The three columns of 40px, 200px and 40px sit side by side and match the 280px
			// header width.
			Div dvLeft = new Div(btnDiv);
			dvLeft.Style.float_left();
			dvLeft.Style.width_len("40px");
			dvLeft.Style.height_len("60px");

			Button backBtn = new Button(dvLeft , "<");
			backBtn.evtOnClick = "CalPrev();";
			
			Div dvMiddle = new Div(btnDiv);
			dvMiddle.Style.float_left();
			dvMiddle.Style.textalign_center();
			dvMiddle.Style.width_len("200px");
			dvMiddle.Style.height_len("60px");
			Label lbl = new Label(dvMiddle, "");
			lbl.Style.width_len("190px");
			lbl.Style.fontsize_x_large();
			lbl.Style.textalign_center();
			lbl.attrID = new ElementID("Month");

			Div dvRight = new Div(btnDiv);
			dvRight.Style.float_left();
			dvRight.Style.width_len("40px");
			dvRight.Style.height_len("60px");

			Button nextBtn = new Button(dvRight , ">");
			nextBtn.evtOnClick = "CalNext();";
			
			Div weekDiv = new Div(div);
			weekDiv.Style.width_len("280px");
			weekDiv.Style.height_len("15px");
			
			ACH(weekDiv,"SUN");
			ACH(weekDiv,"MON");
			ACH(weekDiv,"TUE");
			ACH(weekDiv,"WED");
			ACH(weekDiv,"THU");
			ACH(weekDiv,"FRI");			
			ACH(weekDiv,"SAT");			
			
			// Six rows of seven cells give 42 slots with ids btn0 to btn41; for example row k=2,
			// column i=3 gets btn17. Each click passes the clicked div to CalReturn.
			for (int k = 0; k < 6; k++)
			{
				weekDiv = new Div(div);
				weekDiv.Style.width_len("280px");
				weekDiv.Style.height_len("25px");
				for (int i = 0; i < 7; i++)
				{
					Div aDiv = new Div(weekDiv);
					aDiv.Style.width_len("40px");
					aDiv.Style.float_left();
					aDiv.Style.textalign_center();
						
					Div bDiv = new Div(aDiv);
					bDiv.Style.width_len("30px");
					int btnId = (k * 7) + i;
					bDiv.attrID = new ElementID("btn" + btnId);
					bDiv.Style.cursor_pointer();
					bDiv.Style.backgroundColor_rgb("#ececec");
					bDiv.evtOnClick = "CalReturn(this);";
				}
			}

			return d;
		}
		#endregion
	}
}
