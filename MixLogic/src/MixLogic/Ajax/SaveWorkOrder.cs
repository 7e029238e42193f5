/*
 * Creates or updates a work order from posted fields and saves it with status Open. Load starts
 * from a new work order and replaces it with the stored one when a non-empty guid is posted and
 * found. It then overwrites the order's fields with the posted values and saves it; Render answers
 * "ok".
 */
using System; 
using System.Windows.Forms;
using System.IO.Compression;

using PaintObject;
using AppObject;
using UniversalObject;

using XHTML;
using MixLogic.App;
using XHTML.Scripts;
using BaseObject;
using ValtaDex;

using ao = caldafen;

namespace MixLogic.Ajax
{
    internal class SaveWorkOrder : AppObject.AppPage,AppObject.IUIPage
    {
        protected ao.WorkOrder _wo;
        
        protected override void Load()
        {
            base.Load();
            IUserData m_Manager = ApplicationManagement.ManagerFactory.GetManager();
            _wo = ao.ObjectMap.ActiveMap.WorkOrder;
            string guid = this.State["guid"];
            if (guid != "")
            {
                ao.WorkOrderList workorderlist = m_Manager.FillWorkOrder(guid);
                if (workorderlist.Count > 0)
                {
                    _wo = workorderlist[0];
                }
            }
            _wo.AccountGUID = this.State.SessionInformation.AccountGUID;
            // The GUID is taken from the posted value, which is empty for a new order.
            _wo.GUID = this.State["guid"];
            _wo.Number = this.State["number"];
            DateTime dt;
            // A create date that parses is kept; a new order or an unparsable date gets the
            // server's current date.
            if (!DateTime.TryParse(_wo.CreateDate, out dt))
                _wo.CreateDate = DateTime.Now.ToShortDateString();
            _wo.Customer = this.State["customer"];
            _wo.WorkProviderGUID = this.State["workProviderGUID"];
            _wo.VehicleMake = this.State["vehicleMake"];
            _wo.VehicleModel = this.State["vehicleModel"];
            _wo.VehicleYear = this.State["vehicleYear"];
            _wo.LicensePlate = this.State["licensePlate"];
            _wo.VehicleIdentificationNumber = this.State["vehicleIdentificationNumber"];
            _wo.DueDate = this.State["dueDate"];
            _wo.RepairType = this.State["repairType"];
            // Convert.ToInt32 gives 0 for a null string and throws on non-numeric text.
            _wo.NumberOfPanels = System.Convert.ToInt32(this.State["numberOfPanels"]);
            // Windows line breaks in the note become the two characters backslash and n.
            _wo.Notes = this.State["note"].Replace("\r\n", "\\n");
            // An empty posted brand leaves the order's existing brand name in place.
            if (this.State["brand"] != "")
                _wo.Brand.Name = this.State["brand"];

            // Each save sets the status to Open, also for an order loaded with another status.
            _wo.Status = "Open";


            m_Manager.SaveWorkOrder((ao.WorkOrderList)this._wo);
        }

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument { Text = "ok" };
        }
    }
}
