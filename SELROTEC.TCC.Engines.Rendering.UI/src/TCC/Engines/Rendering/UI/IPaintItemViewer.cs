using System.Drawing;
using System.Windows.Forms;

using System.Runtime.InteropServices;
using Generic = System.Collections.Generic;

namespace SELROTEC.TCC.Engines.Rendering.UI
{
    public interface IPaintItemViewer
    {
        PaintItem FocusedItem { get; set; }

        /// <summary>
        /// Compare this value with the one seen before to tell whether bounds fetched earlier are
        /// still valid.
        /// </summary>
        int BoundsStamp { get; }

        /// <summary>
        /// Bounds can change once BoundsStamp moves on, so a cached result should be checked
        /// against the stamp.
        /// </summary>
        Rectangle GetItemBounds(PaintItem item);

        void EnsureVisible(PaintItem item);

        /// <summary>
        /// In UI, an item may be (de)selected in margin only, requiring no change in focus
        /// </summary>
        /// <param name="item"></param>
        /// <param name="select"></param>
        void SelectItem(PaintItem item, bool select);

        void RemoveItem(PaintItem item);
    }
}
