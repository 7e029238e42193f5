/*
 * Supplies IxrarenVolumetricRuleBase with constant converter names, concentrations and a
 * binder/colorant ratio pair for the "Gloss level 90" label. Unlike the three-rule classes, it
 * names one derived toner, RC1A29, with no concentration override of its own. It also names
 * GJ50-0001 at the shared white value.
 */
using System;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren8902KNISODTMGlossLevel90 : IxrarenVolumetricRuleBase
    {
        public Ixraren8902KNISODTMGlossLevel90(JALRILIX.Common.Entities.ProductFamily familyProduct, JALRILIX.Common.Entities.ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            // This assignment runs after the base constructor returns.
            this.Version = new JALRILIX.Common.Engines.LogicalVersion("1.1.0.0", new DateTime(2020, 4, 24), "Gloss-level implementation");
        }
        protected override string ConverterFamilyNameRule1
        {
            // Rules 1 and 2 use the same family converters and concentrations as the other gloss
            // classes in this folder.
            get { return "GK46-2103"; }
        }

        protected override double ConverterFamilyConcRule1
        {
            get { return 0.65; }
        }

        protected override string ConverterFamilyNameRule2
        {
            get { return "GK46-2403"; }
        }

        protected override double ConverterFamilyConcRule2
        {
            get { return 0.98; }
        }

        protected override string ConverterDerivedNameRuleToner
        {
            get { return "RC1A29"; }
        }

        protected override string ConverterDerivedNameRule2Toner2
        {
            get { return "GJ50-0001"; }
        }

        protected override double ConverterDerivedConcRule2Toner2
        {
            get { return 0.443613333333333; }
        }

        /// <summary>
        /// BinderRatio 80 and ColorantRatio 20 sum to 100, a 4:1 ratio of binder to colorant.
        /// </summary>
        protected override double BinderRatio
        {
            get { return 80.0000; }
        }

        protected override double ColorantRatio
        {
            get { return 20.0000; }
        }
    }
}
