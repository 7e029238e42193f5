/*
 * Records the serial number and firmware revision reported for the workstation scale on a given
 * COM port, and returns that scale's location as text.
 */
using ao = caldafen;

using XHTML;
using AppObject;
using Translation;
using BaseObject;
namespace MixLogic.Ajax {
	internal class UpdateScaleSerialInfo : MixLogic.App.StandardPage, IUIPage {
		string _scaleDescription = string.Empty;

		private string ld_ComPort { get { return this["comport"]; } }
		private string ld_SerialNumber { get { return this["serialnumber"]; } }
		private string ld_FirmwareVersion { get { return this["firmwareversion"]; } }
		private string ld_ChangeDate { get { return this["changedate"]; } }

		protected override void Load() {
			base.Load();
			IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
			foreach (ao.MixingScale scale in WorkStation.MixingScales) {
				// Ports are compared ignoring case, and only the first matching scale is handled.
				// With no match nothing is saved and an empty string is returned.
				if (string.Compare(scale.CommunicationsPort, ld_ComPort, true) == 0) {
					bool updatedDB = false;
					if (scale.SerialNumber != ld_SerialNumber) {
						scale.SerialNumber = ld_SerialNumber;
						updatedDB = true;
					}
					if (scale.FirmwareRevision != ld_FirmwareVersion) {
						scale.FirmwareRevision = ld_FirmwareVersion;
						updatedDB = true;
					}
					// A changedate of true, in any letter case, forces a save that refreshes
					// LastUpdated even when serial and firmware are unchanged.
					if (string.Compare(ld_ChangeDate, "true", true) == 0) {
						updatedDB = true;
					}
					_scaleDescription = scale.Location;
					if (updatedDB) {
						scale.LastUpdated = PageState.SessionInformation.GetLocalDateTime.ToString(PageState.SessionInformation.LocalShortDatePattern);
						// The whole workstation is saved, carrying the scale edits made above.
						manager.SaveWorkStations(WorkStation);
					}
					break;
				}
			}
		}

		public IDocument Render() {
			return new TextDocument() { Text = _scaleDescription };
		}

	}
}
