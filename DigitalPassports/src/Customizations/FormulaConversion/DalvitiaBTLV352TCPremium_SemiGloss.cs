using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Defines rules to convert derived formulas (semi gloss) to family product (solid/semi gloss).
    /// </summary>
    [ComVisible(false)]
    public class DalvitiaBTLV352TCPremium_SemiGloss : DalvitiaBTLV352TCPremium_SemiGloss_ConversionBase
    {
        /// <summary>
        /// Constructor of this specific conversion.
        /// </summary>
        /// <param name="familyProduct">Base family product conversion to derived from.</param>
        /// <param name="derivedProduct">Derived product from the above conversion.</param>
        public DalvitiaBTLV352TCPremium_SemiGloss(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "2_Semi Gloss")
        {
            // Overrides the version set by the base constructor, which runs first.
            this.Version = new LogicalVersion("1.0.0.0", new System.DateTime(2019, 09, 5), "Initial version rule");
        }

        /// <summary>
        /// Defines the toners will be restricted to convert over B352TC.
        /// These are toners that are defined in other profiles as base and that could match.
        /// </summary>
        public override string[] forbiddenDerivedStructuredPasteToners
        {
            get
            {
                // A new array is built on each read, so callers cannot change the list seen by
                // later reads.
                return new[] {
                    "B60C",
                    "B60M",
                    "B60S"
                };
            }
        }


        /// <summary>
        /// Defines the base colorant to replace B352TC.
        /// </summary>
        public override string derivedConverter => "B352S";

        /// <summary>
        /// Defines the matting paste toner to replace B650M.
        /// </summary>
        public override string derivedMattingPaste => "B650M";
    }

}
