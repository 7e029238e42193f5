/*
 * Concrete matt conversion profile. It passes the specification "3_Matt" to its base and supplies,
 * as overrides, the derived structured-paste toner list, the converter code and the matting paste
 * code.
 */
using System;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Conversion Rules for Premium Low VOC Clear Coat (Matt)
    /// </summary>
    [ComVisible(false)]
    public class DalvitiaBTLV352TCPremium_Matt : DalvitiaBTLV352TCPremium_Matt_ConversionBase
    {
        public DalvitiaBTLV352TCPremium_Matt(
            ProductFamily familyProduct,
            ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "3_Matt")
        {
            Version = new LogicalVersion(
                "1.0.0.0",
                new DateTime(2019, 9, 5),
                "Initial version rule");
        }

        /// <summary>
        /// The expression body builds a new array on each read, so changing a returned array does
        /// not affect later reads.
        /// </summary>
        public override string[] forbiddenDerivedStructuredPasteToners => new string[]
        {
            "B60C",
            "B60M",
            "B60S"
        };
        public override string derivedConverter => "B352S";
        public override string derivedMattingPaste => "B650M";
    }
}
