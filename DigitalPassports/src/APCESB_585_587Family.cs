using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;

namespace JALRILIX.Products
{
	[ComVisible(false)]
	public sealed partial class APCESB_585_587Family : ProductFamily
	{
		private static readonly byte[] ProductStream;

		static APCESB_585_587Family()
		{
			const string identifier = "1056.product";
			using (Stream fs = Assembly.GetExecutingAssembly().GetManifestResourceStream(identifier))
			{
				// GetManifestResourceStream returns null when no resource has this name, so the
				// error names the resource instead of failing later on a null stream.
				if (fs == null)
				{
					throw new ProductProfileInitializationException
						(String.Format("Cannot locate Contoso data product file in assembly resource with name {0}.",
						               identifier), false, null);
				}

				// The array keeps the full resource length; the shift below keeps bytes 0–1 and
				// overwrites bytes 2–7 with the data from byte 8 on.
				ProductStream = new byte[fs.Length];
				fs.Read(ProductStream, 0, ProductStream.Length);

				// modify binary file stream so that it reads as it were a 1.2 composition configuration file
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}
		/// <summary>
		/// The family carries the ingredient catalogue of its product APCESB_585_587 (APCESB_585_587.Ingredients.cs), whose
		/// conversion factors map every code to itself.
		/// </summary>
		protected override void InitializeIngredients()
		{
			var product = new APCESB_585_587();
			foreach (string name in product.GetIngredients())
				AddIngredient(name, product.GetIngredient(name));
		}
	}
}
