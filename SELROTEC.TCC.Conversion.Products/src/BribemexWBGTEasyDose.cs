/*
 * Rewrites colour formulas inside one product by replacing two source colorants with target
 * colorants when they are present in very small amounts, and maps primer codes through a fixed
 * table. ApplyConversion passes the first layer, and the second layer when a second coat exists,
 * to ApplyFormula. ApplyFormula finds whether the smallest concentration belongs to a mapped
 * colorant, then rewrites each mapped colorant at or below its minimum, scales it by the factor
 * and normalizes. InvertConversion reverts every target colorant by division, with no threshold.
 * The nested PrimerCodeConversion converts primer codes in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.TCC.Conversion.Interfaces;

// ReSharper disable CheckNamespace
namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Supplies the colorant table, per-layer conversion and primer mapping hooks of the base
    /// class, and re-exposes inherited members through IConversionHandler.
    /// </summary>
    public class BribemexWBGTEasyDose : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Mother and derived product share one name and number, and DateTime.MinValue is used as
        /// the derived creation date, so formulas are rewritten within one product entry.
        /// </summary>
        public BribemexWBGTEasyDose()
            : base(new ProductEntry( "Bribemex WB GT", 48 ),
                   new ProductEntry( "Bribemex WB GT", 48 ),
                   DateTime.MinValue )
        {
            // The explicit IConversionHandler.Specification getter returns this value as set here.
            Specification = "EasyDose";
        }

        /// <summary>
        /// Fills the table searched by the source-name and target-name lookups used in ApplyFormula
        /// and InvertFormula.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Source "48" (number 22) becomes target "9002" (number 72). Applying multiplies by
            // 9.1, so 0.005 becomes 0.0455, and only concentrations up to 0.01 qualify.
            Add( new EasyDoseColorantConversion( "48", 22, "9002", 72, 9.1, 0.01 ) );
            // Source "22" (number 16) maps to "9001" (number 71) with the same factor and
            // threshold. Only names are matched, and the numbers are written onto a colorant when
            // it is rewritten.
            Add( new EasyDoseColorantConversion( "22", 16, "9001", 71, 9.1, 0.01 ) );
        }

        /// <summary>
        /// Formulas are changed in place, and the flag stored at the end tells whether either layer
        /// changed.
        /// </summary>
        protected override void ApplyConversion( ref Imitation imitation )
        {
            var converted = ApplyFormula( imitation.FirstLayerFormula );
            // The second layer is processed only when Secondcoat is set.
            if ( imitation.Secondcoat != null )
            {
                // On bools, |= evaluates its right side every time, so the second layer is
                // converted even if the first already was.
                converted |= ApplyFormula( imitation.SecondLayerFormula );
            }

            // False means no colorant was rewritten and no normalization ran, leaving both
            // formulas exactly as they were.
            imitation.ConversionApplied = converted;
        }

        /// <summary>
        /// Returns true only when some colorant was rewritten. Example: colorants Y 0.3 and "48"
        /// 0.005. The first loop ends with the smallest value at 0.005 and target true. The second
        /// loop rewrites "48" to "9002" at 0.005 × 9.1 = 0.0455, and the formula is then
        /// normalized.
        /// </summary>
        private bool ApplyFormula( Formula formula )
        {
            var converted = false;

            // Look for the smallest one to see if conversion needs to even take place.
            var max = 1.0;
            // max actually tracks the smallest concentration seen, starting at 1.0, so colorants
            // above 1.0 never take part. target says whether that smallest colorant has a source
            // mapping.
            var target = false;
            // An empty formula, or one whose concentrations all exceed 1.0, leaves target false,
            // so the second loop changes nothing.
            foreach (var colorant in formula.Colorants)
            {
                // Lookup is by colorant name only.
                var isAffectedColorant = ExistsBySourceName(colorant.ColorantName );
                // The <= makes a tie count as a new minimum, so a mapped colorant equal to the
                // current smallest value wins the tie whatever the order.
                if (colorant.Concentration <= max)
                {
                    // Don't want to accidentally mess up a conversion where the max is equal because of an unaffected colorant.
                    if ((Math.Abs(colorant.Concentration - max) < 0.00001) && (!isAffectedColorant)) continue;

                    // A smaller unmapped colorant later in the list resets target to false. For
                    // example, "22" at 0.005 followed by Y at 0.001 stops all conversion in this
                    // formula.
                    max = colorant.Concentration;
                    target = isAffectedColorant;
                }
            }

            // Apply the actual conversion
            foreach (var colorant in formula.Colorants)
            {
                // Unmapped colorants are never touched.
                if ( !ExistsBySourceName( colorant.ColorantName ) )
                {
                    continue;
                }

                // The cast exposes MinimumConcentration. Entries of any other conversion type give
                // null and are skipped.
                var colorantConversion = FindBySourceName(colorant.ColorantName) as EasyDoseColorantConversion;
                if ( colorantConversion == null )
                {
                    continue;
                }

                // Check to see if the concentration is in range to determine if the conversion should be applied.
                if ( !target || ( colorant.Concentration > colorantConversion.MinimumConcentration ) )
                {
                    // Skipped when the smallest colorant was unmapped, or when the concentration
                    // is above 0.01. The bound is inclusive, so exactly 0.01 is converted, to
                    // 0.091.
                    continue;
                }

                // Name and number both come from the target entry, which is the name InvertFormula
                // later searches for.
                colorant.ColorantName = colorantConversion.TargetColorant.Name;
                colorant.ColorantNumber = colorantConversion.TargetColorant.Number;
                // Every qualifying mapped colorant in the formula is scaled in this single pass.
                colorant.Concentration *= colorantConversion.ConversionFactor;
                converted = true;
            }

            // Normalization is skipped when nothing changed, so untouched formulas keep their
            // exact values.
            if (converted)
            {
                // Normalize the concentrations
                Normalize( formula, 1.0 );
            }

            return converted;
        }

        /// <summary>
        /// Same layer handling as ApplyConversion, but reverting instead of converting.
        /// </summary>
        protected override void InvertConversion( ref Imitation imitation )
        {
            var converted = InvertFormula( imitation.FirstLayerFormula );
            if ( imitation.Secondcoat != null )
            {
                // The |= still inverts the second layer after the first one reported a change.
                converted |= InvertFormula( imitation.SecondLayerFormula );
            }

            imitation.ConversionApplied = converted;
        }

        /// <summary>
        /// Reverts every colorant named "9002" or "9001", with no smallest-colorant test and no
        /// threshold. For example, "9002" at 0.0455 becomes "48" at 0.0455 / 9.1 = 0.005 before
        /// normalization.
        /// </summary>
        private bool InvertFormula( Formula formula )
        {
            var converted = false;

            foreach (var colorant in formula.Colorants)
            {
                // Matched by target name, the reverse of the source-name test in ApplyFormula.
                if ( !ExistsByTargetName( colorant.ColorantName ) )
                {
                    continue;
                }

                var colorantConversion = FindByTargetName(colorant.ColorantName) as EasyDoseColorantConversion;
                if ( colorantConversion == null )
                {
                    continue;
                }

                // Source name and number are restored from the entry.
                colorant.ColorantName = colorantConversion.SourceColorant.Name;
                colorant.ColorantNumber = colorantConversion.SourceColorant.Number;
                // Division by the factor reverses the multiplication done in ApplyFormula.
                colorant.Concentration /= colorantConversion.ConversionFactor;
                converted = true;
            }

            // A formula with nothing reverted is left un-normalized.
            if (converted)
            {
                // Normalize the concentrations
                Normalize( formula, 1.0 );
            }

            return converted;
        }

        /// <summary>
        /// Reads only the primer code. Codes found in the table are mapped; any other code,
        /// including null or empty, comes back unchanged.
        /// </summary>
        protected override string ApplyPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Convert( imitation.PrimerCode );
        }

        /// <summary>
        /// Target codes are shared by many source codes, so the inverse need not return the code
        /// that was converted.
        /// </summary>
        protected override string InvertPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Invert( imitation.PrimerCode );
        }

        /// <summary>
        /// These explicit members only forward to inherited members of the same name, so interface
        /// callers see this object's own state.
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
        /// The interface argument goes unchanged to the inherited Apply; Invert below does the
        /// same.
        /// </summary>
        IImitation IConversionHandler.Apply( IImitation imitation )
        {
            return Apply( imitation );
        }

        IImitation IConversionHandler.Invert( IImitation imitation )
        {
            return Invert( imitation );
        }

        /// <summary>
        /// The toner name is passed as is to the inherited ApplyAll and InvertAll.
        /// </summary>
        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll( string sourceTonerName )
        {
            return ApplyAll( sourceTonerName );
        }

        IEnumerable<IColorantEntry> IConversionHandler.InvertAll( string targetTonerName )
        {
            return InvertAll( targetTonerName );
        }

        List<IColorantConversion> IConversionHandler.GetAll()
        {
            return GetAll();
        }

        /// <summary>
        /// The compatibility decision is made entirely by the inherited IsCompatible.
        /// </summary>
        bool IConversionHandler.IsCompatible( IImitation imitation )
        {
            return IsCompatible( imitation );
        }

        /// <summary>
        /// Adds a concentration threshold to the base conversion entry. ApplyFormula uses it as an
        /// inclusive upper bound, and InvertFormula ignores it.
        /// </summary>
        private class EasyDoseColorantConversion : ColorantConversion
        {
            /// <summary>
            /// Assigned only in the constructor.
            /// </summary>
            public double MinimumConcentration { get; private set; }

            public EasyDoseColorantConversion(string sourceColorantName, int sourceColorantNumber, string targetColorantName, int targetColorantNumber, double conversionFactor, double minimumConcentration)
                : base( sourceColorantName, sourceColorantNumber, targetColorantName, targetColorantNumber, conversionFactor )
            {
                MinimumConcentration = minimumConcentration;
            }
        }

        /// <summary>
        /// Static class for encapsulating the data and logic for converting primer codes.
        /// </summary>
        private static class PrimerCodeConversion
        {
            /// <summary>
            /// Returns the corresponding primer code to the supplied original primer code.
            /// </summary>
            /// <param name="primercode">The primer code that needs converted.</param>
            /// <returns>The converted primer code.</returns>
            public static string Convert( string primercode )
            {
                // Null or empty codes are handed back as given.
                if ( primercode == null || string.IsNullOrEmpty( primercode ) )
                {
                    return primercode;
                }

                // A linear scan that compares keys case-insensitively, so "cbp016" finds "CBP016"
                // and yields "B---ADV". The dictionary's case-sensitive key lookup is bypassed.
                foreach (var pair in PrimerConversionData.Where(pair => pair.Key.Equals(primercode, StringComparison.OrdinalIgnoreCase)))
                {
                    return pair.Value;
                }

                // A non-empty code that is not in the table is returned unchanged, not blanked.
                return primercode;
            }

            /// <summary>
            /// Returns the corresponding original primer code to the supplied converted primer code.
            /// </summary>
            /// <param name="primercode">The primer code that needs inverted.</param>
            /// <returns>The inverted primer code.</returns>
            public static string Invert( string primercode )
            {
                // Null and empty input pass through as in Convert.
                if ( primercode == null || string.IsNullOrEmpty( primercode ) )
                {
                    return primercode;
                }

                // Matches on values, ignoring case. A value such as "G---ADV" belongs to many
                // keys, so this lookup is many-to-one.
                foreach ( var pair in PrimerConversionData.Where( pair => pair.Value.Equals( primercode, StringComparison.OrdinalIgnoreCase ) ) )
                {
                    // The key returned is whichever matching pair the dictionary enumerates first,
                    // so Invert(Convert(x)) may differ from x.
                    return pair.Key;
                }

                // An unknown code comes back unchanged, so a code that was never converted
                // survives inversion as is.
                return primercode;
            }

            /// <summary>
            /// The primer code conversion data.
            /// </summary>
            private static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>
                {
                    {
                        "CBP001",
                        "W---ADV"
                    },
                    {
                        "CBP002",
                        "W---ADV"
                    },
                    {
                        "CBP003",
                        "W---ADV"
                    },
                    {
                        "CBP004",
                        "W---ADV"
                    },
                    {
                        "CBP005",
                        "W/G-ADV"
                    },
                    {
                        "CBP006",
                        "W/G-ADV"
                    },
                    {
                        "CBP007",
                        "W/G-ADV"
                    },
                    {
                        "CBP008",
                        "W---ADV"
                    },
                    {
                        "CBP009",
                        "W/G-ADV"
                    },
                    {
                        "CBP010",
                        "W/G-ADV"
                    },
                    {
                        "CBP011",
                        "W/G-ADV"
                    },
                    {
                        "CBP012",
                        "W/G-ADV"
                    },
                    {
                        "CBP013",
                        "G---ADV"
                    },
                    {
                        "CBP014",
                        "W/G-ADV"
                    },
                    {
                        "CBP015",
                        "G---ADV"
                    },
                    {
                        "CBP016",
                        "B---ADV"
                    },
                    {
                        "CBP017",
                        "B---ADV"
                    },
                    {
                        "CBP018",
                        "B---ADV"
                    },
                    {
                        "CBP019",
                        "G---ADV"
                    },
                    {
                        "CBP020",
                        "B---ADV"
                    },
                    {
                        "CBP021",
                        "B---ADV"
                    },
                    {
                        "CBP022",
                        "W---ADV"
                    },
                    {
                        "CBP023",
                        "W---ADV"
                    },
                    {
                        "CBP024",
                        "W---ADV"
                    },
                    {
                        "CBP025",
                        "W---ADV"
                    },
                    {
                        "CBP026",
                        "W/G-ADV"
                    },
                    {
                        "CBP027",
                        "G---ADV"
                    },
                    {
                        "CBP028",
                        "G---ADV"
                    },
                    {
                        "CBP029",
                        "G---ADV"
                    },
                    {
                        "CBP030",
                        "G---ADV"
                    },
                    {
                        "CBP031",
                        "G---ADV"
                    },
                    {
                        "CBP032",
                        "G/B-ADV"
                    },
                    {
                        "CBP033",
                        "B---ADV"
                    },
                    {
                        "CBP034",
                        "B---ADV"
                    },
                    {
                        "CBP035",
                        "B---ADV"
                    },
                    {
                        "CBP036",
                        "B---ADV"
                    },
                    {
                        "CBP037",
                        "G---ADV"
                    },
                    {
                        "CBP038",
                        "G---ADV"
                    },
                    {
                        "CBP039",
                        "G---ADV"
                    },
                    {
                        "CBP040",
                        "W/G-ADV"
                    },
                    {
                        "CBP041",
                        "G/B-ADV"
                    },
                    {
                        "CBP042",
                        "G---ADV"
                    },
                    {
                        "CBP043",
                        "G/B-ADV"
                    },
                    {
                        "CBP044",
                        "G---ADV"
                    },
                    {
                        "CBP045",
                        "W/G-ADV"
                    },
                    {
                        "CBP046",
                        "W/G-ADV"
                    },
                    {
                        "CBP047",
                        "G---ADV"
                    },
                    {
                        "CBP048",
                        "G---ADV"
                    },
                    {
                        "CBP049",
                        "G/B-ADV"
                    },
                    {
                        "CBP050",
                        "B---ADV"
                    },
                    {
                        "CBP051",
                        "B---ADV"
                    },
                    {
                        "CBP052",
                        "B---ADV"
                    },
                    {
                        "CBP053",
                        "B---ADV"
                    },
                    {
                        "CBP054",
                        "G---ADV"
                    },
                    {
                        "CBP055",
                        "W/G-ADV"
                    },
                    {
                        "CBP056",
                        "W/G-ADV"
                    },
                    {
                        "CBP057",
                        "G---ADV"
                    },
                    {
                        "CBP058",
                        "G/B-ADV"
                    },
                    {
                        "CBP059",
                        "B---ADV"
                    },
                    {
                        "CBP060",
                        "B---ADV"
                    },
                    {
                        "CBP301",
                        "G---ADV"
                    },
                    {
                        "CBP302",
                        "G---ADV"
                    },
                    {
                        "CBP303",
                        "W/G-ADV"
                    },
                };
        }
    }
}
