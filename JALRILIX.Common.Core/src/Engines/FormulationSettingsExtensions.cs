/*
 * Looks up formulation settings on a product or a family, returning null instead of resolving when
 * none are registered.
 */
using JALRILIX.Common.Services;


namespace JALRILIX.Common.Engines
{
	public static class FormulationSettingsExtensions
	{
		public static IFormulationSettings GetFormulationSettings(this ICPPProduct serviceProvider)
		{
			// Checking registration first makes an absent service yield null, so callers must
			// handle a null result.
			if (serviceProvider.IsServiceRegistered<IFormulationSettings>())
				return serviceProvider.GetService<IFormulationSettings>();
			return null;
		}

		public static IFormulationSettings GetFormulationSettings(this IProductFamily serviceProvider)
		{
			if (serviceProvider.IsServiceRegistered<IFormulationSettings>())
				return serviceProvider.GetService<IFormulationSettings>();
			return null;
		}

	}
}
