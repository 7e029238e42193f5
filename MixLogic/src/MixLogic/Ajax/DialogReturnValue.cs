/*
 * Stores and reads a dialog result in session state. A request with action "set" saves its
 * "dialogresult" value. Every request, including one that sets the value, returns the stored value
 * as text, or an empty string when nothing is stored.
 */
namespace MixLogic.Ajax {
    using System.Web.UI;
    using AppObject;
    using BaseObject;
    using UniversalObject;
    using ao = AppObject;

    class DialogReturnValue : App.StandardPage, IUIPage {
        protected override void Load() {
            base.Load();

           // The comparison is exact and case-sensitive, so "Set" does not store anything.
           if (this["action"] == "set") {
               // if this is 'set', set the session variable to the
               // value provided.
               PageState.SessionInformation["dialogresult"] = this["dialogresult"];
           }
        }

        public XHTML.IDocument Render() {
            return new XHTML.TextDocument
            {
                Text =  PageState.SessionInformation["dialogresult"] != null ? PageState.SessionInformation["dialogresult"].ToString() : string.Empty
            };
        }
    } //class
} // namespace
