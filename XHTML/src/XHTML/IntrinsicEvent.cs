/*
 * Names the intrinsic event attributes of elements, each member spelled exactly as the lowercase
 * attribute name.
 */
namespace XHTML
{
  public enum IntrinsicEvent
  {
    onblur,
    onchange,
    onclick,
    ondblclick,
    onfocus,
    onkeydown,
    onkeypress,
    onkeyup,
    onload,
    onmousedown,
    onmousemove,
    onmouseout,
    onmouseover,
    onmouseup,
    onreset,
    onselect,
    onsubmit,
    onunload
  }
}
