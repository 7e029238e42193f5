/*
 * Sets up the OEM gloss conversion profile. When it is built, it also builds the high gloss, semi
 * gloss and matt profiles for the same family and derived product. It passes the "OEM Gloss"
 * specification to its base and itself sets only the version and the matting paste.
 */
using System.Collections.Generic;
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
    public class DalvitiaBT200TCClassic_OEMGloss : DalvitiaBTLV352TCPremium_OEMGloss_ConversionBase
    {
        public DalvitiaBT200TCClassic_OEMGloss(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "OEM Gloss")
        {
            // Uses the same version, date and note as each of the three nested profiles.
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 9, 5), "Initial version rule");

            // The OEM gloss profile carries the three gloss-level profiles that share this family
            // and derived product.
            SpecificProfiles = new List<IFormulaConversionHandler>() {
                new DalvitiaBT200TCClassic_HighGloss(familyProduct, derivedProduct), 
                new DalvitiaBT200TCClassic_SemiGloss(familyProduct, derivedProduct), 
                new DalvitiaBT200TCClassic_Matt(familyProduct, derivedProduct) 
            };
        }

        /// <summary>
        /// The forbidden toners, the converter and its concentration are not overridden here, so
        /// the base class values apply.
        /// </summary>
        public override string derivedMattingPaste { get { return "B650M"; } }
    }
}
