/*
 * A link label that carries the filter item it stands for.
 */
using SELROTEC.Automatchic.SmartSearch.Core;
using System.Windows.Forms;

namespace SELROTEC.Automatchic.SmartSearch
{
  public class FilterItemLinkLabel : LinkLabel
  {
    public IFilterItem FilterItem { get; set; }
  }
}
