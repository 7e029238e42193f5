/*
 * Supplies ZalnenoIxrarenRuleBase with fixed converter and toner codes and their concentrations
 * for the "Gloss level 90" label, grouped into three numbered rules. Every override is a getter
 * that returns a constant. The class therefore holds no state of its own, and its properties can
 * be read in any order after construction.
 */
using System;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion {
    /// <summary>
    /// ComVisible(false) hides this type from COM clients even when the assembly itself is
    /// COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren8002KNISOGlossLevel90 : ZalnenoIxrarenRuleBase {
        
        public Ixraren8002KNISOGlossLevel90(JALRILIX.Common.Entities.ProductFamily familyProduct, JALRILIX.Common.Entities.ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90") {
            // C# runs this body after the base constructor returns, so this is the last write to
            // Version during construction.
            this.Version = new JALRILIX.Common.Engines.LogicalVersion("1.1.0.0", new DateTime(2019, 7, 26), "Gloss-level implementation");
        }

        protected override string ConverterFamilyNameRule1 {
            get { return "GK46-2103"; }
        }

        /// <summary>
        /// Rule 1's family value equals its two derived toner values added together: 0 for FACA08
        /// plus 0.65 for RC1A22 gives 0.65.
        /// </summary>
        protected override double ConverterFamilyConcRule1 {
            get { return 0.65; }
        }

        protected override string ConverterDerivedNameRule1Toner1 {
            get { return "FACA08"; }
        }

        protected override double ConverterDerivedConcRule1Toner1 {
            get { return 0; }
        }

        protected override string ConverterDerivedNameRule1Toner2 {
            get { return "RC1A22"; }
        }

        protected override double ConverterDerivedConcRule1Toner2 {
            get { return 0.65; }
        }


        protected override string ConverterFamilyNameRule2 {
            get { return "GK46-2403"; }
        }

        /// <summary>
        /// Rule 2 keeps FACA08 at 0 and RC1A22 at 0.65, as rule 1 does, and adds a third toner. Its
        /// family value is 0.98 rather than 0.65.
        /// </summary>
        protected override double ConverterFamilyConcRule2 {
            get { return 0.98; }
        }

        protected override string ConverterDerivedNameRule2Toner1 {
            get { return "FACA08"; }
        }

        protected override double ConverterDerivedConcRule2Toner1 {
            get { return 0; }
        }

        protected override string ConverterDerivedNameRule2Toner2 {
            get { return "RC1A22"; }
        }

        protected override double ConverterDerivedConcRule2Toner2 {
            get { return 0.65; }
        }

        protected override string ConverterDerivedNameRule2Toner3 {
            get { return "GJ50-0001"; }
        }

        protected override double ConverterDerivedConcRule2Toner3 {
            get { return 0.443613333333333; }
        }


        protected override string ConverterFamilyNameRule3 {
            get { return "GK39-2301"; }
        }

        protected override double ConverterFamilyConcRule3 {
            get { return 0.85; }
        }

        protected override string ConverterDerivedNameRule3Toner1 {
            get { return "RC1A22"; }
        }

        /// <summary>
        /// Rule 3 has a single derived toner, RC1A22, at 0, set against a family value of 0.85.
        /// </summary>
        protected override double ConverterDerivedConcRule3Toner1 {
            get { return 0; }
        }
    }
}
