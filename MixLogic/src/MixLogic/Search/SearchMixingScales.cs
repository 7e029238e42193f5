/*
 * Serves the current workstation's mixing scales to a client script as plain text, answering one
 * of three questions picked by the "need" parameter. Load finds the session's workstation and
 * Render reads the WorkStation field it set, so Load must run first.
 */
using System;
using System.Text;
using XHTML;
using AppObject;

namespace MixLogic.Search { 
	class SearchMixingScales : AppPage, IUIPage {
		protected caldafen.Workstation WorkStation;
		protected override void Load() {
			base.Load();
			IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
			// Only the first match is used; with no match WorkStation stays null.
			UniversalObject.WorkstationList resultSet = manager.FillWorkStations("", State.SessionInformation.WorkStationGUID);
			if( resultSet.Count > 0 ) {
				WorkStation = (caldafen.Workstation)resultSet[0];
				manager.AddAllReferences(WorkStation);
			}
		}

		#region IUIPage Members

		public IDocument Render() {
			TextDocument doc = new TextDocument();
			// "all" yields JavaScript that fills a Results array with one object per scale; with
			// no workstation only the empty array declaration is sent.
			if (this["need"]=="all") {
				StringBuilder sb = new StringBuilder();
				sb.Append("var Results = new Array();\r\n");
				if (WorkStation != null)
				foreach (caldafen.MixingScale ms in WorkStation.MixingScales) {
					sb.Append("var tmp = new Object();\r\n");
					sb.Append("tmp.GUID = '" + (string)(js.JString)ms.GUID + "';\r\n");
					sb.Append("tmp.Type = '" + (string)(js.JString)ms.ScaleType.TypeOfScale + "';\r\n");
					sb.Append("tmp.Location = '" + (string)(js.JString)ms.Location + "';\r\n");
					sb.Append("tmp.Brand = '" + (string)(js.JString)ms.ScaleType.Brand + "';\r\n");
					sb.Append("tmp.Model = '" + (string)(js.JString)ms.ScaleType.Model + "';\r\n");
					sb.Append("tmp.Port = '" + (string)(js.JString)ms.CommunicationsPort + "';\r\n");
					sb.Append("Results.push(tmp);\r\n");
				}
				doc.Text = sb.ToString();
				}
			else if (this["need"]=="pcexist") {
				// Starts as "false" and flips to "true" if any scale's type is exactly "PC".
				doc.Text = "false";
				if (WorkStation != null)
				foreach (object o in WorkStation.MixingScales) {
					if (((caldafen.MixingScale)o).ScaleType.TypeOfScale == "PC") 
						doc.Text = "true";
				}
			}
			else {  //Must be pccomconnected
				// Any other "need" value, including none, gives "true" only when a "PC" scale has
				// a port other than "Unconnected".
				doc.Text = "false";
				if (WorkStation != null)
				foreach (caldafen.MixingScale o in WorkStation.MixingScales) {
					if (o.ScaleType.TypeOfScale == "PC" && o.CommunicationsPort!="Unconnected")
						doc.Text = "true";
				}
			}

			return doc;
		}


		#endregion
	}
}
