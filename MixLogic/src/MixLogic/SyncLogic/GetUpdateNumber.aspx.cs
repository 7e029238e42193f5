/*
 * Returns update information for a region as CRLF-separated lines: the first two or three lines
 * from SyncLogicUpdateNumber, followed by the SyncLogic server setting. Load also builds a copy of
 * the lines, each cut to 40 characters, for the sync log entry. An exception is logged and leaves
 * _updateNumber at whatever value it had reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AppObject;
using XHTML;
using ApplicationManagement;
using ao=UniversalObject;
using UniversalObject;
using MixLogicData;
using MixLogicSettings;
using MixLogic.App;
using Logger;

namespace MixLogic.SyncLogic
{
    public partial class GetUpdateNumber : StandardPage,AppObject.IUIPage
    {
        private string _updateNumber = "N/A";

        private bool _amDownLoadServerAware = false;

        protected override void Load()
        {
            string descr = string.Empty;
            try
            {
                string ld_region = this["AMRegionCode"];
                // True only when the request value equals "true" ignoring case; it is passed on to
                // the update number lookup.
                this._amDownLoadServerAware = string.Compare(this["AMDownLoadServerAware"], "true", true) == 0;
                ColorData cData = new ColorData();
                this._updateNumber = cData.SyncLogicUpdateNumber(ld_region, this._amDownLoadServerAware);
                
                // The extra line break guarantees an empty last element after the split. Example:
                // "12\r\n34" splits into ["12","34",""], so vals[2] is empty and the reply is
                // "12", "34" and the server; "12\n34\n56" gives ["12","34","56",""] and all three
                // lines are kept before the server.
                this._updateNumber = this._updateNumber + "\r\n";
                // insert the last line - the file cabinet downloadserver
                string[] vals = this._updateNumber.Replace("\r\n", "\n").Split('\n');

                for (int i = 0; i < vals.Length; i++)
                {
                    // Lines longer than 40 characters are cut to their first 40 for the log only;
                    // the reply keeps them whole.
                    if (vals[i].Length > 40)
                    {
                        descr = descr + vals[i].Substring(0, 40) + "\r\n";
                    }
                    else
                    {
                        descr = descr + vals[i] + "\r\n";
                    }
                }

                List<string> list;

                // Only vals[0] to vals[2] are used, so any lines after the third are dropped from
                // the reply.
                if (vals[2] != "")
                {
                    list = new List<string> 
                    { 
                        vals[0], 
                        vals[1], 
                        vals[2],
                        Settings.gs.SyncLogicServer
                    };
                }
                else
                {
                    list = new List<string> 
                    { 
                        vals[0], 
                        vals[1],
                        Settings.gs.SyncLogicServer
                    };
                }

                this._updateNumber = string.Join("\r\n", list.ToArray());

                cData.WriteToSyncLog(this["account_number"], "GetUpdateNumber", "Request for Update Number", this.PostedData, descr, "Information", "");
            }
            catch (Exception e)
            {
                Logger.LogNet.Exception(e);

                new ColorData().WriteToSyncLog(this["account_number"], "GetUpdateNumber", "Request for Update Number", this.PostedData, "", "Error", e.Message + e.StackTrace);
            }
        }


     
        public IDocument Render()
        {
            XHTML.TextDocument doc = new XHTML.TextDocument();
            doc.Text = this._updateNumber;
            return doc;
        }

    }
}
