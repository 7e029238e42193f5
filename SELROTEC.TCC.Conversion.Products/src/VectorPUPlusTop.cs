using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Vector PU Plus Top
    /// </summary>
    public sealed class VectorPUPlusTop : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Initializes a new instance of the VectorPUPlusTop class
        /// </summary>
        public VectorPUPlusTop() : base(new ProductEntry("Vector PU Plus Top", 156)
            , new ProductEntry("Vector PU Plus Top", 156)
            , DateTime.MinValue, null)
        {
            // Nothing to do
        }

        /// <summary>
        /// Initializes the contained conversion factors
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // This table starts at number 4; the codes 0164, 0165 and 0166 appear near the end
            // with numbers 71 to 73, unlike in Vector PU Plus Base.
            this.Add(new ColorantConversion("0013", 4, "0013", 4, 100));
            this.Add(new ColorantConversion("0167", 5, "0167", 5, 100));
            this.Add(new ColorantConversion("0031", 6, "0031", 6, 100));
            this.Add(new ColorantConversion("0037", 7, "0037", 7, 100));
            this.Add(new ColorantConversion("0039", 8, "0039", 8, 100));
            this.Add(new ColorantConversion("0043", 9, "0043", 9, 100));
            this.Add(new ColorantConversion("0168", 10, "0168", 10, 100));
            this.Add(new ColorantConversion("0169", 11, "0169", 11, 100));
            this.Add(new ColorantConversion("0050", 12, "0050", 12, 100));
            this.Add(new ColorantConversion("0051", 13, "0051", 13, 100));
            // Numbers jump from 13 to 22, so colorants between them have no row in this product.
            this.Add(new ColorantConversion("0082", 22, "0082", 22, 100));
            this.Add(new ColorantConversion("0088", 24, "0088", 24, 100));
            this.Add(new ColorantConversion("0170", 26, "0170", 26, 100));
            this.Add(new ColorantConversion("0093", 27, "0093", 27, 100));
            this.Add(new ColorantConversion("0094", 28, "0094", 28, 100));
            this.Add(new ColorantConversion("0095", 29, "0095", 29, 100));
            this.Add(new ColorantConversion("0096", 30, "0096", 30, 100));
            this.Add(new ColorantConversion("0097", 31, "0097", 31, 100));
            this.Add(new ColorantConversion("0098", 32, "0098", 32, 100));
            this.Add(new ColorantConversion("0171", 34, "0171", 34, 100));
            this.Add(new ColorantConversion("0174", 40, "0174", 40, 100));
            this.Add(new ColorantConversion("0117", 41, "0117", 41, 100));
            // 0118 and 0119 carry 42 and 43 here but 67 and 68 in Vector PU Plus Base; the code
            // alone does not fix the number across products.
            this.Add(new ColorantConversion("0118", 42, "0118", 42, 100));
            this.Add(new ColorantConversion("0119", 43, "0119", 43, 100));
            this.Add(new ColorantConversion("0131", 44, "0131", 44, 100));
            this.Add(new ColorantConversion("0150", 47, "0150", 47, 100));
            this.Add(new ColorantConversion("0163", 48, "0163", 48, 100));
            // The 06xx codes exist only in this table among the Vector pair, and their numbers 57,
            // 67 and 74 are not in code order.
            this.Add(new ColorantConversion("0602", 57, "0602", 57, 100));
            this.Add(new ColorantConversion("0175", 58, "0175", 58, 100));
            this.Add(new ColorantConversion("0604", 67, "0604", 67, 100));
            // 0122 and 0121 carry 68 and 69 here, numbers that belong to other codes in Vector PU
            // Plus Base.
            this.Add(new ColorantConversion("0122", 68, "0122", 68, 100));
            this.Add(new ColorantConversion("0121", 69, "0121", 69, 100));
            this.Add(new ColorantConversion("0123", 70, "0123", 70, 100));
            this.Add(new ColorantConversion("0164", 71, "0164", 71, 100));
            this.Add(new ColorantConversion("0165", 72, "0165", 72, 100));
            this.Add(new ColorantConversion("0166", 73, "0166", 73, 100));
            this.Add(new ColorantConversion("0603", 74, "0603", 74, 100));
            this.Add(new ColorantConversion("0491", 75, "0491", 75, 100));
        }

        #region Explicit implementation

        /// <summary>
        /// Gets mother product identifier
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            // Members in this region only forward to the inherited members of the same name.
            get
            {
                return this.MotherProduct;
            }
        }

        /// <summary>
        /// Gets derived product identifier
        /// </summary>
        IProductEntry IConversionHandler.DerivedProduct
        {
            get
            {
                return this.DerivedProduct;
            }
        }

        /// <summary>
        /// Gets optional conversion specification name
        /// </summary>
        string IConversionHandler.Specification
        {
            get
            {
                return this.Specification;
            }
        }

        /// <summary>
        /// Gets product derived creation date
        /// </summary>
        DateTime IConversionHandler.DerivedCreationDate
        {
            get
            {
                return this.DerivedCreationDate;
            }
        }

        /// <summary>
        /// Gets if available, additional added toners
        /// </summary>
        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get
            {
                return this.AdditionalToners;
            }
        }

        /// <summary>
        /// Transforms a colorant imitation
        /// </summary>
        /// <param name="imitation">Mother product colorant imitation</param>
        /// <returns>Derived product colorant imitation</returns>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            // Mother and derived product are one and the same with factor 100 everywhere, so Apply
            // and Invert keep colorant and amount.
            return this.Apply(imitation);
        }

        /// <summary>
        /// Inverts a colorant imitation
        /// </summary>
        /// <param name="imitation">Derived product colorant imitation</param>
        /// <returns>Mother product colorant imitation</returns>
        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return this.Invert(imitation);
        }

        /// <summary>
        /// Apply transform conversion for all toners
        /// </summary>
        /// <param name="sourceTonerName">Source toner name</param>
        /// <returns>Equivalent toners</returns>
        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return this.ApplyAll(sourceTonerName);
        }

        /// <summary>
        /// Apply invert conversion for all toners
        /// </summary>
        /// <param name="targetTonerName">Target toner name</param>
        /// <returns>Equivalent toners</returns>
        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return this.InvertAll(targetTonerName);
        }

        /// <summary>
        /// Gets conversion colorant list
        /// </summary>
        /// <returns>Colorant list</returns>
        List<IColorantConversion> IConversionHandler.GetAll()
        {
            return this.GetAll();
        }

        /// <summary>
        /// Determines if an imitation has compatible colorants against source product
        /// </summary>
        /// <param name="imitation">Colorant imitation</param>
        /// <returns>Compatibility status</returns>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return this.IsCompatible(imitation);
        }
        #endregion
    }
}
