/*
 * Sets up the color-strength conversion handler for the Gripgard HS product. The mother and
 * derived entries are both built from "Gripgard HS" and number 33, and DateTime.MinValue is passed
 * as the date argument. InitializeConversionFactors adds one ColorantConversion per toner, with
 * the same name, number and 100.0 on the source and target sides. The explicit IConversionHandler
 * members forward every call to ColorStrengthConversion unchanged.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Conversion handler for Gripgard HS.
    /// </summary>
    public sealed class GripgardHS : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Initializes a new instance of <see cref="GripgardHS"/>.
        /// </summary>
        public GripgardHS()
            : base(new ProductEntry("Gripgard HS",33),
                   new ProductEntry("Gripgard HS",33),
                   DateTime.MinValue)
        {
        }
      
        /// <summary>
        /// Initialize the conversion factors between the products.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Numbers here start at 1 and mostly rise with list order, unlike the other handlers.
            // "00" carries 1 here but 32 in the Gripgard handler, so a name's number only holds
            // within one product.
            this.Add(new ColorantConversion("00", 1, "00", 1, 100.0));
            this.Add(new ColorantConversion("242", 2, "242", 2, 100.0));
            this.Add(new ColorantConversion("253", 3, "253", 3, 100.0));   
            this.Add(new ColorantConversion("261", 4, "261", 4, 100.0));
            this.Add(new ColorantConversion("335", 5, "335", 5, 100.0));
            this.Add(new ColorantConversion("338", 6, "338", 6, 100.0));
            this.Add(new ColorantConversion("359", 7, "359", 7, 100.0));
            this.Add(new ColorantConversion("361", 8, "361", 8, 100.0));
            this.Add(new ColorantConversion("362", 9, "362", 9, 100.0));
            this.Add(new ColorantConversion("528", 10, "528", 10, 100.0));
            this.Add(new ColorantConversion("538", 11, "538", 11, 100.0));            
            this.Add(new ColorantConversion("888", 12, "888", 12, 100.0));
            this.Add(new ColorantConversion("956", 13, "956", 13, 100.0));
            this.Add(new ColorantConversion("558", 14, "558", 14, 100.0));
            this.Add(new ColorantConversion("297", 15, "297", 15, 100.0));
            this.Add(new ColorantConversion("568", 16, "568", 16, 100.0));
            this.Add(new ColorantConversion("365", 17, "365", 17, 100.0));
            this.Add(new ColorantConversion("505", 18, "505", 18, 100.0));
            // "030" keeps its leading zero as part of the name string, and "331MS", "331CC" and
            // "331EC" are distinct toners that differ only by suffix.
            this.Add(new ColorantConversion("030", 19, "030", 19, 100.0));
            this.Add(new ColorantConversion("331MS", 20, "331MS", 20, 100.0));
            this.Add(new ColorantConversion("331CC", 21, "331CC", 21, 100.0));
            this.Add(new ColorantConversion("331EC", 22, "331EC", 22, 100.0));         
            // "579" carries 24, so 23 is unused between it and "331EC" at 22. The next number
            // after "444MP" at 27 is not implied by the count of entries.
            this.Add(new ColorantConversion("579", 24, "579", 24, 100.0));
            this.Add(new ColorantConversion("532", 25, "532", 25, 100.0));
            this.Add(new ColorantConversion("977", 26, "977", 26, 100.0));
            this.Add(new ColorantConversion("444MP", 27, "444MP", 27, 100.0));
        }
        
        // Redirect all public APIs to ColorStrengthConversion
        #region IConversionHandler public APIs
        IProductEntry IConversionHandler.MotherProduct { get { return base.MotherProduct; } }
        /// <summary>
        /// Explicit members returning the base class's value or result unchanged. Through an
        /// IConversionHandler reference the handler acts as ColorStrengthConversion does with the
        /// table above.
        /// </summary>
        IProductEntry IConversionHandler.DerivedProduct { get { return base.DerivedProduct; } }
        string IConversionHandler.Specification { get { return base.Specification; } }
        DateTime IConversionHandler.DerivedCreationDate { get { return base.DerivedCreationDate; } }
        IColorantEntry[] IConversionHandler.AdditionalToners { get { return base.AdditionalToners; } }
        IImitation IConversionHandler.Apply(IImitation imitation) { return base.Apply(imitation); }
        IImitation IConversionHandler.Invert(IImitation imitation) { return base.Invert(imitation); }
        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName) { return base.ApplyAll(sourceTonerName); }
        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName) { return base.InvertAll(targetTonerName); }
        List<IColorantConversion> IConversionHandler.GetAll() { return base.GetAll(); }
        bool IConversionHandler.IsCompatible(IImitation imitation) { return base.IsCompatible(imitation); }
        #endregion
    }
}
