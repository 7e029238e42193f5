using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace MixLogicData
{
    /// <summary>
    /// The members MixLogic calls for the own colour bank, Color On Display, the first-run defaults and
    /// the SyncLogic server pages (account information, Automatchic updates).
    /// </summary>
    public partial class ColorData
    {
        /// <summary>
        /// The unnamed instance, the same as GetPaintData(string.Empty).
        /// </summary>
        public static ColorData GetPaintData()
        {
            return GetPaintData(string.Empty);
        }

        /// <summary>
        /// The own colours of the list whose measurement is kept in the Automatchic own colour bank
        /// (AMOwnColorBank.Imitation.OwnColorId), as upper-case guids; the callers compare them
        /// with ToUpper().
        /// </summary>
        public List<string> CheckOwnColorBank(List<string> ownColorGuids)
        {
            List<string> found = new List<string>();
            if (ownColorGuids.Count == 0)
            {
                return found;
            }
            List<string> liParams = new List<string>();
            for (int i = 0; i < ownColorGuids.Count; i++)
            {
                liParams.Add("@guid" + i);
            }
            using (SqlConnection conn = new SqlConnection(MixLogicSettings.Settings.gs.AMConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase("AMOwnColorBank");
                using (SqlCommand comm = new SqlCommand(string.Format("SELECT DISTINCT OwnColorId FROM Imitation WHERE OwnColorId IN ({0})", string.Join(",", liParams.ToArray())), conn))
                {
                    for (int i = 0; i < liParams.Count; i++)
                    {
                        comm.Parameters.AddWithValue(liParams[i], ownColorGuids[i]);
                    }
                    using (IDataReader dr = comm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            found.Add(dr[0].ToString().ToUpper());
                        }
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Color On Display: for each MixLogic code with a measurement (BMMeasurement), the start
        /// of the chip viewer (ComPaintPalette) call that shows it: "AddBykMacEffect(" for metallic
        /// or pearl colours (the OTOP rule of the callers' placeholders), else "AddBykMacSolid(",
        /// then the reflectances (angles 15as, 15, 25, 45, 75 and 110, 400 to 700 nm in steps of 10,
        /// the order of the CVD query); an effect adds the coarseness, the three glint values and
        /// whether it is a pearl. The callers append the info text, icons, group, seed and the
        /// closing bracket. Codes without a measurement get no entry, and the callers show a
        /// placeholder for them.
        /// </summary>
        public Hashtable ColorOnDisplayCommands(List<string> mixLogicCodes)
        {
            Hashtable ht = new Hashtable();
            if (mixLogicCodes.Count == 0)
            {
                return ht;
            }
            List<string> liParams = new List<string>();
            for (int i = 0; i < mixLogicCodes.Count; i++)
            {
                liParams.Add("@code" + i);
            }
            List<string> liColumns = new List<string>();
            foreach (string angle in new[] { "AM15", "A015", "A025", "A045", "A075", "A110" })
            {
                for (int wavelength = 400; wavelength <= 700; wavelength += 10)
                {
                    liColumns.Add(string.Format("dbo.BMMeasurement.BM{0}_R{1}", angle, wavelength));
                }
            }
            string strQry = string.Format(@"SELECT dbo.Color.ColorCode, dbo.OriginalColorType.StandardDescription, dbo.BMMeasurement.DiffuseCoarseness,
                dbo.BMMeasurement.Glint25, dbo.BMMeasurement.Glint45, dbo.BMMeasurement.Glint75, {0}
                FROM dbo.Color INNER JOIN dbo.BMMeasurement ON dbo.Color.ColorId = dbo.BMMeasurement.ColorId
                LEFT OUTER JOIN dbo.OriginalColorType ON dbo.Color.OriginalColorTypeId = dbo.OriginalColorType.OriginalColorTypeId
                WHERE (dbo.Color.ColorCode in ({1}))", string.Join(", ", liColumns.ToArray()), string.Join(",", liParams.ToArray()));
            using (SqlConnection conn = new SqlConnection(Context.ConnectionString))
            {
                conn.Open();
                using (SqlCommand comm = new SqlCommand(strQry, conn))
                {
                    for (int i = 0; i < liParams.Count; i++)
                    {
                        comm.Parameters.AddWithValue(liParams[i], mixLogicCodes[i]);
                    }
                    using (IDataReader dr = comm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            string otop = dr.IsDBNull(1) ? string.Empty : dr.GetString(1).ToLower();
                            List<string> lis = new List<string>();
                            for (int i = 6; i < dr.FieldCount; i++)
                            {
                                lis.Add(dr.GetDouble(i).ToString(CultureInfo.InvariantCulture));
                            }
                            ht[dr.GetString(0)] = (otop.IndexOf("metallic") >= 0 || otop.IndexOf("pearl") >= 0)
                                ? string.Format(CultureInfo.InvariantCulture, "AddBykMacEffect({0}, {1}, {2}, {3}, {4}, {5}",
                                    string.Join(",", lis.ToArray()), dr.GetDouble(2), dr.GetDouble(3), dr.GetDouble(4), dr.GetDouble(5), otop.IndexOf("pearl") >= 0 ? "true" : "false")
                                : "AddBykMacSolid(" + string.Join(",", lis.ToArray());
                        }
                    }
                }
            }
            return ht;
        }

        /// <summary>
        /// The market's defaults for a new account (DefaultSettings), each as "key&lt;TAB&gt;value";
        /// FirstRun applies them by key.
        /// </summary>
        public List<string> GetDefaultSettings()
        {
            List<string> settings = new List<string>();
            using (SqlConnection conn = new SqlConnection(Context.ConnectionString))
            {
                conn.Open();
                using (SqlCommand comm = new SqlCommand("SELECT Name, Value FROM DefaultSettings", conn))
                {
                    using (IDataReader dr = comm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            settings.Add(dr[0] + "\t" + dr[1]);
                        }
                    }
                }
            }
            return settings;
        }

        /// <summary>
        /// The account information the configuration database holds for an active licence key:
        /// "name&lt;TAB&gt;report language&lt;TAB&gt;custom&lt;TAB&gt;feature~feature~...", the features being
        /// those recorded for the key in CustomerFeature (StockMgt, Automatchic, ReadyToSpray,
        /// RegisterUse). An unknown or inactive key gives an empty string.
        /// </summary>
        public string GetAccountInformation(string login)
        {
            string information = string.Empty;
            List<string> features = new List<string>();
            using (SqlConnection conn = new SqlConnection(Context.MasterConnectionString))
            {
                conn.Open();
                using (SqlCommand comm = new SqlCommand(@"SELECT dbo.Customer.CustomerName, dbo.Customer.LanguageName, dbo.Customer.Custom, dbo.CustomerFeature.Feature
                    FROM dbo.Customer INNER JOIN
                    dbo.CustomerSecurity ON dbo.Customer.CustomerId = dbo.CustomerSecurity.CustomerId LEFT OUTER JOIN
                    dbo.CustomerFeature ON dbo.CustomerSecurity.CustomerSecurityId = dbo.CustomerFeature.CustomerSecurityId
                    WHERE (dbo.CustomerSecurity.SoftwareLicenseKey = @SoftwareLicenseKey) AND (dbo.CustomerSecurity.IsActive = 1)", conn))
                {
                    comm.Parameters.AddWithValue("@SoftwareLicenseKey", login ?? string.Empty);
                    using (IDataReader dr = comm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            information = string.Format("{0}\t{1}\t{2}\t", dr[0], dr[1], dr[2]);
                            if (!dr.IsDBNull(3))
                            {
                                features.Add(dr[3].ToString());
                            }
                        }
                    }
                }
            }
            if (information.Length == 0)
            {
                return information;
            }
            return information + string.Join("~", features.ToArray());
        }

        /// <summary>
        /// The file on the download server that updates the region's Automatchic database to the
        /// given version (AMVersion.FileName), or an empty string when there is none.
        /// </summary>
        public string GetAMUpdateFileNameByRegionAndVersion(string region, int version)
        {
            using (SqlConnection conn = new SqlConnection(Context.MasterConnectionString))
            {
                conn.Open();
                using (SqlCommand comm = new SqlCommand("SELECT FileName FROM AMVersion WHERE RegionCode = @RegionCode AND VersionNumber = @VersionNumber", conn))
                {
                    comm.Parameters.AddWithValue("@RegionCode", region);
                    comm.Parameters.AddWithValue("@VersionNumber", version.ToString());
                    object fileName = comm.ExecuteScalar();
                    return (fileName == null || fileName is DBNull) ? string.Empty : fileName.ToString();
                }
            }
        }

        /// <summary>
        /// One block of the script, kept in the configuration database (AMVersionScript), that
        /// updates the region's Automatchic database from curVerNum to the next version; an empty
        /// string past the last block.
        /// </summary>
        public string AMUpdateScript(string region, int curVerNum, int blocknumber)
        {
            using (SqlConnection conn = new SqlConnection(Context.MasterConnectionString))
            {
                conn.Open();
                using (SqlCommand comm = new SqlCommand(@"SELECT dbo.AMVersionScript.Script FROM dbo.AMVersion INNER JOIN
                    dbo.AMVersionScript ON dbo.AMVersion.AMVersionId = dbo.AMVersionScript.AMVersionId
                    WHERE dbo.AMVersion.RegionCode = @RegionCode AND dbo.AMVersion.VersionNumber = @VersionNumber AND dbo.AMVersionScript.BlockNumber = @BlockNumber", conn))
                {
                    comm.Parameters.AddWithValue("@RegionCode", region);
                    comm.Parameters.AddWithValue("@VersionNumber", (curVerNum + 1).ToString());
                    comm.Parameters.AddWithValue("@BlockNumber", blocknumber);
                    object script = comm.ExecuteScalar();
                    return (script == null || script is DBNull) ? string.Empty : script.ToString();
                }
            }
        }
    }
}
