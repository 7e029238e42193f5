/*
 * Defines column float options, int-backed: None 0, Left 1, Right 2.
 */
using System.Windows.Forms;

namespace MixLogic.UI.Wizard
{
    public enum FloatColumn : int { None, Left, Right }
}
