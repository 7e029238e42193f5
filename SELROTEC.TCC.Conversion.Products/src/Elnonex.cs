using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Elnonex 77701
    /// </summary>
    public sealed class Elnonex : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Initializes a new instance of the Elnonex class
        /// </summary>
        public Elnonex() : base(new ProductEntry("Elnonex 77701", 213)
            , new ProductEntry("Elnonex 77701", 213)
            , DateTime.MinValue, null)
        {
            // Nothing to do
        }

        /// <summary>
        /// Initializes the contained conversion factors
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Elnonex codes are six characters and may contain letters, so they are compared as text
            // rather than as numbers.
            this.Add(new ColorantConversion("000030", 1, "000030", 1, 100));
            this.Add(new ColorantConversion("000104", 2, "000104", 2, 100));
            this.Add(new ColorantConversion("000105", 3, "000105", 3, 100));
            this.Add(new ColorantConversion("000253", 4, "000253", 4, 100));
            this.Add(new ColorantConversion("000262", 5, "000262", 5, 100));
            this.Add(new ColorantConversion("000303", 6, "000303", 6, 100));
            // Numbers 7, 13, 18, 24, 25 and 30 are skipped in this table; no colorant in it
            // carries them.
            this.Add(new ColorantConversion("000335", 8, "000335", 8, 100));
            this.Add(new ColorantConversion("000359", 9, "000359", 9, 100));
            this.Add(new ColorantConversion("000361", 10, "000361", 10, 100));
            this.Add(new ColorantConversion("000558", 11, "000558", 11, 100));
            this.Add(new ColorantConversion("000575", 12, "000575", 12, 100));
            this.Add(new ColorantConversion("000598", 14, "000598", 14, 100));
            this.Add(new ColorantConversion("000732", 15, "000732", 15, 100));
            this.Add(new ColorantConversion("000744", 16, "000744", 16, 100));
            this.Add(new ColorantConversion("000807", 17, "000807", 17, 100));
            this.Add(new ColorantConversion("000952", 19, "000952", 19, 100));
            this.Add(new ColorantConversion("000956", 20, "000956", 20, 100));
            this.Add(new ColorantConversion("000971", 21, "000971", 21, 100));
            this.Add(new ColorantConversion("000977", 22, "000977", 22, 100));
            // Every row maps a code onto itself with factor 100 because mother and derived product
            // are both Elnonex 77701.
            this.Add(new ColorantConversion("069101", 23, "069101", 23, 100));
            this.Add(new ColorantConversion("0A911M", 26, "0A911M", 26, 100));
            this.Add(new ColorantConversion("0A911U", 27, "0A911U", 27, 100));
            this.Add(new ColorantConversion("0A911Z", 28, "0A911Z", 28, 100));
            this.Add(new ColorantConversion("0A933U", 29, "0A933U", 29, 100));
            this.Add(new ColorantConversion("0A988U", 31, "0A988U", 31, 100));
            // This row sits last with number 32, after the 0A9 codes, so the list is in number
            // order rather than code order.
            this.Add(new ColorantConversion("0A0000", 32, "0A0000", 32, 100));
        }

        #region Explicit implementation

        /// <summary>
        /// Gets mother product identifier
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            // Each member here forwards to the inherited member of the same name without changing
            // the result.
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
            // Mother and derived product are the same here, so the result of Apply keeps the input
            // colorants.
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
