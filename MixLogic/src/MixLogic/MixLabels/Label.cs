/*
 * Holds one label definition: an id, name, type string, page size and the ordered pages that carry
 * its fields; the constructor fills every property so none starts null.
 */
using System.Collections.Generic;
using System.Drawing;

namespace MixLogic.MixLabels {
    public class Label {

        public Label() {
            PageSize = new SizeF((float)8.5, 11);
            Pages = new List<Page>();
            LabelName = string.Empty;
            TypeOfLabel = "Mix Label";
            Id = "Undefined";
        }

        public string Id { get; set; }
        public string LabelName { get; set; }
        public List<Page> Pages { get; set; }
        public string TypeOfLabel { get; set; }
        public SizeF PageSize { get; set; }

    }
}
