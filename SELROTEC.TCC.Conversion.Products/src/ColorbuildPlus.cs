/*
 * Defines a sealed ColorStrengthConversion subclass whose base constructor gets the same
 * ProductEntry name and number twice, plus DateTime.MinValue and null. Its overridden
 * InitializeConversionFactors registers six colorants through Add. Every IConversionHandler member
 * is implemented explicitly and forwards to the inherited member of the same name.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Represents the derived ColorbuildPlus product.
    /// </summary>
    public sealed class ColorbuildPlus : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Default ctor.
        /// </summary>
        public ColorbuildPlus()
            : base(new ProductEntry("Colorbuild Plus", 62),
                   new ProductEntry("Colorbuild Plus", 62),
                   DateTime.MinValue,
                   null)
        {
        }

        /// <summary>
        /// Adds six identity entries, each repeating the name and number on both sides with 100 as
        /// the last argument. The numbers are 1 to 5 and 7, with 6 skipped. ColorbuildPlus250
        /// registers this exact table.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("White", 1, "White", 1, 100));
            Add(new ColorantConversion("Black", 2, "Black", 2, 100));
            Add(new ColorantConversion("Blue", 3, "Blue", 3, 100));
            Add(new ColorantConversion("Green", 4, "Green", 4, 100));
            Add(new ColorantConversion("Yellow", 5, "Yellow", 5, 100));
            // Red takes number 7, not 6, so the numbers cannot be computed from the entry count.
            Add(new ColorantConversion("Red", 7, "Red", 7, 100));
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
        /// Apply and Invert pass the imitation through unchanged and return the base result.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return Invert(imitation);
        }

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
