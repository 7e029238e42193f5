/*
 * Exposes a cell's column span, row span and owning DataGridViewCell, all read-only.
 */
using System.Windows.Forms;

namespace SELROTEC.TCC.CVD.Control.SpannedDataGridView
{
    interface ISpannedCell
    {
        int ColumnSpan
        {
            get;
        }

        int RowSpan
        {
            get;
        }

        DataGridViewCell OwnerCell
        {
            get;
        }
    }
}
