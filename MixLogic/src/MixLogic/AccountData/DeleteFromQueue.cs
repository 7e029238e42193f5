/*
 * Cancels a queued mix and moves it out of its queue, after first detaching a single linked
 * spectro work item; responds with an empty text document.
 */
using System;
using ao = caldafen;
using AppObject;
using XHTML;

namespace MixLogic.AccountData
{
    class DeleteFromQueue : MixLogic.App.StandardPage, IUIPage
    {
        protected override void Load()
        {
            base.Load();

            IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.QueueItemList objList = manager.FillQueueItems(String.Empty, this["DeleteGUID"]);

            if (objList.Count > 0)
            {
                // Finds this account's work items linked to the queue item's GUID. A link is
                // cleared and saved, stamped with the session's local time in ticks, only when
                // exactly one is found; with zero or several, none is detached.
                ao.SpectroWorkItemList swi = manager.FillSpectroWorkItems(Account.GUID, string.Empty, string.Empty, string.Empty, 
                    string.Empty, 0, objList[0].GUID, String.Empty, String.Empty, String.Empty, String.Empty);
                if (swi.Count == 1) {
                    swi[0].QueueItemGUID = String.Empty;
                    manager.SaveSpectroWorkItems(Account.GUID, swi[0], this.PageState.SessionInformation.GetLocalDateTime.Ticks);
                }
                objList[0].CancelMix();
                objList[0].QueueGUID = "NeverMixed"; //Take it out of the queue
                manager.SaveQueueItems(objList[0]);
            }
        }

        public IDocument Render()
        {
            return new TextDocument();
        }
    }
}
