/*
 * Supplies the gloss level 30 corrector names and amounts that the base converter uses for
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
    /// Defines the <see cref="DalvitiaBTLV151DTMNA_GlossLevel30" />
    /// </summary>
    [ComVisible(false)]
    public class DalvitiaBTLV151DTMNA_GlossLevel30 : DalvitiaBTLV151DTMNA_GlossCorrectorBase
    {
        public DalvitiaBTLV151DTMNA_GlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 30")
        {
            // Replaces the Version the base constructor just set; the specification text passed
            // above stays.
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2018, 07, 06), "Gloss Level 30 Implementation");
        }

        #region "Members"
        protected override string ConvertDerivedNameRule1Toner1 { get { return "B151MG"; } }
        /// <summary>
        /// Group 1 dominant toners get no B151MG, since 0.000 is not above delta, only B151LG at
        /// 0.850; group 2 gets 0.210 and 0.640. Both rules total 0.850, so Convert normalizes to
        /// 0.15 either way.
        /// </summary>
        protected override double ConverterDerivedFamilyToner1ConcRule1 { get { return 0.000; } }
        protected override double ConverterDerivedFamilyToner1ConcRule2 { get { return 0.210; } }

        protected override string ConvertDerivedNameRule1Toner2 { get { return "B151LG"; } }
        protected override double ConverterDerivedFamilyToner2ConcRule1 { get { return 0.850; } }
        protected override double ConverterDerivedFamilyToner2ConcRule2 { get { return 0.640; } }
        #endregion
    }
}
