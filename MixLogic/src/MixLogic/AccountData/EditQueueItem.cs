/*
 * Saves a new mixer message on a queue item. When the posted queueguid differs from the item's
 * current queue, the item is replaced by a copy in the new queue rather than edited in place.
 */
using System;
using XHTML;
using ao = caldafen;
using AppObject;

namespace MixLogic.AccountData {
	class EditQueueItem : MixLogic.App.StandardPage, IUIPage {
		protected override void Load() {
			base.Load();
			
			IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
			ao.QueueItemList objList = manager.FillQueueItems(String.Empty, this["queueitemguid"]);
			if (objList.Count > 0) {
				ao.QueueItem qi = objList[0];
				manager.AddAllReferences(qi);
				string queueGUID = this["queueguid"];
				// On a queue change the original is flagged deleted and a clone is added with an
				// empty GUID, this account as owner and the new queue, so saving the list writes
				// both. The message then lands only on the copy.
				if (queueGUID != objList[0].QueueGUID) {
					qi.Deleted = true;
					ao.QueueItem objCopy = ao.ObjectMap.ActiveMap.QueueItem;
					objCopy.CloneFromObject(qi);
					qi = objCopy;
					// Deleted was set on the source before cloning, so it is cleared again on the
					// copy.
					qi.Deleted = false;
					qi.GUID = String.Empty;
					qi.OwnerGUID = Account.GUID;
					qi.QueueGUID = queueGUID;
					objList.Add(qi);
				}

				qi.Message = this["MixerMessage"];
				manager.SaveQueueItems(objList);
			}
		}

		public IDocument Render() {
			return new TextDocument();
		}
	}
}
