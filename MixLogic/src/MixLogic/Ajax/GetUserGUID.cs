/*
 * Replies to an Ajax request with the signed-in user's GUID as a plain text document.
 */
using AppObject;
using XHTML;
using ApplicationManagement;

namespace MixLogic.Ajax
{
    class GetUserGUID : App.StandardPage, IUIPage
    {
        #region IUIPage Members

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument { Text = User.GUID };
        }

        #endregion
    }
}
