using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Defines the Autowave MM 2.0 NA products family (1110). Its ingredients are the toners of its primary
    /// derived product AutowaveMM20NA, which converts them one to one; its colour data comes from "1110.product".
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class AutowaveMM20NAFamily : ProductFamily
    {
        private static readonly byte[] ProductStream;

        static AutowaveMM20NAFamily()
        {
            const string ProductResourceName = "1110.product";
            using (var productStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ProductResourceName))
            {
                if (productStream == null)
                {
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", ProductResourceName), false);
                }

                ProductStream = new byte[productStream.Length];
                productStream.Read(ProductStream, 0, ProductStream.Length);

                // The contents following the 8-byte header are moved to position 2.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        internal AutowaveMM20NAFamily() : base(1110, "Autowave MM 2.0 NA Family", "AW20NAPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            this.RegisterServiceByType<IFormulationSettings, AutowaveMM20NAFamilyFormulationSettings>();
        }

        protected override void InitializeIngredients()
        {
            var primary = new AutowaveMM20NA();
            foreach (string toner in primary.GetIngredients())
            {
                AddIngredient(toner, primary.GetIngredient(toner));
            }
        }

        /// <summary>
        /// The family settings name no default subsets.
        /// </summary>
        protected override void InitializeSubsets()
        {
        }
    }
}
