/*
 * Answers a client's request for the next automatic-update file. The reply is "OK~" followed by
 * the download server and file name, or "NotAvailable~" when any input or lookup is missing. Load
 * reads the account number, region and current version, then looks up the file for the next
 * version and the region's server. The finally block writes every request to the sync log with the
 * reply, including early returns and errors.
 */
using System;

using AppObject;
using Logger;
using ApplicationManagement;
using UniversalObject;
using XHTML;
using MixLogicSettings;
using MixLogicData;


namespace MixLogic.SyncLogic
{
    internal partial class GetAMUpdateInformation : AppObject.AppPage, AppObject.IUIPage
    {

        /// <summary>
        /// Default reply, left in place by each early return in Load.
        /// </summary>
        private string _returnValue = "NotAvailable~";

        protected override void Load()
        {
            string status = "Information";
            string descr = string.Empty;
            try
            {

                base.Load();

                string accountnumber = this["Account_Number"];
                string Region = this["AMRegionCode"];
                // An empty account number or region ends the request with the default reply; the
                // finally block still logs it.
                if (accountnumber.Length == 0) return;
                if (Region.Length == 0) return;
                int CurVerNum;
                // A version that does not parse as an integer also keeps the default reply.
                if (!Int32.TryParse(this["AMVersionNumber"], out CurVerNum))
                {
                    return;
                }

                // Looks up the following version: a client at version 7 is offered the file
                // registered for version 8.
                CurVerNum = CurVerNum + 1;
                string AMUpdateFileName = MixLogicData.ColorData.GetPaintData("").GetAMUpdateFileNameByRegionAndVersion(Region, CurVerNum);
                string downLoadServer = Settings.gs.AMDownloadServerAddress(Region);
                // Both values must be non-empty; the reply then places the server and file name
                // next to each other with no separator inserted.
                if (string.IsNullOrEmpty(AMUpdateFileName)) return;
                if (string.IsNullOrEmpty(downLoadServer)) return;

                // file can be downloaded
                this._returnValue = string.Format("OK~{0}{1}", downLoadServer, AMUpdateFileName);
                return;

            }
            catch (Exception e)
            {
                LogNet.Exception(e);
                status = "Error";
                descr = e.Message + e.StackTrace;
                // On any exception, including one from base.Load, the reply becomes "Error~" and
                // the exception text is logged as the description.
                this._returnValue = "Error~";
            }
            finally
            {
                MixLogicData.ColorData.GetPaintData("").WriteToSyncLog(this["Account_Number"], "GetAMUpdateInformation", "Request for Automatchic Update Information",
                    this.PostedData, this._returnValue, status, descr);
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
