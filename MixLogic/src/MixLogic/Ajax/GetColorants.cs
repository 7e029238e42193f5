/*
 * Loads the colorants of the product family given by the "productnumber" request value and returns
 * them to the browser. Load keeps the whole family list, except in mix-wizard mode. There it fills
 * stock levels for the session account and keeps only the colorants whose IsSelected flag is set
 * after that stock update. Render picks the output format from the "type" value. "EcoMix" gives
 * tab-separated, zipped, UU-encoded records. Any other value gives a script that fills arColorants
 * and, outside the wizard, passes it to $ColorantsGrid.Init.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using AppObject;
using PaintObject;
using XHTML;
using Logger;
using UniversalObject;
using XHTML.Scripts;
using ApplicationManagement;
using MixLogicData;

namespace MixLogic.Ajax
{
    internal class GetColorants : App.StandardPage, IUIPage
    {
        /// <summary>
        /// Starts as a map list; mix-wizard mode appends selected colorants to it, otherwise Load
        /// replaces it with the family list.
        /// </summary>
        private FormulaColorantList _lstColorants = PaintObject.ObjectMap.ActiveMap.ListFormulaColorant;

		#region chtml overrides
		protected override void Load()
		{
		    base.Load();

            // Go get the colorants.
            ColorData mgrPaint = ColorData.GetPaintData("1");
			Family fam = mgrPaint.GetFamily(this["productnumber"]);
			FormulaColorantList colorants = mgrPaint.GetFamilyColorants(fam);

            // Just return the colorants
            if (this["isMixWizard"] != "true")
            {
                _lstColorants = colorants;
            }
            else
            {
                // Get the account and set the stock levels
                IUserData mgrLocal = ManagerFactory.GetManager();
                // An empty family skips the stock query, leaving _lstColorants as initialised.
                if (colorants.Count > 0)
                {
                    List<string> lstIDs = new List<string>();
                    foreach (FormulaColorant col in colorants)
                    {
                        lstIDs.Add(col.ProductId);
                    }
                    // One stock query covers every product ID in the family; each colorant then
                    // updates itself from that shared result.
                    StockItemList lstStock = mgrLocal.FillStockItems(PageState.SessionInformation.AccountGUID, lstIDs);

                    foreach (FormulaColorant col in colorants)
                    {
                        col.UpdateStockInfo(lstStock, true);

                        // IsSelected is read only after UpdateStockInfo has run on the colorant.
                        if (col.IsSelected)
                            _lstColorants.Add(col);
                    }
                }
            }
            
        }

        public XHTML.IDocument Render()
        {
            TextDocument result = new TextDocument();
            if (this["type"] == "EcoMix")
            {
                StringBuilder colorants = new StringBuilder();
                foreach (FormulaColorant col in _lstColorants)
                {
                    // A tab goes only between records, so three colorants give "r1\tr2\tr3" with
                    // no leading or trailing tab.
                    if (colorants.Length > 0)
                    {
                        colorants.Append("\t");
                    }
                    col.IncludeAllInSerialization();
                    colorants.Append(col.ConvertToZippedUUEncode());
                }
                result.Text = colorants.ToString();
            }
            else
            {
                ScriptBuilder script = new ScriptBuilder();

                script.Append("var o;");
                script.Append("var arColorants = new Array();");
                
                foreach (FormulaColorant col in _lstColorants)
                {
                    script.Append("o = new Object();");
                    script.JSSetValue("o.GUID", col.GUID);
                    script.JSSetValue("o.ProductId", col.ProductId);
                    script.JSSetValue("o.ReadOnly", false);
                    script.JSSetValue("o.Toner", col.Name);
                    script.JSSetValue("o.Description", col.Description);

                    double specificGravity;
                    // An unparsable specific gravity falls back to 1. The value is written with
                    // two decimals, so "1.234" becomes 1.23 and a bad value becomes 1.00.
                    if (!double.TryParse(col.SpecificGravity, out specificGravity))
                    {
                        specificGravity = 1;
                    }
                    script.Append("o.SpecificGravity = " + specificGravity.ToString("F2") + ";");

                    script.Append("arColorants.push(o);");
                }
                // In the wizard the script only defines arColorants and leaves it to the calling
                // page.
                if (this["isMixWizard"] != "true")
                {
                    script.Append("$ColorantsGrid.Init(arColorants);");
                }


                result.Text = script.ToString();
            }
            return result;
        }
		#endregion
    }
}
