/*
 * Holds the database settings for one thread: connection strings, description languages, market,
 * brands and product family lookups. Setting ConnectionString mirrors it into ColorDB.Globals, and
 * Revive repeats that copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MixLogicData
{
    [Serializable]
    public class DataContext
    {
        private string _connectionString = String.Empty;
        public string PrimaryColorDescriptionLanguage = string.Empty;
        public string SecondaryColorDescriptionLanguage = string.Empty;
        public string MasterConnectionString = string.Empty;
        public bool UseCustomPriority = false;

        public Hashtable ProductFamilyMemberNameToNumber = new Hashtable();
        public Hashtable ProductFamilyMemberNumberToName = new Hashtable();

        public string MarketName = string.Empty;

        public List<string> BrandNumbers = new List<string>();

        public DataContext()
        {
            // Each new context, including the one ColorData's static initializer creates, repoints
            // Formula.RequestPriceGroups.
            PaintObject.Formula.RequestPriceGroups = ColorData.HandlePriceGroupRequest;
        }

            public void Revive()
            {
            // Deserialization restores _connectionString without running the setter, so this copy
            // refreshes ColorDB.Globals.
            ColorDB.Globals.ConnectionString = _connectionString;
        }

        public string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value;
                ColorDB.Globals.ConnectionString = value;
            }
        }

        public static string DatabaseNameFromConnectionString(string connectionstring)
        {
            var parts = connectionstring.Split(';');
            for (int l = 0; l < parts.Length; l++)
            {
                parts[l] = parts[l].Trim();
                // Matching uses the lowercased part, so "Initial Catalog=Paint" yields "paint";
                // parts with a second '=' are skipped.
                var sp = parts[l].ToLower().Split('=');
                if (sp.Length == 2)
                {
                    if(sp[0] == "initial catalog")
                    {
                        return sp[1];
                    }
                }
            }
            return "";
        }

        public string MasterMarketDatabase
        {
            get
            {
                return string.Format("{0}:{1}", DatabaseNameFromConnectionString(MasterConnectionString),
                                     DatabaseNameFromConnectionString(ConnectionString));
            }
        }
    }
}
