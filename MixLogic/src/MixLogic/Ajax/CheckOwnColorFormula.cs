/*
 * Checks a submitted formula against business rules for a product and answers with a JavaScript
 * snippet. Load reads the colorants of the product's family from the paint data and takes the
 * Formula object held by the active object map. It then asks that object to adjust itself using
 * the "formula" request value and records whether an adjustment happened. GetReturnScript reads
 * the same Formula's colorants to build script variables: an adjusted flag, a translated prompt
 * and an array of colorant objects. Render only wraps that script, so Load must run first.
 */
namespace MixLogic.Ajax {
    using System.Web.UI;
    using AppObject;
    using BaseObject;
    using MixLogicData;
    using PaintObject;
    using XHTML.Scripts;
    using ao = AppObject;
    
    class CheckOwnColorFormula : AppPage, IUIPage {
        protected Formula Formula;
        /// <summary>
        /// Set from the result of AdjustForBusinessRules. It chooses the prompt text and decides
        /// whether target grams are emitted.
        /// </summary>
        protected bool IsFormulaAdjusted;
        protected bool SkipAdjustment;

        protected override void Load() {
            base.Load();

            // The comparison ignores case, so "TRUE" or "True" also set the flag. Any other value
            // leaves it false.
            if (string.Compare(base["SkipAdjustment"], "true", true) == 0) {
                this.SkipAdjustment = true;
            }
            
            ColorData cd = ColorData.GetPaintData();

            string productNumber = base["ProductNumber"];
            
            Family paint = cd.GetFamily(productNumber);
            FormulaColorantList lstFormulaColorants = cd.GetFamilyColorants(paint);
            
            // This is the formula held by the shared active map, not a new instance. The
            // adjustment below changes that shared object.
            this.Formula = PaintObject.ObjectMap.ActiveMap.Formula;
            
            this.IsFormulaAdjusted = this.Formula.AdjustForBusinessRules(base["ProductNumber"], base["formula"], lstFormulaColorants, false, true, this.SkipAdjustment);
        }

        protected string GetReturnScript() {
            var sc = new ScriptBuilder();

            var isAdj = (this.IsFormulaAdjusted) ? "true" : "false";
                sc.Append("var $isFormulaAdjusted = " + isAdj + ";");

            // The prompt becomes a single-quoted JavaScript string. One of two translated messages
            // is chosen by IsFormulaAdjusted.
            var promptStr = (this.IsFormulaAdjusted) ? string.Format("'{0}'", (Translation.strx)"An adjustment to the formula is necessary for proper chemical balance. The new adjusted formula is shown in the required column.") : string.Format("'{0}'", (Translation.strx)"No adjustments were necessary for the formula.");
                sc.Append("var $promptText = " + promptStr);
            
            sc.Append("var o;");
            sc.Append("var $arColorants = new Array();");

            foreach (FormulaColorant fc in this.Formula.Colorants) {
                sc.Append("o = new Object();");
                sc.JSSetValue("o.GUID", fc.GUID);
                sc.JSSetValue("o.ProductId", fc.ProductId);
                // When OriginalGrams is 0, ActualGrams is sent in its place. For example,
                // OriginalGrams 0 and ActualGrams 12.5 give "12.5".
                sc.JSSetValue("o.OriginalGrams", fc.OriginalGrams == 0 ? fc.ActualGrams.ToString() : fc.OriginalGrams.ToString());

                // TargetGrams is written only for an adjusted formula with a nonzero target.
                // Otherwise the client object has no TargetGrams property.
                if ((fc.TargetGrams != 0) && (this.IsFormulaAdjusted)) {
                    sc.JSSetValue("o.TargetGrams", fc.TargetGrams.ToString());
                }

                sc.JSSetValue("o.ReadOnly", false);
                    
                sc.JSSetValue("o.Toner", fc.Name);
                // An empty description is replaced by two spaces.
                sc.JSSetValue("o.Description", (fc.Description == "") ? "  " : fc.Description);
                
                double gravity;
                
                // A specific gravity that fails to parse falls back to 1.0. The value is written
                // with two decimals, so "1.234" becomes 1.23.
                if (!double.TryParse(fc.SpecificGravity, out gravity)) {
                    gravity = 1.0;
                }

                sc.Append("o.SpecificGravity = " + gravity.ToString("F2") + ";");
                    
                sc.Append("$arColorants.push(o);");
            }
            return sc.ToString();
        }

        public XHTML.IDocument Render() {
            return new XHTML.TextDocument { Text = this.GetReturnScript() };
        }
    } //class
} // namespace
