/*
 * Registers the colorant table for the Vector PU Plus Base product and exposes the
 * ColorStrengthConversion base behaviour through IConversionHandler. The constructor hands the
 * base the same product entry, name and number 155, as both mother and derived product.
 * InitializeConversionFactors fills the table with rows that map each colorant onto itself. Every
 * interface member is an explicit implementation that forwards to the inherited member of the same
 * name, so a caller holding an IConversionHandler gets the base class results for this table.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Vector PU Plus Base
    /// </summary>
    public sealed class VectorPUPlusBase : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Initializes a new instance of the VectorPUPlusBase class
        /// </summary>
        public VectorPUPlusBase() : base(new ProductEntry("Vector PU Plus Base", 155)
            , new ProductEntry("Vector PU Plus Base", 155)
            , DateTime.MinValue, null)
        {
            // Nothing to do
        }

        /// <summary>
        /// Initializes the contained conversion factors
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each row gives a mother code and number, then a derived code and number, then a
            // factor. Here the derived pair always repeats the mother pair and the factor is 100
            // in every row, in line with the constructor naming one product on both sides.
            this.Add(new ColorantConversion("0164", 1, "0164", 1, 100));
            this.Add(new ColorantConversion("0165", 2, "0165", 2, 100));
            this.Add(new ColorantConversion("0166", 3, "0166", 3, 100));
            // Code 0013 sits between 0166 and 0167 because rows follow the number column rather
            // than the code order; the leading zeros are part of each code string.
            this.Add(new ColorantConversion("0013", 4, "0013", 4, 100));
            this.Add(new ColorantConversion("0167", 5, "0167", 5, 100));
            this.Add(new ColorantConversion("0031", 6, "0031", 6, 100));
            this.Add(new ColorantConversion("0037", 7, "0037", 7, 100));
            // The numbers are not contiguous: 8 and 9 are skipped here, and 38, 39, 42, 43, 57, 59
            // and 63 to 65 are also absent, so a row's number cannot be worked out from its
            // position in the list.
            this.Add(new ColorantConversion("0168", 10, "0168", 10, 100));
            this.Add(new ColorantConversion("0169", 11, "0169", 11, 100));
            this.Add(new ColorantConversion("0050", 12, "0050", 12, 100));
            this.Add(new ColorantConversion("0051", 13, "0051", 13, 100));
            this.Add(new ColorantConversion("0073", 14, "0073", 14, 100));
            this.Add(new ColorantConversion("0074", 15, "0074", 15, 100));
            this.Add(new ColorantConversion("0075", 16, "0075", 16, 100));
            this.Add(new ColorantConversion("0076", 17, "0076", 17, 100));
            this.Add(new ColorantConversion("0077", 18, "0077", 18, 100));
            this.Add(new ColorantConversion("0078", 19, "0078", 19, 100));
            this.Add(new ColorantConversion("0079", 20, "0079", 20, 100));
            this.Add(new ColorantConversion("0080", 21, "0080", 21, 100));
            this.Add(new ColorantConversion("0082", 22, "0082", 22, 100));
            this.Add(new ColorantConversion("0084", 23, "0084", 23, 100));
            this.Add(new ColorantConversion("0088", 24, "0088", 24, 100));
            this.Add(new ColorantConversion("0089", 25, "0089", 25, 100));
            this.Add(new ColorantConversion("0170", 26, "0170", 26, 100));
            this.Add(new ColorantConversion("0093", 27, "0093", 27, 100));
            this.Add(new ColorantConversion("0094", 28, "0094", 28, 100));
            this.Add(new ColorantConversion("0095", 29, "0095", 29, 100));
            this.Add(new ColorantConversion("0096", 30, "0096", 30, 100));
            this.Add(new ColorantConversion("0097", 31, "0097", 31, 100));
            this.Add(new ColorantConversion("0098", 32, "0098", 32, 100));
            this.Add(new ColorantConversion("0101", 33, "0101", 33, 100));
            this.Add(new ColorantConversion("0171", 34, "0171", 34, 100));
            this.Add(new ColorantConversion("0103", 35, "0103", 35, 100));
            this.Add(new ColorantConversion("0104", 36, "0104", 36, 100));
            this.Add(new ColorantConversion("0105", 37, "0105", 37, 100));
            this.Add(new ColorantConversion("0174", 40, "0174", 40, 100));
            this.Add(new ColorantConversion("0117", 41, "0117", 41, 100));
            this.Add(new ColorantConversion("0131", 44, "0131", 44, 100));
            this.Add(new ColorantConversion("0133", 45, "0133", 45, 100));
            this.Add(new ColorantConversion("0142", 46, "0142", 46, 100));
            this.Add(new ColorantConversion("0150", 47, "0150", 47, 100));
            this.Add(new ColorantConversion("0163", 48, "0163", 48, 100));
            // Within the 0410 to 0419 group the codes are out of order (0413 before 0411) because
            // the rows follow the numbers 49 to 56.
            this.Add(new ColorantConversion("0413", 49, "0413", 49, 100));
            this.Add(new ColorantConversion("0411", 50, "0411", 50, 100));
            this.Add(new ColorantConversion("0412", 51, "0412", 51, 100));
            this.Add(new ColorantConversion("0415", 52, "0415", 52, 100));
            this.Add(new ColorantConversion("0416", 53, "0416", 53, 100));
            this.Add(new ColorantConversion("0414", 54, "0414", 54, 100));
            this.Add(new ColorantConversion("0419", 55, "0419", 55, 100));
            this.Add(new ColorantConversion("0417", 56, "0417", 56, 100));
            this.Add(new ColorantConversion("0175", 58, "0175", 58, 100));
            // Code 0091 appears near the end with number 60, even though 0089 and 0093 sit much
            // earlier; its place in the list follows its number, not its text.
            this.Add(new ColorantConversion("0091", 60, "0091", 60, 100));
            this.Add(new ColorantConversion("0122", 61, "0122", 61, 100));
            this.Add(new ColorantConversion("0121", 62, "0121", 62, 100));
            this.Add(new ColorantConversion("0099", 66, "0099", 66, 100));
            this.Add(new ColorantConversion("0118", 67, "0118", 67, 100));
            this.Add(new ColorantConversion("0119", 68, "0119", 68, 100));
            this.Add(new ColorantConversion("0418", 69, "0418", 69, 100));
            // Code 0410 takes number 70, the highest in the table, and closes it.
            this.Add(new ColorantConversion("0410", 70, "0410", 70, 100));
        }

        #region Explicit implementation

        /// <summary>
        /// Gets mother product identifier
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            // Explicit implementations can only be reached through an IConversionHandler
            // reference, so this.MotherProduct binds to the inherited property and the getter does
            // not call itself; the same holds for every forwarding member below.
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
            // The mother side and the derived side of every row are identical here, so Apply and
            // Invert look up the same code set, and the only factor either of them can meet is
            // 100.
            return this.Apply(imitation);
        }

        /// <summary>
        /// Inverts a colorant imitation
        /// </summary>
        /// <param name="imitation">Derived product colorant imitation</param>
        /// <returns>Mother product colorant imitation</returns>
        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            // Follows the same forwarding pattern as Apply, but calls the inherited Invert, which
            // takes a derived-product imitation.
            return this.Invert(imitation);
        }

        /// <summary>
        /// Apply transform conversion for all toners
        /// </summary>
        /// <param name="sourceTonerName">Source toner name</param>
        /// <returns>Equivalent toners</returns>
        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            // Passes the source toner name unchanged to the inherited ApplyAll; this method does
            // no check or trimming of its own on the name.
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
            // Returns the list from the inherited GetAll as it is; this method makes no copy of
            // it.
            return this.GetAll();
        }

        /// <summary>
        /// Determines if an imitation has compatible colorants against source product
        /// </summary>
        /// <param name="imitation">Colorant imitation</param>
        /// <returns>Compatibility status</returns>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            // Which colorants count as compatible depends on the inherited IsCompatible and on the
            // rows registered above.
            return this.IsCompatible(imitation);
        }
        #endregion
    }
}
