/*
 * Anything returned from rendering; its content is obtained through ToString.
 */
namespace XHTML
{
  public interface IDocument
  {
    string ToString();
  }
}
