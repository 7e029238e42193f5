using System.Collections.Generic;

namespace UserData
{
    // The queue search calls of the mix export (UserDataStore_MixLogic.cs) beside the generated SearchQueueItem.
    public static partial class Manager
    {
        public partial class SearchQueueItem
        {
            public string KindOfVariant { get; set; }
            public string PrimerColorCode { get; set; }
            /// <summary>The export query's name for the variant kind.</summary>
            public string KindOfVariation { get { return KindOfVariant; } set { KindOfVariant = value; } }

            /// <summary>Runs the export query; its extra columns (OwnColorVariant, KindOfVariant, PrimerColorCode) are read by name.</summary>
            public static SearchQueueItem SelectWithQueryXMLExportMix(string query, params object[] args)
            {
                return SelectWithQuery(query, args);
            }

            /// <summary>The paint lines (mix products) the stored mixes of a brand use, as the export's paint line choice.</summary>
            public static List<string> GetPaintLine(string BrandName)
            {
                var ret = new List<string>();
                foreach (var r in Manager.SelectWithQuery("SELECT DISTINCT [MixProduct] FROM [dbo].[QueueItem] WHERE [BrandName] = {0} AND [MixProduct] IS NOT NULL ORDER BY [MixProduct]", new object[] { BrandName }))
                    ret.Add((string)r[0]);
                return ret;
            }
        }
    }
}
