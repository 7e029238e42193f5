/*
 * Resets the stocking-unit flag of the account's stock items from a posted list and saves them.
 * Catalog stock items for the posted brand and category are first merged into the account's saved
 * items, adding any item whose MarketingItemNumber is not yet saved. The posted flags are then
 * applied, and the whole merged list is saved.
 */
using System;
using System.Collections;
using ValtaDex;
using ApplicationManagement;
using PaintObject;

using MixLogicData;

namespace MixLogic.Ajax
{
    using BaseObject;
    /// <summary>
	/// Saves the stocking unit flags for the account's stock items.
	/// </summary>
    internal class SaveOpenStock : AppObject.AppPage, AppObject.IUIPage
    {
		protected string ld_items
		{
			get
			{
				return this["items"];
			}
		}
		
        protected string ld_brandname
        {
            get
            {
                return this["brandname"];
            }
        }

        protected string ld_productcategory
        {
            get
            {
                return this["productcategory"];
            }
        }

		protected string ld_sessionid
		{
			get
			{
				return this["sessionid"];
			}
		}
		protected string ld_workstationid
		{
			get
			{
				return this["workstationid"];
			}
		}		

		protected override void Load()
		{
            base.Load();

			IUserData ddi = ManagerFactory.GetManager();			

			PaintObject.StockItemList allitems = ColorData.GetPaintData("1").GetStockItems(ld_brandname, ld_productcategory);
	        PaintObject.StockItemList userItems = ddi.FillAllStockItems(State.SessionInformation.AccountGUID, string.Empty);

	        // add new items to userItems, from full list
	        // we need this because the file that is sent down may not be up to date
	        // for each item check to see if it is in the user catalog, if not, add it
            foreach (PaintObject.StockItem item in allitems)
            {
                bool found = false;
                foreach (PaintObject.StockItem user in userItems)
                {
                    if (user.MarketingItemNumber == item.MarketingItemNumber)
                        found = true;
                }

                if (!found)
                {
                    userItems.Add(item);
                }
            }

			Hashtable newClassAssignments = new Hashtable();
			// items holds comma-separated entries of tab-separated fields: field 0 is the
			// marketing item number and field 2 is the flag. Every entry needs at least three
			// fields or the indexing throws. For a repeated number, the first entry wins.
			string[] items = ld_items.Split(new char[] {','});
			foreach(string item in items)
			{
				string[] pair = item.Split(new char[] {'\t'});	
				if (!newClassAssignments.ContainsKey((pair[0].Trim())))
					newClassAssignments.Add(pair[0].Trim(), pair[1].Trim());
			}

            Hashtable newClassAssignments2 = new Hashtable();
            string[] items2 = ld_items.Split(new char[] { ',' });
            foreach (string item in items2)
            {
                string[] pair = item.Split(new char[] { '\t' });
                if (!newClassAssignments2.ContainsKey((pair[0].Trim())))
                    newClassAssignments2.Add(pair[0].Trim(), pair[2].Trim());
            }

            // Every listed item is cleared first and then set only when its field is exactly
            // "true". For example, "A1\tx\ttrue,B2\tx\tfalse" makes A1 true and B2 false, while
            // unlisted items keep their flag.
            foreach (PaintObject.StockItem b in userItems)
            {
                if (newClassAssignments.ContainsKey((b.MarketingItemNumber.Trim())))
                {
                    b.IsStockingUnit = false;
                }
            }

            foreach (PaintObject.StockItem b in userItems)
            {
                if (newClassAssignments2.ContainsKey((b.MarketingItemNumber.Trim())))
                {
                    if (newClassAssignments2[b.MarketingItemNumber.Trim()].ToString() == "true")
                    {
                        b.IsStockingUnit = true;
                    }
                }
            }

            // The whole merged list is saved, including unlisted items and catalog items newly
            // added above.
            ddi.SaveStockItems(State.SessionInformation.AccountGUID, userItems);

		}
		#region Render
		public XHTML.IDocument Render()
		{
			XHTML.TextDocument retVal = new XHTML.TextDocument();
			retVal.Text = "ok" ;
			return retVal;
		}
		#endregion
	}
}
