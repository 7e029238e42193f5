/*
 * Supplies the colorant table for the product "FREYA BASECOAT" (number 170) and exposes the
 * inherited ColorStrengthConversion behaviour through IConversionHandler.
 * InitializeConversionFactors registers 70 entries that map each colorant name and number to
 * itself, all ending with 100. The constructor passes the same product name and number for both
 * product arguments. The interface members forward one-to-one to the base class, so this type adds
 * data but no conversion logic.
 */
using SELROTEC.TCC.Conversion.Interfaces;
using System;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Implements the color strength conversion from or to the Product “FREYA BASECOAT”
    /// </summary>
    public sealed class FREYABASECOAT : ColorStrengthConversion, IConversionHandler
    {
        #region Protected Methods

        /// <summary>
        /// Numbers ascend from 1 to 86 but leave gaps at 3, 12, 14, 15, 19, 23, 24, 27, 35, 41, 43,
        /// 45, 47 and 50 to 52. The table therefore holds 70 entries, not 86. Names and numbers are
        /// each unique as the table stands. Nothing in this class calls the method; it is reached
        /// through the base class.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each call passes the name and number twice and then 100. In this entry, FRS-1102 and
            // 1 appear on both sides.
            this.Add(new ColorantConversion("FRS-1102", 1, "FRS-1102", 1, 100));
            this.Add(new ColorantConversion("FRS-1104", 2, "FRS-1104", 2, 100));
            this.Add(new ColorantConversion("FRS-1201", 4, "FRS-1201", 4, 100));
            this.Add(new ColorantConversion("FRS-1202", 5, "FRS-1202", 5, 100));
            this.Add(new ColorantConversion("FRS-1304", 6, "FRS-1304", 6, 100));
            this.Add(new ColorantConversion("FRS-1305", 7, "FRS-1305", 7, 100));
            this.Add(new ColorantConversion("FRS-1307", 8, "FRS-1307", 8, 100));
            this.Add(new ColorantConversion("FRS-1310", 9, "FRS-1310", 9, 100));
            this.Add(new ColorantConversion("FRS-1311", 10, "FRS-1311", 10, 100));
            this.Add(new ColorantConversion("FRS-1312", 11, "FRS-1312", 11, 100));
            this.Add(new ColorantConversion("FRS-1402", 13, "FRS-1402", 13, 100));
            this.Add(new ColorantConversion("FRS-1504", 16, "FRS-1504", 16, 100));
            this.Add(new ColorantConversion("FRS-1506", 17, "FRS-1506", 17, 100));
            this.Add(new ColorantConversion("FRS-1507", 18, "FRS-1507", 18, 100));
            this.Add(new ColorantConversion("FRS-1600", 20, "FRS-1600", 20, 100));
            this.Add(new ColorantConversion("FRS-1700", 21, "FRS-1700", 21, 100));
            this.Add(new ColorantConversion("FRS-1701", 22, "FRS-1701", 22, 100));
            this.Add(new ColorantConversion("FRS-1801", 25, "FRS-1801", 25, 100));
            // From here the table mixes several name prefixes, including FRP, FRC, XP, XC and XS.
            // They are all mapped the same way under this one product.
            this.Add(new ColorantConversion("FRP-1900", 26, "FRP-1900", 26, 100));
            this.Add(new ColorantConversion("FRC-102", 28, "FRC-102", 28, 100));
            this.Add(new ColorantConversion("FRC-200", 29, "FRC-200", 29, 100));
            this.Add(new ColorantConversion("FRP-102", 30, "FRP-102", 30, 100));
            this.Add(new ColorantConversion("FRP-103", 31, "FRP-103", 31, 100));
            this.Add(new ColorantConversion("FRP-301", 32, "FRP-301", 32, 100));
            this.Add(new ColorantConversion("FRP-302", 33, "FRP-302", 33, 100));
            this.Add(new ColorantConversion("FRP-303", 34, "FRP-303", 34, 100));
            this.Add(new ColorantConversion("FRP-502", 36, "FRP-502", 36, 100));
            this.Add(new ColorantConversion("FRP-701", 37, "FRP-701", 37, 100));
            this.Add(new ColorantConversion("FRP-801", 38, "FRP-801", 38, 100));
            this.Add(new ColorantConversion("FRC-201", 39, "FRC-201", 39, 100));
            this.Add(new ColorantConversion("FRC-203", 40, "FRC-203", 40, 100));
            this.Add(new ColorantConversion("FRP-1000", 42, "FRP-1000", 42, 100));
            this.Add(new ColorantConversion("FRC-204", 44, "FRC-204", 44, 100));
            // Name digits do not follow number order. FRS-1300 takes 46 while FRS-1304 already
            // holds 6, so a name says nothing about where its number lies.
            this.Add(new ColorantConversion("FRS-1300", 46, "FRS-1300", 46, 100));
            this.Add(new ColorantConversion("FRS-1704", 48, "FRS-1704", 48, 100));
            this.Add(new ColorantConversion("FRS-1705", 49, "FRS-1705", 49, 100));
            // From 53 onward, the numbers run without gaps to the end of the table.
            this.Add(new ColorantConversion("FRS-1301", 53, "FRS-1301", 53, 100));
            this.Add(new ColorantConversion("FRS-1313", 54, "FRS-1313", 54, 100));
            this.Add(new ColorantConversion("FRS-1203", 55, "FRS-1203", 55, 100));
            this.Add(new ColorantConversion("FRS-1302", 56, "FRS-1302", 56, 100));
            this.Add(new ColorantConversion("FRS-1303", 57, "FRS-1303", 57, 100));
            this.Add(new ColorantConversion("FRS-1502", 58, "FRS-1502", 58, 100));
            this.Add(new ColorantConversion("FRC-101", 59, "FRC-101", 59, 100));
            this.Add(new ColorantConversion("FRS-1500", 60, "FRS-1500", 60, 100));
            this.Add(new ColorantConversion("FRS-1601", 61, "FRS-1601", 61, 100));
            this.Add(new ColorantConversion("FRS-1602", 62, "FRS-1602", 62, 100));
            this.Add(new ColorantConversion("FRP-501", 63, "FRP-501", 63, 100));
            this.Add(new ColorantConversion("FRP-702", 64, "FRP-702", 64, 100));
            this.Add(new ColorantConversion("FRC-202", 65, "FRC-202", 65, 100));
            this.Add(new ColorantConversion("FRP-601", 66, "FRP-601", 66, 100));
            this.Add(new ColorantConversion("FRP-101", 67, "FRP-101", 67, 100));
            this.Add(new ColorantConversion("XP-304", 68, "XP-304", 68, 100));
            this.Add(new ColorantConversion("FRS-1703", 69, "FRS-1703", 69, 100));
            this.Add(new ColorantConversion("FRC-205", 70, "FRC-205", 70, 100));
            this.Add(new ColorantConversion("FRC-206", 71, "FRC-206", 71, 100));
            this.Add(new ColorantConversion("FRC-207", 72, "FRC-207", 72, 100));
            this.Add(new ColorantConversion("FRC-2075", 73, "FRC-2075", 73, 100));
            this.Add(new ColorantConversion("FRC-208", 74, "FRC-208", 74, 100));
            this.Add(new ColorantConversion("FRC-301", 75, "FRC-301", 75, 100));
            this.Add(new ColorantConversion("FRC-303", 76, "FRC-303", 76, 100));
            this.Add(new ColorantConversion("XC-5203", 77, "XC-5203", 77, 100));
            this.Add(new ColorantConversion("FRS-1306", 78, "FRS-1306", 78, 100));
            this.Add(new ColorantConversion("FRS-1702", 79, "FRS-1702", 79, 100));
            this.Add(new ColorantConversion("XP-603", 80, "XP-603", 80, 100));
            this.Add(new ColorantConversion("FRS-1505", 81, "FRS-1505", 81, 100));
            this.Add(new ColorantConversion("XP-303", 82, "XP-303", 82, 100));
            this.Add(new ColorantConversion("XP-1005", 83, "XP-1005", 83, 100));
            this.Add(new ColorantConversion("XP-3065", 84, "XP-3065", 84, 100));
            this.Add(new ColorantConversion("XP-7035", 85, "XP-7035", 85, 100));
            // This last entry holds the highest number, 86. Appending after it keeps the ascending
            // order the rest of the table follows.
            this.Add(new ColorantConversion("XS-1201", 86, "XS-1201", 86, 100));
        }

        #endregion

        #region IConversionHandler implementation

        /// <summary>
        /// In this explicit implementation, the member is visible only through IConversionHandler.
        /// this.MotherProduct binds to the inherited property, not to this one, so the property
        /// does not call itself.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct => this.MotherProduct;

        IProductEntry IConversionHandler.DerivedProduct => this.DerivedProduct;

        string IConversionHandler.Specification => base.Specification;

        DateTime IConversionHandler.DerivedCreationDate => base.DerivedCreationDate;

        IColorantEntry[] IConversionHandler.AdditionalToners => this.AdditionalToners;

        /// <summary>
        /// The imitation is forwarded unchanged, and the returned IImitation is exactly what the
        /// base Apply produces.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation) => base.Apply(imitation);

        IImitation IConversionHandler.Invert(IImitation imitation) => base.Invert(imitation);

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName) => base.ApplyAll(sourceTonerName);

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName) => base.InvertAll(targetTonerName);

        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll() => base.GetAll();

        /// <summary>
        /// Whether an imitation fits this product is decided by the base IsCompatible alone; this
        /// line adds no checks.
        /// </summary>
        bool IConversionHandler.IsCompatible(IImitation imitation) => base.IsCompatible(imitation);

        #endregion

        /// <summary>
        /// Both ProductEntry arguments are built from "FREYA BASECOAT" and 170, followed by
        /// DateTime.MinValue and null.
        /// </summary>
        public FREYABASECOAT() : base(new ProductEntry("FREYA BASECOAT", 170), new ProductEntry("FREYA BASECOAT", 170), DateTime.MinValue, null) { }
    }
}
