/*
 * Sets up the color-strength conversion handler for the Gripgard basecoat single-stage product.
 * The mother and derived product entries are both built from the name "GG BC single stage" and
 * number 68, and DateTime.MinValue is passed as the date argument. The overridden
 * InitializeConversionFactors fills the inherited table with ColorantConversion entries whose
 * source and target name, number and 100.0 value are identical, so each toner maps onto itself.
 * Most names are listed in ordinal string order, with the last few appended after it. Every
 * IConversionHandler member is an explicit implementation that forwards to ColorStrengthConversion
 * and returns its result unchanged.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Conversion handler for Gripgard basecoat single stage.
    /// </summary>
    public sealed class GripgardBasecoatSingleStage : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Initializes a new instance of <see cref="GripgardBasecoatSingleStage"/>.
        /// </summary>
        public GripgardBasecoatSingleStage()
            : base(new ProductEntry("GG BC single stage",68),
                   new ProductEntry("GG BC single stage",68),
                   DateTime.MinValue)
        {
        }

        /// <summary>
        /// Initialize the conversion factors between the products.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Names are strings, not integers, and the number paired with each is independent of
            // list position. "110" carries 2 while "120", the next entry, carries 75.
            this.Add(new ColorantConversion("110", 2, "110", 2, 100.0));
            this.Add(new ColorantConversion("120", 75, "120", 75, 100.0));
            this.Add(new ColorantConversion("140", 3, "140", 3, 100.0));
            this.Add(new ColorantConversion("160", 4, "160", 4, 100.0));
            this.Add(new ColorantConversion("190", 5, "190", 5, 100.0));
            // "191" carries 68 although its neighbours "190" and "195" carry 5 and 6. A
            // replacement toner must keep the number it already has here, not take the next one in
            // sequence.
            this.Add(new ColorantConversion("191", 68, "191", 68, 100.0));
            this.Add(new ColorantConversion("195", 6, "195", 6, 100.0));
            this.Add(new ColorantConversion("198", 7, "198", 7, 100.0));
            this.Add(new ColorantConversion("231", 8, "231", 8, 100.0));
            this.Add(new ColorantConversion("232", 9, "232", 9, 100.0));
            this.Add(new ColorantConversion("235", 62, "235", 62, 100.0));
            this.Add(new ColorantConversion("239", 11, "239", 11, 100.0));
            this.Add(new ColorantConversion("271", 12, "271", 12, 100.0));
            this.Add(new ColorantConversion("279", 13, "279", 13, 100.0));
            this.Add(new ColorantConversion("325", 14, "325", 14, 100.0));
            this.Add(new ColorantConversion("326", 63, "326", 63, 100.0));
            this.Add(new ColorantConversion("328", 15, "328", 15, 100.0));
            this.Add(new ColorantConversion("348", 16, "348", 16, 100.0));
            this.Add(new ColorantConversion("431", 17, "431", 17, 100.0));
            this.Add(new ColorantConversion("436", 18, "436", 18, 100.0));
            this.Add(new ColorantConversion("437", 19, "437", 19, 100.0));
            this.Add(new ColorantConversion("439", 20, "439", 20, 100.0));
            this.Add(new ColorantConversion("452", 21, "452", 21, 100.0));
            this.Add(new ColorantConversion("455", 22, "455", 22, 100.0));
            this.Add(new ColorantConversion("550", 23, "550", 23, 100.0));
            this.Add(new ColorantConversion("564", 24, "564", 24, 100.0));
            this.Add(new ColorantConversion("652", 25, "652", 25, 100.0));
            this.Add(new ColorantConversion("671", 26, "671", 26, 100.0));
            this.Add(new ColorantConversion("673", 27, "673", 27, 100.0));
            this.Add(new ColorantConversion("678", 28, "678", 28, 100.0));
            // The order is character by character. "70" follows "678" because '6' sorts before
            // '7', and it precedes "725" because '0' sorts before '2'. Sorting these names as
            // integers would move the two-digit toners to the top.
            this.Add(new ColorantConversion("70", 67, "70", 67, 100.0));
            this.Add(new ColorantConversion("725", 30, "725", 30, 100.0));
            this.Add(new ColorantConversion("726", 31, "726", 31, 100.0));
            this.Add(new ColorantConversion("766", 32, "766", 32, 100.0));
            // "80" carries 85, "83" carries 87 and "85" carries 86. Among the two-digit names, the
            // numbers do not rise with the names either.
            this.Add(new ColorantConversion("80", 85, "80", 85, 100.0));
            // The 811 family differs only in its trailing letter, so "811B" and "811E" are
            // distinct toners with distinct numbers (33 and 34). A letter must be copied exactly
            // when an entry is added.
            this.Add(new ColorantConversion("811B", 33, "811B", 33, 100.0));
            this.Add(new ColorantConversion("811E", 34, "811E", 34, 100.0));
            this.Add(new ColorantConversion("811J", 35, "811J", 35, 100.0));
            this.Add(new ColorantConversion("811M", 36, "811M", 36, 100.0));
            this.Add(new ColorantConversion("811P", 61, "811P", 61, 100.0));
            this.Add(new ColorantConversion("811R", 38, "811R", 38, 100.0));
            this.Add(new ColorantConversion("811U", 39, "811U", 39, 100.0));
            this.Add(new ColorantConversion("83", 87, "83", 87, 100.0));
            this.Add(new ColorantConversion("833G", 79, "833G", 79, 100.0));
            this.Add(new ColorantConversion("843G", 84, "843G", 84, 100.0));
            this.Add(new ColorantConversion("843H", 41, "843H", 41, 100.0));
            this.Add(new ColorantConversion("85", 86, "85", 86, 100.0));
            this.Add(new ColorantConversion("90", 65, "90", 65, 100.0));
            this.Add(new ColorantConversion("91", 66, "91", 66, 100.0));
            this.Add(new ColorantConversion("911H", 69, "911H", 69, 100.0));
            this.Add(new ColorantConversion("911M", 42, "911M", 42, 100.0));
            this.Add(new ColorantConversion("914C", 43, "914C", 43, 100.0));
            this.Add(new ColorantConversion("914F", 44, "914F", 44, 100.0));
            this.Add(new ColorantConversion("922F", 73, "922F", 73, 100.0));
            this.Add(new ColorantConversion("922M", 45, "922M", 45, 100.0));
            this.Add(new ColorantConversion("923H", 71, "923H", 71, 100.0));
            this.Add(new ColorantConversion("925M", 46, "925M", 46, 100.0));
            this.Add(new ColorantConversion("925N", 47, "925N", 47, 100.0));
            this.Add(new ColorantConversion("933F", 48, "933F", 48, 100.0));
            this.Add(new ColorantConversion("933M", 49, "933M", 49, 100.0));
            this.Add(new ColorantConversion("941F", 50, "941F", 50, 100.0));
            this.Add(new ColorantConversion("941H", 70, "941H", 70, 100.0));
            this.Add(new ColorantConversion("941M", 51, "941M", 51, 100.0));
            this.Add(new ColorantConversion("943M", 52, "943M", 52, 100.0));
            this.Add(new ColorantConversion("951F", 53, "951F", 53, 100.0));
            this.Add(new ColorantConversion("951H", 76, "951H", 76, 100.0));
            this.Add(new ColorantConversion("952M", 54, "952M", 54, 100.0));
            this.Add(new ColorantConversion("954G", 80, "954G", 80, 100.0));
            this.Add(new ColorantConversion("954H", 55, "954H", 55, 100.0));
            this.Add(new ColorantConversion("954M", 56, "954M", 56, 100.0));
            this.Add(new ColorantConversion("954S", 57, "954S", 57, 100.0));
            this.Add(new ColorantConversion("961H", 74, "961H", 74, 100.0));
            this.Add(new ColorantConversion("964F", 58, "964F", 58, 100.0));
            this.Add(new ColorantConversion("964H", 83, "964H", 83, 100.0));
            this.Add(new ColorantConversion("964R", 77, "964R", 77, 100.0));
            this.Add(new ColorantConversion("975S", 60, "975S", 60, 100.0));
            // The last three entries are outside the string order. "432" would otherwise fall
            // between "431" and "436", and "677" and "679" between "673" and "678".
            this.Add(new ColorantConversion("432", 88, "432", 88, 100.0));
            this.Add(new ColorantConversion("677", 89, "677", 89, 100.0));
            // "679" carries 329, far above every other number here. The basecoat translucent
            // handler gives the same name 327, so numbers belong to one product and cannot be
            // copied between handlers.
            this.Add(new ColorantConversion("679", 329, "679", 329, 100.0));
        }

        // Redirect all public APIs to ColorStrengthConversion
        #region IConversionHandler public APIs
        IProductEntry IConversionHandler.MotherProduct { get { return base.MotherProduct; } }
        /// <summary>
        /// Each explicit member returns the base class's value or result unchanged. Through an
        /// IConversionHandler reference this product therefore behaves exactly as
        /// ColorStrengthConversion does with the table above.
        /// </summary>
        IProductEntry IConversionHandler.DerivedProduct { get { return base.DerivedProduct; } }
        string IConversionHandler.Specification { get { return base.Specification; } }
        DateTime IConversionHandler.DerivedCreationDate { get { return base.DerivedCreationDate; } }
        IColorantEntry[] IConversionHandler.AdditionalToners { get { return base.AdditionalToners; } }
        /// <summary>
        /// Apply and Invert hand the caller's imitation to the base versions. Empty, null or
        /// incompatible input is handled however the base handles it, and IsCompatible below is
        /// forwarded the same way.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation) { return base.Apply(imitation); }
        IImitation IConversionHandler.Invert(IImitation imitation) { return base.Invert(imitation); }
        /// <summary>
        /// ApplyAll and InvertAll take a toner name, such as "811B", and pass it through untouched.
        /// How it is compared with the registered names is decided in ColorStrengthConversion.
        /// </summary>
        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName) { return base.ApplyAll(sourceTonerName); }
        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName) { return base.InvertAll(targetTonerName); }
        List<IColorantConversion> IConversionHandler.GetAll() { return base.GetAll(); }
        bool IConversionHandler.IsCompatible(IImitation imitation) { return base.IsCompatible(imitation); }
        #endregion
    }
}
