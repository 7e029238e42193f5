/*
 * Orders bank search results for sorting, smallest colour difference first. Smart-search results
 * rank higher FilterMatch ahead of lower, then smaller ColorDifference, then smaller ImitationID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using static SELROTEC.Automatchic.DataAccess.DataLoader;
using System.Data.SqlClient;


namespace SELROTEC.Automatchic.DataAccess
{
    public class BankSearchResultComparer : IComparer<BankSearchResult>
    {
        public int Compare(BankSearchResult x, BankSearchResult y)
        {
            if(x.ColorDifference > y.ColorDifference)
            {
                return 1;
            }
            if (x.ColorDifference < y.ColorDifference)
            {
                return -1;
            }
            return 0;
        }
    }
    public class BankSearchSmartSearchResultComparer : IComparer<BankSearchResultSmartSearch>
    {
        public int Compare(BankSearchResultSmartSearch x, BankSearchResultSmartSearch y)
        {
            // Comparing y to x reverses the order, so larger FilterMatch values sort first.
            int c = y.FilterMatch.CompareTo(x.FilterMatch);
            int s = c != 0 ? c : x.ColorDifference.CompareTo(y.ColorDifference);
            if (s == 0)
            {
                // Equal match and colour difference fall back to ascending ImitationID.
                return x.ImitationID.CompareTo(y.ImitationID);
            }
            return s;
        }
    }
}
