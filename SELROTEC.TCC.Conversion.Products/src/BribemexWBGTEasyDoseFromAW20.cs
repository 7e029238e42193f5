/*
 * Links two product entries by chaining two existing handlers and keeps its own primer table.
 * ApplyConversion runs _postconversion on the imitation first, then runs _conversion on that
 * result only if the first step reports a conversion. InvertConversion runs them in reverse order,
 * again stopping after the first step when it reports nothing. Each step returns a new imitation
 * that replaces the caller's through the ref parameter. The explicit IConversionHandler members
 * forward to this object's inherited members, and PrimerCodeConversion maps primer codes in both
 * directions, leaving unknown codes unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.TCC.Conversion.Interfaces;

// ReSharper disable CheckNamespace
namespace SELROTEC.TCC.Conversion.Products
{
    public class BribemexWBGTEasyDoseFromAW20 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Created in the constructor and reused on every call; it runs first when applying and
        /// last when inverting.
        /// </summary>
        private readonly BribemexWBGT _postconversion;
        /// <summary>
        /// Handler for the second stage of Apply and the first stage of Invert.
        /// </summary>
        private readonly BribemexWBGTEasyDose _conversion;

        /// <summary>
        /// The mother entry matches the one _conversion uses for both of its products, while the
        /// derived entry differs, so this handler spans two product entries.
        /// </summary>
        public BribemexWBGTEasyDoseFromAW20()
            : base(new ProductEntry("Bribemex WB GT", 48),
                   new ProductEntry("Autowave MM 2.0", 54),
                   DateTime.MinValue)
        {
            _postconversion = new BribemexWBGT();
            _conversion = new BribemexWBGTEasyDose();
            // The explicit IConversionHandler.Specification getter returns this value as set here.
            Specification = "EasyDose";
        }

        /// <summary>
        /// Chains the two handlers, feeding _conversion the output of _postconversion rather than
        /// the original imitation.
        /// </summary>
        protected override void ApplyConversion( ref Imitation imitation )
        {
            // The cast requires the returned object to be an Imitation. Assigning through ref
            // passes the new object back to the caller.
            imitation = (Imitation) _postconversion.Apply( imitation );

            // The first handler's ConversionApplied decides whether the second stage runs. When it
            // is false, that first result is what the caller gets.
            if ( !imitation.ConversionApplied )
            {
                return;
            }

            // From here on, ConversionApplied on the result is whatever the second handler
            // reports.
            imitation = (Imitation) _conversion.Apply( imitation );
        }

        /// <summary>
        /// Undoes the chain in reverse, so the second stage's changes are reverted before the first
        /// stage's inverse sees the formula.
        /// </summary>
        protected override void InvertConversion( ref Imitation imitation )
        {
            // The same cast and ref replacement apply here as in ApplyConversion.
            imitation = (Imitation) _conversion.Invert( imitation );

            // If this first inversion reports no change, _postconversion.Invert is never called,
            // and that result is returned.
            if ( !imitation.ConversionApplied )
            {
                return;
            }

            imitation = (Imitation) _postconversion.Invert( imitation );
        }

        /// <summary>
        /// Uses this class's own primer table rather than calling the helpers' primer methods.
        /// </summary>
        protected override string ApplyPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Convert( imitation.PrimerCode );
        }

        /// <summary>
        /// The primer inverse here is many-to-one, because several source codes share each target
        /// code.
        /// </summary>
        protected override string InvertPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Invert( imitation.PrimerCode );
        }

        /// <summary>
        /// These explicit members forward to this object's inherited members, not to _conversion or
        /// _postconversion, so GetAll, ApplyAll and InvertAll reflect this object's own conversion
        /// list.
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
        /// Interface calls to Apply and Invert enter through the inherited methods, which are given
        /// the IImitation unchanged.
        /// </summary>
        IImitation IConversionHandler.Apply( IImitation imitation )
        {
            return Apply( imitation );
        }

        IImitation IConversionHandler.Invert( IImitation imitation )
        {
            return Invert( imitation );
        }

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
        /// The compatibility test is made by this object's inherited IsCompatible, not by either
        /// helper.
        /// </summary>
        bool IConversionHandler.IsCompatible( IImitation imitation )
        {
            return IsCompatible( imitation );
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
                // Null or empty codes are returned as given.
                if ( primercode == null || string.IsNullOrEmpty( primercode ) )
                {
                    return primercode;
                }

                // Keys are compared case-insensitively by linear scan, so "cbp032" finds "CBP032"
                // and yields "G/B-ADV".
                foreach (var pair in PrimerConversionData.Where(pair => pair.Key.Equals(primercode, StringComparison.OrdinalIgnoreCase)))
                {
                    // Returns the value of the first matching pair.
                    return pair.Value;
                }

                // A code with no entry is returned unchanged.
                return primercode;
            }

            /// <summary>
            /// Returns the corresponding original primer code to the supplied converted primer code.
            /// </summary>
            /// <param name="primercode">The primer code that needs inverted.</param>
            /// <returns>The inverted primer code.</returns>
            public static string Invert( string primercode )
            {
                // Null and empty input pass through untouched.
                if ( primercode == null || string.IsNullOrEmpty( primercode ) )
                {
                    return primercode;
                }

                // Searches by value, ignoring case. A value such as "W/G-ADV" is shared by many
                // keys.
                foreach ( var pair in PrimerConversionData.Where( pair => pair.Value.Equals( primercode, StringComparison.OrdinalIgnoreCase ) ) )
                {
                    // Gives back the key of whichever matching pair the dictionary enumerates
                    // first, which may not be the code that was originally converted.
                    return pair.Key;
                }

                // An unknown code comes back as is, so inverting a code that was never converted
                // leaves it unchanged.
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
