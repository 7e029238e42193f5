/*
 * Builds a correction request for one spectro work item and hands it to an external process. Load
 * checks that the work item links to exactly one completed queue item. It then writes a
 * newline-separated payload into _sb: header lines, an "--END--" marker, an "fh~" formula line and
 * one "ffc~" line per colorant. Any failure sets _hasError and _errorMessage and stops Load early.
 * Render reads that state afterwards. It emits either an alert script or a script that rebuilds
 * the payload as a JavaScript string and passes it to window.external.ExecuteProcess.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using AppObject;
using UniversalObject;
using XHTML;
using MixLogic.App;
using js;

namespace MixLogic.Measurement
{
    internal class GenerateCorrection : StandardPage, IUIPage
    {
        #region Fields

        /// <summary>
        /// Payload shared between Load and Render; Render splits it on '\n' and rebuilds each line
        /// in script form.
        /// </summary>
        private readonly StringBuilder _sb = new StringBuilder();
        private string _errorMessage = string.Empty;
        /// <summary>
        /// When set, Render ignores _sb completely and only shows _errorMessage as an alert.
        /// </summary>
        private bool _hasError;

        #endregion
        #region Load Variables.

        protected string ld_spectroworkitemguid
        {
            get { return this["spectroworkitemguid"]; }
        }

        #endregion
        #region Subclasses

        /// <summary>
        /// Per-colorant row for the "ffc~" lines; WeightPct holds grams until the final loop
        /// replaces it with the fraction of the formula total.
        /// </summary>
        private class OldColorant
        {
            public double WeightPct;
            public string ColorantName = string.Empty;
            public string ColorantNr = string.Empty;
        }

        #endregion
        protected override void Load()
        {
            base.Load();

            // The index of each entry is used below: 0 for an unlinked work item, 1 for several
            // queue items, 2 for an unfinished mix and 3 for an unknown colorant.
            string[] errorMessages = new[]{
                (string)(Translation.trx)"There are no mixes associated with this measurement.",
                (string)(Translation.trx)"Could not find mix associated with this measurement.",
                (string)(Translation.trx)"A correction formula has already been generated for this measure.  The formula associated with this measurement has not been poured and accepted.",
                (string)(Translation.trx)"A communications error occurred with the engine",
            };
            IUserData userData = ApplicationManagement.ManagerFactory.GetManager();
            MixLogicData.ColorData colorData = MixLogicData.ColorData.GetPaintData(string.Empty);
            // Only the work item guid filters this lookup; the other string and zero arguments are
            // left blank.
            caldafen.SpectroWorkItemList wil = userData.FillSpectroWorkItems(Account.GUID,
                                                                     ld_spectroworkitemguid,
                                                                     string.Empty,
                                                                     string.Empty,
                                                                     string.Empty,
                                                                     0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
            // Zero or several matches put only the text Error into the payload and leave _hasError
            // false, so Render still builds the process call around that text.
            if (wil.Count != 1)
            {
                _sb.Append("Error");
                return;
            }

            caldafen.SpectroWorkItem wi = wil[0];

            // An empty QueueItemGUID means no mix was ever linked to this measurement.
            if (wi.QueueItemGUID == string.Empty)
            {
                _hasError = true;
                _errorMessage = errorMessages[0];
                return;
            }

            // The queue item is looked up only by its guid, so more than one hit is reported as an
            // error rather than picking one.
            caldafen.QueueItemList qil = userData.FillQueueItems(string.Empty, wi.QueueItemGUID);
            if (qil.Count > 1)
            {
                _hasError = true;
                _errorMessage = errorMessages[1];
                return;
            }

            if(qil.Count == 0)
            {
                // No queue item remains for the stored guid, so the link is cleared and saved
                // back; the next request for this work item then stops at the empty-guid check
                // above.
                wi.QueueItemGUID = string.Empty;
                userData.SaveSpectroWorkItems(Account.GUID, wi, PageState.SessionInformation.GetLocalDateTime.Ticks);
                _errorMessage = (string)(Translation.trx)"The mix was cancelled.";
                _hasError = true;

                return;//Added to check for wi that is no longer linked to a qi (re-mix)
            }

            caldafen.QueueItem qi = qil[0];

            //If it the mix has not been completed yet
            if (!strcmp(qi.MixStatus, "complete"))
            {
                // The message is the fixed text of entry 2 plus a status sentence. For example, a
                // queue item with MixNumber 12 and MixStatus "pending" gets "Mix number 12 has a
                // status of pending." appended.
                _hasError = true;
                _errorMessage = errorMessages[2];
                if (qi.MixStatus == string.Empty)
                {
                    _errorMessage += (string)(Translation.trx)"The mix has been queued for mixing.";
                }
                else
                {
                    _errorMessage += string.Format((string)(Translation.trx)"Mix number {0} has a status of {1}.", qi.MixNumber, qi.MixStatus);
                }
                return;
            }

            //Save the WiGuid for the correction logic
            AddStateObject(PageState.SessionInformation.SessionGUID + "_CurrentSpectroWorkItemGuid", ld_spectroworkitemguid);

            // The product family number becomes the second header line of the payload.
            int productFamilyNumber = colorData.OldProductFamilyNumber(qi.Formula.ProductNr);

            PaintObject.StockItemList l = userData.FillStockItems(Account.GUID, qi.Formula.ProductNr, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

            // Only selected stock items count, and each product id is added once even if several
            // stock items share it; the toner lookups below use this list.
            List<string> stockItemList = new List<string>();
            foreach (PaintObject.StockItem si in l)
            {
                if (si.IsSelected && !stockItemList.Contains(si.ProductId))
                {
                    stockItemList.Add(si.ProductId);
                }
            }

            // Both maps come from the same product and stock list. tonersById decides whether a
            // formula colorant is known, and its value becomes the colorant number.
            Dictionary<string, string> tonersByName = colorData.OldTonersByTonerName(qi.Formula.ProductNr, stockItemList);
            Dictionary<string, string> tonersById = colorData.OldTonersByTonerId(qi.Formula.ProductNr, stockItemList);

            List<string> colorantList = new List<string>();
            foreach (string s in tonersByName.Keys)
            {
                colorantList.Add(tonersByName[s]);
            }

            // A blank coarseness falls back to the last measurement's coarseness effect type.
            // Because the value is written back onto wi, GetFixedMeasureInformation sees the
            // filled value too.
            if (wi.Coarseness == string.Empty)
            {
                wi.Coarseness = Convert.ToString(wi.LastMeasurement.CoarsenessEffectType);
            }

            // Nine header lines follow in a fixed order, one value per line, ending at the
            // "--END--" marker.
            _sb.Append(string.Format("{0}\n", wi.Coarseness));
            _sb.Append(string.Format("{0}\n",productFamilyNumber));
            _sb.Append(string.Format("{0}\n", qi.Formula.ProfileSpecification));
		    _sb.Append(string.Format("{0}\n", Account.GUID));
            _sb.Append(string.Format("{0}\n", wi.OriginalMeasurement.MeasurementInfo));
            _sb.Append(string.Format("{0}\n", wi.LastMeasurement.MeasurementInfo));
            _sb.Append(string.Format("{0}\n", wi.PanelName));
            _sb.Append(string.Format("{0}\n", wi.CarMake));
            // The measure information is URL-encoded before it is added.
            // GetFixedMeasureInformation also stores the rebuilt string back on qi.Usage as a side
            // effect.
            _sb.Append(string.Format("{0}\n", XHTMLText.URLEncode(GetFixedMeasureInformation(wi,qi))));
            _sb.Append("--END--\n");
            // After the marker, the formula's own measurement info goes on an "fh~" line, followed
            // by the colorant lines.
            _sb.Append(string.Format("fh~{0}\n", qi.Formula.MeasurementInfo));

            // The sum of ActualGrams over the current formula only; colorants taken from the
            // original formula add nothing to it.
            double totalColorantWeightPct = 0;
            List<OldColorant> oldColorants = new List<OldColorant>();
            foreach (PaintObject.FormulaColorant fc in qi.Formula.Colorants)
            {
                totalColorantWeightPct += fc.ActualGrams;
                OldColorant oldColorant = new OldColorant { ColorantName = fc.IngredientName, WeightPct = fc.ActualGrams };
                oldColorants.Add(oldColorant);
                // A colorant whose product id has no toner entry stops the whole build with the
                // engine error. Lines already appended stay in _sb, but Render does not use them
                // once _hasError is set.
                if (tonersById.ContainsKey(fc.ProductId))
                {
                    oldColorant.ColorantNr = tonersById[fc.ProductId];
                    oldColorant.ColorantName = tonersByName[fc.ProductId];
                }
                else
                {
                    _hasError = true;
                    _errorMessage = errorMessages[3];
                    return;
                }
            }

            // Colorants of the first original formula are added with zero weight, so a toner used
            // earlier but dropped from the current formula still appears in the output.
            if (qi.Formula.OriginalFormulas != null && qi.Formula.OriginalFormulas.Count > 0)
            {
                foreach (PaintObject.FormulaColorant fc in qi.Formula.OriginalFormulas[0].Colorants)
                {
                    var oldColorant = new OldColorant { ColorantName = fc.IngredientName, WeightPct = 0 };
                    if (tonersById.ContainsKey(fc.ProductId))
                    {
                        oldColorant.ColorantNr = tonersById[fc.ProductId];
                        oldColorant.ColorantName = tonersByName[fc.ProductId];
                    }
                    // A colorant counts as a duplicate only when both its number and its name
                    // match an entry already in the list.
                    if (!oldColorants.Any(oc => oc.ColorantNr == oldColorant.ColorantNr && oc.ColorantName == oldColorant.ColorantName))
                    {
                        oldColorants.Add(oldColorant);
                    }
                }
            }

            foreach (var oldColorant in oldColorants)
            {
                // Each weight becomes a fraction of the total. For example, 30 g and 10 g give a
                // total of 40, so the values 0.75 and 0.25 are written, and original-only
                // colorants get 0. A total of zero makes the double division produce NaN or
                // infinity, which is written as is.
                oldColorant.WeightPct = oldColorant.WeightPct / totalColorantWeightPct;
                _sb.Append(string.Format("ffc~{0}~{1}~{2}~0~1\n", oldColorant.ColorantNr, oldColorant.ColorantName, oldColorant.WeightPct));
            }
        }

        #region Private Methods
        /// <summary>
        /// Returns the measure information for the payload, a string of fields joined by the
        /// character with code 12. Filling in the fields also stores the result on
        /// qi.Usage.MeasureInformation.
        /// </summary>
        private static string GetFixedMeasureInformation(caldafen.SpectroWorkItem wi, caldafen.QueueItem qi)
        {
            // With no usage record the header line holds an empty string.
            if (qi.Usage == null) return string.Empty;

            if (!string.IsNullOrEmpty(qi.Usage.MeasureInformation))
            {
                //Correction logic in AMI expects all fields to be completed or initialized
                //We are setting the uninitialized ones to an empty string here because of an additional issue when using
                //SpectroSensor where that value will still be null and pouring from history will fail because of an index out of
                //bounds error on the SpectroSensor engine
                var measureInfoParts = qi.Usage.MeasureInformation.Split((char)12);
                // Field 0 is filled from the usage mix logic code, or failing that from the queue
                // item's code, and then has every '*' removed.
                if (string.IsNullOrEmpty(measureInfoParts[0]))
                    measureInfoParts[0] = qi.Usage.MixLogicCode;
                if (string.IsNullOrEmpty(measureInfoParts[0]))
                    measureInfoParts[0] = qi.MixLogicCode;
                if (!string.IsNullOrEmpty(measureInfoParts[0]))
                    measureInfoParts[0] = measureInfoParts[0].Replace("*", string.Empty);
                // Field 10 is only touched when the string has at least 11 fields. It takes the
                // original color code, or else the cleaned field 0.
                if (measureInfoParts.Length > 10 && string.IsNullOrEmpty(measureInfoParts[10]))
                {
                    measureInfoParts[10] = qi.OriginalColorMixlogicCode;
                    if (string.IsNullOrEmpty(measureInfoParts[10]))
                        measureInfoParts[10] = measureInfoParts[0];
                }
                // Fields 16 and 17 are filled from make and color code only when they exist and
                // are empty. Shorter strings keep their length, because no fields are ever
                // appended.
                if (measureInfoParts.Length > 16 && string.IsNullOrEmpty(measureInfoParts[16]))
                    measureInfoParts[16] = qi.Usage.Make;
                if (measureInfoParts.Length > 17 && string.IsNullOrEmpty(measureInfoParts[17]))
                    measureInfoParts[17] = qi.Usage.ColorCode;
                qi.Usage.MeasureInformation = string.Join(((char)12).ToString(), measureInfoParts);
            }
            else
            {
                // With no stored string, a 22-field record is built from scratch. Field 8 is "1"
                // only when coarseness is exactly "8", and "2" otherwise.
                string[] measureInfoParts =
                    {
                        qi.Usage.MixLogicCode,
                        Convert.ToString(wi.Coarseness), Convert.ToString(qi.Usage.ColorDifferenceAfterOptimize),
                        Convert.ToString(qi.Usage.ColorDifferenceBeforeOptimize), Convert.ToString(qi.Usage.ColorRankingClassification),
                        Convert.ToString(qi.Usage.ColorRanking),
                        Convert.ToString(qi.Usage.ColorScore), "false",
                        wi.Coarseness == "8"
                            ? "1"
                            : "2",
                        string.Empty, string.Empty,
                        string.Empty, qi.Formula.ProductNr,
                        string.Empty, "Fenbelix", string.Empty,
                        qi.Usage.Make,
                        qi.Usage.ColorCode, string.Empty,
                        qi.Usage.DateCreated, "false", "0"
                    };

                //Correction logic in AMI expects all fields to be completed or initialized
                //We are setting the uninitialized ones to an empty string here because of an additional issue when using
                //SpectroSensor where that value will still be null and pouring from history will fail because of an index out of
                //bounds error on the SpectroSensor engine
                if (!string.IsNullOrEmpty(measureInfoParts[0]))
                    measureInfoParts[0] = measureInfoParts[0].Replace("*", string.Empty);
                // This mirrors the fallback of the other branch: field 10 repeats the cleaned
                // field 0.
                measureInfoParts[10] = measureInfoParts[0];
                qi.Usage.MeasureInformation = string.Join(((char)12).ToString(), measureInfoParts);
            }
            return qi.Usage.MeasureInformation;
        }
        #endregion

        #region IUIPage Members

        /// <summary>
        /// Output is script text evaluated by the caller, either an alert or a call that runs the
        /// external process with the payload.
        /// </summary>
        public IDocument Render()
        {
            TextDocument doc = new TextDocument();

            if (_hasError)
            {
                doc.Text = string.Format("DoStandardAlert('{0}','{1}');", (JString)_errorMessage, (JString)((Translation.trx)"Generate Correction Error").ToString());
                return doc;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("var txt = '';\r\n");
            // Because _sb ends with '\n', the split yields a last empty element, so the script
            // ends with one extra '\r\n' pair.
            foreach (string line in _sb.ToString().Split('\n'))
            {
                // Lines are cut into 100-character pieces, one statement each. For example, a
                // 250-character line gives pieces 0–100, 100–200 and 200–250, where iEnd is
                // clamped to the line length.
                for (int i = 0; i < line.Length; i += 100)
                {
                    int iEnd = i + 100;

                    if (iEnd > line.Length)
                    {
                        iEnd = line.Length;
                    }

                    sb.Append(string.Format("txt += '{0}';\n", (JString)line.Substring(i, iEnd - i)));
                }

                // The line breaks dropped by Split are restored inside the script string as CR LF.
                sb.Append("txt += '\\r\\n';\r\n");
            }

            sb.Append("\r\n");
            // The built txt is passed as the process input, with ProcessCorrection named as the
            // callback.
            sb.Append("window.external.ExecuteProcess('ami.exe', 'E Correct', txt, 'ProcessCorrection');\r\n");

            doc.Text = sb.ToString();

            return doc;
        }
        #endregion
    }
}
