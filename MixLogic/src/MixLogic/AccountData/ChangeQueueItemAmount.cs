/*
 * Updates the amount of one queue item from posted values, saves it, and returns an empty text
 * document. The item is looked up by the queueitemguid field, and nothing changes when no item
 * matches.
 */
using System;
using XHTML;
using ao = caldafen;
using AppObject;

namespace MixLogic.AccountData
{
    class ChangeQueueItemAmount : MixLogic.App.StandardPage, IUIPage
    {
        protected override void Load()
        {
            IUserData manager = ApplicationManagement.ManagerFactory.GetManager();

            ao.QueueItemList objlist = manager.FillQueueItems(string.Empty, this["queueitemguid"]);
            if (objlist.Count > 0)
            {
                // Units come from the Amount field. The measure is looked up from the
                // UnitOfMeasure GUID with the Volume kind. Only the first matching item is edited.
                double units = Conversion.Convert.ToDouble(this["Amount"]);
                string measureGUID = this["UnitOfMeasure"];
                objlist[0].Amount.Units = units;
                objlist[0].Amount.Measure =
                    UniversalObject.Measure.GetMeasure(measureGUID, "Volume");
                manager.AddAllReferences(objlist[0]);
                manager.SaveQueueItems(objlist);
            }
        }

        public IDocument Render()
        {
            return new TextDocument();
        }
    }
}
