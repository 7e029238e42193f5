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

    #endregion

    /// <summary>
    /// Summary description for UpdateMixingScale.
    /// </summary>
    internal class UpdateMixingScale : AppObject.AppPage, AppObject.IUIPage
    {
        /// <summary>
        /// This gets run by the base class.
        /// </summary>
        protected override void Load()
        {
            // Saves one mixing scale on the session's workstation, either updating the one whose
            // GUID matches lblUserGuid or adding a new one. For network scales it also keeps a
            // queue named after the scale's location.
            base.Load();
            IUserData mgr = ApplicationManagement.ManagerFactory.GetManager();

            UniversalObject.WorkstationList workstationListList =
                mgr.FillWorkStations("", State.SessionInformation.WorkStationGUID);
            // If no workstation is found, WorkStation stays unset and the loop below fails on it.
            if (workstationListList.Count > 0)
                WorkStation = (ao.Workstation)workstationListList[0];

            MixingScaleTypes = mgr.FillMixingScaleTypes();

            bool bIsUpdate = false;
            ao.MixingScale scale = ao.ObjectMap.ActiveMap.MixingScale;
            // A scale found here is edited in place inside WorkStation.MixingScales. If none
            // matches, the fresh object from the object map is used and added later.
            foreach (ao.MixingScale item in WorkStation.MixingScales)
            {
                if (item.GUID == this["lblUserGuid"])
                {
                    bIsUpdate = true;
                    scale = item;
                }
            }

            foreach (ao.MixingScaleType item in MixingScaleTypes)
            {
                // The chosen type is copied into the scale's existing ScaleType rather than
                // replacing the object. If lblGuid matches no type, the scale keeps its current
                // type.
                if (item.GUID == this["lblGuid"])
                    scale.ScaleType.Clone(item);
            }

            // The location must be captured before it is overwritten, because the queue rename
            // below looks up the queue by its old name.
            string oldLocation = scale.Location;
            scale.Location = this["LocationName"];
            scale.CommunicationsPort = this["ConnectionPort"];
            // Capacity, Precision and ResponseTime are converted from form text by
            // Conversion.Convert.
            scale.Capacity = Conversion.Convert.ToInt32(this["Capacity"]);
            scale.Precision = Conversion.Convert.ToInt32(this["Precision"]);
            scale.ResponseTime = Conversion.Convert.ToInt32(this["ResponseTime"]);
            scale.Stability = this["Stability"];
            scale.EcoMixModel = this["EcoMixModel"];

            scale.SerialNumber = this["SerialNumber"];
            scale.FirmwareRevision = this["FirmwareRevision"];
            scale.LastUpdated = this["LastUpdated"];

            // If bIsUpdate is false, then the scale is new, and we need to add it, otherwise its
            // already updated, so we don't need to bother
            if (!bIsUpdate)
                WorkStation.MixingScales.Add(scale);

            // The workstation is saved before any queue work, so the scale is stored even if the
            // queue step fails.
            mgr = ApplicationManagement.ManagerFactory.GetManager();
            mgr.SaveWorkStations(WorkStation);

            // For network mix scales we can not uniquely identify the scales. However, they do get the
            // queue with storename_<COM port>. If the user changes the port, we do loose track of that. So going with name of the
            // queue when the port was changed.
            if (oldLocation.Length == 0)
                oldLocation = scale.Location;

            // A new scale has no old location, so its new location is used instead. The queue step
            // is skipped only when both are empty.
            if (oldLocation.Length > 0)
                if (String.Compare(scale.ScaleType.TypeOfScale, "Network", true) == 0)
                {
                    ao.QueueList queueList =
                        mgr.FillQueues(PageState.SessionInformation.AccountGUID);
                    bool added = false;

                    foreach (ao.Queue queue in queueList)
                    {
                        // Queue names are compared ignoring case. Only the first match is renamed
                        // to the new location.
                        if (String.Compare(queue.Name, oldLocation, true) == 0)
                        {
                            queue.Name = scale.Location;
                            mgr.SaveQueues(queue);
                            added = true;
                            break;
                        }

                    }

                    // If no queue carries the old name, a queue is created under the new location,
                    // owned by and belonging to the session account.
                    if (!added)
                    {
                        ao.Queue queue2 = ao.ObjectMap.ActiveMap.Queue;
                        queue2.OwnerGUID = PageState.SessionInformation.AccountGUID;
                        queue2.AccountGUID = PageState.SessionInformation.AccountGUID;
                        queue2.Name = scale.Location;
                        queue2.CreationDate = DateTime.Now.ToShortDateString();
                        queue2.CreatorName = "Network Scale";
                        mgr.SaveQueues(queue2);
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
            // Returns an empty document; this page's work is done entirely in Load.
            TextDocument document = new TextDocument();

            return document;
        }
        protected ao.Workstation WorkStation;
        protected ao.MixingScaleTypeList MixingScaleTypes;
    }
}
