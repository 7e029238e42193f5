/*
 * Extension methods register a profile factory under id 1270 on a color product profile agent,
 * with a creation delegate, and fetch it back from a factory agent by that id. That factory then
 * yields three products by ids 270 to 272. Each lookup casts with as, so a wrong type gives null
 * instead of throwing. A settings class picks default subsets once its context is set.
 */
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class PrimeBasecoatFamilyFactoryExtension
	{
		#region Products

		public static PrimeBasecoat GetPrimeBasecoat(this PrimeBasecoatFamilyFactory factory)
		{
			return factory.GetDerivedProduct(270) as PrimeBasecoat;
		}

		public static ZalmevikBasecoat GetZalmevikBasecoat(this PrimeBasecoatFamilyFactory factory)
		{
			return factory.GetDerivedProduct(271) as ZalmevikBasecoat;
		}

		public static P_RBasecoat GetP_RBasecoat(this PrimeBasecoatFamilyFactory factory)
		{
			return factory.GetDerivedProduct(272) as P_RBasecoat;
		}

		#endregion

		public static void RegisterPrimeBasecoatFamilyFactory(this ColorProductProfileAgent agent)
		{
			// The agent keeps the metadata and delegate, so the factory is presumably built later
			// by that delegate.
			agent.RegisterProductProfileFactory<ProductProfileFactory>(
				new ColorProductProfileFactoryMetadata(1270, "Prime Basecoat Family"),
				PrimeBasecoatFamilyFactory.CreateFactory
				);
		}

		public static PrimeBasecoatFamilyFactory GetPrimeBasecoatFamilyFactory(this ICPPFactoryAgent agent)
		{
			return agent.GetProfileFactory(1270) as PrimeBasecoatFamilyFactory;
		}
	}

	internal sealed class PrimeBasecoatFormulationSettings : PrimeBasecoatFamilyFormulationSettings
	{
		private object context;
		public override object Context 
		{
			get {
				return context;
			} 
			set {
				context = value;
				// A context that is not a product leaves both defaults untouched.
				if (value is ICPPProduct)
				{
					// Each guessed subset name is adopted only if the product has that subset;
					// otherwise the field keeps its earlier value, initially null.
					if (((ICPPProduct)value).GetSubset(guess_defaultSubsetKM) != null)
					{
						defaultSubsetKM = guess_defaultSubsetKM;
					}
					if (((ICPPProduct)value).GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			} 
		}
		private string defaultSubsetKM;
		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
		private string defaultSubsetSSM;
		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
		/// <summary>
		/// The binder ingredient is always the empty string.
		/// </summary>
		public override string BinderIngredient { get { return ""; } }

		string guess_defaultSubsetKM = "Prime BC Solid";
		string guess_defaultSubsetSSM = "PRIBC Prime BC Effect";
	}
}
