/*
 * Maps a single product onto itself: both the mother and derived entries name the same product,
 * and every colorant conversion pairs a colorant with the identical name and number. No
 * ApplyConversion, InvertConversion or CheckIsCompatible override is given, so the inherited
 * ColorStrengthConversion behaviour drives Apply, Invert and IsCompatible. The IConversionHandler
 * members simply forward to the base.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    public sealed class DalvitiaBTLV451 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// This constructor uses the two-argument base constructor, so no creation date or
        /// additional toners are passed from here, and Specification is not set.
        /// </summary>
        public DalvitiaBTLV451()
            : base(
                new ProductEntry("Dalvitia BT LV 451", 80),
                new ProductEntry("Dalvitia BT LV 451", 80))
        {
        }

        /// <summary>
        /// Each of the 18 entries uses the four-argument ColorantConversion form with the same name
        /// and number on both sides, so each colorant maps to itself. Numbers 7, 13, 19 and 20 do
        /// not appear.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("N650", 1, "N650", 1));
            Add(new ColorantConversion("N670", 2, "N670", 2));
            Add(new ColorantConversion("N720", 3, "N720", 3));
            Add(new ColorantConversion("N435", 4, "N435", 4));
            Add(new ColorantConversion("N450", 5, "N450", 5));
            Add(new ColorantConversion("N455", 6, "N455", 6));
            Add(new ColorantConversion("N230", 8, "N230", 8));
            Add(new ColorantConversion("N020", 9, "N020", 9));
            Add(new ColorantConversion("N235", 10, "N235", 10));
            Add(new ColorantConversion("N010", 11, "N010", 11));
            Add(new ColorantConversion("N760", 12, "N760", 12));
            Add(new ColorantConversion("N320", 14, "N320", 14));
            Add(new ColorantConversion("N110", 15, "N110", 15));
            Add(new ColorantConversion("N540", 16, "N540", 16));
            Add(new ColorantConversion("N560", 17, "N560", 17));
            Add(new ColorantConversion("N160", 18, "N160", 18));
            Add(new ColorantConversion("N030", 21, "N030", 21));
            Add(new ColorantConversion("N430", 22, "N430", 22));
        }

        #region IConversionHandler Members

        /// <summary>
        /// Each explicit IConversionHandler member returns or calls the inherited member of the
        /// same name, without extra logic.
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

        List<IColorantConversion> IConversionHandler.GetAll()
        {
            return GetAll();
        }

        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return IsCompatible(imitation);
        }

        #endregion
    }
}
