/*
 * Returns, as plain text, the text of the script named by the scriptname request value, as looked
 * up through XHTMLDocument.
 */
using AppObject;
using XHTML;
using ApplicationManagement;
using UniversalObject;

namespace MixLogic.Ajax
{
    class LoadScript : App.StandardPage, IUIPage
    {
        #region IUIPage Members

        public XHTML.IDocument Render()
        {
            return new TextDocument { Text = XHTMLDocument.GetScriptText(this["scriptname"]) };
        }

        #endregion
    }
}
