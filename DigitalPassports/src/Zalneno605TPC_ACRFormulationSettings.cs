using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Engines;


namespace JALRILIX.Products
{
	/// <summary>
	/// Formulation settings for Zalneno 605 TPC-ACR Frost Plus VA products.
	/// </summary>
	[ComVisible(false)]
	internal sealed class Zalneno605TPC_ACRFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		/// <summary>
		/// Candidate subset names; used only when the product in Context has a subset with that
		/// name.
		/// </summary>
		String guess_defaultSubsetKM	= "S605 STD";
		String guess_defaultSubsetSSM	= "S605 Effect";

		/// <summary>
		/// Default subsets stay null until a product with the matching subset is set as Context.
		/// </summary>
		private Object context = null;
		private String defaultSubsetKM;
		private String defaultSubsetSSM;

		/// <summary>
		/// Get/set a value used as context for the current prolicts/subsets/... selection process.
		/// This context value is typically a product, a subset or any other class instance implementing IDataContext
		/// </summary>
		public override Object Context
		{
			get { return (this.context); }
			set
			{
				this.context = value;

				// Non-product and null contexts leave the default subsets untouched.
				var product = value as ICPPProduct;
				if(product != null)
				{
					// A failed lookup does not reset a default found for an earlier product.
					if(product.GetSubset(guess_defaultSubsetKM) != null)
					{
						defaultSubsetKM = guess_defaultSubsetKM;
					}
					if(product.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}////Context

		/// <summary>
		/// Get/set a value indicating if we'll actively keep binder concentration when handling effect colors.
		/// </summary>
		public override Boolean EffectBinderhandling { get { return (false); } }

		/// <summary>
		/// Get/set a value indicating if we're hidding drum-filters.
		/// </summary>
		public override Boolean FilterHiding { get { return (false); } }

		/// <summary>
		/// Get/set a value indicating if we're automatically adding 'other' binder when transforming KM standard colors to SSM.
		/// </summary>
		public override Boolean AddBinder { get { return (false); } }

		/// <summary>
		/// Get/set a value indicating if we're automatically removing binder when transforming KM standard colors to SSM.
		/// </summary>
		public override Boolean RemoveBinder { get { return (false); } }

		/// <summary>
		/// Get the maximum contribution we want to attribute to Binder.
		/// </summary>
		public override Double? MaxBinderConcentration { get { return (null); } }

		/// <summary>
		/// Get/Set the default subset shown in the KM mode.
		/// Defaults to 'STD'.
		/// </summary>
		public override String DefaultSubsetKM { get { return (this.defaultSubsetKM); } }

		/// <summary>
		/// Get/Set the default subset shown in the SSM mode.
		/// Defaults to 'Effect'.
		/// </summary>
		public override String DefaultSubsetSSM { get { return (this.defaultSubsetSSM); } }

		/// <summary>
		/// Get/set the binder toner
		/// </summary>
		public override String BinderIngredient { get { return ("GJ50-0002"); } }
	}////Zalneno605TPC_ACRFormulationSettings
}////JALRILIX.Products
