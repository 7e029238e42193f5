/*
 * Defines a sealed ColorStrengthConversion subclass for one product. Its base constructor gets the
 * same ProductEntry name and number twice, plus DateTime.MinValue and null. The overridden
 * InitializeConversionFactors registers 22 colorants through Add. Every IConversionHandler member
 * is implemented explicitly and forwards to the inherited member of the same name, so state lives
 * only in the base class.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Represents the derived Wandacar product.
    /// </summary>
    public sealed class Wandacar : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Default ctor.
        /// </summary>
        public Wandacar()
            : base(new ProductEntry("Wandacar", 43),
                   new ProductEntry("Wandacar", 43),
                   DateTime.MinValue,
                   null)
        {
        }

        /// <summary>
        /// Unlike the other tables, these entries are listed in name order, not number order. Each
        /// keeps the same name and number on both sides with 100 as the last argument. The numbers
        /// span 1 to 31 with 3, 6, 7, 8, 10, 12, 15, 17 and 19 unused.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // 1990 is listed first but carries number 20, so the listing position says nothing
            // about the number.
            Add(new ColorantConversion("1990", 20, "1990", 20, 100));
            Add(new ColorantConversion("4000", 1, "4000", 1, 100));
            Add(new ColorantConversion("4100", 2, "4100", 2, 100));
            Add(new ColorantConversion("4232", 26, "4232", 26, 100));
            Add(new ColorantConversion("4240", 4, "4240", 4, 100));
            Add(new ColorantConversion("4260", 5, "4260", 5, 100));
            Add(new ColorantConversion("4276", 25, "4276", 25, 100));
            Add(new ColorantConversion("4424", 27, "4424", 27, 100));
            Add(new ColorantConversion("4432", 9, "4432", 9, 100));
            Add(new ColorantConversion("4452", 28, "4452", 28, 100));
            Add(new ColorantConversion("4560", 11, "4560", 11, 100));
            Add(new ColorantConversion("4621", 30, "4621", 30, 100));
            Add(new ColorantConversion("4650", 13, "4650", 13, 100));
            Add(new ColorantConversion("4652", 18, "4652", 18, 100));
            Add(new ColorantConversion("4700", 14, "4700", 14, 100));
            Add(new ColorantConversion("4722", 24, "4722", 24, 100));
            Add(new ColorantConversion("4840", 16, "4840", 16, 100));
            Add(new ColorantConversion("7012", 31, "7012", 31, 100));
            // The SL entries run in reverse: SL77 is 29 and SL85 is 21.
            Add(new ColorantConversion("SL77", 29, "SL77", 29, 100));
            Add(new ColorantConversion("SL81", 23, "SL81", 23, 100));
            Add(new ColorantConversion("SL83", 22, "SL83", 22, 100));
            Add(new ColorantConversion("SL85", 21, "SL85", 21, 100));
        }

        /// <summary>
        /// These explicit forwarders are reached only through an IConversionHandler reference and
        /// add no logic of their own.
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
        /// Passes the imitation to the base method unchanged and returns its result.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return Invert(imitation);
        }

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return ApplyAll(sourceTonerName);
        }

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return InvertAll(targetTonerName);
        }

        /// <summary>
        /// Returns the same List reference the base returns, without copying it.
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
