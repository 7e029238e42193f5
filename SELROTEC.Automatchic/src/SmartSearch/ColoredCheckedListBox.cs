/*
 * A checked list box whose items must be IFilterItem objects and whose rows are drawn by the base
 * class with substituted colours. The text colour comes from the item's count and check state, and
 * the background comes from focus.
 */
using SELROTEC.Automatchic.SmartSearch.Core;
using System.Drawing;
using System.Windows.Forms;

namespace SELROTEC.Automatchic.SmartSearch
{
  public class ColoredCheckedListBox : CheckedListBox
  {

    public ColoredCheckedListBox()
    {
      // The font height plus three pixels, kept in the overridden ItemHeight's own storage.
      ItemHeight = this.Font.Height + 3;
      
      //coloring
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

    public override int ItemHeight { get; set; }

    protected override void OnDrawItem(DrawItemEventArgs e)
    {
      if (e.Index < 0)
        return;

      if (DesignMode == true)
      {
        base.OnDrawItem(e);
        return;
      }

      // An item whose Count() is zero is drawn in Silver, even when checked. Otherwise Unchecked,
      // Checked and Indeterminate map to the three colour properties.
      Color foreColor = ((IFilterItem)Items[e.Index]).Count() == 0 ? Color.Silver :
        GetItemCheckState(e.Index) == CheckState.Unchecked ? UncheckedColor :
        (GetItemCheckState(e.Index) == CheckState.Checked ? CheckedColor : IndeterminateColor);

      // Only the Focus flag is carried over, so the selected state is dropped and the background
      // switches between BackColorSelected and BackColorNormal on focus alone.
      DrawItemEventArgs custom = new DrawItemEventArgs(
       e.Graphics,
       e.Font,
       new Rectangle(e.Bounds.Location, e.Bounds.Size),
       e.Index,
       ((e.State & DrawItemState.Focus) == DrawItemState.Focus) ? DrawItemState.Focus : DrawItemState.None,
       foreColor,
       ((e.State & DrawItemState.Focus) == DrawItemState.Focus) ? BackColorSelected : BackColorNormal);
      base.OnDrawItem(custom);
    }


  }
}
