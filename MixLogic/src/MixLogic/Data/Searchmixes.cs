/*
 * Searches the session account's mix history and replies with the matching queue items in one of
 * three text formats. Load runs first. It reads every queue item returned for the "History" queue
 * name and keeps in _history only those that pass each request filter. Render then reads _history
 * together with the request's "type" value to choose the output, so it depends on Load having
 * filled the list. When nothing is written, the reply is a translated "No Matches" text.
 */
namespace MixLogic.Data
{
    #region Using Directives

    using System;
    using BaseObject;
    using Conversion;
    using MixLogicSettings;

    using ao = caldafen;
    using MixLogicData;
    using AppObject;
    using XHTML;
    using Translation;
    using System.Text;

    #endregion
    /// <summary>
    /// Summary description for Searchmixes.
    /// </summary>
    internal class Searchmixes : AppObject.AppPage, AppObject.IUIPage
    {
        /// <summary>
        /// This gets run by the base class.
        /// </summary>
        ///
        private readonly ao.QueueItemList _history = ao.ObjectMap.ActiveMap.ListQueueItem;

        /// <summary>
        /// The filters are nested, so an item is kept only if it passes all seven. The first
        /// failing test skips the item without checking the rest.
        /// </summary>
        protected override void Load()
        {
            base.Load();
            // Retrieve a user object
            IUserData iUserData = ApplicationManagement.ManagerFactory.GetManager();
            // Takes the first account returned for the session's group and account, so the lookup
            // is expected to return at least one.
            ao.Account account =
                iUserData.FillAccounts(PageState.SessionInformation.AccountGroupGUID,
                    PageState.SessionInformation.AccountGUID, "", "")[0] as ao.Account;
            iUserData.AddAllReferences(account);

            // Items come from the session account. The queue name "History" is passed, and the two
            // trailing arguments are left null.
            foreach (ao.QueueItem item in iUserData.FillQueueItems(PageState.SessionInformation.AccountGUID, "", "History"
                /* The QueueName is set up to be checked against "History" which returns everything */, null, null))
            {
                DateTime lastMixedTime = DateTime.Parse(item.LastMixedDate);

                // Brand is the only exact-match filter and has no empty-means-any case. A blank
                // Brand therefore keeps only items whose BrandName is also blank.
                if (item.BrandName == this["Brand"])
                {
                    // The text filters match by prefix because IndexOf must return 0. A Number of
                    // "12" keeps mix 1234 but not 3124, and an empty value keeps every item.
                    if ((item.MixNumber.ToString().IndexOf(this["Number"].ToString()) == 0) || (this["Number"] == ""))
                    {
                        if ((item.MixProduct.IndexOf(this["Product"].ToString()) == 0) || (this["Product"] == ""))
                        {
                            if ((item.CreatedBy.IndexOf(this["Creator"].ToString()) == 0) || (this["Creator"] == ""))
                            {
                                // The MixedSince choice is judged by WasMixedSince against the
                                // session's local time, not by prefix like the text filters.
                                if (item.WasMixedSince(this["MixedSince"], PageState.SessionInformation.GetLocalDateTime))
                                {
                                    if ((item.MixType.IndexOf(this["mType"].ToString()) == 0) || (this["mType"] == ""))
                                    {
                                        if ((item.MixStatus.IndexOf(this["State"].ToString()) == 0) || (this["State"] == ""))
                                        {
                                            _history.Add(item);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A normal UI page will have this method, it
        /// is messy in AppPages because of the way we
        /// exit out of a method, It needs an update to
        /// work correctly.
        /// </summary>
        /// <returns></returns>
        public IDocument Render()
        {
            TextDocument doc = new TextDocument();
            StringBuilder sb = new StringBuilder();

            // A type other than the three handled here writes nothing and so falls through to the
            // "No Matches" reply.
            if (this["type"] == "JavaScript")
            {
                foreach (ao.QueueItem item in _history)
                {
                    sb.Append("var Results = new Object();\r\n");
                    // Each matching item writes its own script through JavaScriptInit, using the
                    // variable name Results and an empty second argument.
                    sb.Append(item.JavaScriptInit("Results", new string[0]));
                }
            }
            else if (this["type"] == "EcoMixGE")
            {
                // build the reply to the data is ready for the linked list
                foreach (ao.QueueItem item in _history)
                {
                    // Tabs separate entries, and the length check keeps a tab off the front of the
                    // reply. An entry that appends nothing while sb is still empty also means the
                    // next entry gets no leading tab.
                    if (sb.Length > 0)
                    {
                        sb.Append("\t");
                    }
                    // Only the value named by "field" is written for each item. An unknown field
                    // leaves the reply empty, so the result becomes "No Matches".
                    switch (this["field"])
                    {
                        case "Number":
                            sb.Append(item.MixNumber.ToString());
                            break;

                        case "Product":
                            sb.Append(item.MixProduct);
                            break;

                        case "Creator":
                            sb.Append(item.CreatedBy);
                            break;

                        case "MixedSince":
                            // The first period for which WasMixedSince returns true selects the
                            // list, and that label plus every longer one is written. An item that
                            // fails "One Day" but passes "One Week" gets six labels, One Week
                            // through One Year. If no period passes, nothing is written for that
                            // item. Because the labels are themselves tab-separated, the reply's
                            // tab-separated values no longer line up one per item.
                            if (item.WasMixedSince("One Day", PageState.SessionInformation.GetLocalDateTime))
                            {
                                sb.Append("One Day\tOne Week\tTwo Weeks\tOne Month\tTwo Months\tSix Months\tOne Year");
                            }
                            else if (item.WasMixedSince("One Week", PageState.SessionInformation.GetLocalDateTime))
                            {
                                sb.Append("One Week\tTwo Weeks\tOne Month\tTwo Months\tSix Months\tOne Year");
                            }
                            else if (item.WasMixedSince("Two Week", PageState.SessionInformation.GetLocalDateTime))
                            {
                                sb.Append("Two Weeks\tOne Month\tTwo Months\tSix Months\tOne Year");
                            }
                            else if (item.WasMixedSince("One Month", PageState.SessionInformation.GetLocalDateTime))
                            {
                                sb.Append("One Month\tTwo Months\tSix Months\tOne Year");
                            }
                            else if (item.WasMixedSince("Two Months", PageState.SessionInformation.GetLocalDateTime))
                            {
                                sb.Append("Two Months\tSix Months\tOne Year");
                            }
                            else if (item.WasMixedSince("Six Months", PageState.SessionInformation.GetLocalDateTime))
                            {
                                sb.Append("Six Months\tOne Year");
                            }
                            else if (item.WasMixedSince("One Year", PageState.SessionInformation.GetLocalDateTime))
                            {
                                sb.Append("One Year");
                            }
                            break;

                        case "Type":
                            sb.Append(item.MixType);
                            break;

                        case "State":
                            sb.Append(item.MixStatus);
                            break;
                    }
                }
            }
            else if (this["type"] == "EcoMix")
            {
                // Serialize to reply
                foreach (ao.QueueItem item in _history)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append("\t");
                    }

                    // Each item is prepared with IncludeAllInSerialization and then encoded.
                    // UU-encoded text contains no tab characters, so splitting the reply on tabs
                    // yields one encoded item per entry.
                    item.IncludeAllInSerialization();
                    sb.Append(item.ConvertToZippedUUEncode());
                }
            }

            if (sb.Length == 0)
            {
                // Reached when no item matched, the type was not handled, or every written value
                // was empty.
                sb.Append((string)(trx)"No Matches");
            }

            doc.Text = sb.ToString();
            return doc;
        }
    }
}
