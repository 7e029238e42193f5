/*
 * Replies to an Ajax request with the GUID of the current session's workstation, taken from the
 * page's session information, as plain text.
 */
using AppObject;
using XHTML;
using ApplicationManagement;
using UniversalObject;

namespace MixLogic.Ajax
{
    class GetWorkStationGuid : App.StandardPage, IUIPage
    {
        #region IUIPage Members

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument { Text = PageState.SessionInformation.WorkStationGUID };
        }

        #endregion
    }
}
