using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine
{
	/// <summary>
	/// A source of product, subset and imitation data for a formulation run.
	/// </summary>
	public interface IDataLoader
	{
		/// <summary>
		/// Loads Product from Database using configured values
		/// </summary>
		/// <returns></returns>
		Product LoadProduct();

		Product LoadDerivedProduct();

        Subset LoadSubset();

        void SetMultiProfileSpecification(string specification);

	    Imitation LoadImitation(int imitationID, bool isOwnColor, int productNr);

        bool IsMultiProfile();

        string[] GetMultiProfileSpecifications();

	    /// <summary>
		/// Query to retrieve the specific 'mother' profile for a multi profile
		/// Can be retrieved from Product or from ProductReference
		/// </summary>
		int MotherProductNumber { get;  }

		PhysicalModelType ModelType { get;  }


        void SetFacadeFactory(IFactory factory);

	    /// <summary>
	    /// ApplyConversion and InvertConversion are meant to be used as a pair on the same
	    /// imitation.
	    /// </summary>
	    void ApplyConversion(Imitation imitation);

        void InvertConversion(Imitation imitation);
	}
}
