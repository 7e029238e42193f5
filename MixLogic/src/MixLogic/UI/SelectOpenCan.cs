/*
 * Shows a dialog asking which of a product's enabled can sizes should be the billing unit. Load
 * parses the SelectList parameter into two parallel lists of display labels and values. Render
 * turns each pair into a radio button in one group, with the first preselected, plus an OK button
 * that hands the choice to the client-side SelectOpenCan function. Load must run before Render,
 * because Render only reads the lists Load fills.
 */
using System;
using AppObject;
using System.Web;
using ValtaDex;
using System.Collections.Generic;

using XHTML;



namespace MixLogic.UI
{
	internal class SelectOpenCan : AppPage, IUIPage
    {
        private string _productName = string.Empty;
        /// <summary>
        /// Parallel to _values: index i in both lists belongs to the same entry, so the two are
        /// only ever added to together.
        /// </summary>
        private readonly List<string> _labels = new List<string>();
        private readonly List<string> _values = new List<string>();

        protected override void Load()
        {
            base.Load();
            _productName = this["ProductName"];
            // Entries are separated by '~', and the fields within an entry by a tab.
            string[] items = this["SelectList"].Split('~');
            foreach (string item in items)
            {
                string[] pair = item.Split('\t');
                // Entries without exactly three fields are dropped silently. An empty SelectList
                // splits into one empty entry and yields no choices.
                if (pair.Length == 3)
                {
                    string size = pair[0];
                    string shortName = pair[1];
                    string sceanUID = pair[2];
                    // For an entry with size 1L, short name Red and third field U7, the label
                    // becomes "Red (1L)" and the stored value is "U7".
                    _labels.Add(shortName + " (" + size + ")");
                    _values.Add(sceanUID);
                }
            }
        }

		public IDocument Render()
		{
			XHTMLDocument doc = new XHTMLDocument("Select Can to Open");
			doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
			doc.BodyStyle.fontfamily_Tahoma();
			doc.BodyStyle.fontsize_value("8pt");
			doc.BodyStyle.textalign_center();
			doc.BodyStyle.textalign_left();
			doc.BodyStyle.SetProperty("margin", "1px");
			doc.AddScriptFromResource("standard.js");
			doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
			doc.AddScriptFromResource("ModalDialogs.js");
			doc.AddScriptFromResource("smSelectOpenCan.js");

			#region Container

			Div dvForContainer = new Div(null);
			dvForContainer.attrID = "container";
			dvForContainer.Style.width_len("330px");
			dvForContainer.Style.paddingtop_len("8px");
			doc.AddElement(dvForContainer);

			#region Screen 1 : select product

			Div dvForScreenOne = new Div(dvForContainer);
			dvForScreenOne.attrID = "ScreenOne";
			dvForScreenOne.Style.width_100pct();
			dvForScreenOne.Style.height_pct(100);
			dvForScreenOne.Style.display_block();

			#region First row : texts

			Div dvForFirstRow = new Div(dvForScreenOne);
			dvForFirstRow.attrID = "dvForFirstRow";
			dvForFirstRow.Style.float_left();
			dvForFirstRow.Style.textalign_left();

			// Both sentences pass through Translation.trx before use; the product name is then
			// placed into the {0} slot of the translated first sentence.
			string strText1 = (string)(Translation.trx)"There are multiple sizes enabled for {0}.";
			string strText2 = (string)(Translation.trx)"Please select the size you wish to designate as the billing unit.";
			new Label(dvForFirstRow, string.Format(strText1, _productName), false);
			dvForFirstRow.AddBreak();
			new Label(dvForFirstRow, strText2, false);

			dvForScreenOne.AddBreakClearBoth();
			dvForScreenOne.AddBreakClearBoth();

			#endregion

			#region Second row

			Div dvForSecondRow = new Div(dvForScreenOne);
			dvForSecondRow.attrID = "dvForSecondRow";
			dvForSecondRow.Style.textalign_left();
			dvForSecondRow.Style.width_len("280px");
			dvForSecondRow.Style.height_len("100px");
			dvForSecondRow.Style.SetProperty("overflow-y", "auto");
			// All radios share the name rbSelectCan, so only one can be selected. Checking index 0
			// means a choice is always made when the list is non-empty; an empty list renders no
			// radios at all.
			for(int i = 0; i < _labels.Count; i++)
			{
				RadioButton rb = new RadioButton(dvForSecondRow, "rbSelectCan");
				if(i == 0) rb.Checked = true;
				rb.Value = _values[i];

				new Label(dvForSecondRow, _labels[i], false);
				dvForSecondRow.AddBreak();
			}
			dvForScreenOne.AddBreakClearBoth();
			dvForScreenOne.AddBreak();

			#endregion

			#region Action buttons

			Div dvForButton = new Div(dvForScreenOne);
			// Absolute positioning with left and bottom at 0 pins the OK bar to the bottom edge
			// instead of letting it flow after the list.
			dvForButton.Style.position_absolute();
			dvForButton.Style.left_len("0px");
			dvForButton.Style.bottom_len("0px");
			dvForButton.Style.height_pix(30);
			dvForButton.Style.width_100pct();
			dvForButton.Style.textalign_right();

			
			Button btnOK = new Button(dvForButton, "OK");
			// OK passes control to the client-side SelectOpenCan function, which can read the
			// checked rbSelectCan value.
			btnOK.evtOnClick = "SelectOpenCan();";
			btnOK.Style.width_len("50px");

			#endregion

			#endregion

			#endregion

			return doc;
		}
	}
}
