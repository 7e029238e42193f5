/*
 * Supplies the colorant table for the product "FREYA 2K Retail" (number 171) and exposes the
 * inherited ColorStrengthConversion behaviour through IConversionHandler.
 * InitializeConversionFactors registers 25 entries, each mapping a colorant name and number to the
 * same name and number. The constructor gives the base class one product identity for both product
 * arguments. Every interface member forwards directly to the base, so conversion results come from
 * the base logic applied to this table.
 */
using SELROTEC.TCC.Conversion.Interfaces;
using System;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Implements the color strength conversion from or to the Product “FREYA 2K Retail”
    /// </summary>
    public sealed class FREYA2KRetail : ColorStrengthConversion, IConversionHandler
    {
        #region Protected Methods

        /// <summary>
        /// Entries run in number order from 1 to 25 with no gaps, not in name order. That is why
        /// FRS-2000 comes first and FRS-302, at 9, follows FRS-305. Every entry ends with 100.
        /// Names and numbers are each unique in the table as it stands, and the XS entries take the
        /// last two numbers.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            this.Add(new ColorantConversion("FRS-2000", 1, "FRS-2000", 1, 100));
            this.Add(new ColorantConversion("FRS-101", 2, "FRS-101", 2, 100));
            this.Add(new ColorantConversion("FRS-102", 3, "FRS-102", 3, 100));
            this.Add(new ColorantConversion("FRS-201", 4, "FRS-201", 4, 100));
            this.Add(new ColorantConversion("FRS-300", 5, "FRS-300", 5, 100));
            this.Add(new ColorantConversion("FRS-301", 6, "FRS-301", 6, 100));
            this.Add(new ColorantConversion("FRS-304", 7, "FRS-304", 7, 100));
            this.Add(new ColorantConversion("FRS-305", 8, "FRS-305", 8, 100));
            this.Add(new ColorantConversion("FRS-302", 9, "FRS-302", 9, 100));
            this.Add(new ColorantConversion("FRS-306", 10, "FRS-306", 10, 100));
            this.Add(new ColorantConversion("FRS-401N1", 11, "FRS-401N1", 11, 100));
            this.Add(new ColorantConversion("FRS-401N2", 12, "FRS-401N2", 12, 100));
            this.Add(new ColorantConversion("FRS-500", 13, "FRS-500", 13, 100));
            this.Add(new ColorantConversion("FRS-501N", 14, "FRS-501N", 14, 100));
            this.Add(new ColorantConversion("FRS-503N", 15, "FRS-503N", 15, 100));
            this.Add(new ColorantConversion("FRS-505", 16, "FRS-505", 16, 100));
            this.Add(new ColorantConversion("FRS-601", 17, "FRS-601", 17, 100));
            this.Add(new ColorantConversion("FRS-602", 18, "FRS-602", 18, 100));
            this.Add(new ColorantConversion("FRS-701", 19, "FRS-701", 19, 100));
            this.Add(new ColorantConversion("FRS-703", 20, "FRS-703", 20, 100));
            this.Add(new ColorantConversion("FRS-704", 21, "FRS-704", 21, 100));
            this.Add(new ColorantConversion("FRS-705", 22, "FRS-705", 22, 100));
            this.Add(new ColorantConversion("FRS-801", 23, "FRS-801", 23, 100));
            this.Add(new ColorantConversion("XS-101", 24, "XS-101", 24, 100));
            this.Add(new ColorantConversion("XS-201", 25, "XS-201", 25, 100));
        }

        #endregion
        #region IConversionHandler implementation

        /// <summary>
        /// In this explicit implementation, calls made through the class type see the inherited
        /// members. Calls made through IConversionHandler arrive here and go straight to the base
        /// member with the same name.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct => this.MotherProduct;

        IProductEntry IConversionHandler.DerivedProduct => this.DerivedProduct;

        string IConversionHandler.Specification => base.Specification;

        DateTime IConversionHandler.DerivedCreationDate => base.DerivedCreationDate;

        IColorantEntry[] IConversionHandler.AdditionalToners => this.AdditionalToners;

        IImitation IConversionHandler.Apply(IImitation imitation) => base.Apply(imitation);

        IImitation IConversionHandler.Invert(IImitation imitation) => base.Invert(imitation);

        /// <summary>
        /// ApplyAll and InvertAll pass the toner name to the base unchanged. What they yield for an
        /// unknown or null name is decided by the base class.
        /// </summary>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName) => base.ApplyAll(sourceTonerName);

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName) => base.InvertAll(targetTonerName);

        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll() => base.GetAll();

        bool IConversionHandler.IsCompatible(IImitation imitation) => base.IsCompatible(imitation);

        #endregion

        /// <summary>
        /// Both ProductEntry arguments are built from "FREYA 2K Retail" and 171, with
        /// DateTime.MinValue and null as the last two arguments.
        /// </summary>
        public FREYA2KRetail() : base(new ProductEntry("FREYA 2K Retail", 171), new ProductEntry("FREYA 2K Retail", 171), DateTime.MinValue, null) { }
    }
}
