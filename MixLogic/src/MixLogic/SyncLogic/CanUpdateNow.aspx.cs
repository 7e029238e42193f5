using System;
using System.Collections.Generic;
using System.Linq;
using AppObject;
using ao = UniversalObject;
using ApplicationManagement;
using MixLogicSettings;
using XHTML;
using Logger;
using MixLogic.App;
using MixLogicData;


namespace MixLogic.SyncLogic
{
    internal partial class CanUpdateNow : StandardPage, AppObject.IUIPage
    {
        /// <summary>
        /// This stays "no" unless a branch sets "yes" and returns.
        /// </summary>
        string _returnValue = "no";

        /// <summary>
        /// Ticks are 100 ns, so a minute is 60 s × 10,000,000 = 600,000,000 ticks.
        /// </summary>
        private const long TICKS_IN_A_MINUTE = 600000000;

        /// <summary>
        /// Limits concurrent downloads. State holds one expiry tick per admitted user, stored as
        /// strings. A request is answered "yes" while fewer than maxUsers entries are still
        /// unexpired.
        /// </summary>
        protected override void Load()
        {
            string descr = string.Empty;
            string status = "Information";

            try
            {

                int maxUsers = Settings.gs.SyncLogicMaxUsers;
                long maxMinutes = Settings.gs.SyncLogicUserMinutesToDownload;

                // A zero or negative setting turns the limit off, and every request is allowed.
                if ((maxUsers <= 0) || (maxMinutes <= 0))
                {
                    this._returnValue = "yes";
                    return;
                }

                // Both settings are capped: at most 500 users and 20 minutes.
                if (maxUsers > 500)
                {
                    maxUsers = 500;
                }
                if (maxMinutes > 20)
                {
                    maxMinutes = 20;
                }

                // From here on maxMinutes holds ticks. For example, 20 minutes becomes
                // 12,000,000,000, which needs a long.
                maxMinutes = maxMinutes * TICKS_IN_A_MINUTE;

                long nowTicks = DateTime.Now.Ticks;
                List<string> ticks = this.GetStateObject("SyncLogicGovernor") as List<string>;

                // The user is allowed to Download as a user for maxMinutes from now.
                long willBeGoneAt = nowTicks + maxMinutes;

                if (ticks == null)
                {
                    // This is the first User in the current period. Create the list
                    ticks = new List<string>() { willBeGoneAt.ToString() };
                    this.AddStateObject("SyncLogicGovernor", ticks);
                    // Allow the user to download.
                    this._returnValue = "yes";
                    return;
                }

                // remove the entries that are too old from the list, but keep the others in the list for a new list.
                List<string> newTicks = new List<string>();
                foreach (string s in ticks)
                {
                    long tryTick;
                    // An entry that does not parse becomes 0 and is dropped as expired.
                    long.TryParse(s, out tryTick);
                    if (nowTicks < tryTick)
                    {
                        // This user has not yet finished his max minutes...add it to the newTicks!
                        newTicks.Add(tryTick.ToString());
                    }
                }
                // We need to check the remaining users in the new list - ie those who have not yet expired.
                if (newTicks.Count < maxUsers)
                {
                    // This new user is allowed. This new user is allowed to Download as a user for maxMinutes from now.
                    // Add this time to the list - we are OK.
                    newTicks.Add(willBeGoneAt.ToString());
                    this._returnValue = "yes";
                    // The pruned list with the new slot replaces the stored one.
                    this.AddStateObject("SyncLogicGovernor", newTicks);
                    return;
                }
                else
                {
                    // too many users....don't allow another to join!
                    this.AddStateObject("SyncLogicGovernor", newTicks);
                }
                // Put the changed list of download users back in Application State so the next user can check it.
            }
            catch (Exception e)
            {
                Logger.LogNet.Exception(e);
                descr = e.Message + e.StackTrace;
                status = "Error";
            }
            finally
            {
                // The finally block also runs on the early returns, so "yes" answers are logged
                // with their value.
                ColorData d = new ColorData();
                if (descr != string.Empty)
                {
                    LogNet.Info(descr);
                }
                d.WriteToSyncLog(this["account_number"], "CanUpdateNow", "Request for Download Permission", this.PostedData, this._returnValue, status, descr);
            }
            // Every path that falls through answers "no". That includes a full list, and an
            // exception thrown after the value was already set to "yes".
            this._returnValue = "no";
        }



        public IDocument Render()
        {
            XHTML.TextDocument doc = new XHTML.TextDocument();
            doc.Text = this._returnValue;
            return doc;
        }
    }
}
