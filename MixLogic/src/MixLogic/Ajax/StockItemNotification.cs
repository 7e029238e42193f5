/*
 * Lists billing numbers of completed history queue items that still have mix left for one color
 * formula. Load fetches the account's completed history queue items for the posted product line
 * across the full date range. It keeps those whose version, layer and mix code match the posted
 * values and whose remaining units are above zero. Their billing numbers are joined with
 * semicolons, and Render returns that text, which is empty when nothing matches.
 */
using System; 
using System.Collections.Generic;
using System.Text;

using PaintObject;
using AppObject;
using UniversalObject;

using XHTML;
using MixLogic.App;
using XHTML.Scripts;
using BaseObject;
using ValtaDex;

using ao = caldafen;

namespace MixLogic.Ajax
{
    internal class StockItemNotification : AppObject.AppPage, AppObject.IUIPage
    {
        private readonly StringBuilder _stocknote = new StringBuilder("");

        protected string ld_ProductLine
        {
            get { return this["productline"]; }
        }
        protected string ld_Version
        {
            get { return this["version"]; }
        }
        protected string ld_Layer
        {
            get { return this["layer"]; }
        }
        protected string ld_externalColorId
        {
            get { return this["excolorid"]; }
        }
        protected string ld_MixLogicCode
        {
            get { return this["mixlogiccode"]; }
        }

        protected override void Load()
        {
            base.Load();
            IUserData m_Manager = ApplicationManagement.ManagerFactory.GetManager();

            string accountguid = this.PageState.SessionInformation.AccountGUID;
            string status = "";
            string operation = "History";
            string date = "";
            string productline = ld_ProductLine;
            string searchmethod = "Color";
            string boardstatus = "Complete";
            string fieldname = "Stock Number";
            string userentry = "";


            // MinValue and MaxValue ticks make the date range unbounded.
            long mindate = DateTime.MinValue.Ticks;
            long maxdate = DateTime.MaxValue.Ticks;
            foreach (ao.QueueItem item in m_Manager.FillQueueItems(accountguid, status, operation, date, productline, searchmethod, boardstatus, fieldname, userentry, mindate, maxdate))
            {
                // The version is compared with both sides trimmed, while layer and mix code must
                // match exactly, letter case included.
                if (item.Formula.Version.Trim() == ld_Version.Trim() && item.Formula.Layer == ld_Layer && item.Usage.MixLogicCode == ld_MixLogicCode && item.AmountLeft.Units > 0)
                {
                    // Each billing number is followed by a semicolon and the last one is dropped
                    // afterwards, so two matches give "B1;B2".
                    _stocknote.Append(item.BillingNumber);
                    _stocknote.Append(";");
                }
            }
            //if found some
            if (_stocknote.Length > 0)
                _stocknote.Remove(_stocknote.Length - 1, 1);

        }
        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument { Text = _stocknote.ToString() };
        }
    }
}
