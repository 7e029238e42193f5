/*
 * Closes a work order in two requests. With action "check", it verifies that the work order exists
 * and that its mixes allow closing. If the check passes, _message stays empty, so Render emits a
 * confirm dialog whose OK evaluates the reply of closeworkorder.cli with action=close. Any other
 * action closes the work order: it sets the status and close date, saves it, and returns script
 * that updates WoDetails. Each failure sets _message through DoStandardAlertScript.
 */
using XHTML;
using MixLogic.App;

using AppObject;

using ao = caldafen;

using ApplicationManagement;
using Translation;

namespace MixLogic.Data.WorkOrders
{
    class CloseWorkOrder : StandardPage, IUIPage
    {
        #region Scriptable Methods
        private string _message = string.Empty;
        #endregion

        #region Members
        /// <summary>
        /// Null when no work order matches the guid value.
        /// </summary>
        private ao.WorkOrder _w;

        /// <summary>
        /// Entry 0 is the check's not-found error and entry 3 the close's not-found error. Entries
        /// 1 and 2 are the blocking rules, and entry 4 is the confirm text, which goes with title
        /// 1.
        /// </summary>
        private string[] _messages;
        private string[] _titles;
        #endregion

        #region Load
        protected override void Load()
        {
            base.Load();

            _messages = new string[] {
            (strx)("Error retrieving Work Order."), 
            (strx)("All mixes assigned to this work order must be registered or removed before closure of the work order is permitted."),
            (strx)("All mixes must be RTS Complete to close a work order.  If you have mixes in other states they must be made RTS Complete or removed to close the work order."),
            (strx)("Error closing the Work Order."), 
            (strx)("The selected work order will be closed.")
            };
            _titles = new string[] { (strx)("Cannot Close Work Order"), (strx)("Work Order Closed") };

            IUserData data = ManagerFactory.GetManager();
            ao.WorkOrderList wos = data.FillWorkOrder(this["guid"]);
            if (wos.Count > 0) _w = wos[0];

            // check for closure
            if (this["action"] == "check")
            {
                if (_w == null)
                {
                    _message = this.DoStandardAlertScript(_messages[0], _titles[0], false);
                    return;
                }
                else
                {
                    // check for closure
                    data.FillRegisteredMixesByWorkOrder(this.Account.GUID, _w.GUID, _w.Number);
                    // The mix history and the scheduled mixes for this work order decide whether
                    // closing is allowed.
                    ao.QueueItemList history = data.FillMixHistoryByWorkOrder(this.Account.GUID, _w.GUID, _w.Number);
                    ao.QueueItemList scheduled = data.FillScheduledMixesByWorkOrder(this.Account.GUID, _w.GUID, _w.Number);

                    // With registration enabled, any history or scheduled mix blocks closing.
                    // Without it, only an Incomplete or Color history mix, or any scheduled mix,
                    // blocks closing.
                    if (this.Account.Settings.RegistrationEnabled)
                    {
                        // check for all registered
                        if (history.Count > 0 || scheduled.Count > 0)
                        {
                            _message = this.DoStandardAlertScript(this._messages[1], this._titles[0], false);
                            return;
                        }
                    }
                    else
                    {
                        // make sure all mixes are set to RTS Complete & no scheduled mixes
                        foreach (ao.QueueItem q in history)
                            if (q.MixStatus == "Incomplete" || q.MixType == "Color")
                            {
                                _message = this.DoStandardAlertScript(this._messages[2], this._titles[0], false);
                                return;
                            }

                        if (scheduled.Count > 0)
                        {
                            _message = this.DoStandardAlertScript(this._messages[2], this._titles[0], false);
                            return;
                        }
                    }
                }
            }
            else
            {
                if (_w == null)
                {
                    _message = this.DoStandardAlertScript(this._messages[3], this._titles[0], false);
                    return;
                }
                else
                {
                    // closure
                    _w.Status = "Closed";
                    // The close date uses the local short date format, and the same string is sent
                    // to the page.
                    _w.CloseDate = this.PageState.SessionInformation.GetLocalDateTime.ToShortDateString();

                    _message = "WoDetails.WorkOrder.status = 'Closed';  WoDetails.WorkOrder.closeDate = '" + _w.CloseDate + "';";
                    // The strx conversion of "Closed" happens between this push and the pop,
                    // inside the work-order-status context.
                    Translator.PushTranslationContext(Translation.TranslationContext.AppData_WorkOrderStatus);
                    _message += string.Format("WoDetails.WorkOrder.statusdisplay = '{0}';", (strx)"Closed");
                    Translator.PopTranslationContext();
                    _message += "WoDetails.LoadDetails();  WoDetails.CurrentTab();";

                    // The work order is saved after the reply script has been built, and the close
                    // path always leaves _message set.
                    data.SaveWorkOrder(_w);

                }

            }
        }
        #endregion

        #region Render
        #endregion

        #region IUIPage Members

        /// <summary>
        /// An empty _message happens only after a passed check, when _w is known to be set. The
        /// doubled braces are literal braces for string.Format.
        /// </summary>
        public XHTML.IDocument Render()
        {
            
            TextDocument doc = new TextDocument();

            if( this._message != "" )
                doc.Text = this._message;
            else
                doc.Text = string.Format("if( DoStandardConfirm('{0}','{1}') )  {{eval(HTTP.getImmediate('closeworkorder.cli?action=close&guid=" + _w.GUID + "'));}}", this._messages[4], this._titles[1]);

            return doc;
        }

        #endregion
    }
}
