/*
 * Prepares a candidate formula search for a measurement work item and hands it to an external
 * process. Load saves the search criteria and the current item GUID in session state and collects
 * the distinct selected stock products. If none are selected, it sets _noProductsSelectedInStock
 * and stops. Otherwise it applies the request fields to the work item and writes a
 * newline-separated payload into _sb. Render then emits either an alert script or script that
 * passes the payload to window.external.ExecuteProcess, using a command built from _searchName and
 * the ProcessCandidates callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using XHTML;
using AppObject;
using MixLogic.App;
using MixLogicData;
using ao = caldafen;
using ApplicationManagement;

namespace MixLogic.Measurement
{
    internal class SearchCandidates : StandardPage, IUIPage
    {
        private readonly StringBuilder _sb = new StringBuilder();
        /// <summary>
        /// Picks the command Render sends: "Bank" by default, "Generate" for a generated formula
        /// type and "Optimized" when AMV is used.
        /// </summary>
        private string _searchName = "Bank";

        protected string CarMake
        {
            get { return this["carmake"]; }
        }

        protected string EffectType
        {
            get { return this["effecttype"]; }
        }

        protected string FormulaCode
        {
            get { return this["formulacode"]; }
        }

        protected string FormulaType
        {
            get { return this["formulatype"]; }
        }

        protected string ProductFamilyMemberNumber
        {
            get { return this["productfamilymembernumber"]; }
        }

        protected string ProductProfile
        {
            get { return this["productprofile"]; }
        }

        protected string SearchDatabase
        {
            get { return this["searchdatabase"]; }
        }

        protected string SpectroWorkItemGuid
        {
            get { return this["spectroworkitemguid"]; }
        }

        private bool _noProductsSelectedInStock = false;
        private bool _useAMV = false;
        private bool _useCorrection = false;

        protected override void Load()
        {
            base.Load();

            // Each flag is set only for the value "true", ignoring case; any other value,
            // including an empty one, leaves it false.
            if (string.Compare(this["useamv"], "true", true) == 0)
            {
                _useAMV = true;
            }

            if (string.Compare(this["usecorrection"], "true", true) == 0)
            {
                _useCorrection = true;
            }

            // Stores the criteria as one tab-separated string in session state under the session
            // GUID plus "_MeasurementSearchCriteria", in this fixed order. ProductProfile is not
            // part of it.
            string lf_SearchCriteria = string.Join("\t", new string[]
                                                         {
                                                             SpectroWorkItemGuid,
                                                             CarMake,
                                                             EffectType,
                                                             FormulaCode,
                                                             ProductFamilyMemberNumber,
                                                             FormulaType,
                                                             SearchDatabase
                                                         });

            AddStateObject(PageState.SessionInformation.SessionGUID + "_MeasurementSearchCriteria", lf_SearchCriteria);

            IUserData dl = ApplicationManagement.ManagerFactory.GetManager();
            MixLogicData.ColorData lcd1 = MixLogicData.ColorData.GetPaintData("");

            ao.SpectroWorkItemList lswi1 = dl.FillSpectroWorkItems(Account.GUID, SpectroWorkItemGuid);

            AddStateObject(PageState.SessionInformation.SessionGUID + "_CurrentSpectroWorkItemGuid", SpectroWorkItemGuid);

            int lf_ProductFamilyNumber = lcd1.OldProductFamilyNumber(ProductFamilyMemberNumber);
            string lf_ProductFamilyMemberName = lcd1.OldProductFamilyMember(ProductFamilyMemberNumber);

            PaintObject.StockItemList lsi = dl.FillAllStockItems(Account.GUID, ProductFamilyMemberNumber);

            List<string> lstProductID = new List<string>();

            // Only selected stock items count, and each product id is added once. An empty list
            // ends Load before any payload is built, and Render reports it as an alert.
            foreach (PaintObject.StockItem si in lsi)
            {
                if (si.IsSelected && !lstProductID.Contains(si.ProductId))
                {
                    lstProductID.Add(si.ProductId);
                }
            }

            if (lstProductID.Count == 0)
            {
                _noProductsSelectedInStock = true;
                return;
            }

            // Only the dictionary's values are kept, in enumeration order; each becomes a cn~ line
            // of the payload.
            Dictionary<string, string> dicTonerDesc = lcd1.OldTonersByTonerName(ProductFamilyMemberNumber, lstProductID);

            List<string> usedTonerArray = new List<string>();

            foreach (string s in dicTonerDesc.Keys)
            {
                usedTonerArray.Add(dicTonerDesc[s]);
            }

            // Zero or several matching work items end Load here and leave _sb empty.
            if (lswi1.Count != 1)
            {
                return;
            }

            ao.SpectroWorkItem swi = lswi1[0];

            // An item without an original measurement gets a copy of its last one, so the payload
            // below has an original measurement to send.
            if (swi.OriginalMeasurement.MeasurementInfo == string.Empty)
            {
                swi.OriginalMeasurement.CloneFromObject(swi.LastMeasurement);
            }

            // Maps the database choice, ignoring case: "alldatabases" gives 3, "owncolordatabase"
            // gives 2 and anything else gives 1. AMV below overrides this with 3.
            int lf_datasource;
            switch (SearchDatabase.ToLower())
            {
                case "alldatabases":
                    lf_datasource = 3;
                    break;
                case "owncolordatabase":
                    lf_datasource = 2;
                    break;
                default:
                    lf_datasource = 1;
                    break;
            }

            if (FormulaType.ToLower() == "generated")
            {
                _searchName = "Generate";
            }

            // Unlike the generated check above, this comparison is case-sensitive, so "optimized"
            // gives false.
            bool lf_optimizedFormula = FormulaType == "Optimized";

            if (_useAMV)
            {
                lf_datasource = 3;
                lf_optimizedFormula = true;
                _searchName = "Optimized";
            }

            // With AMV the stored coarseness is kept; otherwise the requested effect type replaces
            // it. The original measurement's effect type is filled from it only while it is -1 and
            // the coarseness parses as an integer. For example, "3" sets 3, and an empty string
            // leaves -1.
            if (!_useAMV)
            {
                swi.Coarseness = EffectType;
            }

            int lf_coarseness;
            if (swi.OriginalMeasurement.CoarsenessEffectType == -1)
            {
                if (int.TryParse(swi.Coarseness, out lf_coarseness))
                {
                    swi.OriginalMeasurement.CoarsenessEffectType = lf_coarseness;
                }
            }

            // The family name, make and formula code replace stored values only when they are
            // non-empty after trimming.
            PaintObject.Family fam = lcd1.GetFamily(ProductFamilyMemberNumber);
            if (fam != null && fam.Name.Length > 0)
            {
                swi.ProductLine = fam.Name;
            }

            if (CarMake.Trim().Length > 0)
            {
                swi.CarMake = CarMake.Trim();
            }

            if (FormulaCode.Trim().Length > 0)
            {
                swi.MixLogicCode = FormulaCode.Trim();
            }

            // The payload is positional. Optional AMV and Correction header lines come first, then
            // fixed fields one per line. The last measurement is included only in correction mode,
            // followed by the settings, the cn~ toner lines and a final in~ line with no trailing
            // newline. A coarseness of "-1" is sent as an empty line, and the bool is written as
            // True or False.
            if (_useAMV)
            {
                _sb.Append("AMV\n");
            }

            if (_useCorrection)
            {
                _sb.Append("Correction\n");
            }

            _sb.Append(string.Format("{0}\n", (swi.Coarseness == "-1" ? string.Empty : swi.Coarseness)));
            _sb.Append(string.Format("{0}\n", lf_ProductFamilyNumber));
            _sb.Append(string.Format("{0}\n", lf_ProductFamilyMemberName));
            _sb.Append(string.Format("{0}\n", ProductProfile));
            _sb.Append(string.Format("{0}\n", lf_optimizedFormula));
            _sb.Append(string.Format("{0}\n", lf_datasource));
            _sb.Append(string.Format("{0}\n", Account.GUID));
            _sb.Append(string.Format("{0}\n", swi.OriginalMeasurement.MeasurementInfo));
            _sb.Append(string.Format("{0}\n", swi.Internal_Id));

            if (_useCorrection)
            {
                _sb.Append(string.Format("{0}\n", swi.LastMeasurement.MeasurementInfo));
            }
            
            _sb.Append(string.Format("{0}\n", swi.PanelName));
            _sb.Append(string.Format("{0}\n", swi.CarMake));
            _sb.Append(string.Format("{0}\n", swi.MixLogicCode));
            _sb.Append(string.Format("{0}\n", Account.Settings.CandidatesResultCount));
            _sb.Append(string.Format("{0}\n", LanguageLookup.FindRfc4646(User.Settings.Language.Name)));
            _sb.Append(string.Format("{0}\n", PageState.SessionInformation.LocalShortDatePattern));
            _sb.Append(string.Format("{0}\n", User.Settings.DefaultMixAmount));
            _sb.Append(string.Format("{0}\n", User.Settings.MixUnitOfMeasure.Name));
            _sb.Append(string.Format("{0}\n", MixLogicSettings.Settings.gs.UseBarGridlines));

            foreach (string row in usedTonerArray)
            {
                _sb.Append(string.Format("cn~{0}\n", row));
            }

            // The final line holds the trimmed make, a tab and the variant codes joined by "|".
            // For example, make M with codes A and B gives in~M\tA|B.
            string[] variantsCodes = lcd1.MixLogicVariantCodes(FormulaCode.Trim());
            _sb.Append(string.Format("in~{0}\t{1}", CarMake.Trim(), string.Join("|", variantsCodes)));
        }

        public XHTML.IDocument Render()
        {
            StringBuilder sb = new StringBuilder();

            // When AMV was requested, the alert path also closes the dialog.
            if (_noProductsSelectedInStock)
            {
                string title = ((Translation.trx)"No products are selected in stock.").ToString();
                string stdTitle = ((Translation.trx)"Candidate Search").ToString();

                sb.Append(string.Format("DoStandardAlert('{0}','{1}');", (js.JString)title, (js.JString)stdTitle));
                sb.Append("\r\n");
                sb.Append("HidePleaseWait();");
                if (_useAMV)
                {
                    sb.Append("\r\nCloseDialog();");
                }
            }
            else
            {
                sb.Append("var txt = '';\r\n");

                string[] lines = _sb.ToString().Split('\n');

                foreach (string line in lines)
                {
                    // Each line is split into pieces of at most 100 characters, each escaped
                    // through js.JString, followed by an escaped CRLF. An empty line still adds
                    // its CRLF.
                    for (int i = 0; i < line.Length; i = i + 100)
                    {
                        int l = i + 100;
                        if (l > line.Length)
                        {
                            l = line.Length;
                        }
                        sb.Append(string.Format("txt += '{0}';\n", (js.JString)line.Substring(i, l - i)));
                    }
                    sb.Append("txt += '\\r\\n';\r\n");
                }

                sb.Append("\r\n");
                sb.Append(string.Format("window.external.ExecuteProcess('ami.exe', 'E {0}', txt, 'ProcessCandidates');\r\n",
                                        _searchName));
            }

            return new TextDocument()
                       {
                           Text = sb.ToString()
                       };
        }
    }
}
