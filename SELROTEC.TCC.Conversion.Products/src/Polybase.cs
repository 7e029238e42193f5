/*
 * Sets up the color-strength conversion handler for the Polybase product. The mother and derived
 * entries are both built from the string "PolyBase", with a capital B, and number 34.
 * DateTime.MinValue is passed as the date argument. InitializeConversionFactors registers
 * ColorantConversion entries through the inherited Add: two C-prefixed toners, then a long series
 * of T-prefixed ones, each mapped to itself with the same name, number and 100.0. Most numbers
 * rise with the names, but several later additions carry much higher numbers in the middle of the
 * list. The explicit IConversionHandler members pass every call unchanged to
 * ColorStrengthConversion.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Conversion handler for Polybase.
    /// </summary>
    public sealed class Polybase : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Initializes a new instance of <see cref="Polybase"/>.
        /// </summary>
        public Polybase()
            : base(new ProductEntry("PolyBase",34),
                   new ProductEntry("PolyBase",34),
                   DateTime.MinValue)
        {
        }

        /// <summary>
        /// Initialize the conversion factors between the products.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The C-prefixed toners come before the T series, and numbering starts at 5, not 1.
            // Source and target halves must stay identical to keep the toner mapping onto itself.
            this.Add(new ColorantConversion("C600", 5, "C600", 5, 100.0));
            this.Add(new ColorantConversion("C650", 6, "C650", 6, 100.0));
            this.Add(new ColorantConversion("T210", 7, "T210", 7, 100.0));
            this.Add(new ColorantConversion("T211", 8, "T211", 8, 100.0));
            this.Add(new ColorantConversion("T212", 9, "T212", 9, 100.0));
            this.Add(new ColorantConversion("T213", 10, "T213", 10, 100.0));
            this.Add(new ColorantConversion("T214", 11, "T214", 11, 100.0));
            this.Add(new ColorantConversion("T215", 12, "T215", 12, 100.0));
            this.Add(new ColorantConversion("T216", 13, "T216", 13, 100.0));
            this.Add(new ColorantConversion("T220", 14, "T220", 14, 100.0));
            this.Add(new ColorantConversion("T221", 15, "T221", 15, 100.0));
            // "T224" carries 70 between "T221" (15) and "T225" (17). Numbers were not renumbered
            // around later insertions, so an entry's number cannot be derived from its neighbours.
            this.Add(new ColorantConversion("T224", 70, "T224", 70, 100.0));
            this.Add(new ColorantConversion("T225", 17, "T225", 17, 100.0));
            this.Add(new ColorantConversion("T226", 18, "T226", 18, 100.0));
            this.Add(new ColorantConversion("T227", 19, "T227", 19, 100.0));
            this.Add(new ColorantConversion("T228", 20, "T228", 20, 100.0));
            // "T230" carries 22 right after "T228" at 20, leaving 21 unused. Gaps like this one,
            // and 28 and 44 further down, show the numbers are not a dense index.
            this.Add(new ColorantConversion("T230", 22, "T230", 22, 100.0));
            this.Add(new ColorantConversion("T231", 23, "T231", 23, 100.0));
            this.Add(new ColorantConversion("T232", 71, "T232", 71, 100.0));
            this.Add(new ColorantConversion("T238", 24, "T238", 24, 100.0));
            this.Add(new ColorantConversion("T239", 25, "T239", 25, 100.0));
            this.Add(new ColorantConversion("T242", 26, "T242", 26, 100.0));
            this.Add(new ColorantConversion("T243", 27, "T243", 27, 100.0));
            this.Add(new ColorantConversion("T246", 29, "T246", 29, 100.0));
            this.Add(new ColorantConversion("T247", 30, "T247", 30, 100.0));
            this.Add(new ColorantConversion("T248", 31, "T248", 31, 100.0));
            this.Add(new ColorantConversion("T251", 32, "T251", 32, 100.0));
            this.Add(new ColorantConversion("T254", 33, "T254", 33, 100.0));
            this.Add(new ColorantConversion("T255", 34, "T255", 34, 100.0));
            this.Add(new ColorantConversion("T264", 35, "T264", 35, 100.0));
            this.Add(new ColorantConversion("T265", 36, "T265", 36, 100.0));
            this.Add(new ColorantConversion("T272", 37, "T272", 37, 100.0));
            this.Add(new ColorantConversion("T273", 38, "T273", 38, 100.0));
            this.Add(new ColorantConversion("T275", 39, "T275", 39, 100.0));
            this.Add(new ColorantConversion("T276", 40, "T276", 40, 100.0));
            this.Add(new ColorantConversion("T277", 41, "T277", 41, 100.0));
            this.Add(new ColorantConversion("T280", 42, "T280", 42, 100.0));
            this.Add(new ColorantConversion("T283", 43, "T283", 43, 100.0));
            // "T287" carries 72 and "T293" below carries 73, both out of step with the 40s around
            // them, like "T224" and "T232".
            this.Add(new ColorantConversion("T287", 72, "T287", 72, 100.0));
            this.Add(new ColorantConversion("T290", 45, "T290", 45, 100.0));
            this.Add(new ColorantConversion("T291", 46, "T291", 46, 100.0));
            this.Add(new ColorantConversion("T292", 47, "T292", 47, 100.0));
            this.Add(new ColorantConversion("T293", 73, "T293", 73, 100.0));
            this.Add(new ColorantConversion("T294", 48, "T294", 48, 100.0));
            this.Add(new ColorantConversion("T295", 49, "T295", 49, 100.0));
            this.Add(new ColorantConversion("T321", 50, "T321", 50, 100.0));
            this.Add(new ColorantConversion("T322", 51, "T322", 51, 100.0));
            this.Add(new ColorantConversion("T323", 52, "T323", 52, 100.0));
            this.Add(new ColorantConversion("T324", 53, "T324", 53, 100.0));
            this.Add(new ColorantConversion("T325", 54, "T325", 54, 100.0));
            // "T401" to "T411" carry the consecutive numbers 76 to 86. This is the highest block,
            // although it is listed before "T628" and the entries after it.
            this.Add(new ColorantConversion("T401", 76, "T401", 76, 100.0));
            this.Add(new ColorantConversion("T402", 77, "T402", 77, 100.0));
            this.Add(new ColorantConversion("T403", 78, "T403", 78, 100.0));
            this.Add(new ColorantConversion("T404", 79, "T404", 79, 100.0));
            this.Add(new ColorantConversion("T405", 80, "T405", 80, 100.0));
            this.Add(new ColorantConversion("T406", 81, "T406", 81, 100.0));
            this.Add(new ColorantConversion("T407", 82, "T407", 82, 100.0));
            this.Add(new ColorantConversion("T408", 83, "T408", 83, 100.0));
            this.Add(new ColorantConversion("T409", 84, "T409", 84, 100.0));
            this.Add(new ColorantConversion("T410", 85, "T410", 85, 100.0));
            this.Add(new ColorantConversion("T411", 86, "T411", 86, 100.0));
            // "T628", "T855", "T885" and "T888" carry 66 to 69, lower than the T4xx block above
            // them. List position and number order differ here too.
            this.Add(new ColorantConversion("T628", 66, "T628", 66, 100.0));
            this.Add(new ColorantConversion("T855", 67, "T855", 67, 100.0));
            this.Add(new ColorantConversion("T885", 68, "T885", 68, 100.0));
            this.Add(new ColorantConversion("T888", 69, "T888", 69, 100.0));
            // "T890" carries 74, which fits between "T293" at 73 and "T401" at 76 rather than
            // following "T888" at 69.
            this.Add(new ColorantConversion("T890", 74, "T890", 74, 100.0));

        }

        // Redirect all public APIs to ColorStrengthConversion
        #region IConversionHandler public APIs
        IProductEntry IConversionHandler.MotherProduct { get { return base.MotherProduct; } }
        /// <summary>
        /// Explicit implementations reachable only through an IConversionHandler reference. Each
        /// returns the base class's value or result unchanged.
        /// </summary>
        IProductEntry IConversionHandler.DerivedProduct { get { return base.DerivedProduct; } }
        string IConversionHandler.Specification { get { return base.Specification; } }
        DateTime IConversionHandler.DerivedCreationDate { get { return base.DerivedCreationDate; } }
        IColorantEntry[] IConversionHandler.AdditionalToners { get { return base.AdditionalToners; } }
        /// <summary>
        /// Apply and Invert pass the caller's imitation straight to the base versions, so empty,
        /// null or incompatible input is handled however the base handles it.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation) { return base.Apply(imitation); }
        IImitation IConversionHandler.Invert(IImitation imitation) { return base.Invert(imitation); }
        /// <summary>
        /// ApplyAll and InvertAll forward the toner name untouched. The names to pass are strings
        /// registered above, such as "T224".
        /// </summary>
        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName) { return base.ApplyAll(sourceTonerName); }
        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName) { return base.InvertAll(targetTonerName); }
        /// <summary>
        /// GetAll returns whatever list the base produces, and IsCompatible below gives back the
        /// base's answer for the same imitation.
        /// </summary>
        List<IColorantConversion> IConversionHandler.GetAll() { return base.GetAll(); }
        bool IConversionHandler.IsCompatible(IImitation imitation) { return base.IsCompatible(imitation); }
        #endregion
    }
}
