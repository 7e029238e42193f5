/*
 * A radio button that carries the filter item it stands for, or null.
 */
using SELROTEC.Automatchic.SmartSearch.Core;
using System.Windows.Forms;

namespace SELROTEC.Automatchic.SmartSearch
{
  public class FilterItemRadioButton : RadioButton
  {
    public IFilterItem FilterItem
    {
      get;
      set;
    }
  }
}
