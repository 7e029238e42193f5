/*
 * Checks the mix named by the Mix value against the business rules for its product family and
 * reports whether the formula had to be changed. Load fetches the queue item, lets the formula
 * adjust itself against the family's colorants, then recomputes the adjustment flag from each
 * colorant's actual and target grams, sets per-colorant and queue-item mix statuses, and saves.
 * Render reads the queue item and flag that Load left behind, so Load must run first. Render emits
 * either JavaScript variables and a Results object, or a tab-prefixed flag followed by the zipped
 * UU-encoded queue item.
 */
using System;
using System.Text;

using XHTML;
using MixLogic.App;

using AppObject;

using ao = caldafen;

using MixLogicData;
using ApplicationManagement;
using PaintObject;
using Translation;

namespace MixLogic.Data.Mixing
{
    class CheckBusinessRules : AppPage, IUIPage
    {
        #region Private Data
        /// <summary>
        /// The mix being checked. It stays null when no queue item matches the Mix value.
        /// </summary>
        private ao.QueueItem _queueItem;
        private ao.User _user;

        /// <summary>
        /// First holds what AdjustForBusinessRules returned. When that was true, it is recomputed
        /// below and ends true only if some colorant is still off target. Render chooses its
        /// messages from it.
        /// </summary>
        private bool _formulaWasAdjusted;
        #endregion

        #region Load
        protected override void Load()
        {
            base.Load();

            IUserData data = ManagerFactory.GetManager();

            // Fill the account object
            ao.Account activeAccount = data.FillAccounts(this.PageState.SessionInformation.AccountGroupGUID, this.PageState.SessionInformation.AccountGUID, "", "")[0] as ao.Account;
            data.AddAllReferences(activeAccount);

            // Fill the user object.
            _user = data.FillUsers("", this.PageState.SessionInformation.UserGUID)[0] as ao.User;
            // Each fill call is followed by AddAllReferences on the object it returned, before
            // that object is used.
            data.AddAllReferences(_user);

            // Fill the mix.
            ao.QueueItemList mixes = data.FillQueueItems("", this["Mix"]);
            // When nothing matches, the rules step is skipped, but SaveQueueItems below still runs
            // with the empty list.
            if (mixes.Count > 0)
            {
                _queueItem = mixes[0];
                data.AddAllReferences(_queueItem);

                // Set the business rules affecting this formula
                ColorData cd = ColorData.GetPaintData("1");
                // The family is looked up from the formula's product number, and its colorants are
                // the set the rules adjust the formula against.
                PaintObject.Family family = cd.GetFamily(_queueItem.Formula.ProductNr);
                FormulaColorantList productColorants = cd.GetFamilyColorants(family);
                _formulaWasAdjusted = _queueItem.Formula.AdjustForBusinessRules( productColorants,  true, true);
                // Resequencing happens after the adjustment, and Render later sorts the colorants
                // by SequenceNr.
                _queueItem.Formula.ReSequenceColorants();
                if (_formulaWasAdjusted)
                {
                    // The flag is cleared and rebuilt in the loop, so a change that leaves every
                    // colorant on target counts as not adjusted.
                    _formulaWasAdjusted = false;   // Set all mixed ingredients to MixedWithinTolerance
                     // Becomes true once the first off-target colorant has been marked, so later
                     // ones get a different status.
                     bool firstNotMixed = false;
                    foreach (FormulaColorant c in _queueItem.Formula.Colorants)
                    {
                        // Differences are rounded to one decimal. For example, actual 12.34 g and
                        // target 12.30 g round to 0.0 and count as mixed, while actual 12.40 g and
                        // target 12.30 g round to 0.1 and do not.
                        if (Math.Round(c.ActualGrams - c.TargetGrams, 1) == 0)
                        {
                            c.MixStatus = "Mixed Within Tolerance";
                        }
                        else
                        {
                            // Only the first off-target colorant in list order becomes In
                            // Progress, and each later one becomes Not Yet Mixed.
                            if (firstNotMixed)
                                c.MixStatus = "Not Yet Mixed";
                            else
                            {
                                c.MixStatus = "In Progress";
                                firstNotMixed = true;
                            }

                            _formulaWasAdjusted = true;
                            // Any off-target colorant marks the whole queue item Incomplete.
                            _queueItem.MixStatus = "Incomplete";
                        }
                    }

                }
            }

            // The list is saved whether or not it held a queue item.
            data.SaveQueueItems(mixes);



        }

        #endregion

        #region Render
        #endregion

        #region IUIPage Members

        /// <summary>
        /// With type JavaScript it emits RulesPassed, Line1 to Line3 and a Results object. With any
        /// other type it emits plain text: a flag word, a tab, then the encoded queue item.
        /// </summary>
        public IDocument Render()
        {
            
            TextDocument doc = new TextDocument();
            StringBuilder script = new StringBuilder();

            if (this["type"] == "JavaScript")
            {
                // RulesPassed is the string 'false' when colorants still need adding, and Line2
                // and Line3 then carry the continue-mix instructions.
                if (_formulaWasAdjusted)
                {
                    // Build javascript to do updates
                    script.Append(string.Format("var RulesPassed = '{0}';", "false"));
                    script.Append(string.Format("var Line1 = '{0}';", (strx)"An adjustment to the current mix is necessary for proper chemical balance. The new advised formula is shown in the updated column."));
                    script.Append(string.Format("var Line2 = '{0}';", (strx)"Select Continue Mix to add the advised adjustments to your mix."));
                    script.Append(string.Format("var Line3 = '{0}';", (strx)"Warning: Do not remove the container before you select Continue Mix."));
                }
                else
                {
                    // no adjustment was needed simply update the mix status of the Queueitem.
                    script.Append(string.Format("var RulesPassed = '{0}';", "true"));

                    script.Append(string.Format("var Line1 = '{0}';", (strx)"No adjustments were necessary for the formula. The mix is complete."));
                    script.Append("var Line2 = '';");
                    script.Append("var Line3 = '';");
                }

                // Sequence the formula by sequence number.
                _queueItem.Formula.Colorants.Sort(new PaintObject.FormulaColorantList.FormulaColorantSorter("SequenceNr"));
                // Results is filled after the sort above, so its colorants appear in SequenceNr
                // order.
                script.Append("var Results = new Object();\r\n");
                script.Append(_queueItem.JavaScriptInit("Results"));
                // AmountLeftDisplay is appended as its own property after JavaScriptInit has
                // written the rest of Results.
                script.Append("Results.AmountLeftDisplay = '" + (js.JString)_queueItem.AmountLeft.Display() + "';");
            }
            else
            {
                // The tab separates the flag word from the encoded payload, so a reader can split
                // on the first tab.
                script.Append(_formulaWasAdjusted ? "Adjusted\t" : "Not Adjusted\t");
                _queueItem.IncludeAllInSerialization();
                script.Append(_queueItem.ConvertToZippedUUEncode());
            }

            doc.Text = script.ToString();
            return doc;
        }

        #endregion
    }
}
