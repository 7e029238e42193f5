/*
 * Fetches the work order whose GUID is in the request state, within the current account, with
 * empty filters and the widest time range, and keeps the first result in wo. Render replies with a
 * fixed script that declares an empty object named o.
 */
using System;
using System.Linq;
using AppObject;
using UniversalObject;
using ApplicationManagement;
using XHTML;
using XHTML.Scripts;
using MixLogic.App.WorkOrders;

namespace MixLogic.Ajax
{
    class GetWorkOrderWithChildGridDataByGUID : AppPage, IUIPage
    {
        protected caldafen.WorkOrder wo;

        protected override void Load()
        {
            base.Load();
            IUserData mgr = ManagerFactory.GetManager();

            // DateTime.MinValue and DateTime.MaxValue ticks cover every representable date, so no
            // time window narrows the lookup.
            wo = mgr.FillWorkOrder( State["guid"], State.SessionInformation.AccountGUID,
                                    String.Empty, String.Empty,
                                    String.Empty, String.Empty,
                                    String.Empty, String.Empty,
                                    String.Empty, String.Empty,
                                    String.Empty,
                                    DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, // From and Upto Time
                                    String.Empty, String.Empty, String.Empty,
                                    String.Empty, String.Empty)[0];
                                
        }



        #region IUIPage Members
        public XHTML.IDocument Render()
        {

            TextDocument doc = new TextDocument();
            ScriptBuilder sb = new ScriptBuilder();

            sb.Append("var o =  new Object();");

            doc.Text = sb.ToString();
            return doc;
        }

        #endregion
    }
}
