/*
 * Holds one queue item's header as strings and provides a comparer that orders headers by mix
 * number. The constructor that takes a SqlDataReader maps the row's generic columns, recordguid
 * and Search1 through Search14, onto named fields. Every field defaults to an empty string, so a
 * header built with the parameterless constructor holds no null strings.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace ApplicationManagement
{
    public class QueueItemHeader
    {
        public string QueueItemGUID = string.Empty;
        public string QueueGUID = string.Empty;
        public string MixNumber = string.Empty;
        public string MixProduct = string.Empty;
        public string CreatedBy = string.Empty;
        public string MixType = string.Empty;
        public string MixStatus = string.Empty;
        public string MixOwner = string.Empty;
        public string BillingType = string.Empty;
        public string BillingNumber = string.Empty;
        public string MixLogicCode = string.Empty;
        public string LastMixedDate = string.Empty;
        public string LastMixedDate2 = string.Empty;
        public string Formula_Ratio_RatioID = string.Empty;
        public string Formula_Version = string.Empty;

        public QueueItemHeader() { }

        /// <summary>
        /// The reader must already be positioned on a row. A DBNull value becomes an empty string
        /// through ToString, and a missing column name makes the indexer throw.
        /// </summary>
        public QueueItemHeader(SqlDataReader dr)
        {
            QueueItemGUID = dr["recordguid"].ToString();
            QueueGUID = dr["Search1"].ToString();
            MixNumber = dr["Search2"].ToString();
            MixProduct = dr["Search3"].ToString();
            CreatedBy = dr["Search4"].ToString();
            MixType = dr["Search5"].ToString();
            MixStatus = dr["Search6"].ToString();
            MixOwner = dr["Search7"].ToString();
            BillingType = dr["Search8"].ToString();
            BillingNumber = dr["Search9"].ToString();
            MixLogicCode = dr["Search10"].ToString();
            LastMixedDate = dr["Search11"].ToString();
            LastMixedDate2 = dr["Search12"].ToString();
            Formula_Ratio_RatioID = dr["Search13"].ToString();
            Formula_Version = dr["Search14"].ToString();
        }

        public class QueueItemHeaderComparerByMixNumber : IComparer<QueueItemHeader>
        {
            /// <summary>
            /// When both mix numbers parse as Int32, the comparison is numeric, so "9" sorts before
            /// "10". If either fails to parse, the culture-sensitive String.Compare is used
            /// instead, under which "10" precedes "9" and "abc" follows "10". A null header
            /// argument throws.
            /// </summary>
            public int Compare(QueueItemHeader x, QueueItemHeader y)
            {
                int xn, yn;
                if (Int32.TryParse(x.MixNumber, out xn) && Int32.TryParse(y.MixNumber, out yn))
                {
                    if (xn == yn) { return 0; }
                    if (xn <= yn) { return -1; }
                    return 1;
                }
                else
                {
                    return String.Compare(x.MixNumber, y.MixNumber);
                }
            }
        }
    }
}
