/*
 * Pages implementing this produce their output by returning an IDocument.
 */
using XHTML;

namespace AppObject
{
  public interface IUIPage
  {
    IDocument Render();
  }
}
