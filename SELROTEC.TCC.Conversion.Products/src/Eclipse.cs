using SELROTEC.TCC.Conversion.Interfaces;
namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Identity table for product 201, the same entry Alumigrip4200 uses as its derived product.
    /// Every row maps a colorant onto itself at 100.
    /// </summary>
    public sealed class Eclipse : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// initializes a new instance of the <see cref="Eclipse"/> class.
        /// </summary>
        public Eclipse() : base(new ProductEntry("Eclipse 77762", 201), new ProductEntry("Eclipse 77762", 201), System.DateTime.MinValue)
        {
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each row is parent name, parent slot, derived name, derived slot, factor. Rows are
            // ordered by slot, and blank lines fall at the gaps. Slot 2 is skipped.
            Add(new ColorantConversion("ECT67", 1, "ECT67", 1, 100));
            Add(new ColorantConversion("ECT202", 3, "ECT202", 3, 100));
            Add(new ColorantConversion("ECT306", 4, "ECT306", 4, 100));
            Add(new ColorantConversion("ECT307", 5, "ECT307", 5, 100));
            Add(new ColorantConversion("ECT308", 6, "ECT308", 6, 100));
            Add(new ColorantConversion("ECT309", 7, "ECT309", 7, 100));
            Add(new ColorantConversion("ECT401", 8, "ECT401", 8, 100));

            Add(new ColorantConversion("ECT2", 9, "ECT2", 9, 100));
            // IMECTF, TR143 and TR144 in slots 10 to 12 are the only rows without the ECT prefix.
            // Alumigrip4200 has no rows for these three slots.
            Add(new ColorantConversion("IMECTF", 10, "IMECTF", 10, 100));
            Add(new ColorantConversion("TR143", 11, "TR143", 11, 100));
            Add(new ColorantConversion("TR144", 12, "TR144", 12, 100));
            // This row keeps ECT4 in slot 13 unchanged. Alumigrip4200 instead sends the same name
            // and slot to ECT10 in slot 38 at a reduced factor.
            Add(new ColorantConversion("ECT4", 13, "ECT4", 13, 100));
            Add(new ColorantConversion("ECT5", 14, "ECT5", 14, 100));

            // Slots 15 and 16 are skipped.
            Add(new ColorantConversion("ECT13", 17, "ECT13", 17, 100));
            Add(new ColorantConversion("ECT14", 18, "ECT14", 18, 100));

            // Slot 19 is skipped.
            Add(new ColorantConversion("ECT21", 20, "ECT21", 20, 100));
            Add(new ColorantConversion("ECT22", 21, "ECT22", 21, 100));
            Add(new ColorantConversion("ECT27", 22, "ECT27", 22, 100));
            Add(new ColorantConversion("ECT28", 23, "ECT28", 23, 100));
            Add(new ColorantConversion("ECT30", 24, "ECT30", 24, 100));

            Add(new ColorantConversion("ECT33", 25, "ECT33", 25, 100));
            Add(new ColorantConversion("ECT39", 26, "ECT39", 26, 100));

            // Slot 28 is skipped here, and slots 32 and 33 before ECT55.
            Add(new ColorantConversion("ECT41", 27, "ECT41", 27, 100));
            Add(new ColorantConversion("ECT44", 29, "ECT44", 29, 100));
            Add(new ColorantConversion("ECT45", 30, "ECT45", 30, 100));
            Add(new ColorantConversion("ECT48", 31, "ECT48", 31, 100));

            Add(new ColorantConversion("ECT55", 34, "ECT55", 34, 100));
            Add(new ColorantConversion("ECT56", 35, "ECT56", 35, 100));
            Add(new ColorantConversion("ECT63", 36, "ECT63", 36, 100)); 
            // The table ends at slot 37. This table has no ECT10 and no slot 38, which appear only
            // as the substitute in Alumigrip4200.
            Add(new ColorantConversion("ECT65", 37, "ECT65", 37, 100));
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
