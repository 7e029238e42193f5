/*
 * Shows a dialog with a drop-down of favorites and returns the choice through the window's
 * returnValue. Load must run before Render: it splits State nvc on ~ into entries and reads the
 * preselected position from si.
 */
namespace MixLogic.UI 
{
	using System;
    using System.Net.Mail;
    using App;
    using XHTML;
    using AppObject;
 
	internal class GetFavoriteNumber : AppPage, IUIPage
	{

		/// <summary>
		/// Holds -1 until Load replaces it with si; a value that matches no position leaves no
		/// option preselected.
		/// </summary>
		protected int _selectedIndex = -1;
		protected string[] _arNameValues;

        #region IUIPage Members

		public IDocument Render()
		{
			string sWidth = "240px";
			string sMargin = "12px";
			string sMarginLeft = "8px";
			string sSelectWidth = "100px";
			XHTMLDocument d = new XHTMLDocument("Enter Favorite Number");
			d.BodyStyle.backgroundColor_rgb("" + MixLogicConfiguration.BackgroundColor + "");
			d.BodyStyle.fontfamily_Tahoma();
			d.BodyStyle.fontsize_value("8pt");
			d.BodyStyle.SetProperty("margin", "0px");
			d.BodyStyle.textalign_center();
			
			Div div = new Div(null);
			div.attrID = new ElementID("container");
			div.Style.textalign_left();
			div.Style.width_len(sWidth);
			div.Style.margintop_len(sMargin);
			div.Style.marginleft_len(sMarginLeft);			
			d.AddElement(div);
			
			d.AddElement(new Script(null));
			
			Select sel = new Select(div, "selFavorite");				
			sel.Style.width_len(sSelectWidth);
			int i = 0;
			foreach (string snv in _arNameValues)
			{
				// Each entry is split on ; and its first two parts go to the Option; an entry
				// without ; makes ar[1] throw.
				string[] ar = snv.Split(";".ToCharArray());
				Option opt = new Option(sel, "favorite", ar[0], ar[1], false);
				// i is compared before it is incremented, so positions count from zero: nvc
				// "1;One~2;Two" with si 1 preselects the second entry.
				if (i++ == _selectedIndex)
				{
					opt.Selected = true;
				}
			}
			
			Div aDiv = new Div(div);
			aDiv.Style.width_len(sWidth);
			aDiv.Style.textalign_center();
			aDiv.Style.paddingtop_len("8px");
			
			Button btn1 = new Button(aDiv , "Select");
			btn1.evtOnClick = "OnSelectFavorite()";
			btn1.Style.width_len("60px");
			btn1.Style.marginleft_len("-10px");
			
			Button btn = new Button(aDiv, "Cancel");
			btn.Style.paddingleft_len("4px");
			btn.Style.width_len("60px");
			btn.evtOnClick = "self.close()";

			Script scrpt = new Script(null);
			// returnValue starts as 'close', so Cancel or closing the window reports 'close';
			// Select replaces it with the chosen value.
			scrpt.Append("returnValue = 'close';");
			scrpt.Append("function OnSelectFavorite()");
			scrpt.Append("{returnValue = selFavorite.value;self.close();}");			
			d.InitScripts.Add(scrpt);
			return d;
		}
		
		protected override void Load()
		{
			_arNameValues = State["nvc"].Split("~".ToCharArray());
			_selectedIndex = Convert.ToInt32(State["si"]);
			base.Load();
		}
		#endregion
	}
}
