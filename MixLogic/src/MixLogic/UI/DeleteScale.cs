/*
 * Removes one mixing scale from the session's workstation and saves the workstation, then renders
 * the requested scale ID as plain text. Load reads the ID from the scaledeleteid request value,
 * takes the first workstation returned for the session's workstation GUID, and calls
 * AddAllReferences on it before searching its MixingScales by GUID.
 */
using System.Collections.Generic;
using AppObject;
using XHTML;
using ApplicationManagement;
using UniversalObject;

namespace MixLogic.UI
{
    class DeleteScale : AppPage, IUIPage
    {
        protected string scaleid = "";
        protected caldafen.Workstation WorkStation;
        protected override void Load()
        {
            this.scaleid = base["scaledeleteid"];
            IUserData objUserData = ApplicationManagement.ManagerFactory.GetManager();
            List<Workstation> lstWorkstations = objUserData.FillWorkStations("", State.SessionInformation.WorkStationGUID);
            if (lstWorkstations.Count > 0)
            {
                this.WorkStation = (caldafen.Workstation)lstWorkstations[0];
            }
            objUserData.AddAllReferences(WorkStation);
            caldafen.MixingScale toDelete = null;
            // The break stops at the first scale whose GUID matches, so only one entry is removed.
            foreach (caldafen.MixingScale scale in WorkStation.MixingScales)
            {
                if (scale.GUID == scaleid)
                {
                    toDelete = scale;
                    break;
                }
            }
            // When no scale matches, nothing is removed or saved, but Render still echoes the ID.
            if (toDelete != null)
            {
                WorkStation.MixingScales.Remove(toDelete);
                objUserData.SaveWorkStations((Workstation)this.WorkStation);
            }
            base.Load();
        }

        public XHTML.IDocument Render()
        {
            return new TextDocument() { Text = scaleid };
        }
    }
}
