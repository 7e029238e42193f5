/*
 * Defines the semi gloss profile, one of the three profiles the OEM gloss profile puts in its
 * SpecificProfiles list. It passes the "2_Semi Gloss" specification to its base and replaces the
 * forbidden toners, the converter and the matting paste.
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
    public class DalvitiaBT200TCClassic_SemiGloss : DalvitiaBTLV352TCPremium_SemiGloss_ConversionBase
    {
        public DalvitiaBT200TCClassic_SemiGloss(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "2_Semi Gloss")
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 9, 5), "Initial version rule");
        }

        /// <summary>
        /// Same forbidden toners, converter and matting paste as the high gloss and matt profiles.
        /// </summary>
        public override string[] forbiddenDerivedStructuredPasteToners { get { return new string[] { "B60C", "B60M", "B60S" };  } }
        /// <summary>
        /// Unlike the high gloss profile, this class has no derivedConverterConcentration override,
        /// so B200C is used at the base class concentration.
        /// </summary>
        public override string derivedConverter { get { return "B200C"; } }
        public override string derivedMattingPaste { get { return "B650M"; } }
    }
}
