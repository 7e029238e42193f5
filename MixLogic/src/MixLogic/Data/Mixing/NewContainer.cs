/*
 * Starts a new container for an existing mix by copying the queue item named by the Mix value into
 * a new one. The new item is reset to a queued Color RTS mix whose amounts all equal the formula's
 * current volume. Load also records who mixed it and when, saves it, and then copies each billing
 * of the old mix so that it points to the new mix. Render returns the new mix with its colorants
 * sorted by SequenceNr, either as JavaScript or as a zipped UU-encoded string. Render relies on
 * the _mix that Load created.
 */
using System;
using System.Text;

using XHTML;
using MixLogic.App;

using AppObject;

using ao = caldafen;

using ApplicationManagement;
using PaintObject;

namespace MixLogic.Data.Mixing
{
    class NewContainer : AppPage, IUIPage
    {
        #region ScriptablePage

        #endregion

        #region Load

        /// <summary>
        /// The new queue item. Load creates and saves it, and Render reads it.
        /// </summary>
        private ao.QueueItem _mix;

        protected override void Load()
        {
            
            base.Load();

            IUserData data = ManagerFactory.GetManager();

            ao.QueueItemList mixes = data.FillQueueItems("", this["Mix"]);
            ao.QueueItem oldMix = null;
            if (mixes.Count > 0)
                oldMix = mixes[0];

            // Reading oldMix.GUID here means a queue item must match the Mix value. The old
            // billings are fetched now so that they can be re-pointed once the new mix is saved.
            ao.BillingList oldBillings = data.FillBillings(this.PageState.SessionInformation.AccountGUID, oldMix.GUID, "");
            
            // A fresh object is taken from the map and filled from oldMix, so every copied field
            // comes from the old mix unless a line below overwrites it.
            _mix = ao.ObjectMap.ActiveMap.QueueItem;
            _mix.CloneFromObject(oldMix);
            _mix.SplitFromQueueItemGUID = oldMix.GUID;
            // The split count restarts at zero, while SplitFromQueueItemGUID links the new item
            // back to its source.
            _mix.ColorSplits = 0;
            _mix.MixStatus = "Queued";
            _mix.MixType = "Color RTS";
           
            // Amount becomes the formula's current mix volume in the measure the copied Amount
            // already had. The three amounts below are cloned from it, so all four start equal.
            _mix.Amount.Clone(_mix.Formula.CurrentVolumeofMix(_mix.Amount.Measure));
            
            _mix.AmountLeft.Clone(_mix.Amount);
            _mix.AmountOriginalSearch.Clone(_mix.Amount);
            _mix.AmountPoured.Clone(_mix.Amount);
            _mix.SplitFromQueueItemGUID = oldMix.GUID;

            // Search the account manager for this account.
            ao.Account activeAccount = data.FillAccounts(this.PageState.SessionInformation.AccountGroupGUID, this.PageState.SessionInformation.AccountGUID, "", "")[0] as ao.Account;
            data.AddAllReferences(activeAccount);
            
            _mix.MixNumber = 0;
            _mix.QueueGUID = "New";
            // The session's user GUID is used, and the User value is used only when the session
            // GUID is empty.
            ao.User mixedBy = data.FillUsers("", this.PageState.SessionInformation.UserGUID == "" ? this["User"] : this.PageState.SessionInformation.UserGUID)[0] as ao.User;
            data.AddAllReferences(mixedBy);
            _mix.ColorMixedBy = mixedBy.Login;
            // Both dates get the same local short date string.
            _mix.ColorMixedDate = this.PageState.SessionInformation.GetLocalDateTime.ToShortDateString();
            _mix.LastMixedDate = this.PageState.SessionInformation.GetLocalDateTime.ToShortDateString();

            // The billing copies below read _mix.GUID after this save.
            data.SaveQueueItems(_mix);

            // Each old billing is cloned into a new object, and only MixGUID changes. The old
            // billings are left as they are.
            foreach (ao.Billing b in oldBillings)
            {
                ao.Billing newBilling = ao.ObjectMap.ActiveMap.Billing;
                newBilling.CloneFromObject(b);
                newBilling.MixGUID = _mix.GUID;
                data.SaveBillings(newBilling);
            }

            data.SaveAccounts(activeAccount);
        }
        #endregion

        #region IUIPage Members

        public IDocument Render()
        {
            
            TextDocument doc = new TextDocument();
            StringBuilder script = new StringBuilder();

            // The sort runs before both output branches, so either form lists the colorants in
            // sequence order.
            _mix.Formula.Colorants.Sort(new PaintObject.FormulaColorantList.FormulaColorantSorter("SequenceNr"));

            if (this["type"] == "JavaScript")
            {

                script.Append("var Results = new Object();\r\n");
                script.Append(_mix.JavaScriptInit("Results"));
                script.Append("Results.AmountLeftDisplay = '" + (js.JString)_mix.AmountLeft.Display() + "';");
            }
            else
            {
                _mix.IncludeAllInSerialization();
                script.Append(_mix.ConvertToZippedUUEncode());
            }

            doc.Text = script.ToString();
            return doc;
        }

        #endregion
    }
}
