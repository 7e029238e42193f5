/*
 * Builds a print job description for location labels from the "Data" parameter, a comma-separated
 * list of code=location entries. Load picks a label of type "location label", preferring the one
 * named DefaultName, and writes the workstation's default printer first. For each page of the
 * label it writes a header and field records per entry, starting a new label whenever the page's
 * numbered slots are used up. Records are tab-separated, their properties are separated by tildes,
 * and each holds a base64 text value; Render trims trailing tabs. If Data is empty or no location
 * label exists, the text stays empty.
 */
namespace MixLogic.Ajax {
    using System;
    using System.Linq;
    using System.Text;
    using System.Web.UI;
    using App;
    using AppObject;
    using MixLabels;
    using PaintObject;
    using UniversalObject;
    using ao = AppObject;

    class PrintLocationLabel : StandardPage, IUIPage {
        protected MixLabels.Label TheLabel;
        /// <summary>
        /// Compared with the label name ignoring case, together with the label type, in the first
        /// search.
        /// </summary>
        private const string DefaultName = "ColorUniverse Locations";
        private readonly StringBuilder _sb = new StringBuilder();

        public XHTML.IDocument Render() {
            var resdoc = new XHTML.TextDocument {Text = this._sb.ToString().TrimEnd('\t')};
            return resdoc;
        }

        protected override void Load() {
            base.Load();
            // For example "[A1]=[Shelf 3],[B2]=[Shelf 4]".
            var vals = this["Data"];
            
            if (string.IsNullOrEmpty(vals)) {
                return;
            }
            // Labels are fetched only after the empty-data check, so an empty request does no
            // lookup.
            var labels = ApplicationManagement.ManagerFactory.GetManager().GetLabels();

            foreach (MixLabels.Label label in labels) {
                if (string.Compare(label.TypeOfLabel, "location label", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(label.LabelName, DefaultName, StringComparison.OrdinalIgnoreCase) == 0) {
                    this.TheLabel = label;
                    break;
                }
            }
            
            // If there is still no label, just use the first one.
            if (this.TheLabel == null) {
                // No Default Name label was found, find any location label to use
                foreach (MixLabels.Label label in labels)
                {
                    // Fallback: the first label of the location type, whatever its name.
                    if (string.Compare(label.TypeOfLabel, "location label", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        this.TheLabel = label;
                        break;
                    }
                }
            }
            
            // If there is still no label, just ignore this whole thing
            if (this.TheLabel == null) {
                return;
            }

            // The printer name and an ampersand come before all page data.
            this._sb.Append(WorkStation.Settings.DefaultLabelPrinter + "&");
            
            foreach (MixLabels.Page tp in this.TheLabel.Pages) {
                // Counts consecutive numbered slots: index ends one past the last consecutive
                // $NR{n}$ field. Fields $NR1$ and $NR2$ give index 3. Without $NR1$ it stays 1.
                var index = 1;
                while (true) {
                    var fieldid = string.Format("$NR{0}$", index);
                    if (tp.Fields.FirstOrDefault(t => t.ReferenceCode == fieldid) == null) {
                        break;
                    }
                    ++index;
                }

                // labelIndex is the slot within the current label. labelCount numbers the entries
                // and restarts for each page.
                var labelIndex = 1;
                var labelCount = 1;
                foreach (var lbl in vals.Split(',')) {
                    // Once every slot is used, a form feed ends the label and the slots restart.
                    // When index is 1, this branch runs for every entry, so each entry starts its
                    // own section.
                    if (labelIndex >= index) {
                        this._sb.Append("\f");
                        labelIndex = 1; // Start over with the first column
                    }
                    
                    // The orientation, height and width header is written once at the start of
                    // each label.
                    if (labelIndex == 1) {
                        this._sb.Append(tp.PageOrientation + ",");
                        this._sb.Append(this.TheLabel.PageSize.Height + ",");
                        this._sb.Append(this.TheLabel.PageSize.Width);
                        this._sb.Append("\t");
                    }


                    var sl = lbl.Split('=');
                    // An entry that does not split into exactly two parts is skipped. Because
                    // labelIndex is not advanced, the next entry reuses the same slot under the
                    // header already written.
                    if (sl.Length != 2) {
                        continue;
                    }

                    
                    var test = tp.Fields.FirstOrDefault(t => t.ReferenceCode == string.Format("$NR{0}$", labelIndex));
                    if (test != null) {
                        // The running count is encoded as UTF-16 bytes and then base64. It
                        // advances only when this slot's $NR field exists.
                        string result = Convert.ToBase64String(Encoding.Unicode.GetBytes(Convert.ToString(labelCount++)));
                        this._sb.Append(test.XInches + "~");
                        this._sb.Append(test.YInches + "~");
                        this._sb.Append(test.WidthInches + "~");
                        this._sb.Append(test.HeightInches + "~");
                        this._sb.Append(result + "~");
                        this._sb.Append(test.FontSize + "~");
                        this._sb.Append(test.FontName + "~");
                        // A fixed value of 0.125 sits between the font name and the wrap text in
                        // every record.
                        this._sb.Append("0.125~");
                        this._sb.Append(test.WrapText + "~");
                        this._sb.Append(test.Justification + "~");
                        this._sb.Append(test.BackgroundColor + "~");
                        this._sb.Append(test.Color + "~");
                        this._sb.Append(test.Bold + "~");
                        this._sb.Append(test.Underline + "\t");
                    }

                    // Fenbelix Code
                    test = tp.Fields.FirstOrDefault(t => t.ReferenceCode == string.Format("$FenbelixCode{0}$", labelIndex));
                    if (test != null) {
                        // Brackets are trimmed from both ends of the code part, so "[A1]" becomes
                        // "A1" before UTF-16 encoding and base64.
                        string result = Convert.ToBase64String(Encoding.Unicode.GetBytes(sl[0].Trim('[', ']')));
                        this._sb.Append(test.XInches + "~");
                        this._sb.Append(test.YInches + "~");
                        this._sb.Append(test.WidthInches + "~");
                        this._sb.Append(test.HeightInches + "~");
                        this._sb.Append(result + "~");
                        this._sb.Append(test.FontSize + "~");
                        this._sb.Append(test.FontName + "~");
                        this._sb.Append("0.125~");
                        this._sb.Append(test.WrapText + "~");
                        this._sb.Append(test.Justification + "~");
                        this._sb.Append(test.BackgroundColor + "~");
                        this._sb.Append(test.Color + "~");
                        this._sb.Append(test.Bold + "~");
                        this._sb.Append(test.Underline + "\t");
                    }

                    // Chip Location
                    test = tp.Fields.FirstOrDefault(t => t.ReferenceCode == string.Format("$ChipLocation{0}$", labelIndex));
                    if (test != null) {
                        // The location part is trimmed of brackets and encoded the same way;
                        // "[Shelf 3]" becomes "Shelf 3".
                        string result = Convert.ToBase64String(Encoding.Unicode.GetBytes(sl[1].Trim('[', ']')));
                        this._sb.Append(test.XInches + "~");
                        this._sb.Append(test.YInches + "~");
                        this._sb.Append(test.WidthInches + "~");
                        this._sb.Append(test.HeightInches + "~");
                        this._sb.Append(result + "~");
                        this._sb.Append(test.FontSize + "~");
                        this._sb.Append(test.FontName + "~");
                        this._sb.Append("0.125~");
                        this._sb.Append(test.WrapText + "~");
                        this._sb.Append(test.Justification + "~");
                        this._sb.Append(test.BackgroundColor + "~");
                        this._sb.Append(test.Color + "~");
                        this._sb.Append(test.Bold + "~");
                        this._sb.Append(test.Underline + "\t");
                    }

                    // Reached only for well-formed entries. Each page walks through all the
                    // entries again.
                    labelIndex++;
                }
            }
        }

    } //class
} // namespace
