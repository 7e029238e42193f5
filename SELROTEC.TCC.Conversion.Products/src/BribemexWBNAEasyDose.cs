/*
 * Swaps two Bribemex WB NA tints at or below a small concentration for target colorants scaled by
 * 9.1, and reverts them on inversion. InitializeConversionFactors registers the pairs that the
 * per-formula passes look up by name. ApplyConversion and InvertConversion call those passes on
 * the first layer and, when Secondcoat is set, on the second. ApplyFormula decides from the
 * formula's lowest concentration whether swapping is allowed at all, while InvertFormula reverts
 * every target tint it finds. A nested table maps primer codes both ways.
 */
using System;
using System.Collections.Generic;

using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Swaps very small amounts of two tints for their pre-diluted targets within Bribemex WB NA.
    /// Mother and derived product are the same entry.
    /// </summary>
    public class BribemexWBNAEasyDose : ColorStrengthConversion, IConversionHandler
    {
        #region Definitions

        /// <summary>
        /// Carries a per-pair threshold besides the base pair data. ApplyFormula uses
        /// MinimumConcentration as a ceiling, swapping only colorants whose concentration is at or
        /// below it.
        /// </summary>
        private class EasyDoseColorantConversion : ColorantConversion
        {
            public double MinimumConcentration { get; private set; }

            public EasyDoseColorantConversion(string sourceColorantName, int sourceColorantNumber, string targetColorantName, int targetColorantNumber, double conversionFactor, double minimumConcentration)
                : base(sourceColorantName, sourceColorantNumber, targetColorantName, targetColorantNumber, conversionFactor)
            {
                this.MinimumConcentration = minimumConcentration;
            }
        }

        #endregion

        #region Construction

        /// <summary>
        /// DateTime.MinValue and null fill the creation date and additional toners. Specification
        /// is assigned once the base constructor has returned.
        /// </summary>
        public BribemexWBNAEasyDose()
            : base(new ProductEntry("Bribemex WB NA", 47), new ProductEntry("Bribemex WB NA", 47), DateTime.MinValue, null)
        {
            Specification = "EasyDose";
        }

        /// <summary>
        /// "22" (number 16) maps to "9001" (number 75) and "48" (number 22) maps to "9002" (number
        /// 76), each with factor 9.1 and threshold 0.01. Matching uses names only.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new EasyDoseColorantConversion("22", 16, "9001", 75, 9.1, 0.01));
            Add(new EasyDoseColorantConversion("48", 22, "9002", 76, 9.1, 0.01));
        }

        #endregion

        #region ColorStrengthConversion Overriden Methods

        /// <summary>
        /// The |= operator evaluates both sides, so both layers are processed even when the first
        /// already changed. The result flag is true when either layer had a swap.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            bool converted = this.ApplyFormula(imitation.FirstLayerFormula);
            if (imitation.Secondcoat != null) converted |= this.ApplyFormula(imitation.SecondLayerFormula);
            imitation.ConversionApplied = converted;
        }

        /// <summary>
        /// Changes the formula's colorants in place and returns whether any was renamed.
        /// </summary>
        private bool ApplyFormula(Formula formula)
        {
            bool converted = false;
            // Starting at 1.0 keeps colorants above 1.0 out of the reference. Concentrations
            // closer than 0.00001 count as equal.
            double ref_concentration = 1.0, concentration_deviation = 0.00001;
            bool ref_convert = false;

            // get the reference concentration
            foreach (IFormulaColorant colorant in formula.Colorants)
            {
                // The loop leaves the smallest concentration in ref_concentration and records in
                // ref_convert whether it belongs to a source tint. On a near tie, a source tint
                // replaces the reference but a non-source one is skipped. Example: a tint at 0.4,
                // "22" at 0.008, then a tint at 0.008 gives 0.008 and true; with no colorants the
                // values stay 1.0 and false.
                bool exists = ExistsBySourceName(colorant.ColorantName);
                if (colorant.Concentration > ref_concentration) continue;
                if ((Math.Abs(colorant.Concentration - ref_concentration) < concentration_deviation) && (!exists)) continue;
                ref_concentration = colorant.Concentration;
                ref_convert = exists;
            }

            // The ref_convert gate means a non-source tint at 0.004 makes ref_convert false, and
            // then "22" at 0.008 is not swapped even though 0.008 is under its threshold.
            foreach (IFormulaColorant colorant in formula.Colorants)
            {
                if (!ExistsBySourceName(colorant.ColorantName)) continue;
                // A registered conversion that is not an EasyDoseColorantConversion casts to null
                // and is skipped.
                EasyDoseColorantConversion conversion = FindBySourceName(colorant.ColorantName) as EasyDoseColorantConversion;
                if (conversion == null) continue;
                // Example: "22" at 0.008 with ref_convert true passes 0.008 <= 0.01 and becomes
                // "9001" at 0.008 * 9.1 = 0.0728.
                if (ref_convert && (colorant.Concentration <= conversion.MinimumConcentration))
                {
                    colorant.ColorantName = conversion.TargetColorant.Name;
                    colorant.ColorantNumber = conversion.TargetColorant.Number;
                    colorant.Concentration = colorant.Concentration * conversion.ConversionFactor;
                    converted = true;
                }
            }
            // With other tints at 0.4 and 0.592, the swap raises the total from 1.0 to 1.0648.
            // Normalize runs with 1.0 only when something was swapped.
            if (converted) Normalize(formula, 1.0);
            return converted;
        }

        protected override void InvertConversion(ref Imitation imitation)
        {
            bool converted = this.InvertFormula(imitation.FirstLayerFormula);
            if (imitation.Secondcoat != null) converted |= this.InvertFormula(imitation.SecondLayerFormula);
            imitation.ConversionApplied = converted;
        }

        /// <summary>
        /// Reverts without any reference or threshold test. For example, "9001" at 0.0728 becomes
        /// "22" at 0.0728 / 9.1 = 0.008, and any target tint already in a formula is reverted the
        /// same way.
        /// </summary>
        private bool InvertFormula(Formula formula)
        {
            bool converted = false;
            foreach (IFormulaColorant colorant in formula.Colorants)
            {
                if (!ExistsByTargetName(colorant.ColorantName)) continue;
                EasyDoseColorantConversion conversion = FindByTargetName(colorant.ColorantName) as EasyDoseColorantConversion;
                if (conversion == null) continue;
                colorant.ColorantName = conversion.SourceColorant.Name;
                colorant.ColorantNumber = conversion.SourceColorant.Number;
                colorant.Concentration = colorant.Concentration / conversion.ConversionFactor;
                converted = true;
            }
            if (converted) Normalize(formula, 1.0);
            return converted;
        }

        /// <summary>
        /// Unknown primer codes pass through unchanged.
        /// </summary>
        protected override string ApplyPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Convert(imitation.PrimerCode);
        }

        protected override string InvertPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Invert(imitation.PrimerCode);
        }

        #endregion

        #region IConversionHandler Explicit Property Implementation

        /// <summary>
        /// Explicit members forward to the base class, so interface callers and the class share one
        /// state.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct { get { return base.MotherProduct; } }
        IProductEntry IConversionHandler.DerivedProduct { get { return base.DerivedProduct; } }
        string IConversionHandler.Specification { get { return base.Specification; } }
        DateTime IConversionHandler.DerivedCreationDate { get { return base.DerivedCreationDate; } }
        IColorantEntry[] IConversionHandler.AdditionalToners { get { return base.AdditionalToners; } }

        #endregion

        #region IConversionHandler Explicit Method Implementation

        IImitation IConversionHandler.Apply(IImitation imitation) { return base.Apply(imitation); }
        IImitation IConversionHandler.Invert(IImitation imitation) { return base.Invert(imitation); }

        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName) { return base.ApplyAll(sourceTonerName); }
        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName) { return base.InvertAll(targetTonerName); }

        List<IColorantConversion> IConversionHandler.GetAll() { return base.GetAll(); }

        bool IConversionHandler.IsCompatible(IImitation imitation) { return base.IsCompatible(imitation); }

        #endregion

        #region Private Subtypes

        /// <summary>
        /// A static table shared by every instance, in which several keys map to the same value.
        /// </summary>
        private static class PrimerCodeConversion
        {
            private static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>() {
                { "CBP001", "W---ADV" },
                { "CBP002", "W---ADV" },
                { "CBP003", "W---ADV" },
                { "CBP004", "W---ADV" },
                { "CBP005", "W/G-ADV" },
                { "CBP006", "W/G-ADV" },
                { "CBP007", "W/G-ADV" },
                { "CBP008", "W---ADV" },
                { "CBP009", "W/G-ADV" },
                { "CBP010", "W/G-ADV" },
                { "CBP011", "W/G-ADV" },
                { "CBP012", "W/G-ADV" },
                { "CBP013", "G---ADV" },
                { "CBP014", "W/G-ADV" },
                { "CBP015", "G---ADV" },
                { "CBP016", "B---ADV" },
                { "CBP017", "B---ADV" },
                { "CBP018", "B---ADV" },
                { "CBP019", "G---ADV" },
                { "CBP020", "B---ADV" },
                { "CBP021", "B---ADV" },
                { "CBP022", "W---ADV" },
                { "CBP023", "W---ADV" },
                { "CBP024", "W---ADV" },
                { "CBP025", "W---ADV" },
                { "CBP026", "W/G-ADV" },
                { "CBP027", "G---ADV" },
                { "CBP028", "G---ADV" },
                { "CBP029", "G---ADV" },
                { "CBP030", "G---ADV" },
                { "CBP031", "G---ADV" },
                { "CBP032", "G/B-ADV" },
                { "CBP033", "B---ADV" },
                { "CBP034", "B---ADV" },
                { "CBP035", "B---ADV" },
                { "CBP036", "B---ADV" },
                { "CBP037", "G---ADV" },
                { "CBP038", "G---ADV" },
                { "CBP039", "G---ADV" },
                { "CBP040", "W/G-ADV" },
                { "CBP041", "G/B-ADV" },
                { "CBP042", "G---ADV" },
                { "CBP043", "G/B-ADV" },
                { "CBP044", "G---ADV" },
                { "CBP045", "W/G-ADV" },
                { "CBP046", "W/G-ADV" },
                { "CBP047", "G---ADV" },
                { "CBP048", "G---ADV" },
                { "CBP049", "G/B-ADV" },
                { "CBP050", "B---ADV" },
                { "CBP051", "B---ADV" },
                { "CBP052", "B---ADV" },
                { "CBP053", "B---ADV" },
                { "CBP054", "G---ADV" },
                { "CBP055", "W/G-ADV" },
                { "CBP056", "W/G-ADV" },
                { "CBP057", "G---ADV" },
                { "CBP058", "G/B-ADV" },
                { "CBP059", "B---ADV" },
                { "CBP060", "B---ADV" },
                { "CBP301", "G---ADV" },
                { "CBP302", "G---ADV" },
                { "CBP303", "W/G-ADV" }
            };

            /// <summary>
            /// Scanning with a case-insensitive ordinal compare lets "cbp016" match "CBP016", which
            /// the dictionary's default case-sensitive indexer would not. Null, empty and unmatched
            /// codes are returned as given.
            /// </summary>
            public static string Convert(string primercode)
            {
                if ((primercode == null) || (String.IsNullOrEmpty(primercode))) return primercode;
                foreach (KeyValuePair<string, string> primer in PrimerConversionData)
                {
                    if (primer.Key.Equals(primercode, StringComparison.OrdinalIgnoreCase)) return primer.Value;
                }
                return primercode;
            }

            /// <summary>
            /// Because values repeat, this returns whichever matching key enumeration reaches
            /// first. "G---ADV" from CBP013 may come back as a different code.
            /// </summary>
            public static string Invert(string primercode)
            {
                if ((primercode == null) || (String.IsNullOrEmpty(primercode))) return primercode;
                foreach (KeyValuePair<string, string> primer in PrimerConversionData)
                {
                    if (primer.Value.Equals(primercode, StringComparison.OrdinalIgnoreCase)) return primer.Key;
                }
                return primercode;
            }
        }

        #endregion
    }
}
