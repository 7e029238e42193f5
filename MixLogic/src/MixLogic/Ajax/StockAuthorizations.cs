/*
 * Produces a script that configures the client's Stock screens from the user's role and the
 * account's settings. Load sets flags for inventory management, own pricing and the order number
 * requirement. It also shows, marks current or hides the Inventory and Purchasing screens, and
 * Render returns the script built in Load.
 */
using MixLogic;
using UniversalObject;
using ao = PaintObject;

using XHTML;
using XHTML.Scripts;

using BaseObject; 
using ValtaDex;

namespace MixLogic.Ajax
{
    internal class StockAuthorizations : MixLogic.App.StandardPage, AppObject.IUIPage
    {
        readonly TextDocument _td = new TextDocument();
        protected override void Load()
        {
            base.Load();
            ScriptBuilder script = new ScriptBuilder();
            script.Append((User.Settings.RoleAuthorizationSetting.ManageInventory ? "Stock.ManageInventory = true;" : "Stock.ManageInventory = false;"));
            script.Append((Account.Settings.UseOwnPricing ? "Stock.UseOwnPrice = true;" : "Stock.UseOwnPrice = false;"));

            if (Account.Settings.PaintItemInventory)
            {
                script.Append("Stock.PaintItemInventory = true;");
                // With inventory on, the Inventory screen stays marked current when it is already
                // the current screen and is otherwise just shown.
                script.Append("if (Stock.CurrentScreen == Stock.Screens.Inventory) {Stock.SetScreenAwi(Stock.Screens.Inventory, 'current');} else {Stock.SetScreenAwi(Stock.Screens.Inventory, 'show');}");
            }
            else
            {
                script.Append("Stock.PaintItemInventory = false;");
                script.Append("Stock.SetScreenAwi(Stock.Screens.Inventory, 'hide');");
            }

            // Purchasing needs both paint item inventory and purchasing and receiving enabled;
            // with either one off, the Purchasing screen is hidden.
            if (Account.Settings.PaintItemInventory && Account.Settings.EnablePurchasingReceiving)
            {
                script.Append("Stock.PurchasingEnabled = true;");
                script.Append("if (Stock.CurrentScreen == Stock.Screens.Purchasing) {Stock.SetScreenAwi(Stock.Screens.Purchasing, 'current');} else {Stock.SetScreenAwi(Stock.Screens.Purchasing, 'show');}");
            }
            else
            {
                script.Append("Stock.PurchasingEnabled = false;");
                script.Append("Stock.SetScreenAwi(Stock.Screens.Purchasing, 'hide');");
            }

            script.Append(Account.Settings.PurchaseOrderNumberRequired ? "Stock.OrderNumberRequired = true;" : "Stock.OrderNumberRequired = false;");
            this._td.Text = script.ToString();
        }

        public XHTML.IDocument Render()
        {

            return this._td;
        }
    }
}
