/*
 * Sets up the color-strength conversion handler for the Gripgard basecoat translucent product. The
 * mother and derived entries are both built from "GG BC Translucent" and number 67, and
 * DateTime.MinValue is passed as the date argument. InitializeConversionFactors registers
 * ColorantConversion entries through the inherited Add, each with matching source and target name,
 * number and 100.0 value. Many toner names also appear in the single-stage handler but can carry
 * other numbers. The explicit IConversionHandler members forward to ColorStrengthConversion
 * unchanged.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Conversion handler for Gripgard basecoat translucent.
    /// </summary>
    public sealed class GripgardBasecoatTranslucent : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Initializes a new instance of <see cref="GripgardBasecoatTranslucent"/>.
        /// </summary>
        public GripgardBasecoatTranslucent()
            : base(new ProductEntry("GG BC Translucent",67),
                   new ProductEntry("GG BC Translucent",67),
                   DateTime.MinValue)
        {
        }

        /// <summary>
        /// Initialize the conversion factors between the products.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // "050" and "070" keep their leading zero as part of the string, and they come first
            // in string order. They carry 83 and 84, while "110", which follows them, carries 2.
            this.Add(new ColorantConversion("050", 83, "050", 83, 100.0));
            this.Add(new ColorantConversion("070", 84, "070", 84, 100.0));
            this.Add(new ColorantConversion("110", 2, "110", 2, 100.0));
            this.Add(new ColorantConversion("120", 75, "120", 75, 100.0));
            this.Add(new ColorantConversion("140", 3, "140", 3, 100.0));
            this.Add(new ColorantConversion("160", 4, "160", 4, 100.0));
            this.Add(new ColorantConversion("190", 5, "190", 5, 100.0));
            this.Add(new ColorantConversion("195", 6, "195", 6, 100.0));
            this.Add(new ColorantConversion("231", 8, "231", 8, 100.0));
            // "232" carries 85 here but 9 in the single-stage handler, and "325" and "652" differ
            // in the same way. An entry copied between the two handlers needs its number checked
            // for this product.
            this.Add(new ColorantConversion("232", 85, "232", 85, 100.0));
            this.Add(new ColorantConversion("235", 62, "235", 62, 100.0));
            this.Add(new ColorantConversion("239", 11, "239", 11, 100.0));
            this.Add(new ColorantConversion("271", 12, "271", 12, 100.0));
            this.Add(new ColorantConversion("279", 13, "279", 13, 100.0));
            this.Add(new ColorantConversion("325", 86, "325", 86, 100.0));
            this.Add(new ColorantConversion("326", 63, "326", 63, 100.0));
            this.Add(new ColorantConversion("328", 15, "328", 15, 100.0));
            this.Add(new ColorantConversion("348", 16, "348", 16, 100.0));
            this.Add(new ColorantConversion("436", 18, "436", 18, 100.0));
            this.Add(new ColorantConversion("437", 19, "437", 19, 100.0));
            this.Add(new ColorantConversion("439", 20, "439", 20, 100.0));
            this.Add(new ColorantConversion("452", 21, "452", 21, 100.0));
            this.Add(new ColorantConversion("455", 22, "455", 22, 100.0));
            this.Add(new ColorantConversion("550", 23, "550", 23, 100.0));
            this.Add(new ColorantConversion("564", 24, "564", 24, 100.0));
            this.Add(new ColorantConversion("652", 87, "652", 87, 100.0));
            this.Add(new ColorantConversion("671", 26, "671", 26, 100.0));
            this.Add(new ColorantConversion("673", 27, "673", 27, 100.0));
            this.Add(new ColorantConversion("678", 28, "678", 28, 100.0));
            this.Add(new ColorantConversion("725", 30, "725", 30, 100.0));
            this.Add(new ColorantConversion("726", 31, "726", 31, 100.0));
            this.Add(new ColorantConversion("766", 32, "766", 32, 100.0));
            // "677" and "679" are appended after the string-ordered block. "679" carries 327,
            // against 329 for the same name in the single-stage handler.
            this.Add(new ColorantConversion("677", 88, "677", 88, 100.0));
            this.Add(new ColorantConversion("679", 327, "679", 327, 100.0));
        }

        // Redirect all public APIs to ColorStrengthConversion
        #region IConversionHandler public APIs
        IProductEntry IConversionHandler.MotherProduct { get { return base.MotherProduct; } }
        /// <summary>
        /// Explicit implementations reachable only through an IConversionHandler reference. Each
        /// returns the base class's value or result unchanged, so argument handling and results
        /// come from ColorStrengthConversion.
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
