/*
 * Fills in the semi-gloss conversion base for the 252 high-pressure product with the shared barred
 * toners, converter and matting paste, under the label "2_Semi Gloss"; it is one of the three
 * children listed by the OEM-gloss profile.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DalvitiaBTLV252TCHighPressure_SemiGloss : DalvitiaBTLV352TCPremium_SemiGloss_ConversionBase
    {
        public DalvitiaBTLV252TCHighPressure_SemiGloss(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(
            familyProduct, derivedProduct, "2_Semi Gloss")
        {
            base.Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 9, 5),
                "Initial version rule");
        }

        public override string[] forbiddenDerivedStructuredPasteToners
        {
            get { return new string[] {"B60C", "B60M", "B60S"}; }
        }

        /// <summary>
        /// Same converter as the high-gloss and matt siblings; no converter concentration is
        /// overridden here.
        /// </summary>
        public override string derivedConverter
        {
            get { return "B252C"; }
        }

        public override string derivedMattingPaste
        {
            get { return "B650M"; }
        }
    }
}
