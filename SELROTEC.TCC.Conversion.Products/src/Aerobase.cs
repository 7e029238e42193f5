/*
 * Supplies the colorant table for the product "Aerobase 77818" and exposes the inherited
 * ColorStrengthConversion behaviour through IConversionHandler. InitializeConversionFactors
 * registers entries that pair each colorant name and number with the same name and number. The
 * constructor hands the base class one product name and number for both product arguments. Every
 * interface member is a one-line forward to the base, so the results of Apply, Invert, ApplyAll,
 * InvertAll and IsCompatible come from the base logic working with this data.
 */
using SELROTEC.TCC.Conversion.Interfaces;
using System;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Implements the color strength conversion from or to the Product “Aerobase 77818”
    /// </summary>
    public sealed class Aerobase : ColorStrengthConversion, IConversionHandler
    {
        #region Protected Methods

        /// <summary>
        /// Each of the 27 entries repeats its colorant name and number on both sides and ends with
        /// 100. For example, T00004 is paired with 1 on both sides. Numbers rise from 1 to 31 but
        /// skip 7, 8, 18 and 19, so a number cannot be used as a position in the list. Names and
        /// numbers are each unique in the table as it stands. Nothing in this class calls the
        /// method; it is reached through the base class.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            this.Add(new ColorantConversion("T00004", 1, "T00004", 1, 100));
            this.Add(new ColorantConversion("T00013", 2, "T00013", 2, 100));
            this.Add(new ColorantConversion("T00033", 3, "T00033", 3, 100));
            this.Add(new ColorantConversion("T00309", 4, "T00309", 4, 100));
            this.Add(new ColorantConversion("T00306", 5, "T00306", 5, 100));
            this.Add(new ColorantConversion("T00308", 6, "T00308", 6, 100));
            this.Add(new ColorantConversion("T00065", 9, "T00065", 9, 100));
            this.Add(new ColorantConversion("T00067", 10, "T00067", 10, 100));
            this.Add(new ColorantConversion("T00041", 11, "T00041", 11, 100));
            this.Add(new ColorantConversion("T00044", 12, "T00044", 12, 100));
            this.Add(new ColorantConversion("T00045", 13, "T00045", 13, 100));
            this.Add(new ColorantConversion("T00401", 14, "T00401", 14, 100));
            this.Add(new ColorantConversion("T00048", 15, "T00048", 15, 100));
            this.Add(new ColorantConversion("T00022", 16, "T00022", 16, 100));
            this.Add(new ColorantConversion("T00027", 17, "T00027", 17, 100));
            this.Add(new ColorantConversion("T00055", 20, "T00055", 20, 100));
            this.Add(new ColorantConversion("T00056", 21, "T00056", 21, 100));
            this.Add(new ColorantConversion("T00002", 22, "T00002", 22, 100));
            this.Add(new ColorantConversion("T00015", 23, "T00015", 23, 100));
            this.Add(new ColorantConversion("T00310", 24, "T00310", 24, 100));
            this.Add(new ColorantConversion("T00801", 25, "T00801", 25, 100));
            this.Add(new ColorantConversion("T00802", 26, "T00802", 26, 100));
            this.Add(new ColorantConversion("T00803", 27, "T00803", 27, 100));
            this.Add(new ColorantConversion("T00806", 28, "T00806", 28, 100));
            this.Add(new ColorantConversion("T00808", 29, "T00808", 29, 100));
            this.Add(new ColorantConversion("T00901", 30, "T00901", 30, 100));
            this.Add(new ColorantConversion("T00203", 31, "T00203", 31, 100));
        }

        #endregion

        #region IConversionHandler implementation

        /// <summary>
        /// These are explicit interface implementations, so they are reachable only through an
        /// IConversionHandler reference. An explicit member cannot be named as this.MotherProduct,
        /// so that expression binds to the inherited property and does not call this property
        /// again.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct => this.MotherProduct;

        IProductEntry IConversionHandler.DerivedProduct => this.DerivedProduct;

        string IConversionHandler.Specification => base.Specification;

        DateTime IConversionHandler.DerivedCreationDate => base.DerivedCreationDate;

        IColorantEntry[] IConversionHandler.AdditionalToners => this.AdditionalToners;

        /// <summary>
        /// Apply and Invert pass the imitation to the base methods unchanged and return whatever
        /// those methods produce; no conversion work happens here.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation) => base.Apply(imitation);

        IImitation IConversionHandler.Invert(IImitation imitation) => base.Invert(imitation);

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName) => base.ApplyAll(sourceTonerName);

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName) => base.InvertAll(targetTonerName);

        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll() => base.GetAll();

        bool IConversionHandler.IsCompatible(IImitation imitation) => base.IsCompatible(imitation);

        #endregion

        /// <summary>
        /// Both ProductEntry arguments are built from the same name and the number 200, followed by
        /// DateTime.MinValue and null.
        /// </summary>
        public Aerobase() : base(new ProductEntry("Aerobase 77818", 200), new ProductEntry("Aerobase 77818", 200), DateTime.MinValue, null) { }
    }
}
