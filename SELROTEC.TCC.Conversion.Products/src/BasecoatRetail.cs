/*
 * Sets up a conversion whose source and target are the same product entry, named "Basecoat Retail"
 * with id 41, and fills its colorant table with pairs that map each name and id onto themselves.
 * The constructor hands both entries to ColorStrengthConversion, and the
 * InitializeConversionFactors override registers every pair through the inherited Add. Which
 * colorants this handler knows is therefore set entirely by that list, while the amounts stay as
 * they are.
 */
using SELROTEC.TCC.Conversion.Interfaces;
#region Using
#endregion
namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Maps Basecoat Retail onto itself. Every entry keeps its name, its id and a factor of 100.0,
    /// so conversion changes which colorants are recognised but not the amounts.
    /// </summary>
    public sealed class BasecoatRetail : ColorStrengthConversion, IConversionHandler
    {
        #region ctors

        /// <summary>
        /// The two ProductEntry arguments are separate objects with identical values. Unlike the
        /// Bribemex handler, no date is passed, so the base constructor that takes only the two
        /// entries is used.
        /// </summary>
        public BasecoatRetail()
            : base(new ProductEntry("Basecoat Retail", 41),
                   new ProductEntry("Basecoat Retail", 41))
        {
        }

        #endregion

        /// <summary>
        /// Entry order is not sorted by name or id; keep each name and id unique when adding a
        /// colorant. "2000" with id 1 is listed here, while the HV product treats it as a binder
        /// instead.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Ids here are shared with BasecoatRetailHV, which lists the same pairs except "2000",
            // so changing an id must be done in both places.
            Add(new ColorantConversion("1990", 42, "1990", 42, 100.0));
            Add(new ColorantConversion("2000", 1, "2000", 1, 100.0));
            // Ids are not contiguous. Id 3 is skipped between "2001" with id 2 and "2003" with id
            // 4, and ids 12, 14, 15 and 19 are skipped further down, so a gap does not mean an
            // entry has gone missing.
            Add(new ColorantConversion("2001", 2, "2001", 2, 100.0));
            Add(new ColorantConversion("2003", 4, "2003", 4, 100.0));
            Add(new ColorantConversion("2004", 5, "2004", 5, 100.0));
            Add(new ColorantConversion("2005", 55, "2005", 55, 100.0));
            Add(new ColorantConversion("2006", 46, "2006", 46, 100.0));
            Add(new ColorantConversion("2007", 53, "2007", 53, 100.0));
            Add(new ColorantConversion("2008", 56, "2008", 56, 100.0));
            Add(new ColorantConversion("2009", 57, "2009", 57, 100.0));
            Add(new ColorantConversion("2100", 6, "2100", 6, 100.0));
            Add(new ColorantConversion("2102", 7, "2102", 7, 100.0));
            Add(new ColorantConversion("2200", 8, "2200", 8, 100.0));
            Add(new ColorantConversion("2203", 9, "2203", 9, 100.0));
            Add(new ColorantConversion("2232", 10, "2232", 10, 100.0));
            Add(new ColorantConversion("2233", 11, "2233", 11, 100.0));
            Add(new ColorantConversion("2236", 54, "2236", 54, 100.0));
            Add(new ColorantConversion("2244", 13, "2244", 13, 100.0));
            Add(new ColorantConversion("2246", 60, "2246", 60, 100.0));
            Add(new ColorantConversion("2276", 58, "2276", 58, 100.0));
            Add(new ColorantConversion("2400", 16, "2400", 16, 100.0));
            Add(new ColorantConversion("2434", 17, "2434", 17, 100.0));
            Add(new ColorantConversion("2435", 18, "2435", 18, 100.0));
            Add(new ColorantConversion("2455", 20, "2455", 20, 100.0));
            Add(new ColorantConversion("2456", 61, "2456", 61, 100.0));
            Add(new ColorantConversion("2457", 62, "2457", 62, 100.0));
            Add(new ColorantConversion("2545", 21, "2545", 21, 100.0));
            Add(new ColorantConversion("2565", 22, "2565", 22, 100.0));
            Add(new ColorantConversion("2623", 23, "2623", 23, 100.0));
            // "2624" carries id 69, the highest id in this table, so a new colorant given an id of
            // 70 or more cannot clash with any colorant listed here.
            Add(new ColorantConversion("2624", 69, "2624", 69, 100.0));
            Add(new ColorantConversion("2654", 48, "2654", 48, 100.0));
            Add(new ColorantConversion("2655", 49, "2655", 49, 100.0));
            Add(new ColorantConversion("2670", 25, "2670", 25, 100.0));
            Add(new ColorantConversion("2700", 26, "2700", 26, 100.0));
            Add(new ColorantConversion("2723", 59, "2723", 59, 100.0));
            Add(new ColorantConversion("2800", 28, "2800", 28, 100.0));
            Add(new ColorantConversion("2840", 29, "2840", 29, 100.0));
            Add(new ColorantConversion("2903", 67, "2903", 67, 100.0));
            Add(new ColorantConversion("2910", 30, "2910", 30, 100.0));
            Add(new ColorantConversion("2911", 31, "2911", 31, 100.0));
            Add(new ColorantConversion("2923", 32, "2923", 32, 100.0));
            Add(new ColorantConversion("2924", 33, "2924", 33, 100.0));
            Add(new ColorantConversion("2925", 34, "2925", 34, 100.0));
            Add(new ColorantConversion("2926", 68, "2926", 68, 100.0));
            Add(new ColorantConversion("2941", 63, "2941", 63, 100.0));
            Add(new ColorantConversion("2942", 36, "2942", 36, 100.0));
            Add(new ColorantConversion("2947", 66, "2947", 66, 100.0));
            Add(new ColorantConversion("2952", 37, "2952", 37, 100.0));
            Add(new ColorantConversion("2954", 64, "2954", 64, 100.0));
            Add(new ColorantConversion("2963", 38, "2963", 38, 100.0));
            Add(new ColorantConversion("2964", 39, "2964", 39, 100.0));
            Add(new ColorantConversion("2968", 65, "2968", 65, 100.0));
            Add(new ColorantConversion("2975", 40, "2975", 40, 100.0));
            // The list ends with 54 entries. "3200" is the only name outside the run from "1990"
            // to "2975", yet its id, 44, lies inside the range the other entries use.
            Add(new ColorantConversion("3200", 44, "3200", 44, 100.0));
        }
    }
}
