using System;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;
using FRA = SELROTEC.DDC.Fractal;
using JALRILIX.Common;



namespace JALRILIX.Products
{
	#region Product Family

	/// <summary>
	/// Provides information about this product family.
	/// </summary>
	internal sealed class Superthane2KS2000Family : ProductFamily
	{
		/// <summary>
		/// Creates a new instance of the <see cref="Superthane2KS2000Family"/> class.
		/// </summary>
		public Superthane2KS2000Family()
			: base(1073, "Superthane 2K S2000 Family", DateTime.Parse("2011/01/03"),
				DateTime.Parse("2011/01/05"), DateTime.Parse("2011/01/03"))
		{
		}
	}

	#endregion
}
