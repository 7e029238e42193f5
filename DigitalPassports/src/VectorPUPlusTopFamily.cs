/*
 * Defines product family 1156, which loads its binary product data once from an embedded assembly
 * resource and declares its ingredients and one "solid" subset in code. The static constructor
 * reads the resource into a shared byte array and shifts its contents before any instance can be
 * built. Each instance then wraps that array in a new MemoryStream, which goes to the base
 * ProductFamily through a DecodeContext. The instance also registers the formulation-settings
 * class as its IFormulationSettings service. The two ProductFamily overrides key every ingredient
 * and subset member by the string codes in the nested Toners class.
 */
using System;
using System.Reflection;
using System.IO;
using SELROTEC.DDC.Fractal;

using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents product family for Vector PU Plus Top products.
    /// </summary>
    /// <remarks>
    /// Instances of this product family cannot be constructed directly. Use standard product discovery mechanism instead:
    /// <code>
    /// IExtensionRepository extensions = ExtensionsLoader.Instance.LoadExtensions();
    /// ProductFamily family = extensions.GetExtension&lt;ProductFamily&gt;("&lt;systemName&gt;");
    /// </code>
    /// where &lt;systemName&gt; represents unique system name of the product family.
    /// </remarks>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class VectorPUPlusTopFamily : ProductFamily
    {
        #region nested types, constants and fields

        /// <summary>
        /// Constants for tone groups used in product definition. 
        /// </summary>

        internal static class Toners
        {

			// Yellow Toners
			internal const string _0013 = "0013"; // GREEN HS|
            /// <summary>
            /// These codes are the keys passed to UpdateIngredient and DefineSubset, so a code must
            /// stay identical in all three places. The section headings in this class have no
            /// effect: each ingredient's colour group comes only from the ColorGroup argument in
            /// InitializeIngredients. For example, _0094 sits under Blue here but is registered as
            /// ColorGroup.Green.
            /// </summary>
            internal const string _0043 = "0043"; // Lemon Yellow|
			internal const string _0051 = "0051"; // H T Yellow
			internal const string _0095 = "0095"; // Yellow Oxide R S|
			internal const string _0097 = "0097"; // Sun Yelow RS|          
            internal const string _0119 = "0119"; // Veratile Pale Yellow|
			internal const string _0131 = "0131"; // Sun Fast R Yellow|
			internal const string _0163 = "0163"; // Sun Yellow HS|


			// Red Toners
			internal const string _0031 = "0031"; // Red Oxide HS|
			internal const string _0037 = "0037"; // Strong Red|
			internal const string _0039 = "0039"; // Anglo Red|
			internal const string _0098 = "0098"; // Reduced Violet|
            internal const string _0096 = "0096"; // Reduced Red Oxide|           
            internal const string _0167 = "0167"; // Vektor Plus Violet HS|
			internal const string _0168 = "0168"; // Vektor Plus Red Violet|
			internal const string _0169 = "0169"; // Vektor Plus Pink|
            internal const string _0171 = "0171"; // Vektor Plus Bright Maroon HS|                           
            internal const string _0118 = "0118"; // Versatile Strong Red|       
           
			
			
			// Orange Toners
			internal const string _0050 = "0050"; // Scarlet Orange
            
  
			internal const string _0088 = "0088"; // Brilliant Red HS|  

			// Violet
			internal const string _0122 = "0122"; // Reduced Red Violet|  
			

			// Blue Toners
			internal const string _0094 = "0094"; // Green RS|          
            internal const string _0166 = "0166"; // Vektor Plus Blue HS|
            internal const string _0174 = "0174"; // Versatile Blue|
			internal const string _0082 = "0082"; // Lake Blue NFS|
			internal const string _0093 = "0093"; // Blue - RS|          
			internal const string _0117 = "0117"; // Versatile Cyan Blue|	
			internal const string _0123 = "0123"; // Reduced versatile Blue|
            
			
			// Brown Toners		
			internal const string _0150 = "0150"; // Perma Brown|  

            // Black Toners			
			internal const string _0165 = "0165"; // BLACK HS|
            internal const string _0175 = "0175"; // Vektor Plus Versatile Blue Black|
            /// <summary>
            /// The black toners are split between subsets: _0170, _0175 and _0165 are all in
            /// "solid", and _0165 is also its black-side trailing argument.
            /// </summary>
            internal const string _0170 = "0170"; // Vektor Plus Black Reduced Strength
			// Fillers
			internal const string _0491 = "0491"; // Matting agent
            

            // White Toners
            internal const string _0164 = "0164"; // Vektor Plus BS White|
            /// <summary>
            /// _0121 is registered as an ingredient but is not listed in the "solid" subset,
            /// whereas _0164 is.
            /// </summary>
            internal const string _0121 = "0121"; // White RS
            

            //Binders
            internal const string _0602 = "0602"; // Adjustor binder
			/// <summary>
			/// _0603 is registered as IngredientType.Hiding rather than Binder, and it is the only
			/// binder code included in the "solid" subset.
			/// </summary>
			internal const string _0603 = "0603"; // Adjustor clear
			/// <summary>
			/// _0604 is registered as IngredientType.Binder but is left out of the "solid" subset.
			/// </summary>
			internal const string _0604 = "0604"; // White
		}

        /// <summary>
        /// This array is filled once by the static constructor and is then shared by every
        /// instance, because each constructor wraps the same array rather than reading the resource
        /// again.
        /// </summary>
        static readonly byte[] ProductStream;

        #endregion

        #region ctors

        /// <summary>
        /// Any exception thrown here surfaces as a TypeInitializationException on first use of the
        /// class, and the type then stays unusable for the rest of the application domain.
        /// </summary>
        static VectorPUPlusTopFamily()
        {
            // The resource name uses the same number, 1156, that the instance constructor passes
            // to the base class as the family id.
            string resounceName = "1156.product";

            using (Stream input = Assembly.GetExecutingAssembly().GetManifestResourceStream(resounceName))
            {
                // GetManifestResourceStream returns null when no resource has this name, so a
                // missing or renamed resource is reported here instead of failing later on a null
                // stream.
                if (input == null)
                {
                    throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resounceName), false, null);
                }

                // The buffer is sized from the stream length, so it holds the whole resource
                // before the shift below.
                ProductStream = new byte[input.Length];

                input.Read(ProductStream, 0, ProductStream.Length);

                // This overlapping copy moves every byte from offset 8 onward down to offset 2,
                // and Array.Copy handles the overlap as if it used a temporary buffer. Bytes 0 and
                // 1 keep their values, and the final six bytes keep their old contents. For
                // example, with a 20-byte resource, indices 8 to 19 land at 2 to 13, and indices
                // 14 to 19 are unchanged.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// The constructor is internal, so instances come only from the extension discovery
        /// described in the remarks. MemoryStream over an existing array wraps that array without
        /// copying it, so every instance reads the same shared buffer.
        /// </summary>
        internal VectorPUPlusTopFamily()
            : base(1156, "Vector PU Plus Top Family", "VecPTPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // This registration links the family to the settings class in
            // VectorPUPlusTopFamilyFormulationSettings.cs, which also names the "solid" subset
            // defined below as its default.
            this.RegisterServiceByType<IFormulationSettings, VectorPUPlusTopFamilyFormulationSettings>();
        }
        #endregion

        #region ProductFamily members

        /// <summary>
        /// This method registers 38 ingredients, one for each constant in Toners, and no code is
        /// repeated. All of them are Toner type except _0602 and _0604 (Binder), _0603 (Hiding) and
        /// _0491 (Filler). Each call passes the same display name as the constant's comment.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.UpdateIngredient(Toners._0013, new IngredientInfo(IngredientType.Toner, 1.00, ColorGroup.Green, Availability.Available, 0x04, false, 0.0, 0, 0.0, 0.0, 1.0, "GREEN HS"));
            this.UpdateIngredient(Toners._0167, new IngredientInfo(IngredientType.Toner, 1.40, ColorGroup.Purple, Availability.Available, 0x05, false, 0.0, 0, 0.0, 0.0, 1.0, "Vektor Plus Violet HS"));
            this.UpdateIngredient(Toners._0031, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Red, Availability.Available, 0x06, false, 0.0, 0, 0.0, 0.0, 1.0, "Red Oxide HS"));
            this.UpdateIngredient(Toners._0037, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Red, Availability.Available, 0x07, false, 0.0, 0, 0.0, 0.0, 1.0, "Strong Red"));
            this.UpdateIngredient(Toners._0039, new IngredientInfo(IngredientType.Toner, 1.34, ColorGroup.Red, Availability.Available, 0x08, false, 0.0, 0, 0.0, 0.0, 1.0, "Anglo Red"));
            this.UpdateIngredient(Toners._0043, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Yellow, Availability.Available, 0x09, false, 0.0, 0, 0.0, 0.0, 1.0, "Lemon Yellow"));
            this.UpdateIngredient(Toners._0168, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Red, Availability.Available, 0x0A, false, 0.0, 0, 0.0, 0.0, 1.0, "Vektor Plus Red Violet"));
            this.UpdateIngredient(Toners._0169, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Red, Availability.Available, 0x0B, false, 0.0, 0, 0.0, 0.0, 1.0, "Vektor Plus Pink"));
            this.UpdateIngredient(Toners._0050, new IngredientInfo(IngredientType.Toner, 1.00, ColorGroup.Orange, Availability.Available, 0x0C, false, 0.0, 0, 0.0, 0.0, 1.0, "Scarlet Orange"));
            this.UpdateIngredient(Toners._0051, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Yellow, Availability.Available, 0x0D, false, 0.0, 0, 0.0, 0.0, 1.0, "H T Yellow"));
            this.UpdateIngredient(Toners._0082, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Blue, Availability.Available, 0x16, false, 0.0, 0, 0.0, 0.0, 1.0, "Lake Blue NFS"));
            this.UpdateIngredient(Toners._0088, new IngredientInfo(IngredientType.Toner, 1.18, ColorGroup.Red, Availability.Available, 0x18, false, 0.0, 0, 0.0, 0.0, 1.0, "Brilliant Red HS"));
            this.UpdateIngredient(Toners._0170, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Black, Availability.Available, 0x1A, false, 0.0, 0, 0.0, 0.0, 1.0, "Vektor Plus Black Reduced Strength"));
            this.UpdateIngredient(Toners._0093, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Blue, Availability.Available, 0x1B, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue - RS"));
            this.UpdateIngredient(Toners._0094, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Green, Availability.Available, 0x1C, false, 0.0, 0, 0.0, 0.0, 1.0, "Green RS"));
            this.UpdateIngredient(Toners._0095, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Yellow, Availability.Available, 0x1D, false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow Oxide R S"));
            this.UpdateIngredient(Toners._0096, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Available, 0x1E, false, 0.0, 0, 0.0, 0.0, 1.0, "Reduced Red Oxide"));
            this.UpdateIngredient(Toners._0097, new IngredientInfo(IngredientType.Toner, 1.14, ColorGroup.Yellow, Availability.Available, 0x1F, false, 0.0, 0, 0.0, 0.0, 1.0, "Sun Yelow RS"));
            this.UpdateIngredient(Toners._0098, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Purple, Availability.Available, 0x20, false, 0.0, 0, 0.0, 0.0, 1.0, "Reduced Violet"));
            this.UpdateIngredient(Toners._0171, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Red, Availability.Available, 0x22, false, 0.0, 0, 0.0, 0.0, 1.0, "Vektor Plus Bright Maroon HS"));
            this.UpdateIngredient(Toners._0174, new IngredientInfo(IngredientType.Toner, 0.94, ColorGroup.Blue, Availability.Available, 0x28, false, 0.0, 0, 0.0, 0.0, 1.0, "Versatile Blue"));
            this.UpdateIngredient(Toners._0117, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Blue, Availability.Available, 0x29, false, 0.0, 0, 0.0, 0.0, 1.0, "Versatile Cyan Blue"));
            this.UpdateIngredient(Toners._0118, new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Red, Availability.Available, 0x2A, false, 0.0, 0, 0.0, 0.0, 1.0, "Versatile Strong Red"));
            this.UpdateIngredient(Toners._0119, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Yellow, Availability.Available, 0x2B, false, 0.0, 0, 0.0, 0.0, 1.0, "Veratile Pale Yellow"));
            this.UpdateIngredient(Toners._0131, new IngredientInfo(IngredientType.Toner, 1.37, ColorGroup.Yellow, Availability.Available, 0x2C, false, 0.0, 0, 0.0, 0.0, 1.0, "Sun Fast R Yellow"));
            this.UpdateIngredient(Toners._0150, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Brown, Availability.Available, 0x2F, false, 0.0, 0, 0.0, 0.0, 1.0, "Perma Brown"));
            this.UpdateIngredient(Toners._0163, new IngredientInfo(IngredientType.Toner, 1.00, ColorGroup.Yellow, Availability.Available, 0x30, false, 0.0, 0, 0.0, 0.0, 1.0, "Sun Yellow HS"));
            this.UpdateIngredient(Toners._0602, new IngredientInfo(IngredientType.Binder, 0.94, ColorGroup.None, Availability.Available, 0x39, false, 0.00, 0, 0.0, 0.0, 1.0, "Adjustor binder"));
            this.UpdateIngredient(Toners._0175, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Black, Availability.Available, 0x3A, false, 0.0, 0, 0.0, 0.0, 1.0, "Vektor Plus Versatile Blue Black"));
            this.UpdateIngredient(Toners._0604, new IngredientInfo(IngredientType.Binder, 0.97, ColorGroup.None, Availability.Available, 0x43, false, 0.00, 0, 0.0, 0.0, 1.0, "White"));
            this.UpdateIngredient(Toners._0122, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Red, Availability.Available, 0x44, false, 0.0, 0, 0.0, 0.0, 1.0, "Reduced Red Violet"));
            this.UpdateIngredient(Toners._0121, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.White, Availability.Available, 0x45, false, 0.0, 0, 0.0, 0.0, 1.0, "White RS"));
            this.UpdateIngredient(Toners._0123, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Blue, Availability.Available, 0x46, false, 0.0, 0, 0.0, 0.0, 1.0, "Reduced versatile Blue"));
            this.UpdateIngredient(Toners._0164, new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.White, Availability.Available, 0x47, false, 0.0, 0, 0.0, 0.0, 1.0, "Vektor Plus BS White"));
            this.UpdateIngredient(Toners._0165, new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Black, Availability.Available, 0x48, false, 0.0, 0, 0.0, 0.0, 1.0, "BLACK HS"));
            this.UpdateIngredient(Toners._0166, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Blue, Availability.Available, 0x49, false, 0.0, 0, 0.0, 0.0, 1.0, "Vektor Plus Blue HS"));
            // The ninth argument is 0.55 only for this ingredient; every other call passes 0.0 in
            // that position.
            this.UpdateIngredient(Toners._0603, new IngredientInfo(IngredientType.Hiding, 1.00, ColorGroup.None, Availability.Available, 0x4A, false, 0.0, 0, 0.55, 0.0, 1.0, "Adjustor clear"));
            this.UpdateIngredient(Toners._0491, new IngredientInfo(IngredientType.Filler, 1.30, ColorGroup.None, Availability.Available, 0x4B, false, 0.0, 0, 0.0, 0.0, 1.0, "Matting agent"));
        }

        /// <summary>
        /// The single subset takes 32 of the 38 registered codes and leaves out _0039, _0150,
        /// _0121, _0123, _0604 and _0491. Any code added here must also be registered in
        /// InitializeIngredients under the same string.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // The name "solid" must stay equal to DefaultSubsetKM in the settings class. The two
            // trailing codes, _0165 and _0164, are both members of the list, and the trailing
            // comma after the last entry is legal in a C# array initializer.
            DefineSubset("solid", new string[] {
        Toners._0013, Toners._0167,
        Toners._0031, Toners._0037, Toners._0043,
        Toners._0168, Toners._0169, Toners._0050,
        Toners._0051,
        Toners._0082, Toners._0088, Toners._0170,
        Toners._0093, Toners._0094, Toners._0095, Toners._0096,
        Toners._0097, Toners._0098, Toners._0171, Toners._0174, Toners._0117, Toners._0118, Toners._0119,
        Toners._0131, Toners._0163, Toners._0602, Toners._0175, Toners._0122, Toners._0164, Toners._0165, Toners._0166,
        Toners._0603,
            }, PhysicalModel.KubelkaMunk, Toners._0165, Toners._0164);
        }

        #endregion
    }
}
