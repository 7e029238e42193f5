namespace MixLogic.Data
{
    #region Using Directives

    using System;
    using BaseObject;
    using Conversion;
    using System.Collections;
    using System.Collections.Generic;
    using MixLogicSettings;

    using ao = caldafen;
    using MixLogicData;
    using AppObject;
    using XHTML;
    using Translation;
    using System.Text;

    #endregion
    /// <summary>
    /// Summary description for UpdateQueues.
    /// </summary>
    internal class UpdateQueues : AppObject.AppPage, AppObject.IUIPage
    {
        /// <summary>
        /// This gets run by the base class.
        /// </summary>
        private readonly ao.QueueList _undeletable = ao.ObjectMap.ActiveMap.ListQueue;

        /// <summary>
        /// Renames, adds and deletes the account's queues and moves queue items between them.
        /// Queues that were asked to be deleted but still hold items are collected in _undeletable
        /// for Render.
        /// </summary>
        protected override void Load()
        {
            IUserData mgr = ApplicationManagement.ManagerFactory.GetManager();
            // The first account for the session is taken. An empty result throws here.
            ao.Account account =
                mgr.FillAccounts(PageState.SessionInformation.AccountGroupGUID,
                    PageState.SessionInformation.AccountGUID, "", "")[0] as ao.Account;
            mgr.AddAllReferences(account);

            ao.QueueList queueList =
                mgr.FillQueues(account.GUID);

            // Note the data is sent with "NR" as ~NR~
            string QueueList = this["QueueList"].Replace("~NR~", "\t");
            // Records come separated by "~NR~" and fields by "~". The separator becomes a tab so
            // that split works on a single character.
            string QueueMoves = this["QueueMoves"].Replace("~NR~", "\t");
            string QueueEnabled = this["QueueEnabled"];

            account.Settings.QueuesEnabled = (QueueEnabled == "true");

            //Populate Collections======================================================================
            if (QueueList != "")
            {
                ao.QueueList oFormQueues = ao.ObjectMap.ActiveMap.ListQueue;

                // Each record is GUID~Name~CreationDate~CreatorName. A record with fewer than four
                // fields throws on the index below.
                foreach (string strLine in QueueList.Split(new char[] { '\t' }))
                {
                    ao.Queue oTemp = ao.ObjectMap.ActiveMap.Queue;
                    string[] lineItems = strLine.Split(new char[] { '~' });
                    oTemp.GUID = lineItems[0];
                    oTemp.Name = lineItems[1];
                    oTemp.CreationDate = lineItems[2];
                    oTemp.CreatorName = lineItems[3];

                    oFormQueues.Add(oTemp);
                }

                foreach (ao.Queue formQueue in oFormQueues)
                {
                    bool bAdd = true;
                    foreach (ao.Queue item in queueList)
                    {
                        // A form queue whose GUID is already stored only renames that queue. Its
                        // date and creator from the form are not used.
                        if (item.GUID == formQueue.GUID)
                        {
                            item.Name = formQueue.Name;
                            bAdd = false;
                        }
                    }
                    if (bAdd)
                    {
                        // An unknown GUID is cleared so the queue is saved as a new one under this
                        // account.
                        formQueue.GUID = "";
                        formQueue.AccountGUID = account.GUID;
                        formQueue.OwnerGUID = account.GUID;
                        formQueue.Deleted = false;
                        queueList.Add(formQueue);
                    }
                }

                mgr.SaveQueues(queueList);
                // The list is reloaded after saving so that new queues get GUIDs for the move and
                // delete steps below.
                queueList = mgr.FillQueues(account.GUID);

                // Move queue items between queues from this screen.
                // It works like "queueItem1~NR~AccountGUID~Name1~NR~queueItem2~NR~AccountGUID~Name2
                // the feed is the queue item, owner of the items and name of the queue.
                if (QueueMoves != "")
                {
                    // Process the item some might appear more than one, so squeeze the data for unique lineitems
                    List<String> arrayList = new List<string>();
                    foreach (string line in QueueMoves.Split(new char[] { '\t' }))
                    {
                        string[] lineItems = line.Split(new char[] { '~' });

                        // Check to see if the line currently exist or not, and merge the items
                        bool Added = false;
                        for (int i = 0; i < arrayList.Count; i++)
                        {
                            string[] eachItems = arrayList[i].Split(new char[] { '~' });
                            // This merges chained moves. If a line's source equals an earlier
                            // line's destination, the two become one move from the first source to
                            // the latest target. For example, A→B followed by B→C becomes A→C.
                            if (lineItems[0] == eachItems[1])
                            {
                                arrayList[i] = eachItems[0] + "~" + lineItems[1] + "~" + lineItems[2];
                                Added = true;
                                break;
                            }
                        }
                        if (!Added)
                            arrayList.Add(line);
                    }

                    // Now for the items marked for move update the QueueItem owner and
                    // and the OwnerGUID appropriately
                    foreach (string item in arrayList)
                    {
                        string[] lineItems = item.Split(new char[] { '~' });

                        // We should use queue guid as the name can be changed while the guid remains
                        // same. But on the older version we may not send the queue guid, so first set
                        // the variable queueGuid as empty and set the proper value as we find.
                        // Only items held by this account or one of its queues can be moved.
                        bool sourceOwned = (lineItems[0] == account.GUID);
                        // A move is skipped unless its source is the account itself or one of the
                        // account's queues.
                        foreach (ao.Queue queue in queueList)
                            if (queue.GUID == lineItems[0])
                                sourceOwned = true;
                        if (!sourceOwned)
                            continue;

                        string queueGuid = "";
                        ao.QueueItemList queueItemList = mgr.FillQueueItems(lineItems[0], "");

                        foreach (ao.Queue queue in queueList)
                            if (queue.GUID == lineItems[1])
                                queueGuid = queue.GUID;
                        if (queueGuid == "")
                            foreach (ao.Queue queue in queueList)
                                if (queue.Name == lineItems[2])
                                    queueGuid = queue.GUID;
                        if (queueGuid == "")
                            continue;

                        // Now go thru the queueItemList, and create new items in the new
                        // queue, owned by the account, and append them to queueItemList.
                        foreach (ao.QueueItem old in queueItemList.ToArray())
                        {
                            ao.QueueItem newItem = ao.ObjectMap.ActiveMap.QueueItem;
                            newItem.CloneFromObject(old);
                            newItem.QueueGUID = queueGuid;
                            newItem.OwnerGUID = account.GUID;
                            newItem.GUID = "";

                            queueItemList.Add(newItem);
                            old.Deleted = true;
                        }

                        mgr.SaveQueueItems(queueItemList);
                    }
                }

                //Check for deletions
                foreach (ao.Queue item in queueList)
                {
                    bool bDelete = true;

                    // A stored queue missing from the form is treated as removed. Queues added
                    // above were given fresh GUIDs, so they were already re-read with those GUIDs.
                    foreach (ao.Queue formQueue in oFormQueues)
                    {
                        if (item.GUID == formQueue.GUID)
                            bDelete = false;
                    }

                    ao.QueueItemList items = mgr.FillQueueItems(item.GUID, "");

                    // A queue that still holds items is never deleted; it is reported back
                    // instead.
                    if (bDelete == true && items.Count > 0)
                    {
                        bDelete = false;
                        _undeletable.Add(item);
                    }

                    item.Deleted = bDelete;
                }

                mgr.SaveQueues(queueList);
            }

            mgr.SaveAccounts(account);

            // base.Load runs last here, after all saving is done, unlike the other pages.
            base.Load();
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
            TextDocument document = new TextDocument();

            StringBuilder sb = new StringBuilder();
            // Render emits script that fills a Results array, with one object per undeletable
            // queue. The name and creator are escaped for JavaScript string literals.
            sb.Append("var Results = new Array();\r\n");

            foreach (ao.Queue item in _undeletable)
            {
                sb.Append("var tmp = new Object();\r\n");
                sb.Append("tmp.GUID = '" + item.GUID + "';\r\n");
                sb.Append("tmp.Name = '" + System.Web.HttpUtility.JavaScriptStringEncode(item.Name) + "';\r\n");
                sb.Append("tmp.CreationDate = '" + item.CreationDate + "';\r\n");
                sb.Append("tmp.CreatorName = '" + System.Web.HttpUtility.JavaScriptStringEncode(item.CreatorName) + "';\r\n");

                ao.QueueItemList queueItems =
                    ApplicationManagement.ManagerFactory.GetManager().FillQueueItems(item.GUID, "");
                // Item counts are fetched again at render time, and each one costs a separate
                // lookup.
                sb.Append("tmp.cnt = '" + queueItems.Count + "';\r\n");
                sb.Append("Results.push(tmp);\r\n");
            }

            document.Text = sb.ToString();

            return document;
        }
    }
}
