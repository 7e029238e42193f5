/*
 * Fills in the matt conversion base for the 255 product with the same barred toners, converter and
 * matting paste as the 255 high-gloss profile, under the label "3_Matt".
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DalvitiaBTLV255TC_Matt : DalvitiaBTLV352TCPremium_Matt_ConversionBase
    {
        public DalvitiaBTLV255TC_Matt(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(
            familyProduct, derivedProduct, "3_Matt")
        {
            base.Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 9, 5),
                "Initial version rule");
        }

        /// <summary>
        /// A fresh array is returned on each read, so edits by a caller stay local to that caller.
        /// </summary>
        public override string[] forbiddenDerivedStructuredPasteToners
        {
            get { return new string[] {"B60C", "B60M", "B60S"}; }
        }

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
