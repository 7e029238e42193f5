/*
 * Builds a text print job for a sprayout label of one mix. Load picks the label in three passes,
 * fetches the queue item unless a constructor supplied one, and writes the printer, copy count,
 * pages and fields into _sb; Render returns that text. If no label or no queue item is found, the
 * reply is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing.Printing;

using MixLogic.MixLabels;
using Label = MixLogic.MixLabels.Label;
using AppObject;
using XHTML;
using UniversalObject;
using ApplicationManagement;

using obj = caldafen;

namespace MixLogic.Ajax
{
    class PrintSprayoutLabel : App.StandardPage, IUIPage
    {
        private readonly StringBuilder _sb = new StringBuilder();
        protected obj.QueueItem qi;
        protected MixLabels.Label TheLabel;

        #region IUIPage Members

        public PrintSprayoutLabel()
        {}

        /// <summary>
        /// Lets a caller supply the queue item directly, so Load skips the lookup by the Mix
        /// request value.
        /// </summary>
        public PrintSprayoutLabel(obj.QueueItem octoPrint)
        {
            qi = octoPrint;
        }

        protected override void Load()
        {
            base.Load();


            IUserData mgr = ManagerFactory.GetManager();
            List<Label> lstLabels = mgr.GetLabels();
			// First choice: the sprayout label whose Id matches the workstation setting, with both
			// values compared case-insensitively.
			foreach (Label l in lstLabels)
			{
				if (String.Compare(l.TypeOfLabel, "sprayout label", true) == 0
					&& 	String.Compare(l.Id, this.WorkStation.Settings.SprayoutLabelId, true) == 0)
				{
					TheLabel = l;
					break;
				}
			}
			
			if (TheLabel == null)
			{
				// Second choice: a sprayout label named Shipping Landscape Sprayout.
				foreach (Label l in lstLabels)
				{
					if (String.Compare(l.TypeOfLabel, "sprayout label", true) == 0
						&& 	String.Compare(l.LabelName, "Shipping Landscape Sprayout", true) == 0)
					{
						TheLabel = l;
						break;
					}
				}
			}

			if (TheLabel == null)
			{
				// Last resort: the first sprayout label in the list, whatever its name.
				foreach (Label l in lstLabels)
				{
					if (String.Compare(l.TypeOfLabel, "sprayout label", true) == 0
						)
					{
						TheLabel = l;
						break;
					}
				}
			}

            // A queue item from the constructor takes precedence; otherwise the first own color
            // for the Mix value is used, and AddAllReferences is called on it before any fields
            // are read.
            if(this.qi == null)
            {
                obj.OwnColorList own_colors = mgr.FillOwnColors(this["Mix"]);

                if (own_colors.Count > 0)
                {
                    this.qi = own_colors[0];
                    mgr.AddAllReferences(this.qi);
                }            
            }

            if (TheLabel != null && this.qi != null)
            {
                // The header is printer&copies&, and the pages follow it with no further
                // separator.
                _sb.Append(this.WorkStation.Settings.DefaultLabelPrinter + "&");
                _sb.Append(this.WorkStation.Settings.NumberAutomaticMixLabels.ToString() + "&");

                int loop = -1;
                foreach (Page p in TheLabel.Pages)
                {
                    loop++;
                    // Pages after the first are preceded by a form feed; each page begins with
                    // orientation,height,width.
                    if (loop > 0)
                    {
                        _sb.Append("\u000c");
                    }

                    _sb.Append(p.PageOrientation + ",");
                    _sb.Append(TheLabel.PageSize.Height + ",");
                    _sb.Append(TheLabel.PageSize.Width.ToString());
                    // The context is pushed for each page and popped after that page's fields, so
                    // every GetText call for the page runs with UI.COLORSEARCH.ALL on the stack.
                    Translation.Translator.CurrentTranslator.PushTranslationContext(new Translation.TranslationContext("UI.COLORSEARCH.ALL"));
                    foreach (LabelField field in p.Fields)
                    {
                        string sTextToPrint = LabelGeneratorLookup.GetText(this.qi, field, "", base.PageState.SessionInformation.LocalShortDatePattern, base.Account, false);

                        // The header is already in the builder, so this check is always true and
                        // every field, including the first on a page, starts with a tab.
                        if (_sb.Length > 0)
                        {
                            _sb.Append("\t");
                        }
                        // Field text is encoded as UTF-16 and then Base64, so tildes, tabs or form
                        // feeds in the text cannot collide with the separators.
                        string text_to_encode = Convert.ToBase64String(Encoding.Unicode.GetBytes(sTextToPrint));

                        // Each field has fourteen ~-separated values: x, y, width, height, encoded
                        // text, font size, font name, a fixed 0.125, wrap, justification,
                        // background color, color, bold and underline.
                        _sb.Append(field.XInches + "~" +
                                    field.YInches + "~" +
                                    field.WidthInches + "~" +
                                    field.HeightInches + "~" +
                                    text_to_encode + "~" +
                                    field.FontSize + "~" +
                                    field.FontName + "~0.125~" +
                                    field.WrapText + "~" +
                                    field.Justification + "~" +
                                    field.BackgroundColor + "~" +
                                    field.Color + "~" +
                                    field.Bold.ToString() + "~" +
                                    field.Underline.ToString());
                    }
                    Translation.Translator.CurrentTranslator.PopTranslationContext();
                }
            }
        }
        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument { Text = _sb.ToString() };
        }

        #endregion
    }
}
