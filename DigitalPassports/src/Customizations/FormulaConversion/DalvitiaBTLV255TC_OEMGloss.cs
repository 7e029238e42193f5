/*
 * Sets up the OEM-gloss profile for the 255 product. It passes the label "OEM Gloss", sets the
 * matting paste, and lists the 255 high-gloss, semi-gloss and matt handlers in SpecificProfiles.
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
	public class DalvitiaBTLV255TC_OEMGloss : DalvitiaBTLV352TCPremium_OEMGloss_ConversionBase
	{
		public DalvitiaBTLV255TC_OEMGloss(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct , "OEM Gloss")
		{
            base.Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 9, 5),
                                                    "Initial version rule");

            // The list is built in the constructor, so it is in place once the object exists. Each
            // child sets its own Version and label in its own constructor.
            this.SpecificProfiles = new List<IFormulaConversionHandler>
            {
                new DalvitiaBTLV255TC_HighGloss(familyProduct, derivedProduct),
                new DalvitiaBTLV255TC_SemiGloss(familyProduct, derivedProduct),
                new DalvitiaBTLV255TC_Matt(familyProduct, derivedProduct)
            };

        }
        public override string derivedMattingPaste
        {
            get { return "B650M"; }
        }
    }
}
