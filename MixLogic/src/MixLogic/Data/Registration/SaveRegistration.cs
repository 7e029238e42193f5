/*
 * Registers a finished mix. It splits the amount left between wasted and sprayed according to the
 * chosen method, zeroes the amount left, marks the mix registered, and creates or updates its
 * billings from the billing value before saving. The weight-based methods first check the entered
 * scale weight against the can weight and the mix weight. On failure they put a DoStandardAlert
 * script in _message and return before anything is saved. Render returns that script, "OK" for
 * EcoMix, or a script that refreshes the registration grid.
 */
using System;

using XHTML;
using MixLogic.App;

using AppObject;

using ao = caldafen;

using ApplicationManagement;
using Translation;

namespace MixLogic.Data.Registration
{
    class SaveRegistration : StandardPage , IUIPage
    {
        #region Scriptable Methods
        /// <summary>
        /// Stays empty on success, and Render tests it to choose between the alert and the normal
        /// reply.
        /// </summary>
        private string _message = string.Empty;
        #endregion

        #region Load
        protected override void Load()
        {
            base.Load();

            // Entries 0 to 2 serve the too-light alert, 3 and 4 the too-heavy alert, and 5 and 6
            // the not-a-number alert. Entry 1 is the follow-up line for cbWeight, and entry 7 is
            // the follow-up line for the other weight methods.
            string[] messages = 
            {
                (strx)("The weight entered is lighter than the recorded weight of the empty can."), 
                (strx)("Please adjust your final weight."), 
                (strx)("Can too light"),
                
                (strx)("The weight entered is heavier than the last recorded weight of this mix."),
                (strx)("Can too heavy"), 
                (strx)("Weight entered is not a number."),
                (strx)("Invalid Entry"), 
                (strx)("Please be certain that you have the correct container on the scale.")
            };

            IUserData data = ManagerFactory.GetManager();

            ao.QueueItemList queueItems = data.FillQueueItems("", this["guid"]);

            // Only an exact single match proceeds. Otherwise nothing is saved, and Render gives
            // its success reply.
            if (queueItems.Count == 1)
            {
                ao.QueueItem qi = queueItems[0];

                // Determine percent wasted
                double perc = 0;
                // perc is the fraction wasted. cbAllWaste wastes everything, the weight methods
                // compute it, and any other method leaves 0, so everything counts as sprayed.
                if (this["method"] == "cbAllWaste")
                    perc = 1;
                else if (this["method"] == "cbWeight" || this["method"] == "onscale" || this["method"] == "EcoMix")
                {
                    double weight;
                    if (double.TryParse(this["weight"], out weight))
                    {
                        // A weight below the empty can's weight is rejected, and the alert shows
                        // the can weight with two decimals.
                        if (weight < qi.CanWeight)
                        {
                            if (this["method"] == "cbWeight")
                                this._message = string.Format("DoStandardAlert('{0}<" + qi.CanWeight.ToString("F2") + "g>  {1}', '{2}'); if (cbWeight.checked) tiWeight.focus();", messages[0], messages[1], messages[2]);
                            else
                                this._message = string.Format("DoStandardAlert('{0}<" + qi.CanWeight.ToString("F2") + "g>  {1}', '{2}');", messages[0], messages[7], messages[2]);
                            return;
                        }

                        // The upper limit allows 5 g above the can plus the mix. With a 40 g can
                        // and a 200 g mix, 245 g passes and 246 g is rejected, though the alert
                        // shows 240.00.
                        if (weight > qi.CanWeight + qi.Formula.ActualWeightOfMix() + 5)
                        {
                            if (this["method"] == "cbWeight")
                                this._message = string.Format("DoStandardAlert('{0}<" + (qi.CanWeight + qi.Formula.ActualWeightOfMix()).ToString("F2") + "g>  {1}', '{2}'); if (cbWeight.checked) tiWeight.focus();", messages[3], messages[1], messages[4]);
                            else
                                this._message = string.Format("DoStandardAlert('{0}<" + (qi.CanWeight + qi.Formula.ActualWeightOfMix()).ToString("F2") + "g>  {1}', '{2}');", messages[3], messages[7], messages[4]);
                            return;
                        }

                        // Only the contents are weighed against the mix. With a 40 g can, a 200 g
                        // mix and 90 g on the scale, 50 g is left, so perc is 0.25 wasted and 0.75
                        // sprayed.
                        weight = weight - qi.CanWeight;
                        perc = weight / qi.Formula.ActualWeightOfMix();

                        if (perc > 1)
                            perc = 1;       //  this can occur when the actual weight is greater that the mix weight.
                    }
                    else
                    {
                        if(this["method"] == "cbWeight")
                            this._message = string.Format("DoStandardAlert('{0}', '{1}'); if (cbWeight.checked) tiWeight.focus();", messages[5], messages[6]);
                        else
                            this._message = string.Format("DoStandardAlert('{0}', '{1}');", messages[5], messages[6]);
                        return;
                    }
                }

                // Both amounts are copied from AmountLeft before it is zeroed below, so this order
                // must stay.
                qi.AmountWasted.CloneFromObject(qi.AmountLeft);
                qi.AmountWasted.Units *= perc;

                qi.AmountSprayed.CloneFromObject(qi.AmountLeft);
                qi.AmountSprayed.Units *= (1 - perc);

                qi.AmountLeft.Units = 0;
                qi.MixRegistered = true;
                // The registration date is the local short date string.
                qi.RegisterDate = this.PageState.SessionInformation.GetLocalDateTime.ToShortDateString();

                // A Stock Number billing type and its number are cleared on registration.
                if (qi.BillingType == "Stock Number")
                {
                    qi.BillingNumber = "";
                    qi.BillingType = "";
                }

                // A mix registered while still Incomplete becomes Cancelled.
                if( qi.MixStatus == "Incomplete" )
                    qi.MixStatus = "Cancelled";

                ao.BillingList bs = data.FillBillings("", this["guid"], "");
                // Records are separated by "~NR~" and fields by "~": a billing GUID or "new", then
                // the spray booth GUID, then the vehicle size. For example, "new~S1~M~NR~G7~S2~L"
                // yields two records.
                string[] bills = this["billing"].Replace("~NR~", "\t").Split('\t');
                foreach (string bill in bills)
                {
                    string[] items = bill.Split('~');
                    // A "new" record creates a billing only when the mix has none. Otherwise it is
                    // matched by GUID like any other record. Every record must have at least three
                    // fields.
                    if (items[0] == "new" && bs.Count == 0)
                    {
                        ao.Billing newBilling = ao.ObjectMap.ActiveMap.Billing;
                        newBilling.MixGUID = this["guid"];
                        newBilling.WorkOrderNumber = "";
                        // A created billing carries 100 percent, an empty work order number, and
                        // the page account as owner.
                        newBilling.Percentage = 100;
                        newBilling.SprayBoothGUID = items[1];
                        newBilling.VehicleSize = items[2];
                        newBilling.OwnerGUID = this.Account.GUID;
                        bs.Add(newBilling);
                    }
                    else
                    {
                        foreach (ao.Billing b in bs)
                            if (b.GUID == items[0])
                            {
                                b.SprayBoothGUID = items[1];
                                b.VehicleSize = items[2];
                                break;
                            }
                    }
                }

                // Billings are saved before the queue item.
                data.SaveBillings(bs);
                data.SaveQueueItems(qi);

            }
            
        }
        #endregion

        #region IUIPage Members

        public XHTML.IDocument Render()
        {
            TextDocument doc = new TextDocument();
            if (this._message != "")
                doc.Text = this._message;
            else
                doc.Text = this["method"] == "EcoMix" ? "OK" : "window.external.ExecuteScriptOnTopLevelWindow('ChangeRegistration', $CurrentMix);LoadGrid();";

            return doc;
        }

        #endregion
    }
}
