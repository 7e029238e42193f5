/*
 * Defines a sealed ColorStrengthConversion subclass for one product. Its base constructor receives
 * the same ProductEntry name and number twice, plus DateTime.MinValue and null. The overridden
 * InitializeConversionFactors registers a fixed colorant table through the inherited Add. Every
 * IConversionHandler member is implemented explicitly and forwards to the inherited member of the
 * same name, so the product data and the table live in the base class and the class keeps no state
 * of its own.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Represents the derived Aerodur3001 product.
    /// </summary>
    public sealed class Aerodur3001 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Default ctor.
        /// </summary>
        public Aerodur3001()
            : base(new ProductEntry("Aerodur 3001 77801", 202),
                   new ProductEntry("Aerodur 3001 77801", 202),
                   DateTime.MinValue,
                   null)
        {
        }

        /// <summary>
        /// Registers 22 entries, each pairing a colorant name and number with the identical name
        /// and number and 100 as the last argument. The numbers run from 1 to 22 without gaps, and
        /// T2 is added last with number 22.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("T4", 1, "T4", 1, 100));
            Add(new ColorantConversion("T13", 2, "T13", 2, 100));
            Add(new ColorantConversion("T21", 3, "T21", 3, 100));
            Add(new ColorantConversion("T22", 4, "T22", 4, 100));
            Add(new ColorantConversion("T27", 5, "T27", 5, 100));
            Add(new ColorantConversion("T28", 6, "T28", 6, 100));
            Add(new ColorantConversion("T30", 7, "T30", 7, 100));
            Add(new ColorantConversion("T33", 8, "T33", 8, 100));
            Add(new ColorantConversion("T39", 9, "T39", 9, 100));
            Add(new ColorantConversion("T41", 10, "T41", 10, 100));
            Add(new ColorantConversion("T44", 11, "T44", 11, 100));
            Add(new ColorantConversion("T45", 12, "T45", 12, 100));
            Add(new ColorantConversion("T48", 13, "T48", 13, 100));
            Add(new ColorantConversion("T55", 14, "T55", 14, 100));
            Add(new ColorantConversion("T56", 15, "T56", 15, 100));
            Add(new ColorantConversion("T65", 16, "T65", 16, 100));
            Add(new ColorantConversion("T67", 17, "T67", 17, 100));
            Add(new ColorantConversion("T201", 18, "T201", 18, 100));
            Add(new ColorantConversion("T202", 19, "T202", 19, 100));
            Add(new ColorantConversion("T306", 20, "T306", 20, 100));
            Add(new ColorantConversion("T308", 21, "T308", 21, 100));
            Add(new ColorantConversion("T2", 22, "T2", 22, 100));
        }

        /// <summary>
        /// The explicit interface members below return the inherited value or result unchanged.
        /// Because they are explicit, callers reach them only through an IConversionHandler
        /// reference, and any change in behaviour belongs in the base class or in one of these
        /// forwarders.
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
        /// Passes the imitation straight to the base method, with no null check or IsCompatible
        /// check of its own.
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
        /// Returns the same sequence object the base produces for the given source toner name,
        /// without copying or enumerating it here.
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
        /// entirely on the base.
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
