/*
 * Defines a sealed ColorStrengthConversion subclass whose two ProductEntry arguments differ:
 * "Colorbuild Plus 250" with 64 first, and "Colorbuild Plus" with 62 second. The other files pass
 * the same product twice. Its colorant table, filled through Add, is identical to the one in
 * ColorbuildPlus. Every IConversionHandler member is implemented explicitly as a forwarder to the
 * inherited member.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Represents the derived ColorbuildPlus250 product.
    /// </summary>
    public sealed class ColorbuildPlus250 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Default ctor.
        /// </summary>
        public ColorbuildPlus250()
            : base(new ProductEntry("Colorbuild Plus 250", 64),
                   new ProductEntry("Colorbuild Plus", 62),
                   DateTime.MinValue,
                   null)
        {
        }

        /// <summary>
        /// Adds the same six identity entries as ColorbuildPlus, with numbers 1 to 5 and 7, and 100
        /// as the last argument. The two tables are separate copies, so a change to one must be
        /// repeated in the other to keep them equal.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("White", 1, "White", 1, 100));
            Add(new ColorantConversion("Black", 2, "Black", 2, 100));
            Add(new ColorantConversion("Blue", 3, "Blue", 3, 100));
            Add(new ColorantConversion("Green", 4, "Green", 4, 100));
            Add(new ColorantConversion("Yellow", 5, "Yellow", 5, 100));
            Add(new ColorantConversion("Red", 7, "Red", 7, 100));
        }

        /// <summary>
        /// These explicit forwarders expose the inherited values; which ProductEntry each one
        /// returns depends on how the base maps its constructor arguments.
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
        /// Passes the imitation to the base method unchanged.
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
        /// Returns the List reference the base returns, without copying it.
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
