/*
 * Fills in the high-gloss conversion base for the 255 product with constant values: the three
 * barred structured-paste toners, converter B255C at 0.40, and matting paste B650M, under the
 * label "1_High Gloss".
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DalvitiaBTLV255TC_HighGloss :
     DalvitiaBTLV352TCPremium_HighGloss_ConversionBase
    {
        public DalvitiaBTLV255TC_HighGloss(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(
            familyProduct, derivedProduct, "1_High Gloss")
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
            get { return "B255C"; }
        }

        /// <summary>
        /// Lower than the 0.45 used by the 252 high-pressure high-gloss profile. The value is a
        /// fraction, like the other concentrations in these profiles.
        /// </summary>
        public override double derivedConverterConcentration
        {
            get { return 0.40; }
        }

        public override string derivedMattingPaste
        {
            get { return "B650M"; }
        }
    }
}
