/*
 * Supplies ZalnenoIxraren240SeriesRuleBase with constant codes and concentrations for the "Gloss
 * level 10" label. It combines the FACA07 matt and RCNA03 clear toners with MEDTEX texture. Only
 * the constructor does any work: it forwards both products and the label, then sets Version.
 */
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// This class differs from Ixraren842GlossLevel10 only in its matt and clear toner codes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren942GlossLevel10 : ZalnenoIxraren240SeriesRuleBase
    {
        public Ixraren942GlossLevel10(JALRILIX.Common.Entities.ProductFamily familyProduct, JALRILIX.Common.Entities.ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 10")
        {
            // System.DateTime is written out in full because this file has no using System
            // directive.
            this.Version = new JALRILIX.Common.Engines.LogicalVersion("1.1.0.0", new System.DateTime(2019, 5, 13),
                    "Gloss-level implementation");
        }

        protected override string FamilyTransparentConverter
        {
            get { return "GK46-2103"; }
        }

        protected override double FamilyTransparentConverterConc
        {
            get { return 0.65; }
        }

        protected override string FamilyFullWhiteConverter
        {
            get { return "GK46-2403"; }
        }

        protected override double FamilyFullWhiteConverterConc
        {
            get { return 0.98; }
        }

        protected override string DerivedMattBaseToner
        {
            get { return "FACA07"; }
        }

        protected override double DerivedMattBaseTonerConc
        {
            // All of the 0.65 transparent total goes to matt; clear is 0.00.
            get { return 0.65; }
        }

        protected override string DerivedClearBaseToner
        {
            get { return "RCNA03"; }
        }

        protected override double DerivedClearBaseTonerConc
        {
            get { return 0.00; }
        }

        protected override string DerivedTextureBaseToner
        {
            // MEDTEX matches the 842 line, while the matt and clear codes match the 940 line.
            get { return "MEDTEX"; }
        }

        protected override double DerivedTextureBaseTonerConc
        {
            get { return 0.175; }
        }

        protected override string DerivedWhiteToner
        {
            get { return "GJ50-0001"; }
        }

        protected override double DerivedWhiteTonerConc
        {
            get { return 0.443613333333333; }
        }
    }
}
