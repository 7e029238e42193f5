/*
 * A list view with check boxes that holds separate colors for the unchecked, checked and
 * indeterminate states and for normal and selected backgrounds. In owner-draw mode, item drawing
 * is passed to the base handler through a rebuilt argument object, and subitem drawing is passed
 * on only in the designer.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SELROTEC.Automatchic.SmartSearch
{
    public class ColoredCheckedListView : ListView
    {
        public ColoredCheckedListView()
        {
            CheckBoxes = true;
            SmallImageList = new ImageList();
            UncheckedColor = Color.White;
            CheckedColor = Color.WhiteSmoke;
            IndeterminateColor = Color.Orange;
            BackColorNormal = Color.FromArgb(119, 119, 119);
            BackColorSelected = Color.DarkGray;
        }

        public Color UncheckedColor { get; set; }

        public Color CheckedColor { get; set; }

        public Color IndeterminateColor { get; set; }
        public Color BackColorNormal { get; set; }
        public Color BackColorSelected { get; set; }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            if (e.ItemIndex < 0)
            {
                return;
            }

            // Outside the designer the base call is skipped, so the base control raises no
            // DrawSubItem event at runtime.
            if (DesignMode)
            {
                base.OnDrawSubItem(e);
            }
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            if (e.ItemIndex < 0)
            {
                return;
            }

            if (DesignMode)
            {
                base.OnDrawItem(e);
                return;
            }

            // Handlers get a fresh argument object with copied bounds. DrawDefault is then copied
            // back so that a handler's choice to use default drawing still reaches the caller's
            // arguments.
            DrawListViewItemEventArgs eItem = new DrawListViewItemEventArgs(e.Graphics, e.Item, new Rectangle(e.Bounds.Location, e.Bounds.Size), e.Item.Index, e.State);
            base.OnDrawItem(eItem);
            e.DrawDefault = eItem.DrawDefault;
        }
    
    }
}
