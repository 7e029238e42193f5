/*
 * Provides two page handlers for measurements. geMeasurements turns filter parameters into a
 * search of spectro work items and returns up to 20 results as a JavaScript array, plus the search
 * box id and value. PrepSaveMeasureAsOwnColor finds one work item and its single queue item and
 * builds a settings table describing a measurement-based color. It stores that table as a state
 * object and returns only the key, so a later request can read the table by that key.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using MixLogic.App;
using caldafen;
using AppObject;
using PaintObject;
using UniversalObject;
using XHTML;
using js;

namespace MixLogic.Measurement
{
    internal class geMeasurements : StandardPage, IUIPage
    {
        /// <summary>
        /// Script text built in Load and returned unchanged by Render.
        /// </summary>
        private string _text = "";
        #region Load Variables
        protected string ld_productline
        {
            get { return this["productline"]; }
        }
        protected string ld_paneldescription
        {
            get { return this["paneldescription"]; }
        }
        protected string ld_make
        {
            get { return this["make"]; }
        }
        protected string ld_searchbox
        {
            get { return this["searchbox"]; }
        }
        protected string ld_measuredbyuser
        {
            get { return this["measuredbyuser"]; }
        }
        protected string ld_searchvalue
        {
            get { return this["searchvalue"]; }
        }
        protected string ld_activitysince
        {
            get { return this["activitysince"]; }
        }
        protected string ld_measurementstatus
        {
            get { return this["measurementstatus"]; }
        }
        #endregion
        protected override void Load()
        {
            base.Load();
            long actSince = 0;
            // The search start is counted from local midnight today, so every period begins on a
            // day boundary.
            DateTime activitydt = PageState.SessionInformation.GetLocalDateTime;
            activitydt = new DateTime(activitydt.Year, activitydt.Month, activitydt.Day);

            // Matching ignores case. For example, "One Week" on a day at 00:00 gives the ticks of
            // midnight seven days earlier. An unknown value leaves actSince at 0.
            switch (ld_activitysince.ToLower())
            {
                case "one day":
                    actSince = activitydt.AddDays(-1).Ticks;
                    break;
                case "one week":
                    actSince = activitydt.AddDays(-7).Ticks;
                    break;
                case "two weeks":
                    actSince = activitydt.AddDays(-14).Ticks;
                    break;
                case "one month":
                    actSince = activitydt.AddMonths(-1).Ticks;
                    break;
                case "two months":
                    actSince = activitydt.AddMonths(-2).Ticks;
                    break;
                case "six months":
                    actSince = activitydt.AddMonths(-6).Ticks;
                    break;
                case "one year":
                    actSince = activitydt.AddYears(-1).Ticks;
                    break;
            }

            var brandId = GetStateObject(PageState.SessionInformation.SessionGUID + "_Brand") as string;

            var panelList = ApplicationManagement.ManagerFactory.GetManager().geSearchSpectroWorkItems(
                ld_searchbox, State.SessionInformation.AccountGUID, ld_paneldescription, ld_make,
                actSince, ld_measurementstatus, "", ld_measuredbyuser, ld_productline);
            // The keys are copied into a list so the result can be cut to the first 20 in the
            // order the keys are enumerated.
            var panelNumberList = new ArrayList();
            foreach (var pn in panelList.Keys)
            {
                panelNumberList.Add(pn);
            }
            if (panelNumberList.Count > 20) //Limit number of items returned to ease processing on the view side
            {
                panelNumberList = new ArrayList(panelNumberList.GetRange(0, 20));
            }
            StringBuilder source = new StringBuilder();
            source.Append("var theList = [");
            for (int i = 0; i < panelNumberList.Count; i++)
            {
                if (i > 0)
                {
                    source.Append(",");
                }
                // Each element has the form 'key~value', where the value is the matching entry of
                // the search result. Elements are separated by commas, with no comma before the
                // first.
                source.Append("'" + (JString)panelNumberList[i].ToString() + "~" + (JString)Convert.ToString(panelList[panelNumberList[i].ToString()]) + "'");
            }
            source.Append("];");
            // The search box id and value are echoed back so the page can match the answer to the
            // request.
            source.Append("var SearchBoxID = '" + (JString)ld_searchbox + "';");
            source.Append("var SearchValue = '" + (JString)ld_searchvalue + "';");
            _text = source.ToString();
        }

        #region IUIPage Members

        public IDocument Render()
        {
            return new TextDocument { Text = _text };
        }

        #endregion
    }

    class PrepSaveMeasureAsOwnColor : AppPage, IUIPage
    {
        /// <summary>
        /// Key of the stored settings table; it stays empty when either lookup below fails, so
        /// Render then returns an empty text.
        /// </summary>
        private string _id = string.Empty;

        #region IUIPage Members

        public IDocument Render()
        {
            return new TextDocument { Text = _id };
        }

        #endregion

        protected override void Load()
        {
            // Need this to look-up the newest qi.GUID
            // because originally navisioned mixes will not have an IMCT table entry;
            // using just the SavedImportedMeasureUsage GUID doesn't work.
            // Likewise, using wi.LastOptimization.GUID insted of qi.GUID fails
            //  with historical mixes.

            base.Load();
            IUserData userData = ApplicationManagement.ManagerFactory.GetManager();
            // The work item is found by the "spectroguid" parameter alone, with the account left
            // empty, and exactly one match is required.
            SpectroWorkItemList wil = userData.FillSpectroWorkItems("",
                                                                     this["spectroguid"], string.Empty, string.Empty, string.Empty,
                                                                     0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
            if (wil.Count != 1)
            {
                return;
            }
            SpectroWorkItem wi = wil[0];
            QueueItemList qil = userData.FillQueueItems(string.Empty, wi.QueueItemGUID);
            // Only a single queue item leads to a stored table; zero or several leave _id empty.
            if (qil.Count == 1)
            {
                var qi = qil[0];
                var brandName = GetStateObject(PageState.SessionInformation.SessionGUID + "_Brand") as string;
                // The values are fixed except product, brand, work item guid and queue item guid.
                // The queue item guid is stored under both QueueItemGUID and GUID.
                Hashtable sht = new Hashtable
                                {
                                    {"type", "Measurement"},
                                    {"ProductNumber", qi.MixProductNumber},
                                    {"MixUnitText", "Litre"},
                                    {"BrandName", brandName},
                                    {"MixAmountType", "Color"},
                                    {"MixAmount", "1.0"},
                                    {"MixUnits", "Litre"},
                                    {"ColorId ", string.Empty},
                                    {"IsRTS", "false"},
                                    {"Info", string.Empty},
                                    {"CurrentProduct", qi.MixProduct},
                                    {"UsageGUID","1"},
                                    {"FormulaGUID","1"},
                                    {"SpectroGUID", wi.GUID},
                                    {"QueueItemGUID", qi.GUID},
                                    {"GUID", qi.GUID},
                                };

                // A fresh Guid is the key of the state object, and the returned value is what
                // Render sends back.
                _id = AddStateObject(Guid.NewGuid().ToString(), sht);
            }
        }

    }

}
