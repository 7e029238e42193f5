/*
 * Records a client's sync status message in the sync log and answers "OK", or "NOK" when the
 * account number, message or status is empty. The finally block writes the log entry in both
 * cases, with the message as the entry's text and any exception detail as the description.
 */
using System;
using AppObject;
using ApplicationManagement;

using XHTML;
using Logger;

namespace MixLogic.SyncLogic
{
    internal partial class UpdateSyncStatus : AppObject.AppPage, AppObject.IUIPage 
    {
        private string _returnValue = "OK";

        protected override void Load()
        {
            base.Load();

            string message = this["Message"];
            string status = "Information";
            string descr = string.Empty;

            try
            {
                string Accountnumber = this["Account_Number"];
                string Msg = this["Message"];
                string Status = this["Status"];

                // Any empty field sets "NOK"; the return still runs the finally block, so the
                // rejected request is logged too.
                if (Accountnumber.Length == 0 || Msg.Length == 0 || Status.Length == 0)
                {
                    this._returnValue = "NOK";
                    return;
                }

            }
            catch (Exception e)
            {
                Logger.LogNet.Exception(e);
                status = "Error";
                descr = e.Message + e.StackTrace;
            }
            finally
            {
                MixLogicData.ColorData.GetPaintData("").WriteToSyncLog(this["Account_Number"], "UpdateSyncStatus", message, this.PostedData, this._returnValue, status, descr);
            }
        }


        public IDocument Render()
        {
            XHTML.TextDocument doc = new XHTML.TextDocument();
            doc.Text = this._returnValue;
            return doc;
        }
}

}
