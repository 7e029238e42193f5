/*
 * Builds a product family whose decoding data comes from an embedded assembly resource. The static
 * constructor reads that resource once into a shared byte array and shifts its header bytes. Each
 * instance then wraps the array in a new MemoryStream for its DecodeContext and registers its
 * settings class as the IFormulationSettings service. The ingredient override adds three toners,
 * and the subset override adds none.
 */
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents NANP's Colorant and Pigments data model
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public sealed class Non_JaltaVanProductPF : ProductFamily
	{
		#region Fields

		private static readonly byte[] ProductStream;
		#endregion Fields

		#region Constructors

        static Non_JaltaVanProductPF()
		{
            string katResource = "1998.product";

            using (Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(katResource))
			{
				// A missing resource makes type initialization fail, so any later use of this
				// class throws a TypeInitializationException that wraps this exception.
				if (resourceStream == null)
				{
                    throw new ProductProfileInitializationException(
                        string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", katResource), /*log*/false);
				}

				ProductStream = new Byte[resourceStream.Length];
				// After this read, the Array.Copy below keeps bytes 0 and 1 and moves everything
				// from index 8 onward down to index 2. For a 20-byte resource, bytes 8..19 land at
				// 2..13, while 14..19 keep their earlier values.
				resourceStream.Read(ProductStream, 0, ProductStream.Length);

				//
				// Remove first 6 bytes of product stream. BinaryReader expects a DotNET string
				//  at the start of the stream but Infarges does not produce that.
				//

				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}

        /// <summary>
        /// MemoryStream wraps the shared array without copying it, so all instances read the same
        /// bytes, but each has its own stream position.
        /// </summary>
        internal Non_JaltaVanProductPF()
            : base(
                1998,
                "Non-JaltaVan Product PF",
                "NANPPF",
                new DecodeContext(new MemoryStream(ProductStream)))
        {
            this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings,Non_JaltaVanProductPFFormulationSettings>();
        }

		#endregion Constructors

		#region Overridden Methods

		protected override void InitializeIngredients()
		{
			// Each entry is keyed by a Toners constant and passes that same name as its last
			// argument; the entries differ only in name and hex value.
			AddIngredient(Toners._Clearcoat, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Solid, Availability.CustomerSelectable, 0x80BF, false, 0, 0, 0, 0, 1, Toners._Clearcoat));
			AddIngredient(Toners._Primer, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Solid, Availability.CustomerSelectable, 0x80C1, false, 0, 0, 0, 0, 1, Toners._Primer));
			AddIngredient(Toners._ThirdToner, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Solid, Availability.CustomerSelectable, 0x80C3, false, 0, 0, 0, 0, 1, Toners._ThirdToner));
		}

		protected override void InitializeSubsets()
		{
        }

        #endregion Overridden Methods

        #region Nested Types

		internal static class Toners
		{
			internal const string _Clearcoat = "Clearcoat";
            internal const string _Primer = "Primer";
            internal const string _ThirdToner = "ThirdToner";
		}
        #endregion Nested Types
    }
}
