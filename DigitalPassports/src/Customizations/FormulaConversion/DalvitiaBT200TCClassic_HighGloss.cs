/*
 * Supplies fixed values to the premium high-gloss conversion base for the "1_High Gloss"
 * specification: three forbidden structured-paste toners, B200C as converter at concentration 0.5,
 * and B650M as matting paste. The base class decides how these values are used.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using System;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal.Extensions;
using Dynamic = JALRILIX.Common.Engines.FormulaConversion.Rules.DynamicRule;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DalvitiaBT200TCClassic_HighGloss : DalvitiaBTLV352TCPremium_HighGloss_ConversionBase
    {
        public DalvitiaBT200TCClassic_HighGloss(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "1_High Gloss")
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 9, 5), "Initial version rule");
        }

        /// <summary>
        /// A new array is built on every read, so changing a returned array does not affect what
        /// later reads see.
        /// </summary>
        public override string[] forbiddenDerivedStructuredPasteToners { get { return new string[] { "B60C", "B60M", "B60S" };  } }
        public override string derivedConverter { get { return "B200C"; } }
        public override double derivedConverterConcentration { get { return 0.5; } }
        public override string derivedMattingPaste { get { return "B650M"; } }
    }
}
