/*
 * Supplies the gloss level 50 corrector names and amounts that the base converter uses for
 * conversion and for its compatibility check.
 */
namespace JALRILIX.Products.Customizations.FormulaConversion
{
    #region "namespaces"
    using System;
    using System.Runtime.InteropServices;
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using SELROTEC.DDC.Fractal;
    using SELROTEC.DDC.Fractal.Extensions;
    #endregion
    /// <summary>
    /// Defines the <see cref="DalvitiaBTLV151DTMNA_GlossLevel50" />
    /// </summary>
    [ComVisible(false)]
    public class DalvitiaBTLV151DTMNA_GlossLevel50 : DalvitiaBTLV151DTMNA_GlossCorrectorBase
    {
        public DalvitiaBTLV151DTMNA_GlossLevel50(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 50")
        {
            // Replaces the Version the base constructor just set; the specification text passed
            // above stays.
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2018, 07, 06), "Gloss Level 50 Implementation");
        }

        #region "Members"
        protected override string ConvertDerivedNameRule1Toner1 { get { return "B151MG"; } }
        /// <summary>
        /// The rules swap the amounts: group 1 gets 0.300 B151MG and 0.550 B151LG, group 2 gets
        /// 0.550 and 0.300. Each pair totals 0.850, leaving 0.15 after normalization; 0.300 of both
        /// matches neither rule.
        /// </summary>
        protected override double ConverterDerivedFamilyToner1ConcRule1 { get { return 0.300; } }
        protected override double ConverterDerivedFamilyToner1ConcRule2 { get { return 0.550; } }

        protected override string ConvertDerivedNameRule1Toner2 { get { return "B151LG"; } }
        protected override double ConverterDerivedFamilyToner2ConcRule1 { get { return 0.550; } }
        protected override double ConverterDerivedFamilyToner2ConcRule2 { get { return 0.300; } }
        #endregion
    }
}
