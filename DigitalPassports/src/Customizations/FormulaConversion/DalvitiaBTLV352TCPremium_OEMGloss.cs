/*
 * Concrete OEM Gloss profile that passes its specification name to the gloss base, and lists high
 * gloss, semi gloss and matt profiles as more specific handlers.
 */
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	[ComVisible(false)]
	public class DalvitiaBTLV352TCPremium_OEMGloss : DalvitiaBTLV352TCPremium_OEMGloss_ConversionBase
	{
		#region Constructors

		public DalvitiaBTLV352TCPremium_OEMGloss(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
			: base(familyProduct, derivedProduct, "OEM Gloss")
		{
			Version = new LogicalVersion("1.0.0.0", new System.DateTime(2019, 9, 5), "Initial version rule");

			// Each specific profile is built on the same family and derived products this profile
			// received.
			SpecificProfiles = new System.Collections.Generic.List<IFormulaConversionHandler>
			{
				new DalvitiaBTLV352TCPremium_HighGloss(familyProduct, derivedProduct),
				new DalvitiaBTLV352TCPremium_SemiGloss(familyProduct, derivedProduct),
				new DalvitiaBTLV352TCPremium_Matt(familyProduct, derivedProduct)
			};
		}

		#endregion

		#region Properties

		/// <summary>
		/// The code is fixed here, and it matches the family matting paste code in the matt base.
		/// </summary>
		public override string derivedMattingPaste
		{
			get { return "B650M"; }
		}

		#endregion
	}
}
