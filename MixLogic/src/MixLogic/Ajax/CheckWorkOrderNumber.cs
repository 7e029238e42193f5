/*
 * Answers "ok" when no work order is found and "nok" otherwise. When the "wo" value is present,
 * Load queries work orders by that number for the session's account. When it is missing or empty,
 * the count comes from the active map's work order list instead.
 */
namespace MixLogic.Ajax {
    using System.Web.UI;
    using AppObject;
    using BaseObject;
    using ao = caldafen;

    class CheckWorkOrderNumber : App.StandardPage, IUIPage {
        private ao.WorkOrderList _wolst;
        
        protected override void Load() {
            base.Load();
            
            if (!string.IsNullOrEmpty(base["wo"])) {
                IUserData mgr = ApplicationManagement.ManagerFactory.GetManager();
                this._wolst = mgr.FillWorkOrderbyNumber(this.PageState.SessionInformation.AccountGUID, base["wo"]);
            } else {
                this._wolst = ao.ObjectMap.ActiveMap.ListWorkOrder;
            }
        }

        public XHTML.IDocument Render() {
            return new XHTML.TextDocument { Text = this._wolst.Count == 0 ? "ok" : "nok" };
        }
    } //class
} // namespace
