/*
 * Reports whether a purchase order number is unused for the session's account. Load looks up
 * purchase orders matching the "ponumber" request value, and Render answers "ok" when none are
 * found and "nok" otherwise.
 */
namespace MixLogic.Ajax {
    using System.Web.UI;
    using AppObject;
    using BaseObject;
    using ao = caldafen;

    class CheckPONumber : AppPage, IUIPage {
        private ao.PurchaseOrderList _lstPo;

        #region Properties

        protected string ld_ponumber {
            get {
                return base["ponumber"];
            }
        }

        protected string ld_sessionid {
            get {
                return base["sessionid"];
            }
        }

        protected string ld_workstationid {
            get {
                return base["workstationid"];
            }
        }
        #endregion Properties

        protected override void Load() {
            base.Load();
            
            IUserData mgr = ApplicationManagement.ManagerFactory.GetManager();

            // The account GUID comes from session state, the middle filter is empty and the
            // requested number is the last argument.
            this._lstPo = mgr.FillPurchaseOrders(State.SessionInformation.AccountGUID, "", this.ld_ponumber);
        }

        public XHTML.IDocument Render() {
            return new XHTML.TextDocument { Text = this._lstPo.Count == 0 ? "ok" : "nok" };
        }

    } //class
} // namespace
