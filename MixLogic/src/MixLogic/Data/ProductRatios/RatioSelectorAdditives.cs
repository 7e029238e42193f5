using System.Collections.Generic;
using System.Text;
using PaintObject;
using XHTML;

namespace MixLogic.Data.ProductRatios
{
    /// <summary>
    /// dataratioselectoradditves.cli + a product line's toURLRequest() (BaseRatioNumber is used):
    /// the additives the base ratio's combinations hold, as the script array Results, one
    /// RTSIngredient each with the RatioID and CombinationNumber of its ratio. With
    /// ShowAllRatios=false only additives the account has selected in stock are listed.
    /// </summary>
    internal class RatioSelectorAdditives : AppObject.AppPage, AppObject.IUIPage
    {
        private List<RatioCombinations> _combinations;
        private List<string> _inStock;

        protected override void Load()
        {
            base.Load();
            IUserData mgr = ApplicationManagement.ManagerFactory.GetManager();
            MixLogicData.ColorData data = MixLogicData.ColorData.GetPaintData("1");
            _combinations = data.GetProductRatios(this["BaseRatioNumber"]);
            if (this["ShowAllRatios"].ToLower() == "false")
                _inStock = data.CrossDBRatioAdditivesInStock(mgr.CrossDBQueryRatioAdditivesInStock(PageState.SessionInformation.AccountGUID));
        }

        public IDocument Render()
        {
            StringBuilder sb = new StringBuilder("var Results = new Array();");
            foreach (RatioCombinations combination in _combinations)
                foreach (Ratio ratio in combination.Ratios)
                    foreach (RTSIngredient additive in ratio.Ingredients)
                    {
                        if (!additive.IsAdditive || (_inStock != null && !_inStock.Contains(additive.ProductNr)))
                            continue;
                        sb.Append("var tmp = new Object();");
                        sb.Append(additive.JavaScriptInit("tmp"));
                        sb.Append("tmp.RatioID = '" + (string)(js.JString)ratio.RatioID + "';");
                        sb.Append("tmp.CombinationNumber = '" + (string)(js.JString)ratio.CombinationNumber + "';");
                        sb.Append("Results.push(tmp);");
                    }
            return new TextDocument { Text = sb.ToString() };
        }
    }
}
