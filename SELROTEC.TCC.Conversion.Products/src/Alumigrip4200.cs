using SELROTEC.TCC.Conversion.Interfaces;
namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Conversion from product 206 to product 201. The parent and derived entries differ here, so
    /// this table maps colorants across two product lines rather than within one. It also carries a
    /// real creation date, not DateTime.MinValue.
    /// </summary>
    public sealed class Alumigrip4200 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// initializes a new instance of the <see cref="Alumigrip4200"/> class.
        /// </summary>
        public Alumigrip4200() : base(new ProductEntry("Alumigrip 4200 77762", 206), new ProductEntry("Eclipse 77762", 201), new System.DateTime(2014, 5, 27))
        {
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each row is parent name, parent slot, derived name, derived slot, factor. A factor
            // of 100 marks an unchanged, one-to-one colorant. Rows are ordered by name, not slot,
            // so a new row's slot must be checked against the whole list.
            Add(new ColorantConversion("ECT13", 17, "ECT13", 17, 100));
            Add(new ColorantConversion("ECT14", 18, "ECT14", 18, 100));
            Add(new ColorantConversion("ECT2", 9, "ECT2", 9, 100));
            Add(new ColorantConversion("ECT202", 3, "ECT202", 3, 100));
            Add(new ColorantConversion("ECT21", 20, "ECT21", 20, 100));
            Add(new ColorantConversion("ECT22", 21, "ECT22", 21, 100));
            Add(new ColorantConversion("ECT27", 22, "ECT27", 22, 100));
            Add(new ColorantConversion("ECT28", 23, "ECT28", 23, 100));
            Add(new ColorantConversion("ECT30", 24, "ECT30", 24, 100));
            Add(new ColorantConversion("ECT306", 4, "ECT306", 4, 100));
            Add(new ColorantConversion("ECT307", 5, "ECT307", 5, 100));
            Add(new ColorantConversion("ECT308", 6, "ECT308", 6, 100));
            Add(new ColorantConversion("ECT309", 7, "ECT309", 7, 100));

            // Slots 10, 11 and 12 are skipped. Eclipse gives them to IMECTF, TR143 and TR144, and
            // this parent has no row for them.
            Add(new ColorantConversion("ECT33", 25, "ECT33", 25, 100));
            Add(new ColorantConversion("ECT39", 26, "ECT39", 26, 100));
            // This is the only row that changes both name and slot. It maps ECT4 in slot 13 to
            // ECT10 in slot 38. Its factor of about 92.08, against the 100 used everywhere else,
            // is the reduced strength of the substitute. No other row here targets ECT10 or slot
            // 38, so the substitution stays unambiguous.
            Add(new ColorantConversion("ECT4", 13, "ECT10", 38, 92.0767974853515));
            Add(new ColorantConversion("ECT401", 8, "ECT401", 8, 100));

            // Slot 28 is skipped, and so are slots 32 and 33 further down.
            Add(new ColorantConversion("ECT41", 27, "ECT41", 27, 100));
            Add(new ColorantConversion("ECT44", 29, "ECT44", 29, 100));
            Add(new ColorantConversion("ECT45", 30, "ECT45", 30, 100));
            Add(new ColorantConversion("ECT48", 31, "ECT48", 31, 100));
            Add(new ColorantConversion("ECT5", 14, "ECT5", 14, 100));
            Add(new ColorantConversion("ECT55", 34, "ECT55", 34, 100));
            Add(new ColorantConversion("ECT56", 35, "ECT56", 35, 100));
            Add(new ColorantConversion("ECT63", 36, "ECT63", 36, 100)); 
            Add(new ColorantConversion("ECT65", 37, "ECT65", 37, 100));
            Add(new ColorantConversion("ECT67", 1, "ECT67", 1, 100));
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
