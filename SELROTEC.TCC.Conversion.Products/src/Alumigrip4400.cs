using SELROTEC.TCC.Conversion.Interfaces;
namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Identity table. The parent and derived entries are the same product, 207, and every row maps
    /// a colorant onto itself at 100.
    /// </summary>
    public sealed class Alumigrip4400 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// initializes a new instance of the <see cref="Alumigrip4400"/> class.
        /// </summary>
        public Alumigrip4400() : base(new ProductEntry("Alumigrip 4400 27343", 207), new ProductEntry("Alumigrip 4400 27343", 207), System.DateTime.MinValue)
        {
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each row is parent name, parent slot, derived name, derived slot, factor. The
            // literal 01 is the integer 1, and the leading zero has no effect. Slot numbers rise
            // through the list, with gaps.
            Add(new ColorantConversion("40-4", 01, "40-4", 01, 100));
            Add(new ColorantConversion("40-13", 02, "40-13", 02, 100));
            Add(new ColorantConversion("40-14", 03, "40-14", 03, 100));
            Add(new ColorantConversion("40-21", 04, "40-21", 04, 100));
            Add(new ColorantConversion("40-22", 05, "40-22", 05, 100));
            Add(new ColorantConversion("40-27", 06, "40-27", 06, 100));
            Add(new ColorantConversion("40-28", 7, "40-28", 7, 100));
            Add(new ColorantConversion("40-30", 8, "40-30", 8, 100));
            // Slot 9 is skipped, and so is slot 11 after this row.
            Add(new ColorantConversion("40-33", 10, "40-33", 10, 100));
            Add(new ColorantConversion("40-41", 12, "40-41", 12, 100));
            Add(new ColorantConversion("40-44", 13, "40-44", 13, 100));
            Add(new ColorantConversion("40-45", 14, "40-45", 14, 100));
            // Slot 16 is skipped.
            Add(new ColorantConversion("40-48", 15, "40-48", 15, 100));
            Add(new ColorantConversion("40-55", 17, "40-55", 17, 100));
            Add(new ColorantConversion("40-56", 18, "40-56", 18, 100));
            // Slots 19 and 21 are skipped around this row. Slots 24, 26 and 27 are skipped further
            // down.
            Add(new ColorantConversion("40-61", 20, "40-61", 20, 100));

            Add(new ColorantConversion("40-65", 22, "40-65", 22, 100));
            Add(new ColorantConversion("40-67", 23, "40-67", 23, 100));
            Add(new ColorantConversion("40-202", 25, "40-202", 25, 100));
            Add(new ColorantConversion("40-306", 28, "40-306", 28, 100));
            Add(new ColorantConversion("40-307", 29, "40-307", 29, 100));
            Add(new ColorantConversion("40-309", 30, "40-309", 30, 100));
            Add(new ColorantConversion("40-401", 31, "40-401", 31, 100));
            // Name 40-1 sits in slot 32, after the higher-numbered names. Slots follow insertion
            // order here, not name order.
            Add(new ColorantConversion("40-1", 32, "40-1", 32, 100));
            // Rows from slot 33 onward exist only in this table. PP_666_58 shares slots 1 to 32
            // with it but puts K616 in slot 33.
            Add(new ColorantConversion("40-A1", 33, "40-A1", 33, 100));
            Add(new ColorantConversion("40-A2", 34, "40-A2", 34, 100));
            Add(new ColorantConversion("40-A3", 35, "40-A3", 35, 100));
            Add(new ColorantConversion("40-MS1", 36, "40-MS1", 36, 100));
            Add(new ColorantConversion("40-MS2", 37, "40-MS2", 37, 100));
            Add(new ColorantConversion("40-MS4", 38, "40-MS4", 38, 100));
            Add(new ColorantConversion("40-MB2", 39, "40-MB2", 39, 100));
            Add(new ColorantConversion("40-MB3", 40, "40-MB3", 40, 100));
            Add(new ColorantConversion("40-MG2", 41, "40-MG2", 41, 100));
            Add(new ColorantConversion("40-MG21", 42, "40-MG21", 42, 100));
            // K678 is the only row without the 40- prefix. It takes the last slot, 43.
            Add(new ColorantConversion("K678", 43, "K678", 43, 100));
        }

        /// <summary>
        /// Gets the mother product.
        /// </summary>
        /// <value>
        /// The mother product.
        /// </value>
        IProductEntry IConversionHandler.MotherProduct
        {
            // The explicit interface members forward to the inherited members of the same name.
            // They are reachable only through an IConversionHandler reference.
            get => MotherProduct;
        }

        /// <summary>
        /// Gets the derived product.
        /// </summary>
        /// <value>
        /// The derived product.
        /// </value>
        IProductEntry IConversionHandler.DerivedProduct
        {
            get => DerivedProduct;
        }

        /// <summary>
        /// Gets the specification.
        /// </summary>
        /// <value>
        /// The specification.
        /// </value>
        string IConversionHandler.Specification
        {
            get => Specification;
        }

        /// <summary>
        /// Gets the derived creation date.
        /// </summary>
        /// <value>
        /// The derived creation date.
        /// </value>
        System.DateTime IConversionHandler.DerivedCreationDate
        {
            get => DerivedCreationDate;
        }

        /// <summary>
        /// Gets the additional toners.
        /// </summary>
        /// <value>
        /// The additional toners.
        /// </value>
        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get => AdditionalToners;
        }

        /// <summary>
        /// Applies the specified imitation.
        /// </summary>
        /// <param name="imitation">The imitation.</param>
        /// <returns></returns>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return Apply(imitation);
        }

        /// <summary>
        /// Inverts the specified imitation.
        /// </summary>
        /// <param name="imitation">The imitation.</param>
        /// <returns></returns>
        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return Invert(imitation);
        }

        /// <summary>
        /// Applies all.
        /// </summary>
        /// <param name="sourceTonerName">Name of the source toner.</param>
        /// <returns></returns>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return ApplyAll(sourceTonerName);
        }

        /// <summary>
        /// Inverts all.
        /// </summary>
        /// <param name="targetTonerName">Name of the target toner.</param>
        /// <returns></returns>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return InvertAll(targetTonerName);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll()
        {
            return GetAll();
        }

        /// <summary>
        /// Determines whether the specified imitation is compatible.
        /// </summary>
        /// <param name="imitation">The imitation to check compatibility with.</param>
        /// <returns>
        ///   <c>true</c> if the specified imitation is compatible; otherwise, <c>false</c>.
        /// </returns>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return IsCompatible(imitation);
        }
    }
}
