/*
 * Converts Perfection Pro imitations into Perfection Pro Family imitations by renumbering
 * colorants only. Each row keeps the colorant name and strength and moves its number from the
 * 1446–1473 range to 1474–1501. The table is built on first use through
 * InitializeConversionFactors, and every IConversionHandler member forwards to the inherited
 * ColorStrengthConversion member of the same name.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// The mother and derived products share number 183. No creation date is set
    /// (DateTime.MinValue) and there are no additional toners (null).
    /// </summary>
    public class PerfectionPro : ColorStrengthConversion, IConversionHandler
    {
        #region Initialization

        /// <summary>
        /// This constructor leaves Specification unset, so it is null unless a subclass sets it.
        /// </summary>
        public PerfectionPro() : base(new ProductEntry("Perfection Pro", 183),
                                      new ProductEntry("Perfection Pro Family", 183),
                                      DateTime.MinValue,
                                      null)
        {
        }

        /// <summary>
        /// Each colorant keeps its name and gets a new number, with a factor of 100. The binder is
        /// mapped like any other colorant, so unlike TallaBexcoatSB nothing is removed or added
        /// and no rescaling happens.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each target number is its source number plus 28. For example, SC610 at 12.5 becomes
            // number 1474 at 100 * 12.5 / 100 = 12.5 under Apply, and Invert turns it back into
            // 1446 at 12.5 * 100 * 0.01 = 12.5.
            Add(new ColorantConversion("SC610", 1446, "SC610", 1474, 100));
            Add(new ColorantConversion("SC611", 1447, "SC611", 1475, 100));
            Add(new ColorantConversion("SC615", 1448, "SC615", 1476, 100));
            Add(new ColorantConversion("SC616", 1449, "SC616", 1477, 100));
            Add(new ColorantConversion("SC617", 1450, "SC617", 1478, 100));
            Add(new ColorantConversion("SC620", 1451, "SC620", 1479, 100));
            Add(new ColorantConversion("SC622", 1452, "SC622", 1480, 100));
            Add(new ColorantConversion("SC623", 1453, "SC623", 1481, 100));
            Add(new ColorantConversion("SC624", 1454, "SC624", 1482, 100));
            Add(new ColorantConversion("SC625", 1455, "SC625", 1483, 100));
            Add(new ColorantConversion("SC627", 1456, "SC627", 1484, 100));
            Add(new ColorantConversion("SC628", 1457, "SC628", 1485, 100));
            Add(new ColorantConversion("SC632", 1458, "SC632", 1486, 100));
            Add(new ColorantConversion("SC640", 1459, "SC640", 1487, 100));
            Add(new ColorantConversion("SC641", 1460, "SC641", 1488, 100));
            Add(new ColorantConversion("SC642", 1461, "SC642", 1489, 100));
            Add(new ColorantConversion("SC645", 1462, "SC645", 1490, 100));
            Add(new ColorantConversion("SC646", 1463, "SC646", 1491, 100));
            Add(new ColorantConversion("SC648", 1464, "SC648", 1492, 100));
            Add(new ColorantConversion("SC649", 1465, "SC649", 1493, 100));
            Add(new ColorantConversion("SC651", 1466, "SC651", 1494, 100));
            Add(new ColorantConversion("SC653", 1467, "SC653", 1495, 100));
            Add(new ColorantConversion("SC662", 1468, "SC662", 1496, 100));
            Add(new ColorantConversion("SC663", 1469, "SC663", 1497, 100));
            Add(new ColorantConversion("SC664", 1470, "SC664", 1498, 100));
            Add(new ColorantConversion("SC671", 1471, "SC671", 1499, 100));
            Add(new ColorantConversion("SC673", 1472, "SC673", 1500, 100));
            // The binder goes through the same table as the tints, so it is converted rather than
            // left as it is.
            Add(new ColorantConversion("P.PRO BINDER", 1473, "P.PRO BINDER", 1501, 100));
        }

        #endregion

        #region IConversionHandler members

        /// <summary>
        /// These members only forward to the base class.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            get { return MotherProduct; }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return DerivedProduct; }
        }

        string IConversionHandler.Specification
        {
            get { return Specification; }
        }

        DateTime IConversionHandler.DerivedCreationDate
        {
            get { return DerivedCreationDate; }
        }

        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get { return AdditionalToners; }
        }

        /// <summary>
        /// Works on a copy and keeps the primer code. ConversionApplied ends false only when no
        /// colorant in either coat is named in the table.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return Apply(imitation);
        }

        /// <summary>
        /// Lookups go by name, never by number, and source and target names are equal here. So
        /// Apply and Invert set the number from the name whatever number the colorant came in with.
        /// </summary>
        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return Invert(imitation);
        }

        /// <summary>
        /// Matching ignores case, so "sc610" finds SC610 and yields the entry numbered 1474. A name
        /// with no row gives null, not an empty sequence.
        /// </summary>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return ApplyAll(sourceTonerName);
        }

        /// <summary>
        /// Yields the source entry, for example 1446 for SC610, with the same null result for a
        /// name that has no row.
        /// </summary>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return InvertAll(targetTonerName);
        }

        /// <summary>
        /// Returns the handler's own list, so a caller that adds or removes rows changes later
        /// conversions.
        /// </summary>
        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll()
        {
            return GetAll();
        }

        /// <summary>
        /// True only when every colorant of both coats is named as a target. Since names match in
        /// both directions, a formula still in Perfection Pro colorants also passes.
        /// </summary>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return IsCompatible(imitation);
        }

        #endregion
    }
}
