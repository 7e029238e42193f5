/*
 * Creates correction controllers and hides the internal Solid and Effect classes behind
 * ICorrectionController. Arguments are passed through unchanged, so the constructors still mutate
 * the given imitation.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.DataAccess.EngineLoaders;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
	public static class CorrectionControllerFactory
	{
		public static ICorrectionController CreateSolid(int productNr, Measurement measurementCar, Measurement measurementSprayout, Measurement measurementBankSearch, Imitation imitation)
		{
			return new CorrectionControllerSolid(productNr, measurementCar, measurementSprayout, measurementBankSearch, imitation);
		}

		/// <summary>
		/// Effect variant: also copies coarseness and glint values from the bank-search measurement
		/// onto the sprayout measurement.
		/// </summary>
		public static ICorrectionController CreateEffect(int productNr, Measurement measurementCar, Measurement measurementSprayout, Measurement measurementBankSearch, Imitation imitation)
		{
			return new CorrectionControllerEffect(productNr, measurementCar, measurementSprayout, measurementBankSearch, imitation);
		}
	}
}
