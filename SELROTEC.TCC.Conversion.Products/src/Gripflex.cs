using SELROTEC.TCC.Conversion.Interfaces;
namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Identity table for product 31. Every row maps a colorant onto itself at 100.
    /// </summary>
    public sealed class Gripflex : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// initializes a new instance of the <see cref="Gripflex"/> class.
        /// </summary>
        public Gripflex() : base(new ProductEntry("Gripflex", 31), new ProductEntry("Gripflex", 31), System.DateTime.MinValue)
        {
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each row is parent name, parent slot, derived name, derived slot, factor. Slots 1 to
            // 18 are each used exactly once, with no gaps.
            Add(new ColorantConversion("101", 1, "101", 1, 100));
            // Rows are ordered by name, not slot. Names 200 and 201 take the last slots, 17 and
            // 18, so a new row's slot must be checked against the whole list.
            Add(new ColorantConversion("200", 17, "200", 17, 100));
            Add(new ColorantConversion("201", 18, "201", 18, 100));
            // From this row on, slots rise with the names, 2 through 16.
            Add(new ColorantConversion("304", 2, "304", 2, 100));
            Add(new ColorantConversion("305", 3, "305", 3, 100));
            Add(new ColorantConversion("306", 4, "306", 4, 100));
            Add(new ColorantConversion("307", 5, "307", 5, 100));
            Add(new ColorantConversion("308", 6, "308", 6, 100));
            Add(new ColorantConversion("413", 7, "413", 7, 100));
            Add(new ColorantConversion("415", 8, "415", 8, 100));
            Add(new ColorantConversion("416", 9, "416", 9, 100));
            Add(new ColorantConversion("509", 10, "509", 10, 100));
            Add(new ColorantConversion("510", 11, "510", 11, 100));
            Add(new ColorantConversion("511", 12, "511", 12, 100));
            Add(new ColorantConversion("512", 13, "512", 13, 100));
            Add(new ColorantConversion("717", 14, "717", 14, 100));
            Add(new ColorantConversion("718", 15, "718", 15, 100));
            // Name 902 takes slot 16, the highest slot in this run.
            Add(new ColorantConversion("902", 16, "902", 16, 100));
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
