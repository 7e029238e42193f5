/*
 * Describes one text field placed on a label page: its colors, font, position and size in inches,
 * caption, reference code, example text and layout flags. The Category attributes group the
 * properties under named headings for any component-model tool that reads categories.
 */
using System.ComponentModel;

namespace MixLogic.MixLabels {
    public class LabelField {

        /// <summary>
        /// Defaults give a left-justified, 10-point black Tahoma field one inch wide and 0.2 high
        /// at the top-left corner, with "Label" as caption, reference code and example text.
        /// </summary>
        public LabelField() {
            this.BackgroundColor = "";
            this.Color = "Black";
            this.FontName = "Tahoma";
            this.FontSize = 10;
            this.XInches = 0;
            this.YInches = 0;
            this.WidthInches = 1.0;
            this.HeightInches = 0.2f;
            this.Caption = "Label";
            this.ReferenceCode = "Label";
            this.WrapText = false;
            this.Justification = Justification.Left;
            this.Bold = false;
            this.Underline = false;
            this.ExampleText = "Label";
        }

        [Category("Color")]
        public string BackgroundColor { get; set; }
        [Category("Color")]
        public string Color { get; set; }
        [Category("Font")]
        public string FontName { get; set; }
        [Category("Font")]
        public double FontSize { get; set; }
        [Category("Location and Size")]
        public double XInches { get; set; }
        [Category("Location and Size")]
        public double YInches { get; set; }
        [Category("Location and Size")]
        public double WidthInches { get; set; }
        [Category("Location and Size")]
        public double HeightInches { get; set; }
        [Category("Text")]
        public string Caption { get; set; }
        [Category("Reference")]
        public string ReferenceCode { get; set; }
        [Category("Text")]
        public string ExampleText { get; set; }
        [Category("Misc.")]
        public bool WrapText { get; set; }
        [Category("Font")]
        public bool Bold { get; set; }
        [Category("Font")]
        public bool Underline { get; set; }
        [Category("Font")]
        public Justification Justification { get; set; }

    }
}
