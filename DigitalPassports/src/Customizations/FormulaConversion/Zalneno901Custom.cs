/*
 * Builds a custom conversion for Zalneno901 from its gloss level 50, 70 and 90 rules. It also
 * declares which converter sets the formulas must hold. The three rule objects are created for the
 * same family and derived product pair and passed to ZalnenoCustomConversionBase.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno901Custom : ZalnenoCustomConversionBase
    {
        /// <summary>
        /// Every rule is built from the same familyProduct and derivedProduct as this handler, so
        /// all of them convert between one product pair.
        /// </summary>
        public Zalneno901Custom(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(
            familyProduct, 
            derivedProduct, 
            "Custom", 
            new Zalneno901GlossLevel50(familyProduct, derivedProduct),
            new Zalneno901GlossLevel70(familyProduct, derivedProduct),
            new Zalneno901GlossLevel90(familyProduct, derivedProduct))
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2019, 5, 29), "New rule to support full white toners along with transparant toners");
        }

        /// <summary>
        /// These two names are the derived toner pair of rule 1 in the gloss classes. 0.65 is the
        /// total those rules give them, for example 0.13 + 0.52 at level 70.
        /// </summary>
        public override string[] RequiredFamilyTransparentConverters { get { return new[] { "GK46-2100", "GK46-2400" }; } }
        public override double RequiredFamilyTransparentConvertersSum { get { return 0.65; } }

        /// <summary>
        /// These are the rule 2 pair. 0.98 matches their total in the gloss classes, for example
        /// 0.196 + 0.784.
        /// </summary>
        public override string[] RequiredFamilyFullWhiteConverters { get { return new[] { "GK46-2401", "GK46-2101" }; } }
        public override double RequiredFamilyFullWhiteConvertersSum { get { return 0.98; } }

        /// <summary>
        /// The derived lists and sums are the same as the family ones.
        /// </summary>
        public override string[] RequiredDerivedTransparentConverters { get { return new[] { "GK46-2100", "GK46-2400" }; } }
        public override double RequiredDerivedTransparentConvertersSum { get { return 0.65; } }

        public override string[] RequiredDerivedFullWhiteConverters { get { return new[] { "GK46-2401", "GK46-2101" }; } }
        public override double RequiredDerivedFullWhiteConvertersSum { get { return 0.98; } }
    }
}
