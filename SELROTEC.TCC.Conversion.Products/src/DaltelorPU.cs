/*
 * Defines a sealed ColorStrengthConversion subclass for one product. Its base constructor gets the
 * same ProductEntry name and number twice, together with DateTime.MinValue and null. The
 * overridden InitializeConversionFactors registers 25 colorants with four-digit names through Add.
 * Every IConversionHandler member is implemented explicitly and forwards to the inherited member
 * of the same name, so the class holds no state of its own.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Represents the derived DaltelorPU product.
    /// </summary>
    public sealed class DaltelorPU : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Default ctor.
        /// </summary>
        public DaltelorPU()
            : base(new ProductEntry("Daltelor PU", 46),
                   new ProductEntry("Daltelor PU", 46),
                   DateTime.MinValue,
                   null)
        {
        }

        /// <summary>
        /// Maps every Daltelor PU colorant to itself at strength 100. The names are numeric codes
        /// stored as strings, so lookups compare them as text and not as numbers.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Entries are added in number order starting at 1, but the names do not follow that
            // order. For example, 3000 is number 1, while 2200 is number 9.
            Add(new ColorantConversion("3000", 1, "3000", 1, 100));
            Add(new ColorantConversion("5000", 2, "5000", 2, 100));
            Add(new ColorantConversion("5020", 3, "5020", 3, 100));
            Add(new ColorantConversion("5040", 4, "5040", 4, 100));
            Add(new ColorantConversion("5050", 5, "5050", 5, 100));
            Add(new ColorantConversion("5060", 6, "5060", 6, 100));
            Add(new ColorantConversion("5070", 7, "5070", 7, 100));
            Add(new ColorantConversion("5080", 8, "5080", 8, 100));
            Add(new ColorantConversion("2200", 9, "2200", 9, 100));
            Add(new ColorantConversion("2203", 10, "2203", 10, 100));
            Add(new ColorantConversion("2233", 11, "2233", 11, 100));
            Add(new ColorantConversion("2232", 12, "2232", 12, 100));
            // Number 13 is skipped here and 15 after it, so the numbers span 1 to 27 for 25
            // entries.
            Add(new ColorantConversion("2434", 14, "2434", 14, 100));
            Add(new ColorantConversion("2454", 16, "2454", 16, 100));
            Add(new ColorantConversion("2654", 17, "2654", 17, 100));
            Add(new ColorantConversion("2655", 18, "2655", 18, 100));
            Add(new ColorantConversion("2670", 19, "2670", 19, 100));
            Add(new ColorantConversion("2700", 20, "2700", 20, 100));
            Add(new ColorantConversion("2722", 21, "2722", 21, 100));
            Add(new ColorantConversion("5090", 22, "5090", 22, 100));
            Add(new ColorantConversion("6000", 23, "6000", 23, 100));
            Add(new ColorantConversion("6010", 24, "6010", 24, 100));
            // 1990 takes number 25 although it is the lowest code by value, and 5041 further down
            // takes 27. Name and number must be kept paired as written rather than derived from
            // each other.
            Add(new ColorantConversion("1990", 25, "1990", 25, 100));
            Add(new ColorantConversion("6020", 26, "6020", 26, 100));
            Add(new ColorantConversion("5041", 27, "5041", 27, 100));
        }

        /// <summary>
        /// These explicit members are reached only through an IConversionHandler reference and each
        /// returns the inherited value unchanged.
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
        /// Apply and Invert add no checks; they return whatever the base method returns for the
        /// imitation.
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
        /// Returns the base sequence for the source toner name without enumerating it.
        /// </summary>
        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return ApplyAll(sourceTonerName);
        }

        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return InvertAll(targetTonerName);
        }

        /// <summary>
        /// Returns the same List reference the base returns.
        /// </summary>
        List<IColorantConversion> IConversionHandler.GetAll()
        {
            return GetAll();
        }

        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return IsCompatible(imitation);
        }
    }
}
