/*
 * One label page: its orientation text, Portrait by default, and the fields drawn on it.
 */
using System.Collections.Generic;

namespace MixLogic.MixLabels {
    public class Page {

        public Page() {
            Fields = new List<LabelField>();
            PageOrientation = "Portrait";
        }

        public string PageOrientation { get; set; }
        public List<LabelField> Fields { get; set; }
    }
}
