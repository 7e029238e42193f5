/*
 * Supplies AccountIncrementNumbersSorter, a comparer that orders AccountIncrementNumbers items by
 * property names given in a comma-separated string. It reads values through the item's named
 * indexer, so key names match case-insensitively for the class's own properties. Keys are applied
 * left to right, a '-' prefix reverses one key, and the first key whose values differ decides. The
 * chosen strategy is stored once as a delegate, and Compare calls it for every pair.
 */
using BaseObject;
using System;
using System.Collections.Generic;
namespace caldafen
{
    /// <summary>
    /// A list of AccountIncrementNumbers
    /// </summary>
    public partial class AccountIncrementNumbersList : System.Collections.Generic.List<AccountIncrementNumbers>, BaseObject.IPropertyObjectList, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable
    {
        public class AccountIncrementNumbersSorter : IComparer<AccountIncrementNumbers>
        {
            /// <summary>
            /// Key names after splitting on ',' and trimming, e.g. " -OwnMixNumber ,AccountGUID"
            /// gives "-OwnMixNumber" and "AccountGUID".
            /// </summary>
            private string[] Sorters;
            /// <summary>
            /// HandleCompare
            /// </summary>
            public delegate int HandleCompare(AccountIncrementNumbers x, AccountIncrementNumbers y);

            private HandleCompare CompareMethod;

            public AccountIncrementNumbersSorter(string sortby)
            {
                this.Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < this.Sorters.Length; ++i)
                {
                    this.Sorters[i] = this.Sorters[i].Trim();
                }
                // Without a flag the sorter uses the type-aware ComplexCompare.
                CompareMethod = new HandleCompare(this.ComplexCompare);
            }

            public AccountIncrementNumbersSorter(string sortby, bool useAlphaCompare)
            {
                this.Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < this.Sorters.Length; ++i)
                {
                    this.Sorters[i] = this.Sorters[i].Trim();
                }

                // Choosing alpha compare treats every value as text, so the integer counters would
                // sort as strings.
                if (useAlphaCompare)
                    this.CompareMethod = new HandleCompare(this.DefaultCompare);
                else
                    this.CompareMethod = new HandleCompare(this.ComplexCompare);
            }

            public AccountIncrementNumbersSorter(HandleCompare hc)
            {
                // A caller-supplied delegate replaces both built-in strategies, and Sorters stays
                // unset.
                CompareMethod = hc;
            }

            public int Compare(AccountIncrementNumbers x, AccountIncrementNumbers y)
            {
                return CompareMethod(x, y);
            }

            private int DefaultCompare(AccountIncrementNumbers x, AccountIncrementNumbers y)
            {
                foreach (string s in Sorters)
                {
                    string val = s;
                    int reverseMod = 1;
                    // The '-' marker counts only at the start of a key and flips that key's result
                    // alone.
                    if (val.IndexOf('-') == 0)
                    {
                        reverseMod = -1;
                        val = val.Substring(1);
                    }

                    // Culture-sensitive, case-sensitive text comparison of the two ToString
                    // results; with this, a counter of 12 sorts before 3.
                    int result = string.Compare(x[val].ToString(), y[val].ToString());
                    if (result != 0)
                    {
                        return result * reverseMod;
                    }
                }

                return 0;
            }

            private int ComplexCompare(AccountIncrementNumbers x, AccountIncrementNumbers y)
            {
                foreach (string s in Sorters)
                {
                    string val = s;
                    int reverseMod = 1;
                    if (val.IndexOf('-') == 0)
                    {
                        reverseMod = -1;
                        val = val.Substring(1);
                    }

                    double dblval = 0;
                    string xString = x[val].ToString();
                    string yString = y[val].ToString();

                    // A numeric value sorts ahead of a non-numeric one: "3" against "abc" returns
                    // -1, or 1 when the key has '-'.
                    if (Double.TryParse(xString, out dblval) && !Double.TryParse(yString, out dblval))
                    {
                        return -1 * reverseMod;
                    }
                    if (!Double.TryParse(xString, out dblval) && Double.TryParse(yString, out dblval))
                    {
                        return 1 * reverseMod;
                    }

                    if (Double.TryParse(xString, out dblval) && Double.TryParse(yString, out dblval))
                    {
                        // With OwnMixNumber 3 and 12 the difference is -9, giving -1, so 3 comes
                        // first; equal numbers continue with the next key.
                        double diffdouble = Double.Parse(xString) - Double.Parse(yString);
                        if (diffdouble < 0)
                        {
                            return -1 * reverseMod;
                        }
                        if (diffdouble > 0)
                        {
                            return 1 * reverseMod;
                        }

                        continue;
                    }

                    DateTime xdt;
                    DateTime ydt;
                    // Reached only when at least one value is not numeric; if both parse as
                    // date-times their ticks decide, and a tie moves on.
                    if (DateTime.TryParse(xString, out xdt) && DateTime.TryParse(yString, out ydt))
                    {
                        // The difference is taken as x minus y, as for numbers: a later x gives
                        // a positive diff and returns 1.
                        long diff = xdt.Ticks - ydt.Ticks;
                        if (diff > 0)
                            return 1 * reverseMod;
                        if (diff < 0)
                            return -1 * reverseMod;

                        continue;
                    }

                    // Falls back to case-insensitive text, so values differing only in case count
                    // as equal for this key.
                    int result = string.Compare(xString, yString, true);
                    if (result != 0)
                    {
                        return result * reverseMod;
                    }
                }

                return 0;
            }

        }

    }


}
