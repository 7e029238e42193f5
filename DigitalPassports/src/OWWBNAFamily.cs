/*
 * Defines the product family with identifier 1193. A static constructor loads an embedded product
 * resource into a shared byte array once. Each instance then hands a decoding context over that
 * array to the ProductFamily base, together with the family's id, display name and short code. The
 * constructor also registers the formulation settings class as the IFormulationSettings service
 * for the family. The ingredient override adds 53 ingredients, one for each code constant in the
 * nested Toners class, and the subset override adds none.
 */
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
	/// <summary>
	/// Product Format Configuration.
	/// </summary>
    [ComVisible(false)]
	public sealed class OWWBNAFamily : ProductFamily
	{
		/// <summary>
		/// Filled once by the static constructor and shared by every instance, each of which reads
		/// it through its own MemoryStream.
		/// </summary>
		private static readonly byte[] ProductStream;

		/// <summary>
		/// Runs once, before the first use of the type, so the array is ready before any instance
		/// is built. If it throws, the runtime wraps the exception in a
		/// TypeInitializationException, and every later attempt to use the class fails the same
		/// way.
		/// </summary>
		static OWWBNAFamily()
		{
			//---------------------------------------------------------------------------
			//read the product file from the assembly resources.
			//---------------------------------------------------------------------------
			string resourceName = "1193.product";

			// Looks up the resource by its manifest name in the assembly that contains this code.
			// The number in the name matches the id 1193 passed to the base constructor.
			using (Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				// GetManifestResourceStream returns null rather than throwing when no resource has
				// that name, so this check turns a missing resource into the product-specific
				// exception.
				if (stream == null)
				{
					throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName));
				}

				// Sized from the full stream length, so the array also holds the leading bytes
				// that the copy below moves over.
				ProductStream = new byte[stream.Length];
				stream.Read(ProductStream, 0, ProductStream.Length);
				// Shifts everything from offset 8 down to offset 2 in place. Bytes 0 and 1 stay,
				// bytes 2 to 7 are overwritten, and the last six bytes keep their earlier values.
				// For a 100-byte resource, bytes 8..99 land at 2..93 and bytes 94..99 are
				// unchanged. Array.Copy handles the overlap as if the source were read before
				// writing. A resource shorter than 8 bytes gives a negative length, so Array.Copy
				// throws, and that surfaces through the type initializer.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly can create the family. Each instance wraps the
		/// shared array in a new MemoryStream, so instances keep separate stream positions over the
		/// same bytes.
		/// </summary>
		internal OWWBNAFamily() : base(1193, "OW WB NA Family", "OWWBNAPF", new SELROTEC.DDC.Fractal.DecodeContext(new MemoryStream(ProductStream)))
		{
			// Registers OWWBNAFamilyFormulationSettings as the type behind IFormulationSettings
			// for this family. Its getters return constants, such as a minimum amount of 0.00001
			// and an effect colorant lower bound of 0.0001.
			RegisterServiceByType<IFormulationSettings, OWWBNAFamilyFormulationSettings>();
		}

		/// <summary>
		/// Registers each ingredient under its Toners code. Every entry passes the same
		/// Availability, false, four zeros and 1. Entries differ in ingredient type, the decimal
		/// second argument, color group, the integer id and the trailing name. The integer ids rise
		/// by 2 from 40519 to 40579 across the first 31 entries, then by 2 from 40682 to 40724
		/// across the remaining 22.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// The first 25 entries, through 5A326, all use IngredientType.Aluminum and
			// ColorGroup.IRIOD_PEARLS_GLOSSY. Their codes are the constants listed under the
			// Pearlescents heading in Toners.
			AddIngredient(Toners._5A166, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40519, false, 0, 0, 0, 0, 1,"STAPA METALLUX 212"));
			AddIngredient(Toners._5A100, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40521, false, 0, 0, 0, 0, 1,"STAPA METALLUX 214"));
			AddIngredient(Toners._5A471, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40523, false, 0, 0, 0, 0, 1,"STAPA METALLUX 2156"));
			AddIngredient(Toners._5A559, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40525, false, 0, 0, 0, 0, 1,"STAPA METALLUX 2153"));
			AddIngredient(Toners._5AE35, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40527, false, 0, 0, 0, 0, 1,"STAPA METALLUX 1520"));
			AddIngredient(Toners._5AC61, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40529, false, 0, 0, 0, 0, 1,"STAPA METALLUX 1540"));
			AddIngredient(Toners._5AF38, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40531, false, 0, 0, 0, 0, 1,"STAPA METALLUX 1560"));
			AddIngredient(Toners._5A494, new IngredientInfo(IngredientType.Aluminum, 1.41, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40533, false, 0, 0, 0, 0, 1,"STAPA METALLUX 3580"));
			AddIngredient(Toners._5AF15, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40535, false, 0, 0, 0, 0, 1,"STAPA METALLUX 4860"));
			AddIngredient(Toners._5A503, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40537, false, 0, 0, 0, 0, 1,"STAPA METALLUX R 272"));
			AddIngredient(Toners._5A158, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40539, false, 0, 0, 0, 0, 1,"STAPA METALLIC R 807"));
            AddIngredient(Toners._5AA81, new IngredientInfo(IngredientType.Aluminum, 1.6, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40541, false, 0, 0, 0, 0, 1, "SILVERSHINE S 1100"));
			AddIngredient(Toners._5AE33, new IngredientInfo(IngredientType.Aluminum, 1.4, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40543, false, 0, 0, 0, 0, 1, "SILVERSHINE S 1500"));
			AddIngredient(Toners._5A631, new IngredientInfo(IngredientType.Aluminum, 1.36, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40545, false, 0, 0, 0, 0, 1, "SILVERSHINE S 2100"));
			AddIngredient(Toners._5AE43, new IngredientInfo(IngredientType.Aluminum, 1.75, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40547, false, 0, 0, 0, 0, 1, "NDF 170"));
			AddIngredient(Toners._5AF37, new IngredientInfo(IngredientType.Aluminum, 1.89, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40549, false, 0, 0, 0, 0, 1, "NDF 200"));
			AddIngredient(Toners._5AF56, new IngredientInfo(IngredientType.Aluminum, 1.93, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40551, false, 0, 0, 0, 0, 1, "NDF 340"));
			AddIngredient(Toners._5AC67, new IngredientInfo(IngredientType.Aluminum, 1.67, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40553, false, 0, 0, 0, 0, 1, "STAPA SDF 6-2031"));
			AddIngredient(Toners._5AA83, new IngredientInfo(IngredientType.Aluminum, 1.47, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40555, false, 0, 0, 0, 0, 1, "SDF 6-236"));
			AddIngredient(Toners._5A322, new IngredientInfo(IngredientType.Aluminum, 1.03, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40557, false, 0, 0, 0, 0, 1, "METALLURE L-55700"));
			AddIngredient(Toners._5AF95, new IngredientInfo(IngredientType.Aluminum, 0.9, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40559, false, 0, 0, 0, 0, 1, "METALLURE L 51016 MA"));
			AddIngredient(Toners._5AD28, new IngredientInfo(IngredientType.Aluminum, 1, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40561, false, 0, 0, 0, 0, 1, "DECOMET VP/13187"));
			AddIngredient(Toners._5A335, new IngredientInfo(IngredientType.Aluminum, 1.65, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40563, false, 0, 0, 0, 0, 1, "SPARKLE SILVER PREMIER 331AR"));
			AddIngredient(Toners._5A976, new IngredientInfo(IngredientType.Aluminum, 1.65, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40565, false, 0, 0, 0, 0, 1, "SPARKLE SILVER ULTRA 6756"));
			AddIngredient(Toners._5A326, new IngredientInfo(IngredientType.Aluminum, 1.81, ColorGroup.IRIOD_PEARLS_GLOSSY, Availability.EnabledForAll, 40567, false, 0, 0, 0, 0, 1, "TCR-6020A"));
			// The nine Specialty entries use the codes under the Specialty heading but spread over
			// several IRIOD_PEARLS color groups, so the color group is set per entry and not by
			// the ingredient type.
			AddIngredient(Toners._5P505, new IngredientInfo(IngredientType.Specialty, 3.5, ColorGroup.IRIOD_PEARLS_VIVID_TOUCH, Availability.EnabledForAll, 40569, false, 0, 0, 0, 0, 1,"LUMINA RED BLUE 6303D MND"));
            AddIngredient(Toners._5P066, new IngredientInfo(IngredientType.Specialty, 2.37, ColorGroup.IRIOD_PEARLS_SILVER_WHITE, Availability.EnabledForAll, 40571, false, 0, 0, 0, 0, 1,"MEARLIN BRIGHT WHITE 139X MND"));
            AddIngredient(Toners._5PA09, new IngredientInfo(IngredientType.Specialty, 3.1, ColorGroup.IRIOD_PEARLS_HIGH_CHROMA, Availability.EnabledForAll, 40573, false, 0, 0, 0, 0, 1, "EXTERIOR BLUE PEARL KC9225-WR"));
            AddIngredient(Toners._5P022, new IngredientInfo(IngredientType.Specialty, 3.2, ColorGroup.IRIOD_PEARLS_HIGH_CHROMA, Availability.EnabledForAll, 40575, false, 0, 0, 0, 0, 1, "IRIODIN 9225 RUTILE BLUE PEARL WR"));
            AddIngredient(Toners._5P024, new IngredientInfo(IngredientType.Specialty, 3, ColorGroup.IRIOD_PEARLS_VIVID_TOUCH, Availability.EnabledForAll, 40577, false, 0, 0, 0, 0, 1,"4301 IRIODIN 9103STERLING SILVER WR"));
            AddIngredient(Toners._5P027, new IngredientInfo(IngredientType.Specialty, 3.2, ColorGroup.IRIOD_PEARLS_VIVID_TOUCH, Availability.EnabledForAll, 40579, false, 0, 0, 0, 0, 1, "IRIODIN 9121 RUTILE LUSTRE SATIN WR"));
			// The integer id jumps here from 40579 to 40682, then resumes stepping by 2. The jump
			// is only in the values passed, not in the order of the calls.
			AddIngredient(Toners._5P047, new IngredientInfo(IngredientType.Specialty, 3.2, ColorGroup.IRIOD_PEARLS_VIVID_TOUCH, Availability.EnabledForAll, 40682, false, 0, 0, 0, 0, 1, "IRIODIN 9111 WR RUTILE FINE SATIN"));
			AddIngredient(Toners._5P048, new IngredientInfo(IngredientType.Specialty, 3.1, ColorGroup.IRIOD_PEARLS_METALLIC, Availability.EnabledForAll, 40684, false, 0, 0, 0, 0, 1, "IRIODIN 9251 RUTILE RED PEARL WR"));
			AddIngredient(Toners._5P620, new IngredientInfo(IngredientType.Specialty, 3.35, ColorGroup.IRIOD_PEARLS_VIVID_TOUCH, Availability.EnabledForAll, 40686, false, 0, 0, 0, 0, 1, "PYRISMA T81-23 SW LIQUID BLUE"));
			// From here to the end, the entries use the codes under the Pigments heading. All but
			// the last are registered as IngredientType.InkElectrolyte.
			AddIngredient(Toners._5U038, new IngredientInfo(IngredientType.InkElectrolyte, 1.14, ColorGroup.IRIOD_PEARLS_HIGH_CHROMA, Availability.EnabledForAll, 40688, false, 0, 0, 0, 0, 1, "896-7201 PHTHALO BLUE"));
			// The only ingredient in this family with ColorGroup.Organic; every other entry uses
			// an IRIOD_PEARLS group.
			AddIngredient(Toners._5XS92, new IngredientInfo(IngredientType.InkElectrolyte, 1.1, ColorGroup.Organic, Availability.EnabledForAll, 40690, false, 0, 0, 0, 0, 1,"896-7210 CHROMA CHEM PHTHALO BLUE GREEN SHADE"));
			AddIngredient(Toners._5X563, new IngredientInfo(IngredientType.InkElectrolyte, 1.68, ColorGroup.IRIOD_PEARLS_HIGH_OPALESCENT, Availability.EnabledForAll, 40692, false, 0, 0, 0, 0, 1, "896-1801 CHROMA CHEM YELLOW IRON OXIDE"));
			AddIngredient(Toners._5U336, new IngredientInfo(IngredientType.InkElectrolyte, 1.08, ColorGroup.IRIOD_PEARLS_TRANSPARENT, Availability.EnabledForAll, 40694, false, 0, 0, 0, 0, 1, "896-9401 QUIN VIOLET"));
			AddIngredient(Toners._5U425, new IngredientInfo(IngredientType.InkElectrolyte, 1.09, ColorGroup.IRIOD_PEARLS_METALLIC, Availability.EnabledForAll, 40696, false, 0, 0, 0, 0, 1, "896-0401 QUINACRIDONE RED"));
			AddIngredient(Toners._5U810, new IngredientInfo(IngredientType.InkElectrolyte, 1.09, ColorGroup.IRIOD_PEARLS_HIGH_REFLECTANCE_SHIFTING, Availability.EnabledForAll, 40698, false, 0, 0, 0, 0, 1, "896-9940 JET BLACK"));
			AddIngredient(Toners._5U115, new IngredientInfo(IngredientType.InkElectrolyte, 1.27, ColorGroup.IRIOD_PEARLS_HIGH_OPALESCENT, Availability.EnabledForAll, 40700, false, 0, 0, 0, 0, 1, "896-2555 CHROMA-CHEM LF MED YELLOW"));
			AddIngredient(Toners._5X154, new IngredientInfo(IngredientType.InkElectrolyte, 1.52, ColorGroup.IRIOD_PEARLS_ANTIQUE_METALLIC, Availability.EnabledForAll, 40702, false, 0, 0, 0, 0, 1, "896-1301 CHROMA-CHEM BURNT UMBER"));
			AddIngredient(Toners._5X797, new IngredientInfo(IngredientType.InkElectrolyte, 1.14, ColorGroup.IRIOD_PEARLS_HIGH_REFLECTANCE_SHIFTING, Availability.EnabledForAll, 40704, false, 0, 0, 0, 0, 1, "896-9901 CHROMA-CHEM LAMP BLACK"));
			AddIngredient(Toners._5XS56, new IngredientInfo(IngredientType.InkElectrolyte, 2.2, ColorGroup.IRIOD_PEARLS_HIGH_REFLECTANCE_SHIFTING, Availability.EnabledForAll, 40706, false, 0, 0, 0, 0, 1,"896-9910 CHROMA CHEM HIGH TEMPERATURE BLACK"));
			AddIngredient(Toners._5X833, new IngredientInfo(IngredientType.InkElectrolyte, 2.1, ColorGroup.IRIOD_PEARLS_VIVID_TOUCH, Availability.EnabledForAll, 40708, false, 0, 0, 0, 0, 1, "896-0001 TITIANIUM WHITE"));
			AddIngredient(Toners._5X962, new IngredientInfo(IngredientType.InkElectrolyte, 1.66, ColorGroup.IRIOD_PEARLS_METALLIC, Availability.EnabledForAll, 40710, false, 0, 0, 0, 0, 1, "896-1001 RED IRON OXIDE"));
			AddIngredient(Toners._5XJ39, new IngredientInfo(IngredientType.InkElectrolyte, 1.03, ColorGroup.IRIOD_PEARLS_TRANSPARENT, Availability.EnabledForAll, 40712, false, 0, 0, 0, 0, 1,"896-8810 CARBOZOLE VIOLET"));
			AddIngredient(Toners._5X660, new IngredientInfo(IngredientType.InkElectrolyte, 1.2, ColorGroup.IRIOD_PEARLS_GLITTER, Availability.EnabledForAll, 40714, false, 0, 0, 0, 0, 1,"896-5501 CHROMA-CHEM PHTHALO GREEN BLUE"));
			AddIngredient(Toners._5X565, new IngredientInfo(IngredientType.InkElectrolyte, 1.12, ColorGroup.IRIOD_PEARLS_HIGH_OPALESCENT, Availability.EnabledForAll, 40716, false, 0, 0, 0, 0, 1,"896-2601 CHROMA-CHEM ORGANIC YELLOW GRN"));
			AddIngredient(Toners._5XR07, new IngredientInfo(IngredientType.InkElectrolyte, 1.04, ColorGroup.IRIOD_PEARLS_HIGH_REFLECTANCE_SHIFTING, Availability.EnabledForAll, 40718, false, 0, 0, 0, 0, 1, "UCD 1530E JET BLACK"));
			AddIngredient(Toners._5X873, new IngredientInfo(IngredientType.InkElectrolyte, 2.03, ColorGroup.IRIOD_PEARLS_VIVID_TOUCH, Availability.EnabledForAll, 40720, false, 0, 0, 0, 0, 1, "UCD-1106HS TITANIUM DIOXIDE"));
			AddIngredient(Toners._5UD91, new IngredientInfo(IngredientType.InkElectrolyte, 1.2, ColorGroup.IRIOD_PEARLS_HIGH_OPALESCENT, Availability.EnabledForAll, 40722, false, 0, 0, 0, 0, 1, "UCD-5721HS TRANS YELLOW OXIDE"));
			// Last entry, with id 40724, closing the second run of 22 ids. It is the only
			// ingredient typed AluminizedPigments.
			AddIngredient(Toners._6S028, new IngredientInfo(IngredientType.AluminizedPigments, 1.9, ColorGroup.IRIOD_PEARLS_SILVER_WHITE, Availability.EnabledForAll, 40724, false, 0, 0, 0, 0, 1,"SILICA"));
		}
		
		/// <summary>
		/// Left empty, so this family registers no subsets of its own through this override.
		/// </summary>
		protected override void InitializeSubsets()
		{
		}
		
		//============================================================
		// Ingredient Identifiers Internal Class
		//============================================================
		internal static class Toners
		{
			//Pearlescents 
			internal const string _5A100 = "5A100";
			/// <summary>
			/// Each constant's value is its name without the leading underscore, which C# needs
			/// because an identifier cannot start with a digit. Every constant here is used exactly
			/// once as a key in InitializeIngredients, so adding an ingredient takes both a new
			/// constant and a matching AddIngredient call.
			/// </summary>
			internal const string _5A158 = "5A158";
			internal const string _5A166 = "5A166";
			internal const string _5A322 = "5A322";
			internal const string _5A326 = "5A326";
			internal const string _5A335 = "5A335";
			internal const string _5A471 = "5A471";
			internal const string _5A494 = "5A494";
			internal const string _5A503 = "5A503";
			internal const string _5A559 = "5A559";
			internal const string _5A631 = "5A631";
			internal const string _5A976 = "5A976";
			internal const string _5AA81 = "5AA81";
			internal const string _5AA83 = "5AA83";
			internal const string _5AC61 = "5AC61";
			internal const string _5AC67 = "5AC67";
			internal const string _5AD28 = "5AD28";
			internal const string _5AE33 = "5AE33";
			internal const string _5AE35 = "5AE35";
			internal const string _5AE43 = "5AE43";
			internal const string _5AF15 = "5AF15";
			internal const string _5AF37 = "5AF37";
			internal const string _5AF38 = "5AF38";
			internal const string _5AF56 = "5AF56";
			internal const string _5AF95 = "5AF95";
			//Specialty
			internal const string _5P022 = "5P022";
            /// <summary>
            /// The Specialty codes all share the 5P prefix, and each is registered with
            /// IngredientType.Specialty.
            /// </summary>
            internal const string _5P024 = "5P024";
            internal const string _5P027 = "5P027";
			internal const string _5P047 = "5P047";
			internal const string _5P048 = "5P048";
            internal const string _5P066 = "5P066";
            internal const string _5P505 = "5P505";
            internal const string _5P620 = "5P620";
            internal const string _5PA09 = "5PA09";
			//Pigments
			internal const string _5U038 = "5U038";
            /// <summary>
            /// The codes under the Pigments heading mix the 5U and 5X prefixes, plus one 6S code at
            /// the end of the list.
            /// </summary>
            internal const string _5U115 = "5U115"; 
			internal const string _5U336 = "5U336";
			internal const string _5U425 = "5U425";
			internal const string _5U810 = "5U810";
			internal const string _5UD91 = "5UD91";
			internal const string _5X154 = "5X154"; 
			internal const string _5X563 = "5X563"; 
			internal const string _5X565 = "5X565"; 
			internal const string _5X660 = "5X660";
			internal const string _5X797 = "5X797";
			internal const string _5X833 = "5X833"; 
			internal const string _5X873 = "5X873";
			internal const string _5X962 = "5X962";
			internal const string _5XJ39 = "5XJ39";
			internal const string _5XR07 = "5XR07";
			internal const string _5XS56 = "5XS56";
			internal const string _5XS92 = "5XS92";
			/// <summary>
			/// Listed with the pigments but registered with IngredientType.AluminizedPigments and
			/// ColorGroup.IRIOD_PEARLS_SILVER_WHITE, unlike the other codes in this group.
			/// </summary>
			internal const string _6S028 = "6S028";
			
		}
	}
}
