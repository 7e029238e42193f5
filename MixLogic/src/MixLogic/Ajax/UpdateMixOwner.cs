/*
 * Reassigns a queue item's mix owner from posted GUIDs and returns an empty text document.
 */
using XHTML;
using ao = caldafen;
using AppObject;
using Translation;

namespace MixLogic.Ajax {
	internal class UpdateMixOwner : MixLogic.App.StandardPage, IUIPage {

		protected string ld_newownerguid { get { return this["newownerguid"]; } }
		protected string ld_queueitemguid { get { return this["queueitemguid"]; } }

		protected override void Load() {
			base.Load();
			IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
			ao.QueueItemList queueItem = manager.FillQueueItems("", ld_queueitemguid);
			UniversalObject.UserList user = manager.FillUsers("", ld_newownerguid);
			// Both lookups must return exactly one record, otherwise nothing is saved. The owner
			// is stored as the user's Login, not as the posted GUID.
			if (queueItem.Count == 1 && user.Count == 1) {
				queueItem[0].MixOwner = user[0].Login;
				manager.SaveQueueItems(queueItem[0]);
			}
		}
		public IDocument Render() {
			return new TextDocument();
		}

	}
}
