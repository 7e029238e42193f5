using System.Collections.Generic;
using System.Text;
using PaintObject;
using XHTML;

namespace MixLogic.Data.ProductRatios
{
    /// <summary>
    /// datartscomponents.cli + a product line's toURLRequest() (BaseRatioNumber is used) and
    /// Additives (the chosen additives' ProductNr, comma separated, may be empty): the ratios of
    /// the base ratio that hold every chosen additive, as the script array Results, one Ratio
    /// each (RatioID, CombinationNumber, ProductRatio, Message, Ingredients = its RTS components).
    /// </summary>
    internal class RatioRTSComponents : AppObject.AppPage, AppObject.IUIPage
    {
        private readonly List<Ratio> _ratios = new List<Ratio>();

        protected override void Load()
        {
            base.Load();
            List<string> additives = new List<string>(this["Additives"].Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries));
            foreach (RatioCombinations combination in MixLogicData.ColorData.GetPaintData("1").GetProductRatios(this["BaseRatioNumber"]))
                foreach (Ratio ratio in combination.Ratios)
                {
                    int found = 0;
                    foreach (RTSIngredient ingredient in ratio.Ingredients)
                        if (ingredient.IsAdditive && additives.Contains(ingredient.ProductNr))
                            found++;
                    if (found == additives.Count)
                        _ratios.Add(ratio);
                }
        }

        public IDocument Render()
        {
            StringBuilder sb = new StringBuilder("var Results = new Array();");
            foreach (Ratio ratio in _ratios)
            {
                sb.Append("var tmp = new Object();");
                sb.Append(ratio.JavaScriptInit("tmp"));
                sb.Append("Results.push(tmp);");
            }
            return new TextDocument { Text = sb.ToString() };
        }
    }
}
