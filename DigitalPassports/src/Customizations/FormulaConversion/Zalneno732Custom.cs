/*
 * Configures ZalnenoCustomConversionBase with the name "Custom" and five gloss-level handlers
 * passed in order from 15 to 90. The family and derived sides both require the same transparent
 * pair summing to 0.65 and the same full-white pair summing to 0.98.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno732Custom : ZalnenoCustomConversionBase
    {
        /// <summary>
        /// Every handler receives the same family and derived products that this instance receives.
        /// </summary>
        public Zalneno732Custom(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Custom", new IFormulaConversionHandler[] {
                new Zalneno732GlossLevel15(familyProduct, derivedProduct),
                new Zalneno732GlossLevel30(familyProduct, derivedProduct),
                new Zalneno732GlossLevel50(familyProduct, derivedProduct),
                new Zalneno732GlossLevel70(familyProduct, derivedProduct),
                new Zalneno732GlossLevel90(familyProduct, derivedProduct) })
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2019, 5, 29), "New rule to support full white toners along with transparant toners");
        }

        /// <summary>
        /// Each getter builds a new array on every call, so callers cannot change a shared
        /// instance.
        /// </summary>
        public override string[] RequiredFamilyTransparentConverters { get { return new string[] { "GK46-2104", "GK46-2304" }; } }
        public override double RequiredFamilyTransparentConvertersSum { get { return 0.65; } }
        /// <summary>
        /// The sums 0.65 and 0.98 equal the family concentrations of rules 1 and 2 in the
        /// gloss-level classes.
        /// </summary>
        public override string[] RequiredFamilyFullWhiteConverters { get { return new string[] { "GK46-2604", "GK46-2404" }; } }
        public override double RequiredFamilyFullWhiteConvertersSum { get { return 0.98; } }
        
        /// <summary>
        /// The derived requirements repeat the family ones exactly: the same codes and the same
        /// sums.
        /// </summary>
        public override string[] RequiredDerivedTransparentConverters { get { return new string[] { "GK46-2104", "GK46-2304" }; } }
        public override double RequiredDerivedTransparentConvertersSum { get { return 0.65; } }
        public override string[] RequiredDerivedFullWhiteConverters { get { return new string[] { "GK46-2604", "GK46-2404" }; } }
        public override double RequiredDerivedFullWhiteConvertersSum { get { return 0.98; } }
    }
}
