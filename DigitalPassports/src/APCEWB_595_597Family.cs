using System;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using System.IO;

namespace JALRILIX.Products
{
    #region Class APCEWB_595_597Family
    /// <summary>
    /// Class that provides access to APCEWB 595/597 family of product profiles
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed partial class APCEWB_595_597Family : ProductFamily
    {
        //
        // Static member holds product profile stream
        //
        private static readonly byte[] ProductStream;

        #region Constructor

        /// <summary>
        /// Static constructor reads product profile resource stream into memory
        /// </summary>
        /// <exception cref="ProductProfileInitializationException">Product profile resource cannot be found</exception>
        static APCEWB_595_597Family()
        {
            // manifest resource name
            string manifestResourceName = "1058.product";

            using (Stream s = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(manifestResourceName))
            {
                if (s == null)
                {
                    // Thrown from the static constructor, so callers see it wrapped in a
                    // TypeInitializationException, and the type stays unusable for the rest of the
                    // AppDomain.
                    throw new ProductProfileInitializationException(
                         String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", manifestResourceName
                    ), false, null);
                }
                // Sized from the resource length, so the array holds the whole resource before the
                // shift.
                ProductStream = new Byte[s.Length];
                s.Read(ProductStream, 0, ProductStream.Length);
                // Moves bytes 8 onward down to offset 2, keeping bytes 0-1 and leaving the last 6
                // bytes as they were. Array.Copy handles the overlap. For a 20-byte resource,
                // bytes 8-19 land at 2-13. The resource must be at least 8 bytes long, or the
                // negative length throws.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }
        #endregion


    }
    #endregion

}
