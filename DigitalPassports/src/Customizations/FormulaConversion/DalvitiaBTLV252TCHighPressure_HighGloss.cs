/*
 * Fills in the high-gloss conversion base for the 252 high-pressure product with constant values:
 * three barred structured-paste toners, the converter toner and its concentration, and the matting
 * paste, all under the label "1_High Gloss".
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DalvitiaBTLV252TCHighPressure_HighGloss : DalvitiaBTLV352TCPremium_HighGloss_ConversionBase
    {
        public DalvitiaBTLV252TCHighPressure_HighGloss(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(
            familyProduct, derivedProduct, "1_High Gloss")
        {
            base.Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 9, 5),
                "Initial version rule");
        }

        /// <summary>
        /// Builds a new array on every read, so a caller that changes the returned array does not
        /// change what later reads see.
        /// </summary>
        public override string[] forbiddenDerivedStructuredPasteToners
        {
            get { return new string[] {"B60C", "B60M", "B60S"}; }
        }

        public override string derivedConverter
        {
            get { return "B252C"; }
        }

        public override double derivedConverterConcentration
        {
            get { return 0.45; }
        }

        public override string derivedMattingPaste
        {
            get { return "B650M"; }
        }
    }
}
