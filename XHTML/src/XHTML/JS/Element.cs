/*
 * Builds JavaScript source text that calls getAttribute on a named script variable.
 */
namespace XHTML.JS
{
    public class Element
    {
        #region (avoid the ambiguity of the reference of 'name')
        private readonly string _name;
        public Element (string name)
        {
            _name = name;
        }
        #endregion
        /// <summary>
        /// expr is pasted in unquoted, so a name "el" and expr "'id'" give el.getAttribute('id').
        /// </summary>
        public string getAttribute(string expr)
        { return _name + ".getAttribute(" + expr + ")"; }
    }
}
