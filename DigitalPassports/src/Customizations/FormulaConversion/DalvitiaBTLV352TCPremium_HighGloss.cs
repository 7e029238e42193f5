/*
 * Fills in the high-gloss conversion base for the 352 premium product: the three barred
 * structured-paste toners, converter B352S at 0.30, and matting paste B650M, under the label
 * "1_High Gloss".
 */
using System;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
	public class DalvitiaBTLV352TCPremium_HighGloss : DalvitiaBTLV352TCPremium_HighGloss_ConversionBase
	{
        public DalvitiaBTLV352TCPremium_HighGloss(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "1_High Gloss")
        {
            base.Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 9, 5),
                                                         "Initial version rule");
        }

        public override string[] forbiddenDerivedStructuredPasteToners
        {
            get { return new string[] {"B60C", "B60M", "B60S"}; }
        }

        public override string derivedConverter
        {
            get { return "B352S"; }
        }

        /// <summary>
        /// Matches the 0.30 that DalvitiaBTLV352TCPremiumFamilyCheckRule requires whenever B352S is
        /// present. The 252 and 255 high-gloss profiles use 0.45 and 0.40 for their converters.
        /// </summary>
        public override double derivedConverterConcentration
        {
            get { return 0.30;}
        }

        public override string derivedMattingPaste
        {
            get { return "B650M"; }
        }
    }
}
