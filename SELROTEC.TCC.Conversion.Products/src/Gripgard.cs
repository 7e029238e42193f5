/*
 * Sets up the color-strength conversion handler for the Gripgard product. The mother and derived
 * product entries are built from the same name and number 32, and DateTime.MinValue is passed as
 * the date argument. The InitializeConversionFactors override registers one ColorantConversion per
 * toner through the inherited Add. In every entry the source name, target name, number and 100.0
 * value match, so each toner maps onto itself. The explicit IConversionHandler members hand every
 * call and argument unchanged to ColorStrengthConversion.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Conversion handler for Gripgard.
    /// </summary>
    public sealed class Gripgard : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Initializes a new instance of <see cref="Gripgard"/>.
        /// </summary>
        public Gripgard()
            : base(new ProductEntry("Gripgard",32),
                   new ProductEntry("Gripgard",32),
                   DateTime.MinValue)
        {
        }

        /// <summary>
        /// Initialize the conversion factors between the products.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each entry pairs a toner name string with a number, and the number is not its place
            // in the list: "00" carries 32 while the first toner after it carries 35. Source and
            // target halves must be edited together, or the toner would no longer map onto itself.
            this.Add(new ColorantConversion("00", 32, "00", 32, 100.0));
            this.Add(new ColorantConversion("242", 35, "242", 35, 100.0));
            this.Add(new ColorantConversion("253", 36, "253", 36, 100.0));
            this.Add(new ColorantConversion("297", 40, "297", 40, 100.0));
            this.Add(new ColorantConversion("330C", 41, "330C", 41, 100.0));
            this.Add(new ColorantConversion("330CC", 42, "330CC", 42, 100.0));
            this.Add(new ColorantConversion("330EC", 78, "330EC", 78, 100.0));
            this.Add(new ColorantConversion("330M", 43, "330M", 43, 100.0));
            this.Add(new ColorantConversion("330MS", 44, "330MS", 44, 100.0));
            // The numbers jump around within the string-ordered names: "335" is 77 and "338" is
            // 76, both well above the 40s used by their neighbours, so a new entry's number cannot
            // be inferred from its position.
            this.Add(new ColorantConversion("335", 77, "335", 77, 100.0));
            this.Add(new ColorantConversion("338", 76, "338", 76, 100.0));
            this.Add(new ColorantConversion("359", 45, "359", 45, 100.0));
            this.Add(new ColorantConversion("361", 46, "361", 46, 100.0));
            this.Add(new ColorantConversion("396GM", 79, "396GM", 79, 100.0));
            this.Add(new ColorantConversion("528", 49, "528", 49, 100.0));
            this.Add(new ColorantConversion("530", 50, "530", 50, 100.0));
            this.Add(new ColorantConversion("532", 51, "532", 51, 100.0));
            this.Add(new ColorantConversion("538", 52, "538", 52, 100.0));
            this.Add(new ColorantConversion("557", 53, "557", 53, 100.0));
            this.Add(new ColorantConversion("558", 54, "558", 54, 100.0));
            this.Add(new ColorantConversion("559", 55, "559", 55, 100.0));
            this.Add(new ColorantConversion("563", 56, "563", 56, 100.0));
            this.Add(new ColorantConversion("568", 58, "568", 58, 100.0));
            this.Add(new ColorantConversion("572", 59, "572", 59, 100.0));
            this.Add(new ColorantConversion("573", 60, "573", 60, 100.0));
            this.Add(new ColorantConversion("575", 61, "575", 61, 100.0));
            this.Add(new ColorantConversion("576", 62, "576", 62, 100.0));
            this.Add(new ColorantConversion("579", 63, "579", 63, 100.0));
            this.Add(new ColorantConversion("630", 64, "630", 64, 100.0));
            this.Add(new ColorantConversion("732", 66, "732", 66, 100.0));
            this.Add(new ColorantConversion("744", 67, "744", 67, 100.0));
            this.Add(new ColorantConversion("904", 70, "904", 70, 100.0));
            // "923" carries 57 even though it sits between "904" (70) and "956" (73), which shows
            // again that the numbers are not ordered.
            this.Add(new ColorantConversion("923", 57, "923", 57, 100.0));
            this.Add(new ColorantConversion("956", 73, "956", 73, 100.0));
            this.Add(new ColorantConversion("971", 74, "971", 74, 100.0));
            this.Add(new ColorantConversion("977", 75, "977", 75, 100.0));
        }
               
        // Redirect all public APIs to ColorStrengthConversion
        #region IConversionHandler public APIs
        IProductEntry IConversionHandler.MotherProduct { get { return base.MotherProduct; } }
        /// <summary>
        /// As explicit implementations, these members are visible only through an
        /// IConversionHandler reference. Each returns the base class's value or result unchanged
        /// and adds no logic, so this product's behaviour comes from the table above plus
        /// ColorStrengthConversion.
        /// </summary>
        IProductEntry IConversionHandler.DerivedProduct { get { return base.DerivedProduct; } }
        string IConversionHandler.Specification { get { return base.Specification; } }
        DateTime IConversionHandler.DerivedCreationDate { get { return base.DerivedCreationDate; } }
        IColorantEntry[] IConversionHandler.AdditionalToners { get { return base.AdditionalToners; } }
        /// <summary>
        /// Apply and Invert pass the same imitation object to the base versions, so null or
        /// incompatible input is handled however the base handles it. IsCompatible below is
        /// forwarded the same way.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation) { return base.Apply(imitation); }
        IImitation IConversionHandler.Invert(IImitation imitation) { return base.Invert(imitation); }
        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName) { return base.ApplyAll(sourceTonerName); }
        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName) { return base.InvertAll(targetTonerName); }
        List<IColorantConversion> IConversionHandler.GetAll() { return base.GetAll(); }
        bool IConversionHandler.IsCompatible(IImitation imitation) { return base.IsCompatible(imitation); }
        #endregion
    }
}
