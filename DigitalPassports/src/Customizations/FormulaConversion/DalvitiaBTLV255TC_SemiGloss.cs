/*
 * Fills in the semi-gloss conversion base for the 255 product with the shared barred toners,
 * converter B255C and matting paste B650M, under the label "2_Semi Gloss".
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DalvitiaBTLV255TC_SemiGloss : DalvitiaBTLV352TCPremium_SemiGloss_ConversionBase
    {
        public DalvitiaBTLV255TC_SemiGloss(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(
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
        /// Matches the converter of the 255 high-gloss and matt profiles; unlike high gloss, no
        /// converter concentration is overridden here.
        /// </summary>
        public override string derivedConverter
        {
            get { return "B255C"; }
        }

        public override string derivedMattingPaste
        {
            get { return "B650M"; }
        }
    }
}
