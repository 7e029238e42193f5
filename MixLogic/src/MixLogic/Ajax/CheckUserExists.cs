/*
 * Looks up users by the "UserId" request value in Load. It answers "true" when any user is found,
 * and otherwise a message saying the user is no longer active.
 */
namespace MixLogic.Ajax {
    using AppObject;
    using UniversalObject;
    using ao = AppObject;

    class CheckUserExists : AppPage, IUIPage {
        /// <summary>
        /// Load sets the text of this document, and Render returns the same instance.
        /// </summary>
        private readonly XHTML.TextDocument _td = new XHTML.TextDocument();

        protected override void Load() {
            base.Load();
            UserList lstuser = ApplicationManagement.ManagerFactory.GetManager().FillUsers("", this["UserId"]);
            _td.Text = (lstuser.Count == 0) ? "This user is no longer active." : "true";
        }

        public XHTML.IDocument Render() {
            return this._td;
        }
    } //class
} // namespace
