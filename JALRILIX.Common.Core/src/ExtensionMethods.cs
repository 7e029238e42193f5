/*
 * Filters products down to those that are not primary derived, for a sequence or a whole family,
 * and maps Availability values to display labels.
 */
using System.Collections.Generic;
using System.Linq;
using SELROTEC.DDC.Fractal;


namespace JALRILIX.Common
{
	public static class ExtensionMethods
	{

		/// <summary>
		/// Where is deferred, so the product's IsPrimaryDerived flag is read on each enumeration.
		/// </summary>
		public static IEnumerable<ICPPProduct> GetNonPrimaryDerived(this IEnumerable<ICPPProduct> derivedProducts)
		{	return derivedProducts.Where(p => !p.IsPrimaryDerived);	}

		/// <summary>
		/// Delegates to the sequence overload, applied to the family's ICPPProducts collection.
		/// </summary>
		public static IEnumerable<ICPPProduct> GetNonPrimaryDerived(this IProductFamily family)
		{	return family.ICPPProducts.GetNonPrimaryDerived(); }

		public static string ToUserFriendlyName(this Availability availability)
		{
			switch (availability)
			{
				case Availability.Active:
					return "Active";
				// ActiveNotForQC is shown as "Historic", not under its own name.
				case Availability.ActiveNotForQC:
					return "Historic";
				case Availability.SellingOut:
					return "Selling out";
				case Availability.Prenatal:
					return "Prenatal";
				// Unavailable is shown as "In development".
				case Availability.Unavailable:
					return "In development";
				default:
					// Any value without a case falls back to its enum name.
					return availability.ToString();
			}
		}

	}
}
