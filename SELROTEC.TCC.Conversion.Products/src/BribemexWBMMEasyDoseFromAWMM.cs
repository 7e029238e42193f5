/*
 * Chains two inner handlers that each instance creates once and keeps. ApplyConversion runs the
 * product-line handler and then the EasyDose handler, while InvertConversion runs them in the
 * opposite order; each direction stops after its first step when that step leaves
 * ConversionApplied false. The imitation passed by ref is replaced by the object each inner call
 * returns, so later steps and the caller see that object. Primer codes are mapped with this
 * class's own nested table.
 */
using System;
using System.Collections.Generic;

using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Converts Autowave MM formulas to Bribemex WBMM and then applies the EasyDose swap on the
    /// result.
    /// </summary>
    public class BribemexWBMMEasyDoseFromAWMM : ColorStrengthConversion, IConversionHandler
    {
        #region Construction

        /// <summary>
        /// Both fields are readonly and set only in the constructor, so every call on an instance
        /// goes through the same two inner handlers.
        /// </summary>
        private readonly BribemexWBMM _postconversion;
        private readonly BribemexWBMMEasyDose _conversion;

        /// <summary>
        /// Unlike in BribemexWBMMEasyDose, the mother and derived entries differ here; the inner
        /// EasyDose handler keeps its own Bribemex WBMM entries. The inner handlers are built
        /// before Specification is set.
        /// </summary>
        public BribemexWBMMEasyDoseFromAWMM()
            : base(new ProductEntry("Bribemex WBMM", 22), new ProductEntry("Autowave MM", 18), DateTime.MinValue, null)
        {
            _postconversion = new BribemexWBMM();
            _conversion = new BribemexWBMMEasyDose();
            Specification = "EasyDose";
        }

        #endregion

        #region ColorStrengthConversion Overriden Methods

        /// <summary>
        /// Each inner Apply returns an IImitation, and the cast to Imitation throws
        /// InvalidCastException if it returns any other implementation.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            // The EasyDose step expects Bribemex WBMM colorant names, so the product-line
            // conversion runs first.
            imitation = (Imitation)_postconversion.Apply(imitation);
            // When the product-line step reports no change, the EasyDose step is skipped and the
            // imitation from the first step is kept.
            if (!imitation.ConversionApplied) return;
            imitation = (Imitation)_conversion.Apply(imitation);
        }

        protected override void InvertConversion(ref Imitation imitation)
        {
            // Invert runs the steps in reverse: first undo EasyDose so the colorants are plain
            // Bribemex WBMM again, then undo the product-line conversion.
            imitation = (Imitation)_conversion.Invert(imitation);
            // If no EasyDose target colorant was present, the product-line inversion is skipped as
            // well, so the formula stays in Bribemex WBMM.
            if (!imitation.ConversionApplied) return;
            // Reached only when the EasyDose inversion reported a change. For example, "9002" is
            // first turned back into "48", and only then does BribemexWBMM.Invert run on the
            // result.
            imitation = (Imitation)_postconversion.Invert(imitation);
        }

        /// <summary>
        /// Maps with the nested table of this class, not with the one inside BribemexWBMMEasyDose.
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
        /// These members only forward to the base class, so interface callers see the same product
        /// entries and specification as set in the constructor.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct { get { return base.MotherProduct; } }
        IProductEntry IConversionHandler.DerivedProduct { get { return base.DerivedProduct; } }
        string IConversionHandler.Specification { get { return base.Specification; } }
        DateTime IConversionHandler.DerivedCreationDate { get { return base.DerivedCreationDate; } }
        IColorantEntry[] IConversionHandler.AdditionalToners { get { return base.AdditionalToners; } }

        #endregion

        #region IConversionHandler Explicit Method Implementation

        /// <summary>
        /// The interface Apply and Invert reach base.Apply and base.Invert, which are distinct from
        /// the inner handlers' own Apply and Invert used in the overrides above.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation) { return base.Apply(imitation); }
        IImitation IConversionHandler.Invert(IImitation imitation) { return base.Invert(imitation); }

        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName) { return base.ApplyAll(sourceTonerName); }
        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName) { return base.InvertAll(targetTonerName); }

        List<IColorantConversion> IConversionHandler.GetAll() { return base.GetAll(); }

        bool IConversionHandler.IsCompatible(IImitation imitation) { return base.IsCompatible(imitation); }

        #endregion

        #region Private Subtypes

        /// <summary>
        /// A static table shared by all instances of this class. Many keys share one value, so
        /// lookups by value are ambiguous.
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
            /// Compares keys with a case-insensitive ordinal match by scanning the dictionary,
            /// since indexing it would be case-sensitive. Null, empty or unknown codes come back
            /// unchanged; for example, "CBP032" gives "G/B-ADV".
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
            /// Returns the key of the first entry met during enumeration whose value matches.
            /// "W/G-ADV" is the value of CBP005, CBP006 and more, so only one of them can come
            /// back.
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
