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
	/// Saves the inventory grid values for the account's stock items.
	/// </summary>
    internal class SaveInventoryGrid : AppObject.AppPage, AppObject.IUIPage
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

        protected string ld_productline
        {
            get
            {
                return this["productline"];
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
			

            // LETS BUILD A STOCK ITEM LIST OF ALL STOCKING ITEMS FROM ALL BASES
            // let's put all of the items in		
			// ONLY DO THIS IF WE CAN'T GET THE ITEMS PER BRAND

            PaintObject.StockItemList alllines = ColorData.GetPaintData("1").GetStockItems(ld_brandname, ld_productcategory);
            StockItemList byProductLine = PaintObject.ObjectMap.ActiveMap.ListStockItem;

            // look for a product line, and then create a smaller select from all lines
            if (ld_productline != "Select" && ld_productline != "" && ld_productline != null)
            {
                foreach (PaintObject.StockItem item in alllines)
                {
                    if (item.ProductFamilyDescription == ld_productline)
                        byProductLine.Add(item);
                }
            }
            else
                byProductLine = alllines;

	        PaintObject.StockItemList userItems = ddi.FillAllStockItems(State.SessionInformation.AccountGUID, string.Empty);

	        // add new items to userItems, from full list
	        // we need this because the file that is sent down may not be up to date
	        // for each item check to see if it is in the user catalog, if not, add it
            foreach (PaintObject.StockItem item in byProductLine)
            {
                bool found = false;
                foreach (PaintObject.StockItem user in userItems)
                {
                    if (user.MarketingItemNumber == item.MarketingItemNumber)
                        found = true;
                }

                if (!found)
                    userItems.Add(item);
            }

            Hashtable newClassAssignments = new Hashtable();
			string[] items = ld_items.Split(new char[] {','});
			foreach (string item in items)
			{
				string[] pair = item.Split(new char[] {'\t'});
				// This check prevents the app from failing when the hashtable already contains an item.
				//			it should never do this, but it does because the page gets a post for both the whole inventory and a per-product line.
				if ( !newClassAssignments.ContainsKey((pair[0].Trim())))
				    newClassAssignments.Add(pair[0].Trim(), pair[1].Trim());
			}

            Hashtable newReorderPoints = new Hashtable();
            string[] reorders = ld_items.Split(new char[] { ',' });
            foreach (string item in reorders)
            {
                string[] pair = item.Split(new char[] { '\t' });
                // This check prevents the app from failing when the hashtable already contains an item.
                //			it should never do this, but it does because the page gets a post for both the whole inventory and a per-product line.
                if (!newReorderPoints.ContainsKey((pair[0].Trim())))
                    newReorderPoints.Add(pair[0].Trim(), pair[2].Trim());
            }

            Hashtable newOpenQuantities = new Hashtable();
            string[] openQuantities = ld_items.Split(new char[] { ',' });
            foreach (string item in openQuantities)
            {
                string[] pair = item.Split(new char[] { '\t' });
                // This check prevents the app from failing when the hashtable already contains an item.
                //			it should never do this, but it does because the page gets a post for both the whole inventory and a per-product line.
                if (!newOpenQuantities.ContainsKey((pair[0].Trim())))
                    newOpenQuantities.Add(pair[0].Trim(), pair[3].Trim());
            }

            Hashtable newStockingUnits = new Hashtable();
            string[] stockingunits = ld_items.Split(new char[] { ',' });
            foreach (string item in stockingunits)
            {
                string[] pair = item.Split(new char[] { '\t' });
                // This check prevents the app from failing when the hashtable already contains an item.
                //			it should never do this, but it does because the page gets a post for both the whole inventory and a per-product line.
                if (!newStockingUnits.ContainsKey((pair[0].Trim())))
                    newStockingUnits.Add(pair[0].Trim(), pair[4].ToLower().Trim());
            }

            // create one that combines the two maps
            StockItemList combined = PaintObject.ObjectMap.ActiveMap.ListStockItem;
			foreach (PaintObject.StockItem b in userItems)
			{
				if (newClassAssignments.ContainsKey((b.MarketingItemNumber.Trim())))
                {
                    b.QuantityOnHand = newClassAssignments[b.MarketingItemNumber.Trim()].ToString();
                    combined.Add(b);
                }
			}
            foreach (PaintObject.StockItem b in combined)
            {
                if (newReorderPoints.ContainsKey((b.MarketingItemNumber.Trim())))
                    b.DesiredQuantity = double.Parse(newReorderPoints[b.MarketingItemNumber.Trim()].ToString());
            }
            foreach (PaintObject.StockItem b in combined)
            {
                if (newOpenQuantities.ContainsKey((b.MarketingItemNumber.Trim())))
                    b.OpenQuantity = double.Parse(newOpenQuantities[b.MarketingItemNumber.Trim()].ToString());
            }
            foreach (PaintObject.StockItem b in combined)
            {
                if (newStockingUnits.ContainsKey((b.MarketingItemNumber.Trim())))
                    b.IsStockingUnit = newStockingUnits[b.MarketingItemNumber.Trim()].ToString() == "true" ? true : false;
            }


            // now send combined over to be saved
            if (combined.Count > 0)
            {
                ddi.SaveStockItems(State.SessionInformation.AccountGUID, combined);
            }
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
