/*
 * Sets up the OEM-gloss profile for the 252 high-pressure product. It passes the label "OEM
 * Gloss", sets the matting paste, and fills SpecificProfiles with the high-gloss, semi-gloss and
 * matt handlers of the same product.
 */
using System;
using System.Collections.Generic;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
	public class DalvitiaBTLV252TCHighPressure_OEMGloss : DalvitiaBTLV352TCPremium_OEMGloss_ConversionBase
	{
		public DalvitiaBTLV252TCHighPressure_OEMGloss(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct , "OEM Gloss")
		{
            base.Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 9, 5),
                                                    "Initial version rule");

            // Each child handler is built from the same family and derived product as this one,
            // and the list keeps the order high gloss, semi gloss, matt.
            this.SpecificProfiles = new List<IFormulaConversionHandler>
            {
                new DalvitiaBTLV252TCHighPressure_HighGloss(familyProduct, derivedProduct),
                new DalvitiaBTLV252TCHighPressure_SemiGloss(familyProduct, derivedProduct),
                new DalvitiaBTLV252TCHighPressure_Matt(familyProduct, derivedProduct)
            };

        }
        public override string derivedMattingPaste
        {
            get { return "B650M"; }
        }
    }
}
