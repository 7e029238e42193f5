/*
 * Answers an Ajax request with a delimited string that describes a mix or ratio label to print.
 * Load finds the queue item named by the "Mix" parameter. If that item is new, Load scales its
 * formula to the requested amount, copies target grams to actual grams and saves it. Load then
 * picks a label definition and trims each page's fields to those whose derived key appears in a
 * content list. Render needs both the queue item and the label from Load; it writes printer
 * settings, then each page's size and each field's layout and encoded text, and otherwise returns
 * empty text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using AppObject;

using MixLogic.MixLabels;
using UniversalObject;
using PaintObject;
using XHTML;
using caldafen;
using Translation;
using Label = MixLogic.MixLabels.Label;

namespace MixLogic.Ajax
{
    class MixLabelPrintString : MixLogic.App.StandardPage, AppObject.IUIPage
    {
        /// <summary>
        /// Set from the first result for the "Mix" parameter. If no item matches it stays null,
        /// which skips all label selection in Load and makes Render return empty text.
        /// </summary>
        protected caldafen.QueueItem qi;
        /// <summary>
        /// Chosen in Load, which replaces each page's Fields list with the filtered one; Render
        /// reads those filtered lists.
        /// </summary>
        protected MixLogic.MixLabels.Label TheLabel;
        /// <summary>
        /// Built in Load from the current time: one year digit, then two digits each for month,
        /// day, hour and minute, nine characters in all. It is passed to the text lookup for every
        /// field.
        /// </summary>
        private string _printLabelId = string.Empty;
        /// <summary>
        /// An empty "ShowAbsolute" parameter leaves this false; any other value sets it true unless
        /// it is "true" in any letter case.
        /// </summary>
        private bool _showCumulative;
        /// <summary>
        /// Taken from the mix or the ratio label count, depending on the mix type; it is written as
        /// the fourth value of the output header.
        /// </summary>
        private int _numberAutomaticLabels;


        protected override void Load()
        {
            base.Load();

            string S1, S2, S3, S4, S5;

            DateTime MyDate = DateTime.Now;
            // The year is padded to four characters and only index 3, its last digit, is kept.
            S1 = MyDate.Year.ToString().PadLeft(4, '0')[3].ToString();
            S2 = MyDate.Month.ToString().PadLeft(2, '0');
            S3 = MyDate.Day.ToString().PadLeft(2, '0');
            S4 = MyDate.Hour.ToString().PadLeft(2, '0');
            S5 = MyDate.Minute.ToString().PadLeft(2, '0');

            _printLabelId = string.Format("{0}{1}{2}{3}{4}", S1, S2, S3, S4, S5);
            
            IUserData um = ApplicationManagement.ManagerFactory.GetManager();

            if (this["ShowAbsolute"] != "")
            {
                _showCumulative = this["ShowAbsolute"].ToLower() != "true";
            }

            // Get the queue item in question
            QueueItemList qil = um.FillQueueItems("", this["Mix"]);
            // Only the first matching queue item is used; the other results are ignored.
            if (qil.Count > 0)
            {
                qi = qil[0];

                // Sort the colorants in the formula by sequence number
                qi.Formula.Colorants.Sort(new FormulaColorantList.FormulaColorantSorter("SequenceNr"));

                // update the queue item as "Mixed" if it is new
                if (String.Compare(qi.QueueGUID, "new", true) == 0)
                {
                    // Runs only for an item whose GUID is "new" in any letter case. The formula is
                    // recalculated for qi.Amount against one liter before the copy loops, so
                    // actual grams match the scaled targets rather than the stored ones.
                    qi.Formula.CalculateBaseIngredients();
                    qi.Formula.RecalculateByAmount("Color", qi.Amount, UniversalObject.UOM.CreateOneLiter(), 2);
                    foreach (FormulaColorant fc in qi.Formula.Colorants)
                    {
                        fc.ActualGrams = fc.TargetGrams;
                    }

                    qi.Formula.Ratio.ProductIngredient.ActualGrams = qi.Formula.Ratio.ProductIngredient.TargetGrams;
                    foreach (PaintObject.Ingredient ing in qi.Formula.Ratio.Ingredients)
                    {
                        ing.ActualGrams = ing.TargetGrams;
                    }

                    // The item is saved with Deleted already set to true.
                    qi.Deleted = true;
                    um.SaveQueueItems(qi);
                }

            }

            // Get the Mix label to print
            List<MixLabels.Label> lst = um.GetLabels();

            // look at the mix type and find the label we want
           
            if (qi != null)
            {
                // set defaults
                string TypeOfLabel = "Mix Label";
                // Defaults for a mix label: the configured mix label id, the workstation's mix
                // content list and the "ML_" prefix. Mix type "Product RTS" in any letter case
                // switches all of these, and the label count, to their ratio counterparts.
                string AutomaticLabel = WorkStation.Settings.MixLabelId;
                string Prefix = "ML_";

                List<string> BrightnessFilter = WorkStation.Settings.MixLabelContents;
                _numberAutomaticLabels = WorkStation.Settings.NumberAutomaticMixLabels;


                if (string.Compare(qi.MixType, "Product RTS", true) == 0)
                {
                    TypeOfLabel = "Ratio Label";
                    AutomaticLabel = WorkStation.Settings.RatioLabelId;
                    BrightnessFilter = WorkStation.Settings.RatioLabelContents;
                    Prefix = "RL_";
                    _numberAutomaticLabels = WorkStation.Settings.NumberAutomaticRatioLabels;
                }


                // attempt to lookup to see which label to use
                foreach (Label l in lst)
                {
                    // First pass: the label whose type and id both match the configured id,
                    // compared case-insensitively.
                    if (string.Compare(l.TypeOfLabel, TypeOfLabel, true) == 0 && string.Compare(l.Id, AutomaticLabel, true) == 0) 
                    {
                        TheLabel = l;
                        break;
                    }
                }

                // search for labels by name
                if (TheLabel == null)
                {
                    // Second pass, reached only when no label has the configured id, looks for a
                    // fixed label name for the mix type.
                    string sLookUp = "Shipping Portrait Mix";
                    if (string.Compare(qi.MixType,"Product RTS", true) == 0)
                    {
                        sLookUp = "Shipping Landscape Ratio";

                    }
                    foreach (Label l in lst)
                    {
                        if (String.Compare(l.TypeOfLabel, TypeOfLabel, true) == 0 && String.Compare(l.LabelName, sLookUp, true) == 0)
                        {
                            TheLabel = l;
                            // The filter is rebuilt with a key for every field of this label, so
                            // the filtering pass below keeps every field.
                            BrightnessFilter.Clear();
                            int Counter = 0;
                            foreach (Page p in TheLabel.Pages)
                            {
                                foreach (LabelField f in p.Fields)
                                {
                                    // Key: label name, page counter and field reference code,
                                    // encoded as UTF-16 bytes and then Base64. Only letters are
                                    // kept, so digits, '+', '/' and '=' are dropped, and the
                                    // prefix goes in front. The filtering pass must build keys in
                                    // exactly this way to match them.
                                    string name = string.Format("{0}{1}{2}", TheLabel.LabelName, Counter, f.ReferenceCode);

                                    string sName = Convert.ToBase64String(Encoding.Unicode.GetBytes(name));

                                    // remove any non-characters
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(Prefix);
                                    foreach (char C in sName)
                                    {
                                        if (char.IsLetter(C))
                                        {
                                            sb.Append(C);
                                        }
                                    }
                                    BrightnessFilter.Add(sb.ToString());

                                }
                                // Counts pages from 0 so these keys line up with PageIndex in the
                                // filtering pass.
                                Counter++;
                            }
                            break;
                        }
                    }
                }

                // still nothing try by type here (first one that comes)
                if (TheLabel == null)
                {
                    // Third pass: the first label of the right type, whatever its id or name, with
                    // the filter rebuilt the same way.
                    foreach (Label l in lst)
                    {
                        if (String.Compare(l.TypeOfLabel, TypeOfLabel, true) == 0)
                        {
                            TheLabel = l;
                            BrightnessFilter.Clear();
                            int Counter = 0;
                            foreach (Page p in TheLabel.Pages)
                            {
                                foreach (LabelField f in p.Fields)
                                {
                                    string name = string.Format("{0}{1}{2}", TheLabel.LabelName, Counter, f.ReferenceCode);

                                    string sName = Convert.ToBase64String(Encoding.Unicode.GetBytes(name));

                                    // remove any non-characters
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(Prefix);
                                    foreach (char C in sName)
                                    {
                                        if (char.IsLetter(C))
                                        {
                                            sb.Append(C);
                                        }
                                    }
                                    BrightnessFilter.Add(sb.ToString());

                                }
                                Counter++;
                            }
                            break;
                        }
                    }
                }

                // filter the fields
                if (TheLabel == null)
                {
                    // No label of the needed type exists, so TheLabel stays null and Render
                    // returns empty text.
                    return;
                }
                else
                {

                    // Filtering pass: each field's key is recomputed the same way, and the field
                    // is kept only if the key is in the filter.
                    int PageIndex = -1;
                    foreach (Page p in TheLabel.Pages)
                    {
                        PageIndex++;
                        List<LabelField> fieldResults = new List<LabelField>();
                        foreach (LabelField f in p.Fields)
                        {
                            // Create Reference

                            string name = string.Format("{0}{1}{2}", TheLabel.LabelName, PageIndex, f.ReferenceCode);

                            string sName = Convert.ToBase64String(Encoding.Unicode.GetBytes(name));

                            // remove any non-characters
                            StringBuilder sb = new StringBuilder();
                            sb.Append(Prefix);
                            foreach (char C in sName)
                            {
                                if (Char.IsLetter(C))
                                {
                                    sb.Append(C);
                                }
                            }

                            // if there are no filters, use every field
                            if (BrightnessFilter.Contains(sb.ToString())
                                || BrightnessFilter.Count == 0)
                            {
                                fieldResults.Add(f);
                            }
                        }
                        // Replaces the field list on the label object itself, which is what Render
                        // later reads.
                        p.Fields = fieldResults;
                    }
                   
                }

            } // end error checking where to get the label name from

        }



        /// <summary>
        /// Default render method page is a text type page.
        /// </summary>
        /// <returns>A document object which is used to write
        /// html code to the browser</returns>
        public XHTML.IDocument Render()
        {
            TextDocument td = new TextDocument();

            StringBuilder sb = new StringBuilder();

            // The translation context is pushed before any field text is looked up and popped only
            // after the whole string is built.
            Translation.Translator.CurrentTranslator.PushTranslationContext(new TranslationContext("UI.COLORSEARCH.ALL"));

            // Both are needed; if either is missing the document text is empty.
            if (TheLabel != null && qi != null)
            {
                // Add the default printer
                sb.Append(WorkStation.Settings.DefaultLabelPrinter + "&");
                // Header of four '&'-terminated values: default printer, mix print option, ratio
                // print option and label count. The page data follows the last '&'.
                sb.Append(WorkStation.Settings.MixLabelPrintOption + "&");
                sb.Append(WorkStation.Settings.RatioLabelPrintOption + "&");
                sb.Append(_numberAutomaticLabels + "&");
              

                int PageIndex = -1;
                foreach (Page p in TheLabel.Pages)
                {
                    PageIndex++;

                    // Every page after the first is preceded by a form feed character (code 12).
                    if (PageIndex > 0)
                    {
                        sb.Append((char) 12);
                    }

                    // Add the page Size
                    sb.Append(p.PageOrientation + ",");
                    // Orientation comes from the page, while height and width come from the label,
                    // so all pages share one size.
                    sb.Append(TheLabel.PageSize.Height + ",");
                    sb.Append(TheLabel.PageSize.Width.ToString());

                    foreach (LabelField f in p.Fields)
                    {
                        string text = LabelGeneratorLookup.GetText(
                            qi,
                            f,
                            this._printLabelId,
                            this.PageState.SessionInformation.LocalShortDatePattern,
                            this.Account,
                            this._showCumulative);

                        // The header has already been appended by this point, so this test is
                        // always true and every field, including the first on each page, is
                        // preceded by a tab.
                        if (sb.Length > 0)
                        {
                            sb.Append("\t");
                        }

                        // The text is Base64 of its UTF-16 bytes, so a '~', tab or form feed
                        // inside it cannot be mistaken for a separator.
                        string sText = Convert.ToBase64String(Encoding.Unicode.GetBytes(text));

                        // Each field yields fourteen '~'-separated values: x, y, width, height,
                        // text, font size, font name, "0.125", wrap, justification, background
                        // colour, colour, bold and underline, with no trailing '~'.
                        sb.Append(f.XInches + "~");
                        sb.Append(f.YInches + "~");
                        sb.Append(f.WidthInches + "~");
                        sb.Append(f.HeightInches + "~");
                        sb.Append(sText + "~");
                        sb.Append(f.FontSize + "~");
                        sb.Append(f.FontName + "~");
                        sb.Append("0.125" + "~");
                        sb.Append(f.WrapText.ToString() + "~");
                        sb.Append(f.Justification.ToString() + "~");
                        sb.Append(f.BackgroundColor + "~");
                        sb.Append(f.Color + "~");
                        sb.Append(f.Bold.ToString() + "~");
                        sb.Append(f.Underline.ToString());
                    }
                }


            }
            
            td.Text = sb.ToString();

            // Pops the context pushed at the start of Render, so the two calls stay paired.
            Translation.Translator.CurrentTranslator.PopTranslationContext();

            return td;
        }
    }
}
