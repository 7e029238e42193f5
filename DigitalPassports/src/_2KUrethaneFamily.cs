/*
 * Defines the product family numbered 1512, "2K Urethane Family", short name "2KUPF". It loads the
 * family's binary product data from a resource embedded in this assembly, declares the family's
 * ingredient catalogue, and lists the same ingredient codes as named constants. A static
 * constructor reads the resource once into a shared byte array and moves its bytes from offset 8
 * onward down to offset 2. Each instance then wraps that array in a MemoryStream inside a
 * DecodeContext handed to the ProductFamily base, and registers its formulation settings type.
 * InitializeIngredients adds one entry for each of 133 codes, the nested Toners class holds those
 * same 133 codes, and InitializeSubsets adds none.
 */
namespace JALRILIX.Products
{
	using System;
	using System.IO;
	using System.Reflection;
	using JALRILIX.Common.Entities;
	using JALRILIX.Common.Exceptions;
	using JALRILIX.Common.Engines;
	using SELROTEC.DDC.Fractal;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Keeps this class out of COM type exposure, even when the assembly as a whole is marked
	/// COM-visible.
	/// </summary>
	[ComVisible(false)]
	public sealed class _2KUrethaneFamily : ProductFamily
	{
		/// <summary>
		/// Holds the processed resource bytes that every instance's DecodeContext reads. It is
		/// filled once by the static constructor and never replaced. Only the reference is
		/// readonly, so the array's contents can still be changed in place.
		/// </summary>
		private static readonly byte[] ProductStream;

		/// <summary>
		/// Runs once, before the first instance is made or any static member is used, so the byte
		/// array is ready before any constructor needs it. If it throws, the runtime wraps the
		/// exception in a TypeInitializationException and raises that on every later attempt to use
		/// the type. The family then cannot be created for the rest of the process.
		/// </summary>
		static _2KUrethaneFamily()
		{
			// Manifest resource lookup matches this name exactly and is case-sensitive. The 1512
			// in it matches the family number passed to the base constructor below, so the two
			// must be changed together.
			const string resourceName = "1512.product";

			// GetExecutingAssembly returns the assembly that contains this code, so the resource
			// must be embedded in that same assembly. The using block disposes the resource stream
			// once its bytes have been copied out, because nothing after that reads from the
			// stream.
			using (Stream productStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				// GetManifestResourceStream returns null rather than throwing when no resource has
				// the name. This check turns that case into the domain exception, which then
				// reaches callers wrapped in a TypeInitializationException.
				if (productStream == null)
					throw new ProductProfileInitializationException(
						String.Format("Cannot locate K&S data product file in assembly resource with name {0}.",
						resourceName));

				// Sizes the array to the whole resource, which relies on the manifest resource
				// stream reporting its Length. An empty resource gives a zero-length array.
				ProductStream = new byte[productStream.Length];
				// Reads into the array from offset 0, with the count set to the full array length.
				productStream.Read(ProductStream, 0, ProductStream.Length);

				// Moves the bytes from offset 8 to the end down to offset 2 within the same array.
				// Bytes 0 and 1 are kept and the six bytes at offsets 2 through 7 are overwritten.
				// Array.Copy handles the overlap as if the source were copied out first, so
				// nothing is corrupted mid-copy. The array length does not change, so the last six
				// bytes keep their old values. Example: for 20 bytes, the 12 bytes at 8..19 land
				// at 2..13, and 14..19 stay as read. A resource shorter than 8 bytes makes the
				// count negative, and Array.Copy throws ArgumentOutOfRangeException.
				System.Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}

		#region IProductFamily Members

		/// <summary>
		/// Passes the family number, display name and short name to the base, together with a
		/// decoder over the shared bytes. Each instance gets its own MemoryStream, and therefore
		/// its own read position, but the stream wraps the static array rather than copying it. The
		/// constructor is internal, so only code inside this assembly can create the family.
		/// </summary>
		internal _2KUrethaneFamily()
			: base(1512, "2K Urethane Family", "2KUPF", new DecodeContext(new MemoryStream(ProductStream)))
		{
            // Pairs the IFormulationSettings service with _2KUrethaneFamilyFormulationSettings
            // through the base class registration. Because this happens in the constructor, the
            // pairing is made once for each instance created.
            RegisterServiceByType<IFormulationSettings, _2KUrethaneFamilyFormulationSettings>();
		}

		/// <summary>
		/// Initializes the product family <see cref="Ingredient"/>s.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Pigments

			AddIngredient("5UD51",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.White, Availability.InStock,
				28857, false, 0, 0, 0, 0, 1, "Titanium dioxide"));

			// The code string comes first and is the ingredient's key. The IngredientInfo
			// arguments follow in a fixed order: type, a decimal value, colour group,
			// availability, an integer, false, four zeros, 1, and a description. Every entry in
			// this method passes Availability.InStock, false, the four zeros and 1 in the same
			// positions. Entries therefore differ only in code, type, the two numbers, colour
			// group and description.
			AddIngredient("5UD60",
				new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Blue, Availability.InStock,
				28858, false, 0, 0, 0, 0, 1, "Copper, phthalocyanine"));

			// 5UD60, 5UD62 and 5UF36 carry the same description, "Copper, phthalocyanine", so
			// descriptions are not unique and only the code tells such entries apart.
			AddIngredient("5UD62",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Blue, Availability.InStock,
				28859, false, 0, 0, 0, 0, 1, "Copper, phthalocyanine"));

			AddIngredient("5UD22",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Blue, Availability.InStock,
				28860, false, 0, 0, 0, 0, 1, "C.I. pigment blue 060"));

			AddIngredient("5UD57",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Red, Availability.InStock,
				28861, false, 0, 0, 0, 0, 1, "C.I. pigment red 122"));

			AddIngredient("5UD52",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Red, Availability.InStock,
				28862, false, 0, 0, 0, 0, 1, "C.I. pigment red 254"));

			AddIngredient("5UD56",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Red, Availability.InStock,
				28863, false, 0, 0, 0, 0, 1, "C.I. pigment red 179"));

			AddIngredient("5UD53",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Red, Availability.InStock,
				28864, false, 0, 0, 0, 0, 1, "pigment red 264"));

			AddIngredient("5UD61",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Black, Availability.InStock,
				28865, false, 0, 0, 0, 0, 1, "Carbon black"));

			AddIngredient("5UD21",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Black, Availability.InStock,
				28866, false, 0, 0, 0, 0, 1, "26.75"));

			// This entry shares its description with 5UD53, and 5UF42 below shares one with 5UD57,
			// yet each has its own code and integer value.
			AddIngredient("5UF43",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Red, Availability.InStock,
				28867, false, 0, 0, 0, 0, 1, "pigment red 264"));

			AddIngredient("5UF42",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Red, Availability.InStock,
				28868, false, 0, 0, 0, 0, 1, "C.I. pigment red 122"));

			AddIngredient("5UF39",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Black, Availability.InStock,
				28869, false, 0, 0, 0, 0, 1, "Carbon black"));

			AddIngredient("5UF36",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Blue, Availability.InStock,
				28870, false, 0, 0, 0, 0, 1, "Copper, phthalocyanine"));

			// The integer argument jumps here from 28870 to 28936. Across the whole method these
			// values are distinct and strictly ascending, with gaps.
			AddIngredient("5Z357",
				new IngredientInfo(IngredientType.Pigment, 1.2, ColorGroup.Black, Availability.InStock,
				28936, false, 0, 0, 0, 0, 1, "CARBON BLACK MA-100"));

			AddIngredient("5T081",
				new IngredientInfo(IngredientType.Pigment, 1.2, ColorGroup.White, Availability.InStock,
				28937, false, 0, 0, 0, 0, 1, "TiO2 R-902"));



			// Metallic

			AddIngredient("5AE11",
				new IngredientInfo(IngredientType.Metallic, 1.5, ColorGroup.Unknown, Availability.InStock,
				28938, false, 0, 0, 0, 0, 1, "6390NS"));

			// Every Metallic entry in this method uses ColorGroup.Unknown, while the Pigment and
			// SpecialEffect entries name a concrete colour group.
			AddIngredient("5A281",
				new IngredientInfo(IngredientType.Metallic, 1.5, ColorGroup.Unknown, Availability.InStock,
				28939, false, 0, 0, 0, 0, 1, "AL PASTE 7640"));

			AddIngredient("5A904",
				new IngredientInfo(IngredientType.Metallic, 1.6, ColorGroup.Unknown, Availability.InStock,
				28940, false, 0, 0, 0, 0, 1, "AL-PASTE 6340NS"));

			AddIngredient("5AD95",
				new IngredientInfo(IngredientType.Metallic, 1.53, ColorGroup.Unknown, Availability.InStock,
				28941, false, 0, 0, 0, 0, 1, "AL-PASTE LX-5500"));

			AddIngredient("5AE87",
				new IngredientInfo(IngredientType.Metallic, 1.5, ColorGroup.Unknown, Availability.InStock,
				28942, false, 0, 0, 0, 0, 1, "Aluminium paste 6250N"));

			AddIngredient("5AE02",
				new IngredientInfo(IngredientType.Metallic, 1.5, ColorGroup.Unknown, Availability.InStock,
				28943, false, 0, 0, 0, 0, 1, "Aluminium paste 6270N"));

			AddIngredient("5A043",
				new IngredientInfo(IngredientType.Metallic, 1.1, ColorGroup.Unknown, Availability.InStock,
				28944, false, 0, 0, 0, 0, 1, "Aluminium paste MS-650"));

			AddIngredient("5AD94",
				new IngredientInfo(IngredientType.Metallic, 1.7, ColorGroup.Unknown, Availability.InStock,
				28945, false, 0, 0, 0, 0, 1, "ALUSTAR 9400"));

			AddIngredient("5AE01",
				new IngredientInfo(IngredientType.Metallic, 1.7, ColorGroup.Unknown, Availability.InStock,
				28946, false, 0, 0, 0, 0, 1, "FD-4070 (AL-PASTE)"));

			AddIngredient("5AD71",
				new IngredientInfo(IngredientType.Metallic, 1.6, ColorGroup.Unknown, Availability.InStock,
				28947, false, 0, 0, 0, 0, 1, "FD-5060 (AL-PASTE)"));

			AddIngredient("5AD92",
				new IngredientInfo(IngredientType.Metallic, 1.3, ColorGroup.Unknown, Availability.InStock,
				28948, false, 0, 0, 0, 0, 1, "HR-650"));

			AddIngredient("5AD89",
				new IngredientInfo(IngredientType.Metallic, 1.2, ColorGroup.Unknown, Availability.InStock,
				28949, false, 0, 0, 0, 0, 1, "TOYO AL 95-2399"));

			AddIngredient("5AF01",
				new IngredientInfo(IngredientType.Metallic, 1.3, ColorGroup.Unknown, Availability.InStock,
				28950, false, 0, 0, 0, 0, 1, "TR-5060"));



			//SPECIAL EFFECT

			AddIngredient("5P903",
				new IngredientInfo(IngredientType.SpecialEffect, 3.6, ColorGroup.White, Availability.InStock,
				28951, false, 0, 0, 0, 0, 1, "A-901F-SP"));

			AddIngredient("5XF64",
				new IngredientInfo(IngredientType.SpecialEffect, 1.9, ColorGroup.White, Availability.InStock,
				28952, false, 0, 0, 0, 0, 1, "Bi-Flair 84 Pigment Dispersion"));

			AddIngredient("5P786",
				new IngredientInfo(IngredientType.SpecialEffect, 2.95, ColorGroup.Black, Availability.InStock,
				28953, false, 0, 0, 0, 0, 1, "Chaos Dazzling Standard C-900S"));

			AddIngredient("5P782",
				new IngredientInfo(IngredientType.SpecialEffect, 3.65, ColorGroup.Black, Availability.InStock,
				28954, false, 0, 0, 0, 0, 1, "Chaos Ocean Black C-118K"));

			AddIngredient("5PA25",
				new IngredientInfo(IngredientType.SpecialEffect, 3.35, ColorGroup.Black, Availability.InStock,
				28955, false, 0, 0, 0, 0, 1, "CHAOS ULTRA BLACK C-119M"));

			AddIngredient("5P573",
				new IngredientInfo(IngredientType.SpecialEffect, 2.9, ColorGroup.Red, Availability.InStock,
				28956, false, 0, 0, 0, 0, 1, "Colorstream F10-51 Lava Red"));

			AddIngredient("5P155",
				new IngredientInfo(IngredientType.SpecialEffect, 3, ColorGroup.Gray, Availability.InStock,
				28957, false, 0, 0, 0, 0, 1, "Iriodin 100 Silver Pearl"));

			AddIngredient("5P225",
				new IngredientInfo(IngredientType.SpecialEffect, 3.1, ColorGroup.White, Availability.InStock,
				28958, false, 0, 0, 0, 0, 1, "Iriodin 111 Rutile Fine Satin"));

			AddIngredient("5P100",
				new IngredientInfo(IngredientType.SpecialEffect, 3.2, ColorGroup.White, Availability.InStock,
				28959, false, 0, 0, 0, 0, 1, "Iriodin 120 Lustre Satin"));

			AddIngredient("5P158",
				new IngredientInfo(IngredientType.SpecialEffect, 3.2, ColorGroup.Yellow, Availability.InStock,
				28960, false, 0, 0, 0, 0, 1, "Iriodin 201 Rutile Fine Gold"));

			AddIngredient("5P006",
				new IngredientInfo(IngredientType.SpecialEffect, 3.1, ColorGroup.Yellow, Availability.InStock,
				28961, false, 0, 0, 0, 0, 1, "Iriodin 205 Rutile Platinum Gold"));

			AddIngredient("5P260",
				new IngredientInfo(IngredientType.SpecialEffect, 3.2, ColorGroup.Red, Availability.InStock,
				28962, false, 0, 0, 0, 0, 1, "IRIODIN 211 RUTILE FINE RED"));

			AddIngredient("5P287",
				new IngredientInfo(IngredientType.SpecialEffect, 3.1, ColorGroup.Red, Availability.InStock,
				28963, false, 0, 0, 0, 0, 1, "Iriodin 215 Rutile Red Pearl"));

			AddIngredient("5P236",
				new IngredientInfo(IngredientType.SpecialEffect, 3.2, ColorGroup.Blue, Availability.InStock,
				28964, false, 0, 0, 0, 0, 1, "Iriodin 221 Rutile Fine Blue"));

			AddIngredient("5P286",
				new IngredientInfo(IngredientType.SpecialEffect, 3.2, ColorGroup.Blue, Availability.InStock,
				28965, false, 0, 0, 0, 0, 1, "Iriodin 225 Rutile Blue Pearl"));

			AddIngredient("5P147",
				new IngredientInfo(IngredientType.SpecialEffect, 3.1, ColorGroup.Yellow, Availability.InStock,
				28966, false, 0, 0, 0, 0, 1, "Iriodin 300 Gold Pearl"));

			AddIngredient("5P485",
				new IngredientInfo(IngredientType.SpecialEffect, 3.0, ColorGroup.Yellow, Availability.InStock,
				28967, false, 0, 0, 0, 0, 1, "Iriodin 305 Solar Gold"));

			AddIngredient("5P138",
				new IngredientInfo(IngredientType.SpecialEffect, 3.3, ColorGroup.Brown, Availability.InStock,
				28968, false, 0, 0, 0, 0, 1, "Iriodin 520 Bronze Satin"));

			AddIngredient("5P172",
				new IngredientInfo(IngredientType.SpecialEffect, 3.5, ColorGroup.Red, Availability.InStock,
				28969, false, 0, 0, 0, 0, 1, "Iriodin 524 Red Satin"));

			AddIngredient("5P299",
				new IngredientInfo(IngredientType.SpecialEffect, 3.3, ColorGroup.Red, Availability.InStock,
				28970, false, 0, 0, 0, 0, 1, "Iriodin 7217 Ultra Rutile Copper Pearl"));

			AddIngredient("5P027",
				new IngredientInfo(IngredientType.SpecialEffect, 3.2, ColorGroup.Yellow, Availability.InStock,
				28971, false, 0, 0, 0, 0, 1, "Iriodine #9121"));

			AddIngredient("5P007",
				new IngredientInfo(IngredientType.SpecialEffect, 2.5, ColorGroup.White, Availability.InStock,
				28972, false, 0, 0, 0, 0, 1, "Miraval 5311 Scenic White"));

			AddIngredient("5P214",
				new IngredientInfo(IngredientType.SpecialEffect, 3.592, ColorGroup.Black, Availability.InStock,
				28973, false, 0, 0, 0, 0, 1, "PEARL#600 BLACK"));

			AddIngredient("5P838",
				new IngredientInfo(IngredientType.SpecialEffect, 3.2, ColorGroup.Orange, Availability.InStock,
				28974, false, 0, 0, 0, 0, 1, "PYRISMA M40-58 SW AMBERCUP ORANGE"));

			AddIngredient("5P629",
				new IngredientInfo(IngredientType.SpecialEffect, 3.4, ColorGroup.Yellow, Availability.InStock,
				28975, false, 0, 0, 0, 0, 1, "Pyrisma T40-20 SW Color Space Yellow"));

			AddIngredient("5P619",
				new IngredientInfo(IngredientType.SpecialEffect, 3.35, ColorGroup.Blue, Availability.InStock,
				28976, false, 0, 0, 0, 0, 1, "PYRISMA T40-27 SW INDIGO"));

			AddIngredient("5P909",
				new IngredientInfo(IngredientType.SpecialEffect, 3.6, ColorGroup.Yellow, Availability.InStock,
				28977, false, 0, 0, 0, 0, 1, "R-701F"));

			AddIngredient("5PA24",
				new IngredientInfo(IngredientType.SpecialEffect, 3.4, ColorGroup.Yellow, Availability.InStock,
				28978, false, 0, 0, 0, 0, 1, "R-701K"));

			AddIngredient("5P896",
				new IngredientInfo(IngredientType.SpecialEffect, 3.7, ColorGroup.Red, Availability.InStock,
				28979, false, 0, 0, 0, 0, 1, "R-741F"));

			AddIngredient("5P512",
				new IngredientInfo(IngredientType.SpecialEffect, 2.9, ColorGroup.White, Availability.InStock,
				28980, false, 0, 0, 0, 0, 1, "Reflex Ultra Silk R-900M"));

			AddIngredient("5P948",
				new IngredientInfo(IngredientType.SpecialEffect, 3.5, ColorGroup.Blue, Availability.InStock,
				28981, false, 0, 0, 0, 0, 1, "Reflex Fine Blue R-781D"));

			AddIngredient("5P886",
				new IngredientInfo(IngredientType.SpecialEffect, 3.7, ColorGroup.Blue, Availability.InStock,
				28982, false, 0, 0, 0, 0, 1, "REFLEX MICRO BLUE R-780M"));

			AddIngredient("5P939",
				new IngredientInfo(IngredientType.SpecialEffect, 3.8, ColorGroup.Blue, Availability.InStock,
				28983, false, 0, 0, 0, 0, 1, "Reflex Rutile Arcane Blue R-781F"));

			AddIngredient("5P568",
				new IngredientInfo(IngredientType.SpecialEffect, 2.95, ColorGroup.White, Availability.InStock,
				28984, false, 0, 0, 0, 0, 1, "Reflex Rutile Dazzling Standard R-901S"));

			AddIngredient("5P658",
				new IngredientInfo(IngredientType.SpecialEffect, 3, ColorGroup.White, Availability.InStock,
				28985, false, 0, 0, 0, 0, 1, "Reflex Rutile Fine White R-901D"));

			AddIngredient("5P776",
				new IngredientInfo(IngredientType.SpecialEffect, 3.6, ColorGroup.White, Availability.InStock,
				28986, false, 0, 0, 0, 0, 1, "SKYPEARL(Reflex Rutile MicroWhite)R-901F"));

			AddIngredient("5P959",
				new IngredientInfo(IngredientType.SpecialEffect, 3.05, ColorGroup.Yellow, Availability.InStock,
				28987, false, 0, 0, 0, 0, 1, "Reflex Satin Gold R-601D"));

			AddIngredient("5P972",
				new IngredientInfo(IngredientType.SpecialEffect, 3.5, ColorGroup.Red, Availability.InStock,
				28988, false, 0, 0, 0, 0, 1, "SKY PEARL R-741D"));

			// The code prefix does not fix the type. This 5A code is a SpecialEffect, like 5AD72
			// and 5A676, while other 5A codes are Metallic. Among the 5X codes, 5XF64 is a
			// SpecialEffect and 5XA23, 5XQ70, 5XQ34 and 5XQ36 are Pigments. Only the
			// IngredientType argument sets the type.
			AddIngredient("5A994",
				new IngredientInfo(IngredientType.SpecialEffect, 1.46, ColorGroup.Blue, Availability.InStock,
				28989, false, 0, 0, 0, 0, 1, "XILLALIC T60-23 WMT GALEXY BLUE"));

			AddIngredient("5AD72",
				new IngredientInfo(IngredientType.SpecialEffect, 4, ColorGroup.Yellow, Availability.InStock,
				28990, false, 0, 0, 0, 0, 1, "XIRALLIC M260-30 LEONIS GOLD"));

			AddIngredient("5A676",
				new IngredientInfo(IngredientType.SpecialEffect, 3.9, ColorGroup.Gray, Availability.InStock,
				28991, false, 0, 0, 0, 0, 1, "Xirallic T60-10 WNT Crystal Silver"));



			// Solvents

			AddIngredient("7Z017",
				new IngredientInfo(IngredientType.Solvent, 0.87, ColorGroup.Other, Availability.InStock,
				28992, false, 0, 0, 0, 0, 1, "PCS-SOLVENT"));

			// Every Solvent entry in this method, as well as both Binder entries, uses
			// ColorGroup.Other.
			AddIngredient("7K008",
				new IngredientInfo(IngredientType.Solvent, 0.865, ColorGroup.Other, Availability.InStock,
				28993, false, 0, 0, 0, 0, 1, "CYCLOHEXANONE"));

			AddIngredient("2AC03",
				new IngredientInfo(IngredientType.Solvent, 1.05, ColorGroup.Other, Availability.InStock,
				28994, false, 0, 0, 0, 0, 1, "RAC-7340"));

			AddIngredient("2A802",
				new IngredientInfo(IngredientType.Solvent, 1.05, ColorGroup.Other, Availability.InStock,
				28995, false, 0, 0, 0, 0, 1, "RAU-1184AN"));



			// Additional Toners

			AddIngredient("5P931",
				new IngredientInfo(IngredientType.SpecialEffect, 3.5, ColorGroup.Black, Availability.InStock,
				28996, false, 0, 0, 0, 0, 1, "Chaos Fine Black Pearl C-119D"));

			// From here to the end of the method the entries mix Pigment, SpecialEffect, Metallic,
			// Solvent and Binder types, so the section heading does not say which type an entry
			// gets.
			AddIngredient("5UD28",
				new IngredientInfo(IngredientType.Pigment, 1.0, ColorGroup.Yellow, Availability.InStock,
				30388, false, 0, 0, 0, 0, 1, "SSAP YELLOW 105"));

			AddIngredient("5UD55",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Yellow, Availability.InStock,
				30389, false, 0, 0, 0, 0, 1, "SSAP YELLOW 170"));

			AddIngredient("5UD23",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Orange, Availability.InStock,
				30391, false, 0, 0, 0, 0, 1, "SSAP ORANGE 470"));

			AddIngredient("5UF38",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Yellow, Availability.InStock,
				30393, false, 0, 0, 0, 0, 1, "SAP YELLOW 17TR"));

			AddIngredient("5UF41",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Violet, Availability.InStock,
				30395, false, 0, 0, 0, 0, 1, "SAP VIOLET 19TR"));

			AddIngredient("5UF44",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Black, Availability.InStock,
				30397, false, 0, 0, 0, 0, 1, "SAP BLACK B-75TR"));

			AddIngredient("5UF40",
				new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Orange, Availability.InStock,
				30399, false, 0, 0, 0, 0, 1, "SAP ORANGE 47TR"));

			// This entry and 8C375 are the only ones in the method typed IngredientType.Binder.
			// Entries whose descriptions contain "BINDER", such as 8C413, KD300001298 and
			// KD300001373, are passed as Solvent.
			AddIngredient("8C190",
				new IngredientInfo(IngredientType.Binder, 0.97, ColorGroup.Other, Availability.InStock,
				30500, false, 0, 0, 0, 0, 1, "1-COAT BINDER"));

			AddIngredient("5P956",
				new IngredientInfo(IngredientType.SpecialEffect, 2.9, ColorGroup.Blue, Availability.InStock,
				30721, false, 0, 0, 0, 0, 1, "AX-781K"));

			AddIngredient("8C375",
				new IngredientInfo(IngredientType.Binder, 0.96, ColorGroup.Other, Availability.InStock,
				30723, false, 0, 0, 0, 0, 1, "BINDERMIX-2K-M014"));

			AddIngredient("8C153",
				new IngredientInfo(IngredientType.Solvent, 0.95, ColorGroup.Other, Availability.InStock,
				30725, false, 0, 0, 0, 0, 1, "UT PASTE 6600"));

			AddIngredient("5Z110",
				new IngredientInfo(IngredientType.Pigment, 0.93, ColorGroup.Black, Availability.InStock,
				30727, false, 0, 0, 0, 0, 1, "NS-CAB DEEP BLACK"));

			AddIngredient("8C413",
				new IngredientInfo(IngredientType.Solvent, 0.96, ColorGroup.Other, Availability.InStock,
				30729, false, 0, 0, 0, 0, 1, "HF BINDER CLEAR"));

			AddIngredient("2Z243",
				new IngredientInfo(IngredientType.Solvent, 1.05, ColorGroup.Other, Availability.InStock,
				30731, false, 0, 0, 0, 0, 1, "TEGO ADDBOND LTW-B"));

			AddIngredient("8T645",
				new IngredientInfo(IngredientType.Solvent, 0.93, ColorGroup.Other, Availability.InStock,
				30733, false, 0, 0, 0, 0, 1, "NCB-6600 PASTE"));

			AddIngredient("5XA23",
				new IngredientInfo(IngredientType.Pigment, 0.87, ColorGroup.Violet, Availability.InStock,
				30735, false, 0, 0, 0, 0, 1, "NSP-CZ 704(D) VIOLET"));

			AddIngredient("5XQ70",
				new IngredientInfo(IngredientType.Pigment, 0.97, ColorGroup.Black, Availability.InStock,
				30737, false, 0, 0, 0, 0, 1, "NS-CAB BLACK B"));

			AddIngredient("6S085",
				new IngredientInfo(IngredientType.Solvent, 2.1, ColorGroup.Other, Availability.InStock,
				30739, false, 0, 0, 0, 0, 1, "NIPSIL E-220A"));

			// This is the first of the eleven-character KD and KA codes, so codes are not of fixed
			// length. The string is passed unchanged as the key, the same way as the
			// five-character codes.
			AddIngredient("KD300000586",
				new IngredientInfo(IngredientType.Pigment, 1.15, ColorGroup.White, Availability.InStock,
				31554, false, 0, 0, 0, 0, 1, "COLORPASTE-MSF WHITE"));

			AddIngredient("5AE12",
				new IngredientInfo(IngredientType.Metallic, 1.6, ColorGroup.Unknown, Availability.InStock,
				34538, false, 0, 0, 0, 0, 1, "SFB-9012"));

			AddIngredient("6M218",
				new IngredientInfo(IngredientType.Solvent, 1.17, ColorGroup.Other, Availability.InStock,
				34540, false, 0, 0, 0, 0, 1, "GPI-04"));

			AddIngredient("7E008",
				new IngredientInfo(IngredientType.Solvent, 0.86, ColorGroup.Other, Availability.InStock,
				34542, false, 0, 0, 0, 0, 1, "IBAC - Solvent"));

			AddIngredient("7K003",
				new IngredientInfo(IngredientType.Solvent, 0.8, ColorGroup.Other, Availability.InStock,
				34544, false, 0, 0, 0, 0, 1, "Methyl Isobutyl Ketone(MIBK)-Solvent"));

			AddIngredient("7K004",
				new IngredientInfo(IngredientType.Solvent, 0.81, ColorGroup.Other, Availability.InStock,
				34546, false, 0, 0, 0, 0, 1, "DIBK - Solvent"));

			AddIngredient("KD120890011",
				new IngredientInfo(IngredientType.Solvent, 0.87, ColorGroup.Other, Availability.InStock,
				34548, false, 0, 0, 0, 0, 1, "DBTL(TO)"));

			AddIngredient("KD120890040",
				new IngredientInfo(IngredientType.Solvent, 0.87, ColorGroup.Other, Availability.InStock,
				34550, false, 0, 0, 0, 0, 1, "BYK-358(XY)"));

			AddIngredient("2A997",
				new IngredientInfo(IngredientType.Solvent, 1, ColorGroup.Other, Availability.InStock,
				34552, false, 0, 0, 0, 0, 1, "RAC-A145"));

			AddIngredient("2AB73",
				new IngredientInfo(IngredientType.Solvent, 1, ColorGroup.Other, Availability.InStock,
				34554, false, 0, 0, 0, 0, 1, "RAC-HF40"));

			// The description "R-741F" also belongs to 5P896. The two entries differ in code,
			// colour group (Violet here, Red there) and decimal value (2.9 here, 3.7 there).
			AddIngredient("5P890",
				new IngredientInfo(IngredientType.SpecialEffect, 2.9, ColorGroup.Violet, Availability.InStock,
				34556, false, 0, 0, 0, 0, 1, "R-741F"));

			AddIngredient("8C408",
				new IngredientInfo(IngredientType.Solvent, 0.9, ColorGroup.Other, Availability.InStock,
				34558, false, 0, 0, 0, 0, 1, "ALP-3000 CLEAR"));

			AddIngredient("2AB57",
				new IngredientInfo(IngredientType.Solvent, 1, ColorGroup.Other, Availability.InStock,
				34560, false, 0, 0, 0, 0, 1, "RAC-N140"));

			AddIngredient("7R002",
				new IngredientInfo(IngredientType.Solvent, 0.87, ColorGroup.Other, Availability.InStock,
				34562, false, 0, 0, 0, 0, 1, "TOLUENE- Solvent"));

			AddIngredient("KD300001241",
				new IngredientInfo(IngredientType.Solvent, 0.87, ColorGroup.Other, Availability.InStock,
				34564, false, 0, 0, 0, 0, 1, "SAP 79TR BLACK(IN MIBK)"));

			AddIngredient("KD300001214",
				new IngredientInfo(IngredientType.Solvent, 0.87, ColorGroup.Other, Availability.InStock,
				34566, false, 0, 0, 0, 0, 1, "SAP BLACK B-780(IN MIBK)"));

			AddIngredient("5PB05",
				new IngredientInfo(IngredientType.SpecialEffect, 3.2, ColorGroup.White, Availability.InStock,
				34568, false, 0, 0, 0, 0, 1, "Adamas A-701K"));

			AddIngredient("6M239",
				new IngredientInfo(IngredientType.Solvent, 2.9, ColorGroup.Other, Availability.InStock,
				38601, false, 0, 0, 0, 0, 1, "GPI-12"));

			AddIngredient("5AF35",
				new IngredientInfo(IngredientType.Metallic, 1.6, ColorGroup.Unknown, Availability.InStock,
				38603, false, 0, 0, 0, 0, 1, "PV-M4100 AL-Paste"));

			AddIngredient("8S391",
				new IngredientInfo(IngredientType.Solvent, 0.9, ColorGroup.Other, Availability.InStock,
				38605, false, 0, 0, 0, 0, 1, "SILK CLEAN 3700"));

			AddIngredient("5P474",
				new IngredientInfo(IngredientType.SpecialEffect, 2.9, ColorGroup.White, Availability.InStock,
				38607, false, 0, 0, 0, 0, 1, "CHAOS FINE WHITE C-900D"));

			AddIngredient("KD300001298",
				new IngredientInfo(IngredientType.Solvent, 0.94, ColorGroup.Other, Availability.InStock,
				38609, false, 0, 0, 0, 0, 1, "1-COAT R BINDER"));

			AddIngredient("KA000301281",
				new IngredientInfo(IngredientType.SpecialEffect, 2.9, ColorGroup.Black, Availability.InStock,
				38611, false, 0, 0, 0, 0, 1, "RC-1010S"));

			AddIngredient("KA000301414",
				new IngredientInfo(IngredientType.SpecialEffect, 2.9, ColorGroup.White, Availability.InStock,
				38613, false, 0, 0, 0, 0, 1, "TWINCLE PEARL SXB-SO"));

			AddIngredient("KA000301528",
				new IngredientInfo(IngredientType.Solvent, 2.9, ColorGroup.Other, Availability.InStock,
				38615, false, 0, 0, 0, 0, 1, "E-308"));

			AddIngredient("5UG02",
				new IngredientInfo(IngredientType.Pigment, 0.87, ColorGroup.Violet, Availability.InStock,
				38617, false, 0, 0, 0, 0, 1, "SSAP VIOLET 185HA"));

			AddIngredient("5AF36",
				new IngredientInfo(IngredientType.Metallic, 1.6, ColorGroup.Unknown, Availability.InStock,
				40475, false, 0, 0, 0, 0, 1, "PV-H5060"));

			AddIngredient("7E003",
				new IngredientInfo(IngredientType.Solvent, 0.88, ColorGroup.Other, Availability.InStock,
				40477, false, 0, 0, 0, 0, 1, "N-BAC"));

			AddIngredient("KD300001373",
				new IngredientInfo(IngredientType.Solvent, 0.94, ColorGroup.Other, Availability.InStock,
				40479, false, 0, 0, 0, 0, 1, "DLP BINDER(HPC)"));

			AddIngredient("8U021",
				new IngredientInfo(IngredientType.Solvent, 2.1, ColorGroup.Other, Availability.InStock,
				40481, false, 0, 0, 0, 0, 1, "RICHVIN 329"));

			AddIngredient("8C485",
				new IngredientInfo(IngredientType.Solvent, 0.83, ColorGroup.Other, Availability.InStock,
				40483, false, 0, 0, 0, 0, 1, "LUBIRAL-263(IN MEK)"));

			AddIngredient("KD300001261",
				new IngredientInfo(IngredientType.Pigment, 0.83, ColorGroup.Black, Availability.InStock,
				40485, false, 0, 0, 0, 0, 1, "SSAP 790 BALCK (IN MIBK)"));

			AddIngredient("6M215",
				new IngredientInfo(IngredientType.Solvent, 2.9, ColorGroup.Other, Availability.InStock,
				40798, false, 0, 0, 0, 0, 1, "GPI-15"));

			AddIngredient("6S330",
				new IngredientInfo(IngredientType.Solvent, 2.1, ColorGroup.Other, Availability.InStock,
				40800, false, 0, 0, 0, 0, 1, "SYLYSIA 710"));

			AddIngredient("7A011",
				new IngredientInfo(IngredientType.Solvent, 0.80, ColorGroup.Other, Availability.InStock,
				40802, false, 0, 0, 0, 0, 1, "ISO BUOH"));

			AddIngredient("5XQ36",
				new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Blue, Availability.InStock,
				40804, false, 0, 0, 0, 0, 1, "MB TONER-pigment basis solid"));

			AddIngredient("KD300001350",
				new IngredientInfo(IngredientType.Pigment, 0.9, ColorGroup.Yellow, Availability.InStock,
				40806, false, 0, 0, 0, 0, 1, "UT TONER YELLOW"));

			AddIngredient("KA000301530",
				new IngredientInfo(IngredientType.Solvent, 0.9, ColorGroup.Other, Availability.InStock,
				40808, false, 0, 0, 0, 0, 1, "AKEY 4110"));

			AddIngredient("6T375",
				new IngredientInfo(IngredientType.Solvent, 2.9, ColorGroup.Other, Availability.InStock,
				40810, false, 0, 0, 0, 0, 1, "TALC PG600"));

			// The last entry. Its integer, 40812, is the highest in the ascending series. Adding
			// an ingredient also needs a matching constant in Toners, because no code here checks
			// that the two lists agree.
			AddIngredient("5XQ34",
				new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Red, Availability.InStock,
				40812, false, 0, 0, 0, 0, 1, "MB TONER F5RK"));
		}

		/// <summary>
		/// Initializes the <see cref="IngredientSubset"/>s configured for this product family.
		/// </summary>
		protected override void InitializeSubsets()
		{
		}

		#endregion

	    #region Nested type: Toners

	    /// <summary>
	    /// Gives the ingredient codes compile-time names. There is exactly one constant for each of
	    /// the 133 codes added in InitializeIngredients, and each value equals its name without the
	    /// leading underscore. The underscore is needed because a C# identifier cannot start with a
	    /// digit; the KA and KD names keep it for uniformity. As const fields, the values are
	    /// copied into each place that uses them. Being internal, they are visible only inside this
	    /// assembly.
	    /// </summary>
	    internal static class Toners
	    {
	        /// <summary>
	        /// Constants are kept in ordinal character-code order, with digits before uppercase
	        /// letters. So "5A994" comes before "5AD71" and "5P972" before "5PA24". This differs
	        /// from the order in which InitializeIngredients adds the same codes.
	        /// </summary>
	        internal const string _2A802 = "2A802";
	        internal const string _2A997 = "2A997";
	        internal const string _2AB57 = "2AB57";
	        internal const string _2AB73 = "2AB73";
	        internal const string _2AC03 = "2AC03";
	        internal const string _2Z243 = "2Z243";
	        internal const string _5A043 = "5A043";
	        internal const string _5A281 = "5A281";
	        internal const string _5A676 = "5A676";
	        internal const string _5A904 = "5A904";
	        internal const string _5A994 = "5A994";
	        internal const string _5AD71 = "5AD71";
	        internal const string _5AD72 = "5AD72";
	        internal const string _5AD89 = "5AD89";
	        internal const string _5AD92 = "5AD92";
	        internal const string _5AD94 = "5AD94";
	        internal const string _5AD95 = "5AD95";
	        internal const string _5AE01 = "5AE01";
	        internal const string _5AE02 = "5AE02";
	        internal const string _5AE11 = "5AE11";
	        internal const string _5AE12 = "5AE12";
	        internal const string _5AE87 = "5AE87";
	        internal const string _5AF01 = "5AF01";
	        internal const string _5AF35 = "5AF35";
	        internal const string _5AF36 = "5AF36";
	        internal const string _5P006 = "5P006";
	        internal const string _5P007 = "5P007";
	        internal const string _5P027 = "5P027";
	        internal const string _5P100 = "5P100";
	        internal const string _5P138 = "5P138";
	        internal const string _5P147 = "5P147";
	        internal const string _5P155 = "5P155";
	        internal const string _5P158 = "5P158";
	        internal const string _5P172 = "5P172";
	        internal const string _5P214 = "5P214";
	        internal const string _5P225 = "5P225";
	        internal const string _5P236 = "5P236";
	        internal const string _5P260 = "5P260";
	        internal const string _5P286 = "5P286";
	        internal const string _5P287 = "5P287";
	        internal const string _5P299 = "5P299";
	        internal const string _5P474 = "5P474";
	        internal const string _5P485 = "5P485";
	        internal const string _5P512 = "5P512";
	        internal const string _5P568 = "5P568";
	        internal const string _5P573 = "5P573";
	        internal const string _5P619 = "5P619";
	        internal const string _5P629 = "5P629";
	        internal const string _5P658 = "5P658";
	        internal const string _5P776 = "5P776";
	        internal const string _5P782 = "5P782";
	        internal const string _5P786 = "5P786";
	        internal const string _5P838 = "5P838";
	        internal const string _5P886 = "5P886";
	        internal const string _5P890 = "5P890";
	        internal const string _5P896 = "5P896";
	        internal const string _5P903 = "5P903";
	        internal const string _5P909 = "5P909";
	        internal const string _5P931 = "5P931";
	        internal const string _5P939 = "5P939";
	        internal const string _5P948 = "5P948";
	        internal const string _5P956 = "5P956";
	        internal const string _5P959 = "5P959";
	        internal const string _5P972 = "5P972";
	        internal const string _5PA24 = "5PA24";
	        internal const string _5PA25 = "5PA25";
	        internal const string _5PB05 = "5PB05";
	        internal const string _5T081 = "5T081";
	        internal const string _5UD21 = "5UD21";
	        internal const string _5UD22 = "5UD22";
	        internal const string _5UD23 = "5UD23";
	        internal const string _5UD28 = "5UD28";
	        internal const string _5UD51 = "5UD51";
	        internal const string _5UD52 = "5UD52";
	        internal const string _5UD53 = "5UD53";
	        internal const string _5UD55 = "5UD55";
	        internal const string _5UD56 = "5UD56";
	        internal const string _5UD57 = "5UD57";
	        internal const string _5UD60 = "5UD60";
	        internal const string _5UD61 = "5UD61";
	        internal const string _5UD62 = "5UD62";
	        internal const string _5UF36 = "5UF36";
	        internal const string _5UF38 = "5UF38";
	        internal const string _5UF39 = "5UF39";
	        internal const string _5UF40 = "5UF40";
	        internal const string _5UF41 = "5UF41";
	        internal const string _5UF42 = "5UF42";
	        internal const string _5UF43 = "5UF43";
	        internal const string _5UF44 = "5UF44";
	        internal const string _5UG02 = "5UG02";
	        internal const string _5XA23 = "5XA23";
	        internal const string _5XF64 = "5XF64";
	        internal const string _5XQ34 = "5XQ34";
	        internal const string _5XQ36 = "5XQ36";
	        internal const string _5XQ70 = "5XQ70";
	        internal const string _5Z110 = "5Z110";
	        internal const string _5Z357 = "5Z357";
	        internal const string _6M215 = "6M215";
	        internal const string _6M218 = "6M218";
	        internal const string _6M239 = "6M239";
	        internal const string _6S085 = "6S085";
	        internal const string _6S330 = "6S330";
	        internal const string _6T375 = "6T375";
	        internal const string _7A011 = "7A011";
	        internal const string _7E003 = "7E003";
	        internal const string _7E008 = "7E008";
	        internal const string _7K003 = "7K003";
	        internal const string _7K004 = "7K004";
	        internal const string _7K008 = "7K008";
	        internal const string _7R002 = "7R002";
	        internal const string _7Z017 = "7Z017";
	        internal const string _8C153 = "8C153";
	        internal const string _8C190 = "8C190";
	        internal const string _8C375 = "8C375";
	        internal const string _8C408 = "8C408";
	        internal const string _8C413 = "8C413";
	        internal const string _8C485 = "8C485";
	        internal const string _8S391 = "8S391";
	        internal const string _8T645 = "8T645";
	        internal const string _8U021 = "8U021";
	        /// <summary>
	        /// The eleven-character K codes sort after every code that starts with a digit, because
	        /// 'K' has a higher character code than any digit. KA codes also come before KD codes.
	        /// </summary>
	        internal const string _KA000301281 = "KA000301281";
	        internal const string _KA000301414 = "KA000301414";
	        internal const string _KA000301528 = "KA000301528";
	        internal const string _KA000301530 = "KA000301530";
	        internal const string _KD120890011 = "KD120890011";
	        internal const string _KD120890040 = "KD120890040";
	        internal const string _KD300000586 = "KD300000586";
	        internal const string _KD300001214 = "KD300001214";
	        internal const string _KD300001241 = "KD300001241";
	        internal const string _KD300001261 = "KD300001261";
	        internal const string _KD300001298 = "KD300001298";
	        internal const string _KD300001350 = "KD300001350";
	        /// <summary>
	        /// The last constant. Renaming a code means changing both its AddIngredient call and
	        /// its constant here, because nothing in this class compares the two sets.
	        /// </summary>
	        internal const string _KD300001373 = "KD300001373";
	    }

	    #endregion
	}
}
