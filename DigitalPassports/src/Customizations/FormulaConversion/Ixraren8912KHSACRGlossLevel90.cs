/*
 * Supplies ZalnenoIxrarenRuleBase with three rules of fixed converter and toner values for the
 * "Gloss level 90" label. The constructor passes both products and the label to the base and then
 * sets Version. Every other member is a getter that returns a literal, so repeated reads always
 * agree and call order does not matter after construction.
 */
using System;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Same three-rule layout and concentrations as Ixraren8002KNISOGlossLevel90. The derived
    /// toner in all three rules is RC1A24 instead of RC1A22.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren8912KHSACRGlossLevel90 : ZalnenoIxrarenRuleBase
    {
        public Ixraren8912KHSACRGlossLevel90(JALRILIX.Common.Entities.ProductFamily familyProduct,
            JALRILIX.Common.Entities.ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            // This assignment runs after the base constructor has finished.
            this.Version = new JALRILIX.Common.Engines.LogicalVersion("1.1.0.0", new DateTime(2019, 7, 26), "Gloss-level implementation");
        }
        protected override string ConverterFamilyNameRule1
        {
            get
            {
                return "GK46-2103";
            }
        }

        protected override double ConverterFamilyConcRule1
        {
            get
            {
                return 0.65;
            }
        }

        protected override string ConverterDerivedNameRule1Toner1
        {
            get
            {
                // Where Ixraren8002KNISOGlossLevel90 returns FACA08, this returns an empty string.
                // Both classes pair the name with a concentration of 0.
                return "";
            }
        }

        protected override double ConverterDerivedConcRule1Toner1
        {
            get
            {
                return 0;
            }
        }

        protected override string ConverterDerivedNameRule1Toner2
        {
            get
            {
                return "RC1A24";
            }
        }

        protected override double ConverterDerivedConcRule1Toner2
        {
            get
            {
                // Rule 1 balances: 0 for Toner1 plus 0.65 for Toner2 equals the 0.65 family
                // concentration.
                return 0.65;
            }
        }

        protected override string ConverterFamilyNameRule2
        {
            get
            {
                return "GK46-2403";
            }
        }

        protected override double ConverterFamilyConcRule2
        {
            get
            {
                return 0.98;
            }
        }

        protected override string ConverterDerivedNameRule2Toner1
        {
            get
            {
                // The name is empty, as for Rule1Toner1, again with a concentration of 0.
                return "";
            }
        }

        protected override double ConverterDerivedConcRule2Toner1
        {
            get
            {
                return 0;
            }
        }

        protected override string ConverterDerivedNameRule2Toner2
        {
            get
            {
                return "RC1A24";
            }
        }

        protected override double ConverterDerivedConcRule2Toner2
        {
            get
            {
                // Rule 2 reuses rule 1's Toner2 value of 0.65 against a family concentration of
                // 0.98, and adds GJ50-0001 as a third toner.
                return 0.65;
            }
        }

        protected override string ConverterDerivedNameRule2Toner3
        {
            get
            {
                return "GJ50-0001";
            }
        }

        protected override double ConverterDerivedConcRule2Toner3
        {
            get
            {
                return 0.443613333333333;
            }
        }

        protected override string ConverterFamilyNameRule3
        {
            get
            {
                // Rule 3's family converter, GK39-2301, differs from the GK46 codes used by rules
                // 1 and 2.
                return "GK39-2301";
            }
        }

        protected override double ConverterFamilyConcRule3
        {
            get
            {
                return 0.85;
            }
        }

        protected override string ConverterDerivedNameRule3Toner1
        {
            get
            {
                // Rule 3 names only RC1A24, at concentration 0, against the family value of 0.85.
                return "RC1A24";
            }
        }

        protected override double ConverterDerivedConcRule3Toner1
        {
            get
            {
                return 0;
            }
        }
    }
}
