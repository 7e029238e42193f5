/*
 * Returns the GUIDs of the account's unregistered queue items as one comma-separated string. The
 * list comes from the data manager in Load, called with false as the second argument. An empty
 * list gives an empty string.
 */
namespace MixLogic.Ajax {
    using System.Collections.Generic;
    using System.Web.UI;
    using AppObject;
    using BaseObject;
    using ao = AppObject;

    class UnregisteredMixes : App.StandardPage, IUIPage {
        private List<string> _queueItemGuids = new List<string>();

        protected override void Load() {
            base.Load();

            var mgr = ApplicationManagement.ManagerFactory.GetManager();

            this._queueItemGuids = mgr.dds_UnregisteredQueueItemGUIDS(this.Account.GUID, false);
        }

        public XHTML.IDocument Render() {
            return new XHTML.TextDocument
            {
                Text = string.Join(",", this._queueItemGuids.ToArray())
            };
        }
    } //class
} // namespace
