/*
 * Builds the Custom conversion for the 321 product by passing ZalnenoCustomConversionBase three
 * gloss-level handlers (50, 70 and 90), together with lists of required converter names and the
 * total each list must reach. The converters fall into two groups, transparent and full white.
 * Each group is defined with identical names and totals on the family side and on the derived
 * side. The totals match the concentrations that the three handlers use.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno321Custom : ZalnenoCustomConversionBase
    {
        /// <summary>
        /// All three handlers receive the same familyProduct and derivedProduct, so each one
        /// describes the same product pair at a different gloss level; the array order is 50, 70,
        /// 90.
        /// </summary>
        public Zalneno321Custom(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Custom",
            new IFormulaConversionHandler[] { new Zalneno321GlossLevel50(familyProduct, derivedProduct), 
			new Zalneno321GlossLevel70(familyProduct, derivedProduct), 
			new Zalneno321GlossLevel90(familyProduct, derivedProduct) })
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2019, 5, 29), "New rule to support full white toners along with transparant toners");
        }


        /// <summary>
        /// Each getter builds a new array on every call, so a caller can change the returned array
        /// without affecting later reads.
        /// </summary>
        public override string[] RequiredFamilyTransparentConverters
        {
            get
            {
                return new string[]{"GK41-1201",
                                    "GK41-1108"
                };
            }
        }

        /// <summary>
        /// 0.8 is the family concentration that every 321 handler gives GK41-1201 in rule 1.
        /// </summary>
        public override double RequiredFamilyTransparentConvertersSum
        {
            get
            { return 0.8; }
        }

        public override string[] RequiredFamilyFullWhiteConverters
        {
            get
            {
                return new string[]{      "GK41-1501",
                                          "GK41-1404"
                };
            }
        }

        /// <summary>
        /// 0.98 is the family concentration that every 321 handler gives GK41-1501 in rule 2.
        /// </summary>
        public override double RequiredFamilyFullWhiteConvertersSum
        {
            get
            { return 0.98; }
        }

        public override string[] RequiredDerivedTransparentConverters
        {
            get
            {
                return new string[]{"GK41-1201",
                                    "GK41-1108"
                };
            }
        }

        /// <summary>
        /// Across the three handlers the two derived transparent toners always add up to this 0.8:
        /// 0+0.8 at gloss 50, 0.4+0.4 at gloss 70, and 0.8+0 at gloss 90.
        /// </summary>
        public override double RequiredDerivedTransparentConvertersSum
        {
            get
            { return 0.8;}
        }

        public override string[] RequiredDerivedFullWhiteConverters
        {
            get
            {
                return new string[]{      "GK41-1501",
                                          "GK41-1404"
                };
            }
        }

        /// <summary>
        /// The derived full-white pair likewise adds up to 0.98 in every handler: 0+0.98, 0.49+0.49
        /// or 0.98+0.
        /// </summary>
        public override double RequiredDerivedFullWhiteConvertersSum
        {
            get
            { return 0.98; }
        }
    }
}
