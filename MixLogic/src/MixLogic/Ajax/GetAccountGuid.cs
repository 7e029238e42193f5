/*
 * Returns the session's account GUID as plain text. No Load override is declared here.
 */
namespace MixLogic.Ajax {
    using System.Web.UI;
    using AppObject;
    using BaseObject;
    using ao = AppObject;

    class GetAccountGuid : App.StandardPage, IUIPage {
        public XHTML.IDocument Render() {
            return new XHTML.TextDocument
            {
                Text = this.PageState.SessionInformation.AccountGUID
            };
        }
    } //class
} // namespace
