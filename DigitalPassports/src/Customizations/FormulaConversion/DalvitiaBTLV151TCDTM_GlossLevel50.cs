/*
 * Supplies fixed values to the gloss corrector base for the level-50 profile: the names of two
 * toners and, for each toner, one concentration per rule, read through the abstract members the
 * base declares. The constructor passes the label "Gloss level 50" and replaces the inherited
 * Version.
 */
using System;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;


namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
	public class DalvitiaBTLV151TCDTM_GlossLevel50 : DalvitiaBTLV151TCDTM_GlossCorrectorBase
	{
		public DalvitiaBTLV151TCDTM_GlossLevel50(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 50")
		{
            base.Version = new LogicalVersion("1.0.0.0", new DateTime(2018, 7, 6),
                                                    "Sam Example: Gloss Level 50 Implementation");
		}

        #region Abstract methods
        protected override string ConvertDerivedNameRule1Toner1
        {
            get { return "B151MG"; }
        }

        /// <summary>
        /// Rule 1 and rule 2 swap the two values between the toners: toner 1 gets 0.3 then 0.55,
        /// and toner 2 gets 0.55 then 0.3.
        /// </summary>
        protected override double ConverterDerivedFamilyToner1ConcRule1
        {
            get { return 0.3; }
        }

        protected override double ConverterDerivedFamilyToner1ConcRule2
        {
            get { return 0.55; }
        }

        protected override string ConvertDerivedNameRule1Toner2
        {
            get { return "B151LG"; }
        }

        protected override double ConverterDerivedFamilyToner2ConcRule1
        {
            get { return 0.55; }
        }

        protected override double ConverterDerivedFamilyToner2ConcRule2
        {
            get { return 0.3; }
        }

        #endregion


    }
}
