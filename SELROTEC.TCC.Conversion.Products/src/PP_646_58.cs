/*
 * Defines a sealed ColorStrengthConversion subclass for one product. Its base constructor gets the
 * same ProductEntry name and number twice, plus DateTime.MinValue and null. The overridden
 * InitializeConversionFactors registers "40-" colorants and one K entry through Add. Every
 * IConversionHandler member is implemented explicitly and forwards to the inherited member of the
 * same name, so all state sits in the base class.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Represents the derived PP_646_58 product.
    /// </summary>
    public sealed class PP_646_58 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Default ctor.
        /// </summary>
        public PP_646_58()
            : base(new ProductEntry("646-58 27343", 209),
                   new ProductEntry("646-58 27343", 209),
                   DateTime.MinValue,
                   null)
        {
        }

        /// <summary>
        /// Adds 25 identity entries with 100 as the last argument, using numbers 1 to 33 with 9,
        /// 11, 16, 19, 21, 24, 26 and 27 skipped. The first 24 entries are identical to those in
        /// Aerodur5000 and PP_656_58, so a change to the shared colorants has to be copied into all
        /// three.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("40-4", 1, "40-4", 1, 100));
            Add(new ColorantConversion("40-13", 2, "40-13", 2, 100));
            Add(new ColorantConversion("40-14", 3, "40-14", 3, 100));
            Add(new ColorantConversion("40-21", 4, "40-21", 4, 100));
            Add(new ColorantConversion("40-22", 5, "40-22", 5, 100));
            Add(new ColorantConversion("40-27", 6, "40-27", 6, 100));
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
            Add(new ColorantConversion("40-1", 32, "40-1", 32, 100));
            // K614 is the row that distinguishes this table; the other two tables use K615 and
            // K661 at the same number 33.
            Add(new ColorantConversion("K614", 33, "K614", 33, 100));
        }

        /// <summary>
        /// The explicit members below only forward, so callers reach them only through an
        /// IConversionHandler reference.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            get { return MotherProduct; }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return DerivedProduct; }
        }

        string IConversionHandler.Specification
        {
            get { return Specification; }
        }

        DateTime IConversionHandler.DerivedCreationDate
        {
            get { return DerivedCreationDate; }
        }

        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get { return AdditionalToners; }
        }

        /// <summary>
        /// Forwards the imitation and returns the base result, with no checks added here.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return Invert(imitation);
        }

        /// <summary>
        /// Returns the base sequence for the source toner name as is, without copying or
        /// enumerating it.
        /// </summary>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return ApplyAll(sourceTonerName);
        }

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return InvertAll(targetTonerName);
        }

        /// <summary>
        /// Returns the same List reference the base returns, so whether callers get a copy depends
        /// on the base.
        /// </summary>
        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll()
        {
            return GetAll();
        }

        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return IsCompatible(imitation);
        }
    }
}
