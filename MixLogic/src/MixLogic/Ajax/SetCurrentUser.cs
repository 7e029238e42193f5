/*
 * Switches the session to the posted user: the user GUID is set before base.Load runs, the user's
 * language from User.Settings becomes the session's translation language, and the session
 * information is stored back under the session GUID.
 */
using System.Windows.Forms;
using System.IO.Compression;

using ao = PaintObject;
using AppObject;
using MixLogic.App;

namespace MixLogic.Ajax
{
    internal class SetCurrentUser : StandardPage, IUIPage
    {
        protected override void Load()
        {
            this.PageState.SessionInformation.UserGUID = this["userguid"];
            base.Load();
            this.PageState.SessionInformation.TranslationLanguage = User.Settings.Language.Name;
            this.AddStateObject(this.PageState.SessionInformation.SessionGUID, this.PageState.SessionInformation);
        }

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument { Text = "" };
        }
    }
}
