/*
 * Turns stored color measurements and documentation into JavaScript command text for a client-side
 * color variant descriptor viewer, and adds helpers that reduce ad hoc SQL results to lists of
 * base ratio numbers and that assemble the detail record for a fleet color.
 * ColorVariantDescriptorCommands sends the standard's and variants' codes to one parameterized
 * query. Each code that has a measurement row becomes a full-data viewer call. Variant codes with
 * no row become label-and-chip calls. If the standard has no row, a simple standard call is used
 * instead. The CrossDB methods run the query text they are given and either filter grouped rows by
 * a stock flag or copy the first column. FleetColorDetails fills one ColorDetails object from
 * usage results, availability, several stored procedures and documentation. Every method opens its
 * own connection from ColorData.Context.MasterConnectionString, so they share no state between
 * calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

using js;
using ColorDB;
using PaintObject;

namespace MixLogicData
{
    /// <summary>
    /// color data functionality
    /// </summary>
    public partial class ColorData
    {
        /// <summary>
        /// returns the big javascript string for the color variant descriptor, containing all commands necessary to show the CVD for the given usage results
        /// </summary>
        /// <param name="urStandard"></param>
        /// <param name="urVariants"></param>
        /// <param name="brand"></param>
        /// <param name="colorVariantDescriptorFirstDocumentation"></param>
        /// <param name="colorVariantDescriptorSecondDocumentation"></param>
        /// <returns></returns>
        public string ColorVariantDescriptorCommands(UsageResult urStandard, List<UsageResult> urVariants, string brand, string colorVariantDescriptorFirstDocumentation, string colorVariantDescriptorSecondDocumentation, string colorVariantDescriptorOwnSpayoutDocumentation)
        {
            #region get all color codes
            // Codes are kept in a fixed order, standard first and then variants in list order,
            // because entry i is bound to parameter @code{i} below. A null code is stored as an
            // empty string so the parameter still gets a value.
            List<string> liAll = new List<string>();
            liAll.Add(urStandard.MixLogicCode ?? string.Empty);
            foreach (UsageResult ur in urVariants)
            {
                liAll.Add(ur.MixLogicCode ?? string.Empty);
            }
            if (liAll.Count == 0)
            {
                return "if (!DisableCVD) { cvdViewer.ResetToDefault(); }\r\n";
            }
            #endregion

            #region try to find all measurement data and prepare data sets for variants found
            // sb1 gets the standard's full-data call, sb2 the full-data calls for measured
            // variants, and sb3 a label-and-chip call for each measured variant that matched a
            // usage result. sb5 gets label-and-chip calls for variants with no measurement row.
            // litCodesFound records every code returned by the query, so variants without data can
            // be found later.
            List<string> litCodesFound = new List<string>();
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            StringBuilder sb3 = new StringBuilder();
            StringBuilder sb5 = new StringBuilder();
            List<string> liParams = new List<string>();
            // Makes one placeholder per code for the IN list; with a standard and two variants the
            // clause becomes IN (@code0,@code1,@code2).
            for (int i = 0; i < liAll.Count; i++)
            {
                liParams.Add("@code" + i);
            }
            // The select order matters. ColorCode, ColorId, DiffuseCoarseness and the three glint
            // values come first, followed by six reflectance groups (BMAM15, BMA015, BMA025,
            // BMA045, BMA075, BMA110), each running R400 to R700 in steps of 10. That is 31 values
            // per group and 186 in all, and they become the leading numeric arguments of the
            // viewer call in exactly this order. Only codes that have both a Color row and a
            // BMMeasurement row are returned, sorted by code.
            string strQry =
                string.Format(@"SELECT dbo.Color.ColorCode, dbo.BMMeasurement.ColorId, dbo.BMMeasurement.DiffuseCoarseness, dbo.BMMeasurement.Glint25, dbo.BMMeasurement.Glint45, 
                dbo.BMMeasurement.Glint75, dbo.BMMeasurement.BMAM15_R400, dbo.BMMeasurement.BMAM15_R410, dbo.BMMeasurement.BMAM15_R420, 
                dbo.BMMeasurement.BMAM15_R430, dbo.BMMeasurement.BMAM15_R440, dbo.BMMeasurement.BMAM15_R450, dbo.BMMeasurement.BMAM15_R460, 
                dbo.BMMeasurement.BMAM15_R470, dbo.BMMeasurement.BMAM15_R480, dbo.BMMeasurement.BMAM15_R490, dbo.BMMeasurement.BMAM15_R500, 
                dbo.BMMeasurement.BMAM15_R510, dbo.BMMeasurement.BMAM15_R520, dbo.BMMeasurement.BMAM15_R530, dbo.BMMeasurement.BMAM15_R540, 
                dbo.BMMeasurement.BMAM15_R550, dbo.BMMeasurement.BMAM15_R560, dbo.BMMeasurement.BMAM15_R570, dbo.BMMeasurement.BMAM15_R580, 
                dbo.BMMeasurement.BMAM15_R590, dbo.BMMeasurement.BMAM15_R600, dbo.BMMeasurement.BMAM15_R610, dbo.BMMeasurement.BMAM15_R620, 
                dbo.BMMeasurement.BMAM15_R630, dbo.BMMeasurement.BMAM15_R640, dbo.BMMeasurement.BMAM15_R650, dbo.BMMeasurement.BMAM15_R660, 
                dbo.BMMeasurement.BMAM15_R670, dbo.BMMeasurement.BMAM15_R680, dbo.BMMeasurement.BMAM15_R690, dbo.BMMeasurement.BMAM15_R700, 
                dbo.BMMeasurement.BMA015_R400, dbo.BMMeasurement.BMA015_R410, dbo.BMMeasurement.BMA015_R420, dbo.BMMeasurement.BMA015_R430, 
                dbo.BMMeasurement.BMA015_R440, dbo.BMMeasurement.BMA015_R450, dbo.BMMeasurement.BMA015_R460, dbo.BMMeasurement.BMA015_R470, 
                dbo.BMMeasurement.BMA015_R480, dbo.BMMeasurement.BMA015_R490, dbo.BMMeasurement.BMA015_R500, dbo.BMMeasurement.BMA015_R510, 
                dbo.BMMeasurement.BMA015_R520, dbo.BMMeasurement.BMA015_R530, dbo.BMMeasurement.BMA015_R540, dbo.BMMeasurement.BMA015_R550, 
                dbo.BMMeasurement.BMA015_R560, dbo.BMMeasurement.BMA015_R570, dbo.BMMeasurement.BMA015_R580, dbo.BMMeasurement.BMA015_R590, 
                dbo.BMMeasurement.BMA015_R600, dbo.BMMeasurement.BMA015_R610, dbo.BMMeasurement.BMA015_R620, dbo.BMMeasurement.BMA015_R630, 
                dbo.BMMeasurement.BMA015_R640, dbo.BMMeasurement.BMA015_R650, dbo.BMMeasurement.BMA015_R660, dbo.BMMeasurement.BMA015_R670, 
                dbo.BMMeasurement.BMA015_R680, dbo.BMMeasurement.BMA015_R690, dbo.BMMeasurement.BMA015_R700, dbo.BMMeasurement.BMA025_R400, 
                dbo.BMMeasurement.BMA025_R410, dbo.BMMeasurement.BMA025_R420, dbo.BMMeasurement.BMA025_R430, dbo.BMMeasurement.BMA025_R440, 
                dbo.BMMeasurement.BMA025_R450, dbo.BMMeasurement.BMA025_R460, dbo.BMMeasurement.BMA025_R470, dbo.BMMeasurement.BMA025_R480, 
                dbo.BMMeasurement.BMA025_R490, dbo.BMMeasurement.BMA025_R500, dbo.BMMeasurement.BMA025_R510, dbo.BMMeasurement.BMA025_R520, 
                dbo.BMMeasurement.BMA025_R530, dbo.BMMeasurement.BMA025_R540, dbo.BMMeasurement.BMA025_R550, dbo.BMMeasurement.BMA025_R560, 
                dbo.BMMeasurement.BMA025_R570, dbo.BMMeasurement.BMA025_R580, dbo.BMMeasurement.BMA025_R590, dbo.BMMeasurement.BMA025_R600, 
                dbo.BMMeasurement.BMA025_R610, dbo.BMMeasurement.BMA025_R620, dbo.BMMeasurement.BMA025_R630, dbo.BMMeasurement.BMA025_R640, 
                dbo.BMMeasurement.BMA025_R650, dbo.BMMeasurement.BMA025_R660, dbo.BMMeasurement.BMA025_R670, dbo.BMMeasurement.BMA025_R680, 
                dbo.BMMeasurement.BMA025_R690, dbo.BMMeasurement.BMA025_R700, dbo.BMMeasurement.BMA045_R400, dbo.BMMeasurement.BMA045_R410, 
                dbo.BMMeasurement.BMA045_R420, dbo.BMMeasurement.BMA045_R430, dbo.BMMeasurement.BMA045_R440, dbo.BMMeasurement.BMA045_R450, 
                dbo.BMMeasurement.BMA045_R460, dbo.BMMeasurement.BMA045_R470, dbo.BMMeasurement.BMA045_R480, dbo.BMMeasurement.BMA045_R490, 
                dbo.BMMeasurement.BMA045_R500, dbo.BMMeasurement.BMA045_R510, dbo.BMMeasurement.BMA045_R520, dbo.BMMeasurement.BMA045_R530, 
                dbo.BMMeasurement.BMA045_R540, dbo.BMMeasurement.BMA045_R550, dbo.BMMeasurement.BMA045_R560, dbo.BMMeasurement.BMA045_R570, 
                dbo.BMMeasurement.BMA045_R580, dbo.BMMeasurement.BMA045_R590, dbo.BMMeasurement.BMA045_R600, dbo.BMMeasurement.BMA045_R610, 
                dbo.BMMeasurement.BMA045_R620, dbo.BMMeasurement.BMA045_R630, dbo.BMMeasurement.BMA045_R640, dbo.BMMeasurement.BMA045_R650, 
                dbo.BMMeasurement.BMA045_R660, dbo.BMMeasurement.BMA045_R670, dbo.BMMeasurement.BMA045_R680, dbo.BMMeasurement.BMA045_R690, 
                dbo.BMMeasurement.BMA045_R700, dbo.BMMeasurement.BMA075_R400, dbo.BMMeasurement.BMA075_R410, dbo.BMMeasurement.BMA075_R420, 
                dbo.BMMeasurement.BMA075_R430, dbo.BMMeasurement.BMA075_R440, dbo.BMMeasurement.BMA075_R450, dbo.BMMeasurement.BMA075_R460, 
                dbo.BMMeasurement.BMA075_R470, dbo.BMMeasurement.BMA075_R480, dbo.BMMeasurement.BMA075_R490, dbo.BMMeasurement.BMA075_R500, 
                dbo.BMMeasurement.BMA075_R510, dbo.BMMeasurement.BMA075_R520, dbo.BMMeasurement.BMA075_R530, dbo.BMMeasurement.BMA075_R540, 
                dbo.BMMeasurement.BMA075_R550, dbo.BMMeasurement.BMA075_R560, dbo.BMMeasurement.BMA075_R570, dbo.BMMeasurement.BMA075_R580, 
                dbo.BMMeasurement.BMA075_R590, dbo.BMMeasurement.BMA075_R600, dbo.BMMeasurement.BMA075_R610, dbo.BMMeasurement.BMA075_R620, 
                dbo.BMMeasurement.BMA075_R630, dbo.BMMeasurement.BMA075_R640, dbo.BMMeasurement.BMA075_R650, dbo.BMMeasurement.BMA075_R660, 
                dbo.BMMeasurement.BMA075_R670, dbo.BMMeasurement.BMA075_R680, dbo.BMMeasurement.BMA075_R690, dbo.BMMeasurement.BMA075_R700, 
                dbo.BMMeasurement.BMA110_R400, dbo.BMMeasurement.BMA110_R410, dbo.BMMeasurement.BMA110_R420, dbo.BMMeasurement.BMA110_R430, 
                dbo.BMMeasurement.BMA110_R440, dbo.BMMeasurement.BMA110_R450, dbo.BMMeasurement.BMA110_R460, dbo.BMMeasurement.BMA110_R470, 
                dbo.BMMeasurement.BMA110_R480, dbo.BMMeasurement.BMA110_R490, dbo.BMMeasurement.BMA110_R500, dbo.BMMeasurement.BMA110_R510, 
                dbo.BMMeasurement.BMA110_R520, dbo.BMMeasurement.BMA110_R530, dbo.BMMeasurement.BMA110_R540, dbo.BMMeasurement.BMA110_R550, 
                dbo.BMMeasurement.BMA110_R560, dbo.BMMeasurement.BMA110_R570, dbo.BMMeasurement.BMA110_R580, dbo.BMMeasurement.BMA110_R590, 
                dbo.BMMeasurement.BMA110_R600, dbo.BMMeasurement.BMA110_R610, dbo.BMMeasurement.BMA110_R620, dbo.BMMeasurement.BMA110_R630, 
                dbo.BMMeasurement.BMA110_R640, dbo.BMMeasurement.BMA110_R650, dbo.BMMeasurement.BMA110_R660, dbo.BMMeasurement.BMA110_R670, 
                dbo.BMMeasurement.BMA110_R680, dbo.BMMeasurement.BMA110_R690, dbo.BMMeasurement.BMA110_R700
                FROM dbo.Color INNER JOIN dbo.BMMeasurement ON dbo.Color.ColorId = dbo.BMMeasurement.ColorId
                WHERE (dbo.Color.ColorCode in ({0})) ORDER BY dbo.Color.ColorCode", string.Join(",", liParams.ToArray()));
            using (SqlConnection conn = new SqlConnection(ColorData.Context.MasterConnectionString))
            {
                conn.Open();
                using (SqlCommand comm = new SqlCommand(strQry, conn))
                {
                    // Binds each placeholder to the code at the same index, so liParams and liAll
                    // must stay the same length and in step.
                    for (int i = 0; i < liParams.Count; i++)
                    {
                        comm.Parameters.AddWithValue(liParams[i], liAll[i]);
                    }
                    using (IDataReader dr = comm.ExecuteReader())
                    {
                        // Ordinals are looked up once, on the first row, and reused for all later
                        // rows. Every column after Glint75 is treated as reflectance data, so a
                        // column inserted after Glint75 in the select would be read as one more
                        // reflectance value.
                        int iColorCode = -1, iDiffuseCoarseness = -1, iGlint25 = -1, iGlint45 = -1, iGlint75 = -1, iMeasurementDataStart = -1;
                        bool bFirst = false;
                        while (dr.Read())
                        {
                            if (!bFirst)
                            {
                                iColorCode = dr.GetOrdinal("ColorCode");
                                iDiffuseCoarseness = dr.GetOrdinal("DiffuseCoarseness");
                                iGlint25 = dr.GetOrdinal("Glint25");
                                iGlint45 = dr.GetOrdinal("Glint45");
                                iGlint75 = dr.GetOrdinal("Glint75");
                                iMeasurementDataStart = iGlint75 + 1;
                                bFirst = true;
                            }

                            // GetString and GetDouble are called without a DBNull check, so a NULL
                            // in code, coarseness or glint makes the read throw.
                            string code = dr.GetString(iColorCode);
                            double diffuseCoarseness = dr.GetDouble(iDiffuseCoarseness);
                            double glint25 = dr.GetDouble(iGlint25);
                            double glint45 = dr.GetDouble(iGlint45);
                            double glint75 = dr.GetDouble(iGlint75);
                            List<string> lis = new List<string>();
                            for (int i = iMeasurementDataStart; i < dr.FieldCount; i++)
                            {
                                // Invariant culture keeps '.' as the decimal separator, so the
                                // numbers remain valid JavaScript literals whatever the server
                                // culture is.
                                lis.Add(Convert.ToString(dr.GetDouble(i), CultureInfo.InvariantCulture));
                            }
                            litCodesFound.Add(code);
                            // A row whose code equals the standard's code, compared
                            // case-sensitively, becomes the standard. Every other row is treated
                            // as a variant.
                            if (code == urStandard.MixLogicCode)
                            {
                                string firstChip = string.Empty;
                                string secondChip = string.Empty;
                                // A documentation entry counts only when its brand name matches
                                // brand, ignoring case. Its chip goes to the first slot if its
                                // name matches the first documentation name, otherwise to the
                                // second slot if it matches the second name. When several entries
                                // match, the last one wins.
                                foreach (DocumentationDetail documentation in urStandard.Documentations)
                                {
                                    if (string.Compare(documentation.Brand.Name, brand, true) == 0)
                                    {
                                        if (string.Compare(documentation.Name, colorVariantDescriptorFirstDocumentation, true) == 0)
                                        {
                                            firstChip = documentation.ChipLocation;
                                        }
                                        else if (string.Compare(documentation.Name, colorVariantDescriptorSecondDocumentation, true) == 0)
                                        {
                                            secondChip = documentation.ChipLocation;
                                        }
                                    }
                                }
                                // When the first documentation name is "ColorMap", ignoring case,
                                // the first chip is replaced by the standard's ColorMap. The
                                // second slot is checked only when the first name is not
                                // "ColorMap", so at most one slot takes ColorMap.
                                if (string.Compare(colorVariantDescriptorFirstDocumentation, "ColorMap", true) == 0)
                                {
                                    firstChip = urStandard.ColorMap;
                                }
                                else if (string.Compare(colorVariantDescriptorSecondDocumentation, "ColorMap", true) == 0)
                                {
                                    secondChip = urStandard.ColorMap;
                                }
                                // OTOP values "Matt", "Solid" or "twocoat", ignoring case, map to
                                // "Solid". Any other value, including null, maps to "Effect".
                                string sOTOP = "Effect";
                                if (string.Compare(urStandard.OTOP, "Matt", true) == 0 || string.Compare(urStandard.OTOP, "Solid", true) == 0 || string.Compare(urStandard.OTOP, "twocoat", true) == 0)
                                {
                                    sOTOP = "Solid";
                                }
                                // Produces one line of the form cvdViewer.SetStandard(<186
                                // reflectances>, coarseness, g25, g45, g75, 'Solid', 'code',
                                // 'chip1', 'chip2', pastMixCount, ''). The final argument is
                                // always an empty string.
                                sb1.Append(string.Format(CultureInfo.InvariantCulture, "cvdViewer.SetStandard({0}, {1}, {2}, {3}, {4}, '{5}', '{6}', '{7}', '{8}', {9}, '{10}');\r\n", string.Join(",", lis.ToArray()), diffuseCoarseness, glint25, glint45, glint75, sOTOP, code, firstChip, secondChip, urStandard.PastMixCount, string.Empty));
                            }
                            else
                            {
                                // Looks up the usage result that owns this row's code. If none
                                // matches, urTheOne stays null, both chips stay empty and the
                                // past-mix count passed to the viewer is 0.
                                UsageResult urTheOne = null;
                                int iVariantPartial = 0;
                                string firstChip = string.Empty;
                                string secondChip = string.Empty;
                                string ownSprayOutIdPath = string.Empty;
                                foreach (UsageResult ur in urVariants)
                                {
                                    if (ur.MixLogicCode == code)
                                    {
                                        urTheOne = ur;
                                        iVariantPartial = ur.PastMixCount;
                                        foreach (DocumentationDetail documentation in ur.Documentations)
                                        {
                                            if (string.Compare(documentation.Brand.Name, brand, true) == 0)
                                            {
                                                if (string.Compare(documentation.Name, colorVariantDescriptorFirstDocumentation, true) == 0)
                                                {
                                                    firstChip = documentation.ChipLocation;
                                                }
                                                else if (string.Compare(documentation.Name, colorVariantDescriptorSecondDocumentation, true) == 0)
                                                {
                                                    secondChip = documentation.ChipLocation;
                                                }
                                            }
                                            else if (string.Compare(documentation.Name, colorVariantDescriptorOwnSpayoutDocumentation, true) == 0)
                                            {
                                                ownSprayOutIdPath = documentation.ChipLocation;
                                            }
                                        }

                                        // Every branch ends with break, so only the first variant
                                        // whose code equals the row's code is used, even if later
                                        // variants share the code.
                                        if (string.Compare(colorVariantDescriptorFirstDocumentation, "ColorMap", true) == 0)
                                        {
                                            firstChip = ur.ColorMap;
                                            break;
                                        }
                                        else if (string.Compare(colorVariantDescriptorSecondDocumentation, "ColorMap", true) == 0)
                                        {
                                            secondChip = ur.ColorMap;
                                            break;
                                        }
                                        break;
                                    }
                                }
                                string sOTOP = "Effect";
                                // The finish class comes from the standard's OTOP, not the
                                // variant's, so every variant line carries the same class as the
                                // standard.
                                if (string.Compare(urStandard.OTOP, "Matt", true) == 0 || string.Compare(urStandard.OTOP, "Solid", true) == 0 || string.Compare(urStandard.OTOP, "twocoat", true) == 0)
                                {
                                    sOTOP = "Solid";
                                }
                                // A full-data variant line is added for every measured
                                // non-standard row, including rows with no matching usage result.
                                sb2.Append(string.Format(CultureInfo.InvariantCulture, "cvdViewer.AddVisualizedVariant({0}, {1}, {2}, {3}, {4}, '{5}', '{6}', '{7}', '{8}', {9}, '{10}');\r\n", string.Join(",", lis.ToArray()), diffuseCoarseness, glint25, glint45, glint75, sOTOP, code, firstChip, secondChip, iVariantPartial, string.Empty));
                                // The label-and-chip form for a measured variant is kept in sb3.
                                // It reaches the output only when the standard has no measurement
                                // row and sb3 takes the place of sb2. The label is the own color
                                // description, a space and the code for own variants (for example
                                // "Fleet blue X1"), otherwise just the code, passed through
                                // js.JString. The third argument joins the second chip and the
                                // own-sprayout path with ColorDocTwoSprayoutIdLocation.
                                if (urTheOne != null)
                                {
                                    sb3.Append(string.Format("cvdViewer.AddNonVisualizedVariant('{0}', '{1}', '{2}', {3});\r\n", (js.JString)(urTheOne.IsOwnVariant ? urTheOne.OwnColorDescription + " " + urTheOne.MixLogicCode : urTheOne.MixLogicCode), firstChip, ColorDocTwoSprayoutIdLocation(secondChip, ownSprayOutIdPath), urTheOne.PastMixCount));
                                }
                            }
                        }
                    }
                }
            }
            // Variants whose code was not returned by the query, compared case-sensitively, get
            // only a label-and-chip line in sb5. A variant with a null code is never in
            // litCodesFound, so it always ends up here.
            foreach (UsageResult ur in urVariants)
            {
                if (!litCodesFound.Contains(ur.MixLogicCode))
                {
                    string firstChip = string.Empty;
                    string secondChip = string.Empty;
                    string ownSprayOutIdPath = string.Empty;
                    foreach (DocumentationDetail documentation in ur.Documentations)
                    {
                        if (string.Compare(documentation.Brand.Name, brand, true) == 0)
                        {
                            if (string.Compare(documentation.Name, colorVariantDescriptorFirstDocumentation, true) == 0)
                            {
                                firstChip = documentation.ChipLocation;
                            }
                            else if (string.Compare(documentation.Name, colorVariantDescriptorSecondDocumentation, true) == 0)
                            {
                                secondChip = documentation.ChipLocation;
                            }
                        }
                        // Unlike the measured-variant branch, the own-sprayout path is taken from
                        // any documentation with that name, whatever its brand.
                        if (string.Compare(documentation.Name, colorVariantDescriptorOwnSpayoutDocumentation, true) == 0)
                        {
                            ownSprayOutIdPath = documentation.ChipLocation;
                        }
                    }
                    if (string.Compare(colorVariantDescriptorFirstDocumentation, "ColorMap", true) == 0)
                    {
                        firstChip = ur.ColorMap;
                    }
                    else if (string.Compare(colorVariantDescriptorSecondDocumentation, "ColorMap", true) == 0)
                    {
                        secondChip = ur.ColorMap;
                    }
                    sb5.Append(string.Format("cvdViewer.AddNonVisualizedVariant('{0}', '{1}', '{2}', {3});\r\n", (js.JString)(ur.IsOwnVariant ? ur.OwnColorDescription + " " + ur.MixLogicCode : ur.MixLogicCode), firstChip, ColorDocTwoSprayoutIdLocation(secondChip, ownSprayOutIdPath), ur.PastMixCount));
                }
            }
            #endregion

            #region add all javescript code together and return it to calling procedure
            StringBuilder sb = new StringBuilder();
            // An empty sb1 means the standard had no measurement row. The standard is then sent
            // with SetStandardSimple, using only its code, chips and past-mix count.
            if (sb1.Length == 0)
            {
                string firstChip = string.Empty;
                string secondChip = string.Empty;
                string ownSprayOutIdPath = string.Empty;
                foreach (DocumentationDetail documentation in urStandard.Documentations)
                {
                    if (string.Compare(documentation.Brand.Name, brand, true) == 0)
                    {
                        if (string.Compare(documentation.Name, colorVariantDescriptorFirstDocumentation, true) == 0)
                        {
                            firstChip = documentation.ChipLocation;
                        }
                        else if (string.Compare(documentation.Name, colorVariantDescriptorSecondDocumentation, true) == 0)
                        {
                            secondChip = documentation.ChipLocation;
                        }
                    }
                    else if (string.Compare(documentation.Name, colorVariantDescriptorOwnSpayoutDocumentation, true) == 0)
                    {
                        ownSprayOutIdPath = documentation.ChipLocation;
                    }  
                }

                sb1.Append(string.Format("cvdViewer.SetStandardSimple('{0}', '{1}', '{2}', {3});\r\n", urStandard.MixLogicCode, firstChip, ColorDocTwoSprayoutIdLocation(secondChip, ownSprayOutIdPath), urStandard.PastMixCount));
                // Without the standard's measurement data, the full-data variant lines are dropped
                // and the label-and-chip lines for measured variants are used instead. Variants
                // without measurements in sb5 are appended either way.
                sb2 = sb3;
            }
            if (sb1.Length == 0)
            {
                sb.Append("SwitchToStandardVariantView();");
            }
            else
            {
                // The whole script runs only when the page's DisableCVD flag is false. The order
                // is required: reset first, then the header texts taken from the two documentation
                // names and passed through js.JString, then the standard, then the variants, and
                // Render last so the viewer draws only after all data has been added.
                sb.Append("if (!DisableCVD) {\r\n");
                sb.Append("  cvdViewer.ResetToDefault();\r\n");
                sb.Append("  cvdViewer.ColorScalaProHeaderText = '" + (string)(js.JString)colorVariantDescriptorFirstDocumentation + "';\r\n");
                sb.Append("  cvdViewer.ColorMapHeaderText = '" + (string)(js.JString)colorVariantDescriptorSecondDocumentation + "';\r\n");
                sb.Append(sb1);
                sb.Append(sb2);
                sb.Append(sb5);
                sb.Append("  cvdViewer.Render();\r\n");
                sb.Append("}\r\n");
            }
            return sb.ToString();
            #endregion
        }

        /// <summary>
        /// color doc two value is before the tab, sprayout id location after it
        /// </summary>
        /// <param name="colorDocTwo"></param>
        /// <param name="sprayoutIdLocation"></param>
        /// <returns></returns>
        private string ColorDocTwoSprayoutIdLocation(string colorDocTwo, string sprayoutIdLocation)
        {
            // Joins the two values with a tab when both are present, for example ("chipB",
            // "path9") gives "chipB\tpath9". If only one is non-empty it is returned alone, and if
            // both are null or empty the result is an empty string.
            if (!string.IsNullOrEmpty(colorDocTwo) && !string.IsNullOrEmpty(sprayoutIdLocation))
            {
                return colorDocTwo + "\t" + sprayoutIdLocation;
            }
            else if (!string.IsNullOrEmpty(colorDocTwo))
            {
                return colorDocTwo;
            }
            else if (!string.IsNullOrEmpty(sprayoutIdLocation))
            {
                return sprayoutIdLocation;
            }

            return string.Empty;
        }

        /// <summary>
        /// Each row of the given query is read as (int first key, int second key, stock flag,
        /// additive name). Rows are grouped by the two keys, and the second key of each group is
        /// returned only when none of the group's additives is flagged out of stock.
        /// </summary>
        public List<string> CrossDBBaseRatioCombinationNumbersWithSelectedStock(string qry)
        {
            List<string> lisBaseRatioCombinations = new List<string>();
            Hashtable htDict1 = new Hashtable();
            using (SqlConnection conn = new SqlConnection(ColorData.Context.MasterConnectionString))
            {
                conn.Open();
                using (SqlCommand comm = new SqlCommand(qry, conn))
                {
                    using (IDataReader dr = comm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            int iBaseRatioCombNum = dr.GetInt32(0);
                            int iBaseStockNum = dr.GetInt32(1);
                            bool bHasInStock = false;
                            // The stock flag counts as in stock only when its text is "true",
                            // ignoring case, or exactly "1". NULL or any other value counts as out
                            // of stock.
                            if (!dr.IsDBNull(2))
                            {
                                if (string.Compare(dr[2].ToString(), "true", true) == 0 || dr[2].ToString() == "1")
                                    bHasInStock = true;
                            }

                            string sAdditiveName = dr.GetString(3);
                            // The composite key is the two numbers separated by a tab, for example
                            // 12 and 5 give "12\t5", so the parts can be split apart again below.
                            string key = iBaseRatioCombNum + "\t" + iBaseStockNum;
                            Hashtable htDict2;
                            if (htDict1.ContainsKey(key))
                            {
                                htDict2 = htDict1[key] as Hashtable;
                            }
                            else
                            {
                                htDict2 = new Hashtable();
                                htDict1.Add(key, htDict2);
                            }
                            if (htDict2 != null)
                            {
                                // Additive flags are stored as the strings "true" or "false". A
                                // repeated additive in the same group is overwritten by its later
                                // row.
                                if (htDict2.ContainsKey(sAdditiveName))
                                {
                                    htDict2[sAdditiveName] = bHasInStock.ToString().ToLower();
                                }
                                else
                                {
                                    htDict2.Add(sAdditiveName, bHasInStock.ToString().ToLower());
                                }
                            }
                        }
                    }
                }
            }
            // Groups are visited in Hashtable order, so the result order is not defined. For
            // example, "12\t5" with additives A=true and B=false is skipped, and "12\t6" with only
            // A=true adds "6". The same number can appear more than once when it pairs with
            // several first-key values.
            foreach (string sKey in htDict1.Keys)
            {
                Hashtable htDict2 = htDict1[sKey] as Hashtable;
                if (htDict2 != null)
                {
                    bool bCanAdd = true;
                    foreach (string addi in htDict2.Keys)
                    {
                        if (htDict2[addi].ToString() == "false")
                        {
                            bCanAdd = false;
                            break;
                        }
                    }
                    if (bCanAdd)
                        lisBaseRatioCombinations.Add(sKey.Split('\t')[1]);
                }
            }
            return lisBaseRatioCombinations;
        }

        /// <summary>
        /// Works the same way as CrossDBBaseRatioCombinationNumbersWithSelectedStock: rows are
        /// grouped by (first, second) key and a group is kept only if no additive in it is flagged
        /// out of stock. The difference is that this method returns the first key, which can repeat
        /// when it pairs with several second-key values.
        /// </summary>
        public List<string> CrossDBBaseRatioNumbersWithSelectedStock(string qry)
        {
            List<string> lisBaseRatios = new List<string>();
            Hashtable htDict1 = new Hashtable();
            using (SqlConnection conn = new SqlConnection(ColorData.Context.MasterConnectionString))
            {
                conn.Open();
                using (SqlCommand comm = new SqlCommand(qry, conn))
                {
                    using (IDataReader dr = comm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            int iBaseRatioCombNum = dr.GetInt32(0);
                            int iBaseStockNum = dr.GetInt32(1);
                            bool bHasInStock = false;
                            if (!dr.IsDBNull(2))
                            {
                                if (string.Compare(dr[2].ToString(), "true", true) == 0 || dr[2].ToString() == "1")
                                    bHasInStock = true;
                            }

                            string sAdditiveName = dr.GetString(3);
                            string key = iBaseRatioCombNum + "\t" + iBaseStockNum;
                            Hashtable htDict2;
                            if (htDict1.ContainsKey(key))
                            {
                                htDict2 = htDict1[key] as Hashtable;
                            }
                            else
                            {
                                htDict2 = new Hashtable();
                                htDict1.Add(key, htDict2);
                            }
                            if (htDict2 != null)
                            {
                                if (htDict2.ContainsKey(sAdditiveName))
                                {
                                    htDict2[sAdditiveName] = bHasInStock.ToString().ToLower();
                                }
                                else
                                {
                                    htDict2.Add(sAdditiveName, bHasInStock.ToString().ToLower());
                                }
                            }
                        }
                    }
                }
            }
            foreach (string sKey in htDict1.Keys)
            {
                Hashtable htDict2 = htDict1[sKey] as Hashtable;
                if (htDict2 != null)
                {
                    bool bCanAdd = true;
                    foreach (string addi in htDict2.Keys)
                    {
                        if (htDict2[addi].ToString() == "false")
                        {
                            bCanAdd = false;
                            break;
                        }
                    }
                    if (bCanAdd)
                        lisBaseRatios.Add(sKey.Split('\t')[0]);
                }
            }
            return lisBaseRatios;
        }

        /// <summary>
        /// Returns the first column of each row, which must be a non-null int, as text in row
        /// order.
        /// </summary>
        public List<string> CrossDBColorBaseRatioNumbersWithSelectedStock(string qry)
        {
            List<string> lisBaseRatios = new List<string>();
            using (SqlConnection conn = new SqlConnection(ColorData.Context.MasterConnectionString))
            {
                conn.Open();
                using (SqlCommand comm = new SqlCommand(qry, conn))
                {
                    using (IDataReader dr = comm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            int iBaseRatioCombNum = dr.GetInt32(0);
                            lisBaseRatios.Add(Convert.ToString(iBaseRatioCombNum));
                        }
                    }
                }
            }
            return lisBaseRatios;
        }

        /// <summary>
        /// Returns the first column of each row as a string in row order. A NULL in that column
        /// makes GetString throw.
        /// </summary>
        public List<string> CrossDBRatioAdditivesInStock(string qry)
        {
            List<string> lisBaseRatios = new List<string>();
            using (SqlConnection conn = new SqlConnection(ColorData.Context.MasterConnectionString))
            {
                conn.Open();
                using (SqlCommand comm = new SqlCommand(qry, conn))
                {
                    using (IDataReader dr = comm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            string sVal = dr.GetString(0);
                            lisBaseRatios.Add(sVal);
                        }
                    }
                }
            }
            return lisBaseRatios;
        }

        /// <summary>
        /// Builds a ColorDetails object from ObjectMap.ActiveMap and fills it with availability,
        /// fleet companies, code systems, documentation and descriptions. Availability, usage
        /// results, fleet companies and code systems are looked up with colorid, while
        /// documentation and descriptions use variantcolorid.
        /// </summary>
        public ColorDetails FleetColorDetails(string mixLogicCode, string colorid, string variantcolorid)
        {
            ColorDetails cd = ObjectMap.ActiveMap.ColorDetails;
            BrandList brands = Brands();
            // Maps each lowercased family product number to "brand\tfamily". When two families
            // share a product number, the first one seen wins.
            Hashtable htBrandProd = new Hashtable();
            foreach (Brand brand in brands)
            {
                foreach (Family family in brand.Families)
                {
                    if (!htBrandProd.ContainsKey(family.ProductNumber.ToLower()))
                    {
                        htBrandProd.Add(family.ProductNumber.ToLower(), brand.Name + "\t" + family.Name);
                    }
                }
            }
            List<UsageResult> lisUsages = FleetUsageResults(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, mixLogicCode, string.Empty, string.Empty, colorid);
            // Product numbers from ColorAvailability are matched without regard to case. A number
            // with no known family adds no availability entry.
            foreach (string sProdNum in ColorAvailability(mixLogicCode).ToArray())
            {
                if (htBrandProd.Contains(sProdNum.ToLower()))
                {
                    string[] sa = htBrandProd[sProdNum.ToLower()].ToString().Split('\t');
                    AvailabilityDetail availability = ObjectMap.ActiveMap.AvailabilityDetail;
                    availability.Brand = sa[0];
                    availability.ProductLine = sa[1];
                    availability.ProductNumber = sProdNum;
                    cd.Availability.Add(availability);
                }
            }
            // Only columns 0 and 2 of the fleet procedure are used, as company and group. NULLs
            // become empty strings and the country is always empty.
            using (IDataReader sqldr = ExecuteStoredProcedure("MXPFleetCompany", new SqlParameter[] { (SqlParameter)new SafeSqlParameter("@ColorId", colorid) }))
            {
                while (sqldr.Read())
                {
                    string fleetCompany1 = sqldr.IsDBNull(0) ? string.Empty : sqldr[0].ToString();
                    string fleetCompany3 = sqldr.IsDBNull(2) ? string.Empty : sqldr[2].ToString();
                    FleetCompanyDetail fleetCompany = ObjectMap.ActiveMap.FleetCompanyDetail;
                    fleetCompany.Country = string.Empty;
                    fleetCompany.FleetCompany = fleetCompany1;
                    fleetCompany.FleetGroup = fleetCompany3;
                    cd.FleetCompany.Add(fleetCompany);
                }
            }
            using (IDataReader sqldr = ExecuteStoredProcedure("MXPColorCodeSystems", new SqlParameter[] { (SqlParameter)new SafeSqlParameter("@ColorId", colorid) }))
            {
                ArrayList al = new ArrayList();
                while (sqldr.Read())
                {
                    string codeSystem = sqldr.IsDBNull(1) ? string.Empty : sqldr[1].ToString();
                    string code = sqldr.IsDBNull(2) ? string.Empty : sqldr[2].ToString();
                    // Code-system entries are deduplicated by the code system and code joined with
                    // no separator, so a repeated pair is added once.
                    if (!al.Contains(codeSystem + code))
                    {
                        al.Add(codeSystem + code);
                        ColorCodeDetail colorCode = ObjectMap.ActiveMap.ColorCodeDetail;
                        colorCode.CodeSystem = codeSystem;
                        colorCode.Code = code;
                        cd.ColorCode.Add(colorCode);
                    }
                }
            }
            // From this point colorid holds the variant id. Each usage result gets it as
            // ExternalColorID before GetDocumention runs, and the description procedure below is
            // also called with it.
            colorid = variantcolorid;
            foreach (UsageResult ur in lisUsages)
            {
                ur.ExternalColorID = colorid;
            }
            GetDocumention(lisUsages);
            foreach (UsageResult ur in lisUsages)
            {
                foreach (DocumentationDetail dd in ur.Documentations)
                {
                    // Documentation from all usage results is merged into one list. Duplicates are
                    // skipped as far as the list's Contains and the equality of
                    // DocumentationDetail treat them as equal.
                    if (!cd.Documentation.Contains(dd))
                    {
                        cd.Documentation.Add(dd);
                    }
                }
            }
            using (IDataReader sqldr = ExecuteStoredProcedure("MXPColorDescription", new SqlParameter[] { (SqlParameter)new SafeSqlParameter("@ColorId", colorid) }))
            {
                while (sqldr.Read())
                {
                    // Columns 1 and 4 of the description procedure are read as description and
                    // language, with NULLs turned into empty strings. Every row adds one
                    // description entry without any deduplication.
                    string description = sqldr.IsDBNull(1) ? string.Empty : sqldr[1].ToString();
                    string language = sqldr.IsDBNull(4) ? string.Empty : sqldr[4].ToString();
                    ColorDescriptionDetail colorDescription = ObjectMap.ActiveMap.ColorDescriptionDetail;
                    colorDescription.Language = language;
                    colorDescription.Description = description;
                    cd.ColorDescription.Add(colorDescription);
                }
            }
            return cd;
        }

    }

}
