using SELROTEC.TCC.Conversion.Interfaces;
namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Identity table for product 211. Every row maps a colorant onto itself at 100.
    /// </summary>
    public sealed class PP_666_58 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// initializes a new instance of the <see cref="PP_666_58"/> class.
        /// </summary>
        public PP_666_58() : base(new ProductEntry("666-58 27343", 211), new ProductEntry("666-58 27343", 211), System.DateTime.MinValue)
        {
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each row is parent name, parent slot, derived name, derived slot, factor. The
            // literal 01 is the integer 1. Slots 1 to 32 carry the same names as in Alumigrip4400,
            // including the same gaps at 9, 11, 16, 19, 21, 24, 26 and 27.
            Add(new ColorantConversion("40-4", 01, "40-4", 01, 100));
            Add(new ColorantConversion("40-13", 02, "40-13", 02, 100));
            Add(new ColorantConversion("40-14", 03, "40-14", 03, 100));
            Add(new ColorantConversion("40-21", 04, "40-21", 04, 100));
            Add(new ColorantConversion("40-22", 05, "40-22", 05, 100));
            Add(new ColorantConversion("40-27", 06, "40-27", 06, 100));
            Add(new ColorantConversion("40-28", 7, "40-28", 7, 100));
            Add(new ColorantConversion("40-30", 8, "40-30", 8, 100));
            Add(new ColorantConversion("40-33", 10, "40-33", 10, 100));
            Add(new ColorantConversion("40-41", 12, "40-41", 12, 100));
            Add(new ColorantConversion("40-44", 13, "40-44", 13, 100));
            Add(new ColorantConversion("40-45", 14, "40-45", 14, 100));
            Add(new ColorantConversion("40-48", 15, "40-48", 15, 100));
            Add(new ColorantConversion("40-55", 17, "40-55", 17, 100));
            Add(new ColorantConversion("40-56", 18, "40-56", 18, 100));
            Add(new ColorantConversion("40-61", 20, "40-61", 20, 100));

            Add(new ColorantConversion("40-65", 22, "40-65", 22, 100));
            Add(new ColorantConversion("40-67", 23, "40-67", 23, 100));
            Add(new ColorantConversion("40-202", 25, "40-202", 25, 100));
            Add(new ColorantConversion("40-306", 28, "40-306", 28, 100));
            Add(new ColorantConversion("40-307", 29, "40-307", 29, 100));
            Add(new ColorantConversion("40-309", 30, "40-309", 30, 100));
            Add(new ColorantConversion("40-401", 31, "40-401", 31, 100));
            // Name 40-1 sits in slot 32, so the slot follows insertion order, not name order.
            Add(new ColorantConversion("40-1", 32, "40-1", 32, 100));
            // Slot 33 holds K616 here, while Alumigrip4400 uses the same slot for 40-A1. The two
            // tables diverge from this slot on, so they cannot share one list.
            Add(new ColorantConversion("K616", 33, "K616", 33, 100));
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
