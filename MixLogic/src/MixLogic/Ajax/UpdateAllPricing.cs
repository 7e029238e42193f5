/*
 * Changes own price and own cost of every stock item in the chosen product categories for the
 * current brand. Load reads the brand name from state and parses flags for percent or fixed
 * amount, reduction or increase, and list-price or own-price base. For each tab-separated category
 * it fetches the account's stock items, recomputes each price and saves that category's items.
 */
using System; 
using System.Collections.Generic;

using AppObject;
using MixLogic.App;
using ao = PaintObject;
using MixLogicData;

namespace MixLogic.Ajax
{
    internal class UpdateAllPricing : MixLogic.App.StandardPage, AppObject.IUIPage
    {
        /// <summary>
        /// Defaults only; Load replaces each flag with a comparison that is true just for the text
        /// "true" in any letter case.
        /// </summary>
        private bool _isByPercent = true;
        private readonly List<string> _productCategories = new List<string>();
        private bool _isReducing = true;
        private double _increaseReduceBy;
        private bool _baseOnListPrice = true;

        protected string ld_bypercent
        {
            get { return this["bypercent"]; }
        }
        protected string ld_productcategories
        {
            get { return this["productcategories"]; }
        }
        protected string ld_increasereduceby
        {
            get { return this["increasereduceby"]; }
        }
        protected string ld_reduce
        {
            get { return this["reduce"]; }
        }
        protected string ld_baseonlistprice
        {
            get { return this["baseonlistprice"]; }
        }
        protected string ld_sessionid
        {
            get { return this["sessionid"]; }
        }
        protected string ld_workstationid
        {
            get { return this["workstationid"]; }
        }

        protected override void Load()
        {
            base.Load();
            string brandname = this.GetStateObject(this.PageState.SessionInformation.SessionGUID + "_Brand") as string;
            this._isByPercent = string.Compare(this.ld_bypercent, "true",true) == 0;
            this._isReducing = string.Compare(this.ld_reduce, "true", true) == 0;
            this._baseOnListPrice = string.Compare(this.ld_baseonlistprice, "true", true) == 0;
            // A non-numeric amount leaves _increaseReduceBy at 0, so each price is set to its
            // chosen base unchanged.
            double.TryParse(this.ld_increasereduceby, out this._increaseReduceBy);
            this._productCategories.AddRange(this.ld_productcategories.Split(new char[] { '\t' }));


            IUserData m_Manager = ApplicationManagement.ManagerFactory.GetManager();
            foreach (string productline in _productCategories)
            {
                ao.StockItemList stockList = m_Manager.FillStockItems(Account.GUID, "", productline, brandname, "", "", "");
                foreach (ao.StockItem item in stockList)
                {
                    double ownprice = _baseOnListPrice ? item.ListPrice : item.OwnPrice;

                    // Percent example: a base of 20.00 reduced by 10 gives 20 × 0.9 = 18.00, and
                    // increased by 10 gives 22.00; fixed example: 20.00 reduced by 25 gives -5,
                    // which is then raised to 0.
                    if (_isByPercent)
                        ownprice *= _isReducing ? (100 - _increaseReduceBy) / 100 : (100 + _increaseReduceBy) / 100;
                    else
                        ownprice += _isReducing ? - _increaseReduceBy : _increaseReduceBy;

                    if (ownprice < 0)
                        ownprice = 0;

                    item.OwnPrice = ownprice;
                    // Cost is set to the same value as the new price.
                    item.OwnCost = ownprice;
                }
                // Categories with no items skip the save call.
                if (stockList.Count > 0)
                    m_Manager.SaveStockItems(Account.GUID,stockList);
            }

        }

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument {Text= "OK"};
        }
    }
}
