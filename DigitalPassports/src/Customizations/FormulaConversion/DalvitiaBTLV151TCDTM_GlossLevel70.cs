/*
 * Supplies fixed values to the gloss corrector base for the level-70 profile. It uses the same two
 * toner names as the level-50 profile but different concentrations per rule. The constructor
 * passes the label "Gloss level 70" and replaces the inherited Version.
 */
using System;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
	public class DalvitiaBTLV151TCDTM_GlossLevel70 : DalvitiaBTLV151TCDTM_GlossCorrectorBase
	{
		public DalvitiaBTLV151TCDTM_GlossLevel70(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 70")
		{
            base.Version = new LogicalVersion("1.0.0.0", new DateTime(2018, 7, 6),
                                                     "Sam Example: Gloss Level 70 Implementation");
		}

        #region Abstract methods
        protected override string ConvertDerivedNameRule1Toner1
        {
            get { return "B151MG"; }
        }

        protected override double ConverterDerivedFamilyToner1ConcRule1
        {
            get { return 0.64; }
        }

        protected override double ConverterDerivedFamilyToner1ConcRule2
        {
            get { return 0.85; }
        }


        protected override string ConvertDerivedNameRule1Toner2
        {
            get { return "B151LG"; }
        }

        protected override double ConverterDerivedFamilyToner2ConcRule1
        {
            get { return 0.21; }
        }

        /// <summary>
        /// Returns 0 for toner 2 under rule 2, where the level-50 profile returns 0.3; toner 1
        /// instead rises from 0.64 under rule 1 to 0.85 under rule 2.
        /// </summary>
        protected override double ConverterDerivedFamilyToner2ConcRule2
        {
            get { return 0; }
        }
        #endregion
    }
}
