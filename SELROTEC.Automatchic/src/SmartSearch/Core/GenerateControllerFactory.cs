/*
 * Creates a generate controller for solid colors and returns it as IGenerateController; arguments
 * are passed through unchanged.
 */
using System.Collections.Generic;
using SELROTEC.Automatchic.DataAccess.EngineLoaders;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
	public static class GenerateControllerFactory
	{
		public static IGenerateController CreateSolid(int productNr, string specification, Measurement measurementCar, IEnumerable<string> colorantFilter)
		{
			return new GenerateControllerSolid(productNr, specification, measurementCar, colorantFilter);
		}
	}

}
