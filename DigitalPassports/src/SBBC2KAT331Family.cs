/*
 * Builds product family 1063 on top of ProductFamily. A static constructor loads the embedded
 * resource 1063.product once into a shared byte array and shifts its contents, and every instance
 * hands a DecodeContext over that array to the base constructor. The instance constructor then
 * registers the family's formulation settings class and sets ratio bounds for KV1113 through
 * SetBoundsForKM. The two overrides supply the family's data: InitializeIngredients registers each
 * ingredient code with an IngredientInfo, and InitializeSubsets groups those codes into named KM
 * and SSM subsets. The nested Toners class holds string constants for the same codes. Subsets and
 * bounds refer to ingredients only by code string, so a code must be spelled identically
 * everywhere it is used.
 */
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Products;
using PhysicalModel = JALRILIX.Common.PhysicalModel;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products
{
	/// <summary>
	/// ComVisible(false) hides this type from COM even if the assembly as a whole is COM-visible.
	/// The class is sealed and its only instance constructor is internal, so only code in this
	/// assembly can create an instance. No subclass can replace the way the overrides below fill in
	/// ingredients and subsets.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class SBBC2KAT331Family : ProductFamily
	{
		/// <summary>
		/// Shared by every instance. Each instance's DecodeContext reads the same shifted bytes, so
		/// nothing may write to this array after the static constructor finishes.
		/// </summary>
		private static readonly byte[] ProductStream;

		/// <summary>
		/// Runs once per AppDomain, before the first instance is built. Any exception thrown here
		/// reaches callers wrapped in a TypeInitializationException, and every later use of this
		/// type fails the same way.
		/// </summary>
		static SBBC2KAT331Family()
		{
			// The manifest resource name has to match the embedded file's name exactly, and it
			// carries the same family number that is passed to the base constructor.
			var resName = "1063.product";
			// GetExecutingAssembly returns the assembly that contains this class, so the resource
			// must be embedded in that same assembly; a resource in any other assembly is not
			// found. The using block disposes the stream when the block ends, whether it ends
			// normally or through the throw below. ProductStream keeps the bytes after the stream
			// is closed.
			using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resName))
			{
				// GetManifestResourceStream returns null rather than throwing when no resource has
				// this name. Without this check the next line would fail with a
				// NullReferenceException.
				if (stream == null)
				{
					// The message includes resName, so the error names the exact resource that was
					// looked up. This throw happens in the type initializer, not inside the
					// instance constructor's try block. The catch for this exception type further
					// down therefore never handles it; callers receive it as the inner exception
					// of the wrapping TypeInitializationException.
					throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resName));
				}
				// The buffer is sized from the stream's full length, which also covers the leading
				// bytes that the shift below removes.
				ProductStream = new byte[stream.Length];
				// Read fills the buffer from index 0. The copy after this line moves every byte
				// from index 8 to the end down to index 2, keeps bytes 0 and 1, and leaves the
				// array at its full length. For a 100-byte resource, source bytes 8 to 99 (92
				// bytes) land at indexes 2 to 93, and bytes 94 to 99 still hold their values from
				// before the copy. Array.Copy handles overlapping ranges within one array as if
				// the source were first copied aside, so no byte is read after it has been
				// overwritten.
				stream.Read(ProductStream, 0, ProductStream.Length);

				// This is a hack because the stored file contains extra length
				// information ahead of the data that DecodeContext expects.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}

		#region Construction
		/// <summary>
		/// The base class receives the family number, display name, short code and a decoder over
		/// the embedded bytes, in that order. The family number must stay equal to the one in the
		/// resource name.
		/// </summary>
		internal SBBC2KAT331Family()
			:base(1063,
				"SBBC 2K AT331 Family",
				"AT331PF",
				new DecodeContext(new MemoryStream(ProductStream)
			))
		{
			// Maps the settings interface to this family's settings class, so later lookups of
			// IFormulationSettings resolve to it.
			RegisterServiceByType<IFormulationSettings, SBBC2KAT331FamilyFormulationSettings>();
			// Only ProductProfileInitializationException is caught here. Any other exception
			// thrown while setting the bounds escapes the constructor unchanged.
			try
			{
				// Set up the limits for TVOC

				// first set up the limits for TVOC.  Weird, but yes.
				Limits tvoc = new Limits(Limit.RatioLimited, Units.GPerL);
				// KV1113 may range from 0.0 to 0.77 as a ratio, in grams per litre.
				tvoc.Add("KV1113", new Limit(0.0, 0.77));
				// The second set of limits uses the same toner and range as the first, and both go
				// to SetBoundsForKM together.
				Limits mf = new Limits(Limit.RatioLimited, Units.GPerL);
				// mf gets a new Limit object instead of sharing the one already added to tvoc, so
				// the two Limits collections hold distinct entries. Both collections use
				// Limit.RatioLimited and Units.GPerL. If the KV1113 range changes, both Add calls
				// need the new numbers for the two collections to stay equal.
				mf.Add("KV1113", new Limit(0.0, 0.77));
				// now apply them
				SetBoundsForKM(tvoc, mf);
			}
			catch (ProductProfileInitializationException ex)
			{
				// When IsError is false the exception is swallowed. The family is then still
				// constructed, but without these bounds.
				if (ex.IsError)
				{
					// The new exception is a plain Exception that holds ex as its InnerException.
					// Callers that catch ProductProfileInitializationException will therefore not
					// catch it, and must read InnerException to reach IsError and FamilyNumber.
					// The family number in the message comes from the caught exception, not from
					// the 1063 passed to the base constructor.
					throw new Exception(String.Format("Initialization error occurred for family {0}.", ex.FamilyNumber), ex);
				}
			}
		}
		#endregion

		/// <summary>
		/// Each constant's name is its code with a leading underscore, since a C# identifier cannot
		/// start with a digit. The subset lists below use string literals rather than these
		/// constants, so renaming a constant does not change them.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// A const string is substituted at each use at compile time, so code that uses one of
			/// these constants sees a changed value only after it is recompiled. Because the
			/// constants are internal, all such code is in this assembly. The constants are sorted
			/// in ordinal character order, with digits before letters, so CONV falls between the 8U
			/// codes and the KH codes.
			/// </summary>
			internal const string _45677RT = "45677RT";
			internal const string _5AC78 = "5AC78";
			internal const string _5P010 = "5P010";
			internal const string _5P085 = "5P085";
			internal const string _5U487 = "5U487";
			internal const string _5U488 = "5U488";
			internal const string _5U489 = "5U489";
			internal const string _5U876 = "5U876";
			internal const string _5XA25 = "5XA25";
			internal const string _5XA27 = "5XA27";
			internal const string _5XA28 = "5XA28";
			internal const string _5XE41 = "5XE41";
			internal const string _5XJ33 = "5XJ33";
			internal const string _5XJ48 = "5XJ48";
			internal const string _5XJ68 = "5XJ68";
			internal const string _5XK66 = "5XK66";
			internal const string _5XK71 = "5XK71";
			internal const string _5XN58 = "5XN58";
			internal const string _5XS95 = "5XS95";
			internal const string _7E003 = "7E003";
			internal const string _7E038 = "7E038";
			/// <summary>
			/// 7K002 is registered with a second argument of 0.81, the smallest value any entry in
			/// InitializeIngredients has in that position.
			/// </summary>
			internal const string _7K002 = "7K002";
			internal const string _7K015 = "7K015";
			internal const string _8B021 = "8B021";
			internal const string _8G010 = "8G010";
			internal const string _8H134 = "8H134";
			internal const string _8H214 = "8H214";
			internal const string _8U018 = "8U018";
			internal const string _8U092 = "8U092";
			/// <summary>
			/// CONV is registered as IngredientType.Binder with a second argument of 5. Every other
			/// entry in InitializeIngredients has a value between 0.81 and 1.891 in that position.
			/// </summary>
			internal const string _CONV = "CONV";
			internal const string _KH1324H = "KH1324H";
			internal const string _KH2202H = "KH2202H";
			internal const string _KH2205H = "KH2205H";
			internal const string _KH2209H = "KH2209H";
			internal const string _KH2348H = "KH2348H";
			internal const string _KH2364H = "KH2364H";
			internal const string _KH2375H = "KH2375H";
			internal const string _KH2379H = "KH2379H";
			internal const string _KH2389H = "KH2389H";
			/// <summary>
			/// _KH3215 sorts immediately before _KH3215H. The two constants name distinct
			/// ingredients, and KM 131 and SSM 131 each list both of them.
			/// </summary>
			internal const string _KH3215 = "KH3215";
			internal const string _KH3215H = "KH3215H";
			internal const string _KH3216H = "KH3216H";
			internal const string _KH3219H = "KH3219H";
			internal const string _KH3221H = "KH3221H";
			internal const string _KH3225H = "KH3225H";
			internal const string _KH3227H = "KH3227H";
			internal const string _KH3459H = "KH3459H";
			internal const string _KH3460H = "KH3460H";
			internal const string _KH3484H = "KH3484H";
			internal const string _KH3489H = "KH3489H";
			internal const string _KH3490H = "KH3490H";
			internal const string _KH3491H = "KH3491H";
			internal const string _KH3497H = "KH3497H";
			internal const string _KH4051H = "KH4051H";
			internal const string _KH4053H = "KH4053H";
			internal const string _KH5024H = "KH5024H";
			/// <summary>
			/// _KH588H comes after _KH5024H because the ordering compares characters, not numbers:
			/// at the fourth character, '8' follows '0'.
			/// </summary>
			internal const string _KH588H = "KH588H";
			internal const string _KH7011H = "KH7011H";
			internal const string _KH8079H = "KH8079H";
			/// <summary>
			/// _KH8081 and _KH8081H, like _KH8087 and _KH8087H below, differ only by the trailing
			/// H. KH8081, KH8081H and KH8087 are passed to UpdateIngredient, while KH8087H is
			/// passed to AddIngredient with the description IRGAZIN BLUE. Only the first three of
			/// these appear in any subset.
			/// </summary>
			internal const string _KH8081 = "KH8081";
			internal const string _KH8081H = "KH8081H";
			internal const string _KH8087 = "KH8087";
			internal const string _KH8087H = "KH8087H";
			internal const string _KH8159H = "KH8159H";
			internal const string _KH8174H = "KH8174H";
			internal const string _KH9335H = "KH9335H";
			internal const string _KH9336H = "KH9336H";
			internal const string _KH9337H = "KH9337H";
			/// <summary>
			/// KV1113 is the only code that the constructor gives ratio bounds: 0.0 to 0.77 in
			/// grams per litre, in both Limits objects passed to SetBoundsForKM. Of the subsets,
			/// SSM 331 and SSM merged list it.
			/// </summary>
			internal const string _KV1113 = "KV1113";
			internal const string _KV1348 = "KV1348";
			internal const string _KV2272 = "KV2272";
			internal const string _KV2322 = "KV2322";
			internal const string _KV2340 = "KV2340";
			internal const string _KV2369 = "KV2369";
			internal const string _KV2391 = "KV2391";
			internal const string _KV2393 = "KV2393";
			internal const string _KV2395 = "KV2395";
			internal const string _KV3369 = "KV3369";
			internal const string _KV3377 = "KV3377";
			internal const string _KV3418 = "KV3418";
			internal const string _KV3450 = "KV3450";
			internal const string _KV3461 = "KV3461";
			internal const string _KV3495 = "KV3495";
			/// <summary>
			/// KV3500 is a Red pigment that KM 331 and KM Merged list. Neither SSM list includes
			/// it.
			/// </summary>
			internal const string _KV3500 = "KV3500";
			internal const string _KV4085 = "KV4085";
			internal const string _KV4110 = "KV4110";
			internal const string _KV4119 = "KV4119";
			internal const string _KV6008 = "KV6008";
			internal const string _KV7014 = "KV7014";
			internal const string _KV7038 = "KV7038";
			internal const string _KV8095 = "KV8095";
			internal const string _KV8111 = "KV8111";
			internal const string _KV8133 = "KV8133";
			internal const string _KV8137 = "KV8137";
			internal const string _KV8145 = "KV8145";
			internal const string _KV8166 = "KV8166";
			internal const string _KV8167 = "KV8167";
			/// <summary>
			/// The trailing D is part of the code. KV8168D is the registered key and the string the
			/// subsets list, and no plain _KV8168 constant exists.
			/// </summary>
			internal const string _KV8168D = "KV8168D";
			internal const string _KV9405 = "KV9405";
			internal const string _KV9421 = "KV9421";
			internal const string _KV9422 = "KV9422";
			internal const string _KV9423 = "KV9423";
			internal const string _KV9424 = "KV9424";
			internal const string _KV9426 = "KV9426";
			internal const string _KV9427 = "KV9427";
			internal const string _KV9428 = "KV9428";
			internal const string _KV9429 = "KV9429";
			internal const string _KV9430 = "KV9430";
			internal const string _KV9431 = "KV9431";
			internal const string _KV9432 = "KV9432";
			internal const string _KV9433 = "KV9433";
			internal const string _KV9434 = "KV9434";
			internal const string _KV9435 = "KV9435";
			internal const string _KV9436 = "KV9436";
			internal const string _KV9437 = "KV9437";
			internal const string _KV9438 = "KV9438";
			internal const string _KV9439 = "KV9439";
			internal const string _KV9440 = "KV9440";
			internal const string _KV9441 = "KV9441";
			internal const string _KV9442 = "KV9442";
			internal const string _KV9443 = "KV9443";
			internal const string _KV9444 = "KV9444";
			internal const string _KV9445 = "KV9445";
			internal const string _KV9446 = "KV9446";
			internal const string _KV9447 = "KV9447";
			internal const string _KV9448 = "KV9448";
			internal const string _KV9449 = "KV9449";
			internal const string _KV9450 = "KV9450";
			internal const string _KV9451 = "KV9451";
			internal const string _KV9452 = "KV9452";
			internal const string _KV9453 = "KV9453";
			internal const string _KV9454 = "KV9454";
			internal const string _KV9455 = "KV9455";
			internal const string _KV9456 = "KV9456";
			internal const string _KV9457 = "KV9457";
			internal const string _KV9458 = "KV9458";
			internal const string _KV9459 = "KV9459";
			internal const string _KV9460 = "KV9460";
			internal const string _KV9461 = "KV9461";
			internal const string _KV9462 = "KV9462";
			internal const string _KV9463 = "KV9463";
			internal const string _KV9464 = "KV9464";
			internal const string _KV9465 = "KV9465";
			internal const string _KV9466 = "KV9466";
			internal const string _KV9467 = "KV9467";
			internal const string _KV9468 = "KV9468";
			internal const string _KV9469 = "KV9469";
			internal const string _KV9470 = "KV9470";
			internal const string _KV9471 = "KV9471";
			internal const string _KV9472 = "KV9472";
			internal const string _KV9473 = "KV9473";
			internal const string _KV9474 = "KV9474";
			internal const string _KV9475 = "KV9475";
			internal const string _KV9476 = "KV9476";
			internal const string _KV9477 = "KV9477";
			internal const string _KV9478 = "KV9478";
			internal const string _KV9479 = "KV9479";
			/// <summary>
			/// The run of _KV94 constants has gaps: 9480, 9488, 9495, 9514 and 9517 have no
			/// constant, and nothing lies between _KV9405 and _KV9421.
			/// </summary>
			internal const string _KV9481 = "KV9481";
			internal const string _KV9482 = "KV9482";
			internal const string _KV9483 = "KV9483";
			internal const string _KV9484 = "KV9484";
			internal const string _KV9485 = "KV9485";
			internal const string _KV9486 = "KV9486";
			internal const string _KV9487 = "KV9487";
			internal const string _KV9489 = "KV9489";
			internal const string _KV9490 = "KV9490";
			internal const string _KV9491 = "KV9491";
			internal const string _KV9492 = "KV9492";
			internal const string _KV9493 = "KV9493";
			internal const string _KV9494 = "KV9494";
			internal const string _KV9496 = "KV9496";
			internal const string _KV9497 = "KV9497";
			internal const string _KV9498 = "KV9498";
			internal const string _KV9499 = "KV9499";
			internal const string _KV9500 = "KV9500";
			internal const string _KV9501 = "KV9501";
			internal const string _KV9502 = "KV9502";
			internal const string _KV9503 = "KV9503";
			internal const string _KV9504 = "KV9504";
			internal const string _KV9505 = "KV9505";
			internal const string _KV9506 = "KV9506";
			internal const string _KV9507 = "KV9507";
			internal const string _KV9508 = "KV9508";
			internal const string _KV9509 = "KV9509";
			internal const string _KV9510 = "KV9510";
			internal const string _KV9511 = "KV9511";
			internal const string _KV9512 = "KV9512";
			internal const string _KV9513 = "KV9513";
			internal const string _KV9515 = "KV9515";
			internal const string _KV9516 = "KV9516";
			internal const string _KV9518 = "KV9518";
			internal const string _S1731 = "S1731";
			internal const string _S2127 = "S2127";
			/// <summary>
			/// S2293 is the first entry passed to UpdateIngredient, with fifth argument 1. It is a
			/// Binder in ColorGroup.PclChemistry, and no subset lists it.
			/// </summary>
			internal const string _S2293 = "S2293";
			internal const string _S2294 = "S2294";
			internal const string _S2295 = "S2295";
			internal const string _S2297 = "S2297";
			internal const string _S2311 = "S2311";
			internal const string _S2321 = "S2321";
			/// <summary>
			/// _Z5447 is the last constant. Its ingredient is a Magenta pigment passed to
			/// UpdateIngredient with fifth argument 111, and no subset lists it.
			/// </summary>
			internal const string _Z5447 = "Z5447";
		}

		#region Ingredient and Subset Initialization
		/// <summary>
		/// Every code registered here is a string key, and the subsets below refer to these entries
		/// by the same strings. If a code is changed here, every subset list that names it must
		/// change with it.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// The fifth IngredientInfo argument is a whole number that differs for each entry in
			// this method. 5XN58 is the only AddIngredient entry with a value below 1000 (110)
			// there, and the only one in the first run with 1 just before the description. Its
			// description is empty, so only the code key identifies it.
			AddIngredient("5XN58", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Blue, Availability.Open, 110, false, 0, 0, 0, 0, 1, ""));
			// The description keeps its leading space exactly as written. So do ' L-406AR' further
			// down and the trailing spaces in 'Paliocrom Gold ' and 'White '. Any code that
			// displays or compares these strings sees the spaces.
			AddIngredient("KV2369", new IngredientInfo(IngredientType.Pigment, 1.85, ColorGroup.Yellow, Availability.Open, 1161, false, 0, 0, 0, 0, 0, " BISMUTH VANADATE"));
			AddIngredient("KV2393", new IngredientInfo(IngredientType.Pigment, 1.359, ColorGroup.Yellow, Availability.Open, 1162, false, 0, 0, 0, 0, 0, " Heucodur Yellow"));
			AddIngredient("KV3418", new IngredientInfo(IngredientType.Pigment, 1.09, ColorGroup.Red, Availability.Open, 1163, false, 0, 0, 0, 0, 0, "IRGAZIN RED"));
			AddIngredient("KV3450", new IngredientInfo(IngredientType.Pigment, 1.021, ColorGroup.Violet, Availability.Open, 1164, false, 0, 0, 0, 0, 0, "Quindo Violet"));
			AddIngredient("KV3461", new IngredientInfo(IngredientType.Pigment, 0.996, ColorGroup.Red, Availability.Open, 1165, false, 0, 0, 0, 0, 0, "BRILLIANT RED"));
			// Here begins a mix of IngredientType.Special and IngredientType.PearlAndColorPearl
			// entries, all in ColorGroup.Unknown. Their fifth arguments rise by one per call, from
			// 1166 here to 1201 for KV9466.
			AddIngredient("KV9431", new IngredientInfo(IngredientType.Special, 1.158, ColorGroup.Unknown, Availability.Open, 1166, false, 0, 0, 0, 0, 0, "TCR6020A"));
			AddIngredient("KV9437", new IngredientInfo(IngredientType.Special, 1.158, ColorGroup.Unknown, Availability.Open, 1167, false, 0, 0, 0, 0, 0, "Stapa Aloxal PM 3010"));
			AddIngredient("KV9444", new IngredientInfo(IngredientType.Special, 1.19, ColorGroup.Unknown, Availability.Open, 1168, false, 0, 0, 0, 0, 0, "Stapa Aloxal PM 4010"));
			AddIngredient("KV9446", new IngredientInfo(IngredientType.Special, 1.15, ColorGroup.Unknown, Availability.Open, 1169, false, 0, 0, 0, 0, 0, " L-406AR"));
			AddIngredient("KV9447", new IngredientInfo(IngredientType.Special, 1.176, ColorGroup.Unknown, Availability.Open, 1170, false, 0, 0, 0, 0, 0, "Tufflake"));
			AddIngredient("KV9455", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.22, ColorGroup.Unknown, Availability.Open, 1171, false, 0, 0, 0, 0, 0, "Super Russet"));
			AddIngredient("KV9456", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.222, ColorGroup.Unknown, Availability.Open, 1172, false, 0, 0, 0, 0, 0, "Ultra Lilac"));
			AddIngredient("KV9459", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.538, ColorGroup.Unknown, Availability.Open, 1173, false, 0, 0, 0, 0, 0, "Arctic Fire"));
			AddIngredient("KV9461", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.184, ColorGroup.Unknown, Availability.Open, 1174, false, 0, 0, 0, 0, 0, "Autumn Mystery"));
			AddIngredient("KV9464", new IngredientInfo(IngredientType.Special, 1.157, ColorGroup.Unknown, Availability.Open, 1175, false, 0, 0, 0, 0, 0, "Alpaste"));
			AddIngredient("KV9465", new IngredientInfo(IngredientType.Special, 1.165, ColorGroup.Unknown, Availability.Open, 1176, false, 0, 0, 0, 0, 0, "Stapa Metallux 2156"));
			AddIngredient("KV9470", new IngredientInfo(IngredientType.Special, 1.155, ColorGroup.Unknown, Availability.Open, 1177, false, 0, 0, 0, 0, 0, "Paliocrom Gold "));
			AddIngredient("KV9471", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.22, ColorGroup.Unknown, Availability.Open, 1178, false, 0, 0, 0, 0, 0, "Fine Copper"));
			AddIngredient("KV9472", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.226, ColorGroup.Unknown, Availability.Open, 1179, false, 0, 0, 0, 0, 0, "Super Orange"));
			// KV9473 and KV9509 share the description 'Sparkle Silver' and are both Special. Their
			// second arguments are 1.159 and 1.177 and their fifth arguments 1180 and 1197, and
			// only the code keys tell them apart by name.
			AddIngredient("KV9473", new IngredientInfo(IngredientType.Special, 1.159, ColorGroup.Unknown, Availability.Open, 1180, false, 0, 0, 0, 0, 0, "Sparkle Silver"));
			AddIngredient("KV9477", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.225, ColorGroup.Unknown, Availability.Open, 1181, false, 0, 0, 0, 0, 0, "Scarab Red"));
			AddIngredient("KV9478", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.2, ColorGroup.Unknown, Availability.Open, 1182, false, 0, 0, 0, 0, 0, "Viola Fantasy"));
			AddIngredient("KV9479", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.256, ColorGroup.Unknown, Availability.Open, 1183, false, 0, 0, 0, 0, 0, "LUMINA TURQUOISE"));
			AddIngredient("KV9487", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.143, ColorGroup.Unknown, Availability.Open, 1184, false, 0, 0, 0, 0, 0, "White "));
			AddIngredient("KV9493", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.195, ColorGroup.Unknown, Availability.Open, 1185, false, 0, 0, 0, 0, 0, "Metashine"));
			AddIngredient("KV9496", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.209, ColorGroup.Unknown, Availability.Open, 1186, false, 0, 0, 0, 0, 0, "Blue-Shade Silver"));
			AddIngredient("KV9497", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.211, ColorGroup.Unknown, Availability.Open, 1187, false, 0, 0, 0, 0, 0, "SUPER BRASS"));
			AddIngredient("KV9498", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.222, ColorGroup.Unknown, Availability.Open, 1188, false, 0, 0, 0, 0, 0, "Bright Orange"));
			AddIngredient("KV9499", new IngredientInfo(IngredientType.Special, 1.152, ColorGroup.Unknown, Availability.Open, 1189, false, 0, 0, 0, 0, 0, "Green"));
			AddIngredient("KV9500", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.235, ColorGroup.Unknown, Availability.Open, 1190, false, 0, 0, 0, 0, 0, "Xirallic Cosmic Turquoise"));
			AddIngredient("KV9502", new IngredientInfo(IngredientType.Special, 1.181, ColorGroup.Unknown, Availability.Open, 1191, false, 0, 0, 0, 0, 0, "Aluminum Slurry"));
			AddIngredient("KV9503", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.235, ColorGroup.Unknown, Availability.Open, 1192, false, 0, 0, 0, 0, 0, "Micro Blue"));
			AddIngredient("KV9505", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.226, ColorGroup.Unknown, Availability.Open, 1193, false, 0, 0, 0, 0, 0, "Moss Green"));
			AddIngredient("KV9506", new IngredientInfo(IngredientType.Special, 1.183, ColorGroup.Unknown, Availability.Open, 1194, false, 0, 0, 0, 0, 0, "TCR3015A"));
			AddIngredient("KV9507", new IngredientInfo(IngredientType.Special, 1.157, ColorGroup.Unknown, Availability.Open, 1195, false, 0, 0, 0, 0, 0, "Brilliant Gold"));
			AddIngredient("KV9508", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.228, ColorGroup.Unknown, Availability.Open, 1196, false, 0, 0, 0, 0, 0, "Liquid Blue"));
			AddIngredient("KV9509", new IngredientInfo(IngredientType.Special, 1.177, ColorGroup.Unknown, Availability.Open, 1197, false, 0, 0, 0, 0, 0, "Sparkle Silver"));
			// The description contains a double space, which is kept as written.
			AddIngredient("KV9510", new IngredientInfo(IngredientType.Special, 1.206, ColorGroup.Unknown, Availability.Open, 1198, false, 0, 0, 0, 0, 0, "Specraflair Magnesium  Fluroride Al"));
			AddIngredient("KV9511", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.241, ColorGroup.Unknown, Availability.Open, 1199, false, 0, 0, 0, 0, 0, "Xirallic Micro Silver"));
			AddIngredient("KV9512", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.227, ColorGroup.Unknown, Availability.Open, 1200, false, 0, 0, 0, 0, 0, "Pyrisma green"));
			// KV9466 is called after KV9512, out of order by code, yet its fifth argument 1201
			// continues the run from KV9512's 1200. In this block the call order follows that
			// number rather than the code.
			AddIngredient("KV9466", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.248, ColorGroup.Unknown, Availability.Open, 1201, false, 0, 0, 0, 0, 0, "MND Lumina Aqua Blue"));
			// From 8U092 on, the fifth arguments restart at 5801 and rise by one through KV9513 at
			// 5821. Fourteen of these 21 entries are Additive or Binder rather than colourants.
			AddIngredient("8U092", new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Unknown, Availability.Open, 5801, false, 0, 0, 0, 0, 0, "Tinuvin 5272"));
			// 7E003 and 7K015 share the description 'solvent', and 7K002 uses 'Solvent' with a
			// capital S. Descriptions repeat freely, so only the code keys identify these entries.
			AddIngredient("7E003", new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Unknown, Availability.Open, 5802, false, 0, 0, 0, 0, 0, "solvent"));
			AddIngredient("7K002", new IngredientInfo(IngredientType.Additive, 0.81, ColorGroup.Unknown, Availability.Open, 5803, false, 0, 0, 0, 0, 0, "Solvent"));
			AddIngredient("8G010", new IngredientInfo(IngredientType.Additive, 0.933, ColorGroup.Unknown, Availability.Open, 5804, false, 0, 0, 0, 0, 0, "2-ethyl-1,3-hexandiol"));
			AddIngredient("5U876", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Black, Availability.Open, 5805, false, 0, 0, 0, 0, 0, "5U876"));
			// 5P010, and 5P085 a few lines down, are pearl entries with second argument 1 in the
			// 5801 series. Neither is listed in any subset.
			AddIngredient("5P010", new IngredientInfo(IngredientType.PearlAndColorPearl, 1, ColorGroup.Unknown, Availability.Open, 5806, false, 0, 0, 0, 0, 0, "IRIODIN 9205 WR RUTILE PLATIN GOLD"));
			AddIngredient("7E038", new IngredientInfo(IngredientType.Additive, 1.09, ColorGroup.Unknown, Availability.Open, 5807, false, 0, 0, 0, 0, 0, "Melamine"));
			AddIngredient("7K015", new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Unknown, Availability.Open, 5808, false, 0, 0, 0, 0, 0, "solvent"));
			AddIngredient("5XE41", new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.Violet, Availability.Open, 5809, false, 0, 0, 0, 0, 0, "5XE41 Carbizole Violet"));
			// 5AC78 and CONV are the only two entries whose second number after the false flag is
			// 1 rather than 0. Every other entry has 0, 0, 0, 0 in those four positions. 5AC78 is
			// also a pearl type placed in ColorGroup.Orange.
			AddIngredient("5AC78", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.5, ColorGroup.Orange, Availability.Open, 5810, false, 0, 1, 0, 0, 0, "Paliocrom Brilliant Orange L 2850"));
			AddIngredient("5P085", new IngredientInfo(IngredientType.PearlAndColorPearl, 1, ColorGroup.Unknown, Availability.Open, 5811, false, 0, 0, 0, 0, 0, "IRIODIN 9231 RUTILE FINE GREEN WR"));
			AddIngredient("8U018", new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Unknown, Availability.Open, 5812, false, 0, 0, 0, 0, 0, "Tinuvin 1130"));
			// 8B021, 8H134 and 8H214 are typed IngredientType.Binder in ColorGroup.PclChemistry
			// but have the description 'Additive'. The type argument and the description are
			// separate values, and here they use different words.
			AddIngredient("8B021", new IngredientInfo(IngredientType.Binder, 0.99, ColorGroup.PclChemistry, Availability.Open, 5813, false, 0, 0, 0, 0, 0, "Additive"));
			AddIngredient("8H134", new IngredientInfo(IngredientType.Binder, 0.86, ColorGroup.PclChemistry, Availability.Open, 5814, false, 0, 0, 0, 0, 0, "Additive"));
			AddIngredient("8H214", new IngredientInfo(IngredientType.Binder, 1.01, ColorGroup.PclChemistry, Availability.Open, 5815, false, 0, 0, 0, 0, 0, "Additive"));
			AddIngredient("S2297", new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Unknown, Availability.Open, 5816, false, 0, 0, 0, 0, 0, "S2297"));
			AddIngredient("S2294", new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Unknown, Availability.Open, 5817, false, 0, 0, 0, 0, 0, "S2294"));
			// The description "KV4085" is also the code of a separate pigment that is updated
			// further down, so the text alone does not identify this entry.
			AddIngredient("S1731", new IngredientInfo(IngredientType.Additive, 0.897, ColorGroup.Unknown, Availability.Open, 5818, false, 0, 0, 0, 0, 0, "KV4085"));
			// S2295 is the only AddIngredient entry typed GlossBlend. The only other GlossBlend
			// entry is S2321, passed to UpdateIngredient, and it is S2321 that the SSM subsets
			// list.
			AddIngredient("S2295", new IngredientInfo(IngredientType.GlossBlend, 1, ColorGroup.PclChemistry, Availability.Open, 5819, false, 0, 0, 0, 0, 0, "Gloss Corrector"));
			AddIngredient("S2127", new IngredientInfo(IngredientType.Additive, 1.369, ColorGroup.Unknown, Availability.Open, 5820, false, 0, 0, 0, 0, 0, "Inert dispersion"));
			// The description text contains other codes, but it is only a label. The ingredient is
			// keyed by KV9513, which no subset lists.
			AddIngredient("KV9513", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.22, ColorGroup.Unknown, Availability.Open, 5821, false, 0, 0, 0, 0, 0, "25%5P548 Iriodin® 9612 Silver Grey MICA SLURRY"));
			// From here the fifth arguments no longer follow one run: 13597 for KV9486, 17436 for
			// KV9405, 17508 to 17511 for the next four entries, then 17598, 29672, 29676 and
			// 29688, before the KH block that starts at 40394.
			AddIngredient("KV9486", new IngredientInfo(IngredientType.PearlAndColorPearl, 1, ColorGroup.Unknown, Availability.Open, 13597, false, 0, 0, 0, 0, 0, "25% 5P059 AFFLAIR 9303WR ROYAL GOLD"));
			// From KV9405 onward, every AddIngredient call has 1 just before the description. The
			// entries above it have 0 there, except 5XN58.
			AddIngredient("KV9405", new IngredientInfo(IngredientType.Special, 1.104, ColorGroup.Unknown, Availability.Open, 17436, false, 0, 0, 0, 0, 1, "Aluminium"));
			AddIngredient("KV9515", new IngredientInfo(IngredientType.Special, 1.156, ColorGroup.Unknown, Availability.Open, 17508, false, 0, 0, 0, 0, 1, "PALIO BRILLIANT ORANGE L2850"));
			AddIngredient("KV9516", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.181, ColorGroup.PclChemistry, Availability.Open, 17509, false, 0, 0, 0, 0, 1, "LUXAN CFX C001"));
			// KV4119, and KV4110 on the next line, are Black pigments that no subset lists.
			AddIngredient("KV4119", new IngredientInfo(IngredientType.Pigment, 1.042, ColorGroup.Black, Availability.Open, 17510, false, 0, 0, 0, 0, 1, "BLACK"));
			AddIngredient("KV4110", new IngredientInfo(IngredientType.Pigment, 1.033, ColorGroup.Black, Availability.Open, 17511, false, 0, 0, 0, 0, 1, "BLACK DISPERSION"));
			AddIngredient("45677RT", new IngredientInfo(IngredientType.Additive, 0.961, ColorGroup.PclChemistry, Availability.Open, 17598, false, 0, 0, 0, 0, 1, "Imprint Resistant Clearcoat"));
			AddIngredient("5XS95", new IngredientInfo(IngredientType.Pigment, 1.065, ColorGroup.Blue, Availability.Open, 29672, false, 0, 0, 0, 0, 1, "PHTHALO BLUE"));
			AddIngredient("KV9518", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.227, ColorGroup.Blue, Availability.Open, 29676, false, 0, 0, 0, 0, 1, "NOR042986"));
			AddIngredient("KH8087H", new IngredientInfo(IngredientType.Pigment, 0.971, ColorGroup.Blue, Availability.Open, 29688, false, 0, 0, 0, 0, 1, "IRGAZIN BLUE"));
			// KH1324H is a White pigment and the last argument of both 131 subsets. From here to
			// KH9337H the fifth arguments rise by two per call (40394, 40396 and so on), with one
			// jump from 40418 to 40430 after KH3227H.
			AddIngredient("KH1324H", new IngredientInfo(IngredientType.Pigment, 1.823, ColorGroup.White, Availability.Open, 40394, false, 0, 0, 0, 0, 1, "White Dispersion"));
			AddIngredient("KH2202H", new IngredientInfo(IngredientType.Pigment, 1.507, ColorGroup.Yellow, Availability.Open, 40396, false, 0, 0, 0, 0, 1, "Yellow Oxide"));
			AddIngredient("KH2205H", new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.Yellow, Availability.Open, 40398, false, 0, 0, 0, 0, 1, "Yellow Dispersion"));
			AddIngredient("KH2209H", new IngredientInfo(IngredientType.Pigment, 0.976, ColorGroup.Yellow, Availability.Open, 40400, false, 0, 0, 0, 0, 1, "Yellow"));
			AddIngredient("KH2348H", new IngredientInfo(IngredientType.Pigment, 1.797, ColorGroup.Yellow, Availability.Open, 40402, false, 0, 0, 0, 0, 1, "Yellow"));
			AddIngredient("KH2364H", new IngredientInfo(IngredientType.Pigment, 1.322, ColorGroup.Yellow, Availability.Open, 40404, false, 0, 0, 0, 0, 1, "Yellow Iron Oxide"));
			AddIngredient("KH2375H", new IngredientInfo(IngredientType.Pigment, 1.053, ColorGroup.Yellow, Availability.Open, 40406, false, 0, 0, 0, 0, 1, "Yellow"));
			AddIngredient("KH2379H", new IngredientInfo(IngredientType.Pigment, 1.037, ColorGroup.Yellow, Availability.Open, 40408, false, 0, 0, 0, 0, 1, "Yellow"));
			AddIngredient("KH2389H", new IngredientInfo(IngredientType.Pigment, 1.315, ColorGroup.Yellow, Availability.Open, 40410, false, 0, 0, 0, 0, 1, "Yellow"));
			AddIngredient("KH3219H", new IngredientInfo(IngredientType.Pigment, 1.033, ColorGroup.Red, Availability.Open, 40412, false, 0, 0, 0, 0, 1, "Red"));
			AddIngredient("KH3221H", new IngredientInfo(IngredientType.Pigment, 1.012, ColorGroup.Red, Availability.Open, 40414, false, 0, 0, 0, 0, 1, "Maroon"));
			AddIngredient("KH3225H", new IngredientInfo(IngredientType.Pigment, 1.075, ColorGroup.Red, Availability.Open, 40416, false, 0, 0, 0, 0, 1, "Red"));
			AddIngredient("KH3227H", new IngredientInfo(IngredientType.Pigment, 1.008, ColorGroup.Red, Availability.Open, 40418, false, 0, 0, 0, 0, 1, "Red"));
			AddIngredient("KH3459H", new IngredientInfo(IngredientType.Pigment, 1.325, ColorGroup.Red, Availability.Open, 40430, false, 0, 0, 0, 0, 1, "Red"));
			AddIngredient("KH3460H", new IngredientInfo(IngredientType.Pigment, 0.979, ColorGroup.Red, Availability.Open, 40432, false, 0, 0, 0, 0, 1, "Red"));
			AddIngredient("KH3484H", new IngredientInfo(IngredientType.Pigment, 1.068, ColorGroup.Red, Availability.Open, 40434, false, 0, 0, 0, 0, 1, "Red"));
			AddIngredient("KH3489H", new IngredientInfo(IngredientType.Pigment, 1.008, ColorGroup.Red, Availability.Open, 40436, false, 0, 0, 0, 0, 1, "Red"));
			AddIngredient("KH3490H", new IngredientInfo(IngredientType.Pigment, 1.055, ColorGroup.Red, Availability.Open, 40438, false, 0, 0, 0, 0, 1, "Red"));
			AddIngredient("KH3491H", new IngredientInfo(IngredientType.Pigment, 1.013, ColorGroup.Red, Availability.Open, 40440, false, 0, 0, 0, 0, 1, "Red"));
			AddIngredient("KH3497H", new IngredientInfo(IngredientType.Pigment, 1.066, ColorGroup.Red, Availability.Open, 40442, false, 0, 0, 0, 0, 1, "Red"));
			// KH4051H is a Black pigment and the next-to-last argument of KM 131 and SSM 131.
			// KH4053H beside it has the same colour group but appears in no subset.
			AddIngredient("KH4051H", new IngredientInfo(IngredientType.Pigment, 1.066, ColorGroup.Black, Availability.Open, 40444, false, 0, 0, 0, 0, 1, "Black"));
			AddIngredient("KH4053H", new IngredientInfo(IngredientType.Pigment, 1.035, ColorGroup.Black, Availability.Open, 40446, false, 0, 0, 0, 0, 1, "Black"));
			AddIngredient("KH5024H", new IngredientInfo(IngredientType.Pigment, 0.991, ColorGroup.Orange, Availability.Open, 40448, false, 0, 0, 0, 0, 1, "Orange"));
			AddIngredient("KH7011H", new IngredientInfo(IngredientType.Pigment, 1.01, ColorGroup.Green, Availability.Open, 40450, false, 0, 0, 0, 0, 1, "Green"));
			AddIngredient("KH8159H", new IngredientInfo(IngredientType.Pigment, 1.018, ColorGroup.Blue, Availability.Open, 40452, false, 0, 0, 0, 0, 1, "Blue"));
			AddIngredient("KH8174H", new IngredientInfo(IngredientType.Pigment, 1.039, ColorGroup.Blue, Availability.Open, 40454, false, 0, 0, 0, 0, 1, "BLUE"));
			// KH9335H, KH9336H and KH9337H are the only Special entries in the KH block, all in
			// ColorGroup.Unknown, and none is in a subset.
			AddIngredient("KH9335H", new IngredientInfo(IngredientType.Special, 1.042, ColorGroup.Unknown, Availability.Open, 40456, false, 0, 0, 0, 0, 1, "Silver, In situ S1514 CAB Solution"));
			AddIngredient("KH9336H", new IngredientInfo(IngredientType.Special, 1.046, ColorGroup.Unknown, Availability.Open, 40458, false, 0, 0, 0, 0, 1, "Aluminum Dispersion, In-situ CAB Mix"));
			// No code is passed to both AddIngredient and UpdateIngredient in this method, so each
			// key is set by exactly one call here.
			AddIngredient("KH9337H", new IngredientInfo(IngredientType.Special, 1.076, ColorGroup.Unknown, Availability.Open, 40460, false, 0, 0, 0, 0, 1, "CAB Soln. In situ"));
			// From here on, entries are passed to UpdateIngredient instead of AddIngredient, with
			// the same kind of IngredientInfo.
			UpdateIngredient("S2293", new IngredientInfo(IngredientType.Binder, 0.872, ColorGroup.PclChemistry, Availability.Open, 1, false, 0, 0, 0, 0, 1, "Microgel"));
			// KV1348 is a White pigment and 5XK71, two lines down, a Black one. Besides being the
			// final two arguments of all four 331 subsets, both are also members inside each of
			// those lists. In this run the fifth arguments start at 1 and rise with gaps, for
			// example from 4 to 8 and from 9 to 11.
			UpdateIngredient("KV1348", new IngredientInfo(IngredientType.Pigment, 1.698, ColorGroup.White, Availability.Open, 2, false, 0, 0, 0, 0, 1, "White"));
			UpdateIngredient("5XK66", new IngredientInfo(IngredientType.Pigment, 0.936, ColorGroup.Black, Availability.Open, 3, false, 0, 0, 0, 0, 1, "Deep black"));
			UpdateIngredient("5XK71", new IngredientInfo(IngredientType.Pigment, 0.963, ColorGroup.Black, Availability.Open, 4, false, 0, 0, 0, 0, 1, "Standard black"));
			// 5U488 is one of nine entries with 2 just before the description. The others are
			// 5XJ68, KV3377, 5XA28, KV6008, KV3369, KV8095, 5U487 and KV9439. Each of the nine is
			// listed in at least one 331 subset.
			UpdateIngredient("5U488", new IngredientInfo(IngredientType.Pigment, 0.978, ColorGroup.Magenta, Availability.Open, 8, false, 0, 0, 0, 0, 2, "Red maroon transparent"));
			UpdateIngredient("5XJ68", new IngredientInfo(IngredientType.Pigment, 0.939, ColorGroup.Red, Availability.Open, 9, false, 0, 0, 0, 0, 2, "Red transparent"));
			UpdateIngredient("KH3215H", new IngredientInfo(IngredientType.Pigment, 1.674, ColorGroup.Red, Availability.Open, 11, false, 0, 0, 0, 0, 1, "Red oxide"));
			UpdateIngredient("KV3377", new IngredientInfo(IngredientType.Pigment, 1.065, ColorGroup.Magenta, Availability.Open, 12, false, 0, 0, 0, 0, 2, "Red maroon transparant"));
			UpdateIngredient("5XA28", new IngredientInfo(IngredientType.Pigment, 0.985, ColorGroup.Red, Availability.Open, 13, false, 0, 0, 0, 0, 2, "Violet red transparant"));
			UpdateIngredient("KV6008", new IngredientInfo(IngredientType.Pigment, 0.999, ColorGroup.Red, Availability.Open, 14, false, 0, 0, 0, 0, 2, "Brown"));
			UpdateIngredient("KH588H", new IngredientInfo(IngredientType.Pigment, 1.019, ColorGroup.Yellow, Availability.Open, 16, false, 0, 0, 0, 0, 1, "Orange"));
			UpdateIngredient("5XA27", new IngredientInfo(IngredientType.Pigment, 0.983, ColorGroup.Yellow, Availability.Open, 17, false, 0, 0, 0, 0, 1, "Dark yellow oxide transparent"));
			UpdateIngredient("KV2272", new IngredientInfo(IngredientType.Pigment, 1.096, ColorGroup.Yellow, Availability.Open, 18, false, 0, 0, 0, 0, 1, "Yellow orange transparent"));
			UpdateIngredient("KV2340", new IngredientInfo(IngredientType.Pigment, 1.891, ColorGroup.Yellow, Availability.Open, 19, false, 0, 0, 0, 0, 1, "Bright yellow"));
			UpdateIngredient("KV2322", new IngredientInfo(IngredientType.Pigment, 1.5, ColorGroup.Yellow, Availability.Open, 21, false, 0, 0, 0, 0, 1, "Yellow oxide"));
			UpdateIngredient("KV3369", new IngredientInfo(IngredientType.Pigment, 1.044, ColorGroup.Magenta, Availability.Open, 22, false, 0, 0, 0, 0, 2, "Violet red transparent"));
			// KV7038 begins a group of transparent pigments placed in ColorGroup.All rather than a
			// single colour: KV7038, KV7014, KV8111, KV8166, KV8167, KV8095, KV8145, 5U487 and
			// 5XJ33, plus KV8133 further down.
			UpdateIngredient("KV7038", new IngredientInfo(IngredientType.Pigment, 1.096, ColorGroup.All, Availability.Open, 23, false, 0, 0, 0, 0, 1, "Green transparent"));
			UpdateIngredient("KV7014", new IngredientInfo(IngredientType.Pigment, 1.018, ColorGroup.All, Availability.Open, 24, false, 0, 0, 0, 0, 1, "Dark green transparent"));
			UpdateIngredient("KV8111", new IngredientInfo(IngredientType.Pigment, 1.008, ColorGroup.All, Availability.Open, 25, false, 0, 0, 0, 0, 1, "Blue green transparent"));
			UpdateIngredient("KV8166", new IngredientInfo(IngredientType.Pigment, 1.001, ColorGroup.All, Availability.Open, 26, false, 0, 0, 0, 0, 1, "Blue transparent"));
			UpdateIngredient("KV8167", new IngredientInfo(IngredientType.Pigment, 0.999, ColorGroup.All, Availability.Open, 27, false, 0, 0, 0, 0, 1, "Bright blue transparent"));
			UpdateIngredient("KV8095", new IngredientInfo(IngredientType.Pigment, 0.991, ColorGroup.All, Availability.Open, 28, false, 0, 0, 0, 0, 2, "Blue violet transparent"));
			UpdateIngredient("KV8145", new IngredientInfo(IngredientType.Pigment, 1.032, ColorGroup.All, Availability.Open, 30, false, 0, 0, 0, 0, 1, "Bright maroon transparent"));
			UpdateIngredient("5U487", new IngredientInfo(IngredientType.Pigment, 0.937, ColorGroup.All, Availability.Open, 31, false, 0, 0, 0, 0, 2, "Blue violet transparent"));
			UpdateIngredient("5XJ33", new IngredientInfo(IngredientType.Pigment, 1.014, ColorGroup.All, Availability.Open, 32, false, 0, 0, 0, 0, 1, "Blue transparent"));
			UpdateIngredient("KV9442", new IngredientInfo(IngredientType.Special, 1.152, ColorGroup.Unknown, Availability.Open, 33, false, 0, 0, 0, 0, 1, "Metallic fine"));
			UpdateIngredient("KV9462", new IngredientInfo(IngredientType.Special, 1.169, ColorGroup.Unknown, Availability.Open, 34, false, 0, 0, 0, 0, 1, "Sparkling metallic fine"));
			// KV9435 and KV9436 have the same type, the same second argument (1.161) and the same
			// description. They differ only in code and fifth argument (35 and 36), and both are
			// in the SSM subsets.
			UpdateIngredient("KV9435", new IngredientInfo(IngredientType.Special, 1.161, ColorGroup.Unknown, Availability.Open, 35, false, 0, 0, 0, 0, 1, "Sparkling metallic medium coarse"));
			UpdateIngredient("KV9436", new IngredientInfo(IngredientType.Special, 1.161, ColorGroup.Unknown, Availability.Open, 36, false, 0, 0, 0, 0, 1, "Sparkling metallic medium coarse"));
			UpdateIngredient("KV9432", new IngredientInfo(IngredientType.Special, 1.176, ColorGroup.Unknown, Availability.Open, 38, false, 0, 0, 0, 0, 1, "Metallic very coarse"));
			UpdateIngredient("KV9434", new IngredientInfo(IngredientType.Special, 1.161, ColorGroup.Unknown, Availability.Open, 39, false, 0, 0, 0, 0, 1, "Sparkling metallic coarse"));
			UpdateIngredient("KV9438", new IngredientInfo(IngredientType.Special, 1.169, ColorGroup.Unknown, Availability.Open, 40, false, 0, 0, 0, 0, 1, "Sparkling metallic medium coarse"));
			UpdateIngredient("KV9439", new IngredientInfo(IngredientType.Special, 1.161, ColorGroup.Unknown, Availability.Open, 41, false, 0, 0, 0, 0, 2, "Sparkling metallic fine"));
			UpdateIngredient("KV9430", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.204, ColorGroup.Unknown, Availability.Open, 42, false, 0, 0, 0, 0, 1, "White pearl coarse"));
			UpdateIngredient("KV9468", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.215, ColorGroup.Unknown, Availability.Open, 43, false, 0, 0, 0, 0, 1, "White pearl extra fine"));
			UpdateIngredient("KV9474", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.215, ColorGroup.Unknown, Availability.Open, 44, false, 0, 0, 0, 0, 1, "White pearl fine"));
			UpdateIngredient("KV9481", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.225, ColorGroup.Unknown, Availability.Open, 45, false, 0, 0, 0, 0, 1, "Red pearl medium coarse"));
			UpdateIngredient("KV9454", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.217, ColorGroup.Unknown, Availability.Open, 46, false, 0, 0, 0, 0, 1, "Copper red pearl coarse"));
			UpdateIngredient("KV9467", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.219, ColorGroup.Unknown, Availability.Open, 47, false, 0, 0, 0, 0, 1, "Red violet pearl"));
			UpdateIngredient("KV9441", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.254, ColorGroup.Unknown, Availability.Open, 48, false, 0, 0, 0, 0, 1, "Bronze pearl coarse"));
			// KV9424, KV9457 and KV9429 are the only entries with 3 just before the description.
			// All three are pearl types, and all three are in SSM 331 and SSM merged.
			UpdateIngredient("KV9424", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.245, ColorGroup.Unknown, Availability.Open, 49, false, 0, 0, 0, 0, 3, "Red effect transparent"));
			UpdateIngredient("KV9450", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.214, ColorGroup.Unknown, Availability.Open, 53, false, 0, 0, 0, 0, 1, "Blue green pearl"));
			UpdateIngredient("KV9422", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.221, ColorGroup.Unknown, Availability.Open, 55, false, 0, 0, 0, 0, 1, "Blue pearl coarse"));
			UpdateIngredient("KV9492", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.221, ColorGroup.Unknown, Availability.Open, 57, false, 0, 0, 0, 0, 1, "Blue pearl fine"));
			UpdateIngredient("KV9452", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.215, ColorGroup.Unknown, Availability.Open, 58, false, 0, 0, 0, 0, 1, "Violet pearl"));
			UpdateIngredient("KV9433", new IngredientInfo(IngredientType.Special, 1.15, ColorGroup.Unknown, Availability.Open, 61, false, 0, 0, 0, 0, 1, "Metallic coarse"));
			UpdateIngredient("5XA25", new IngredientInfo(IngredientType.Pigment, 1.019, ColorGroup.Red, Availability.Open, 62, false, 0, 0, 0, 0, 1, "Brown red oxide transparent"));
			UpdateIngredient("KV3500", new IngredientInfo(IngredientType.Pigment, 1.083, ColorGroup.Red, Availability.Open, 63, false, 0, 0, 0, 0, 1, "Brilliant red"));
			// S2321, and S2311 on the next line, are the only entries with 0.75 just before the
			// description instead of a whole number. S2321 is in both SSM subsets; S2311 is in
			// none.
			UpdateIngredient("S2321", new IngredientInfo(IngredientType.GlossBlend, 1.025, ColorGroup.PclChemistry, Availability.Open, 65, false, 0, 0, 0, 0, 0.75, "Gloss corrector"));
			UpdateIngredient("S2311", new IngredientInfo(IngredientType.Additive, 1.019, ColorGroup.PclChemistry, Availability.Open, 67, false, 0, 0, 0, 0, 0.75, "Clear Blend 2"));
			UpdateIngredient("KV9426", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.217, ColorGroup.Unknown, Availability.Open, 69, false, 0, 0, 0, 0, 1, "White pearl fine"));
			UpdateIngredient("KV9451", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.217, ColorGroup.Unknown, Availability.Open, 71, false, 0, 0, 0, 0, 1, "Super red pearl"));
			UpdateIngredient("KV9421", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.218, ColorGroup.Unknown, Availability.Open, 72, false, 0, 0, 0, 0, 1, "Gold pearl"));
			UpdateIngredient("KV9449", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.225, ColorGroup.Unknown, Availability.Open, 73, false, 0, 0, 0, 0, 1, "Red pearl fine"));
			UpdateIngredient("KV9457", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.24, ColorGroup.Unknown, Availability.Open, 74, false, 0, 0, 0, 0, 3, "Blue effect transparent"));
			// KV1113 is the code that the constructor's tvoc and mf Limits name as a string. A
			// change of this code must also be made in both of those Add calls.
			UpdateIngredient("KV1113", new IngredientInfo(IngredientType.Pigment, 1.431, ColorGroup.White, Availability.Open, 75, false, 0, 0, 0, 0, 1, "White transparent"));
			UpdateIngredient("KV9429", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.243, ColorGroup.Unknown, Availability.Open, 77, false, 0, 0, 0, 0, 3, "Xirallic Crystal Silver"));
			UpdateIngredient("KV8133", new IngredientInfo(IngredientType.Pigment, 1.018, ColorGroup.All, Availability.Open, 78, false, 0, 0, 0, 0, 1, "Bright violet transparent"));
			UpdateIngredient("KV9440", new IngredientInfo(IngredientType.Special, 1.171, ColorGroup.Unknown, Availability.Open, 79, false, 0, 0, 0, 0, 1, "Metallic tufflake fine"));
			UpdateIngredient("KV9445", new IngredientInfo(IngredientType.Special, 1.177, ColorGroup.Unknown, Availability.Open, 80, false, 0, 0, 0, 0, 1, "Metallic tufflake coarse"));
			UpdateIngredient("KV9463", new IngredientInfo(IngredientType.Special, 1.176, ColorGroup.Unknown, Availability.Open, 81, false, 0, 0, 0, 0, 1, "Metalic tufflake medium coarse"));
			// CONV appears in every 331 subset below, in both the KM and SSM lists.
			UpdateIngredient("CONV", new IngredientInfo(IngredientType.Binder, 5, ColorGroup.PclChemistry, Availability.Open, 82, false, 0, 1, 0, 0, 1, "Not known yet"));
			// Of KV2391 and the pigments after it through KV8168D, only KV4085 and KV8168D appear
			// in subsets.
			UpdateIngredient("KV2391", new IngredientInfo(IngredientType.Pigment, 1.108, ColorGroup.Yellow, Availability.Open, 83, false, 0, 0, 0, 0, 1, "Bayfast Yellow"));
			// KV2395 starts a stretch where many descriptions are empty. These entries differ only
			// by code, fifth argument and the other numbers.
			UpdateIngredient("KV2395", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Yellow, Availability.Open, 84, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV3495", new IngredientInfo(IngredientType.Pigment, 1.072, ColorGroup.Red, Availability.Open, 85, false, 0, 0, 0, 0, 1, ""));
			// KV4085 is a member of all four 331 subsets.
			UpdateIngredient("KV4085", new IngredientInfo(IngredientType.Pigment, 1.101, ColorGroup.Black, Availability.Open, 86, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV8137", new IngredientInfo(IngredientType.Pigment, 1.045, ColorGroup.Blue, Availability.Open, 87, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV8168D", new IngredientInfo(IngredientType.Pigment, 0.979, ColorGroup.Magenta, Availability.Open, 88, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9423", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.253, ColorGroup.Unknown, Availability.Open, 89, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9427", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.247, ColorGroup.Unknown, Availability.Open, 90, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9428", new IngredientInfo(IngredientType.Special, 1.159, ColorGroup.Unknown, Availability.Open, 91, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9443", new IngredientInfo(IngredientType.Special, 1.052, ColorGroup.Unknown, Availability.Open, 92, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9448", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.218, ColorGroup.Unknown, Availability.Open, 93, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9453", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.211, ColorGroup.Unknown, Availability.Open, 94, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9458", new IngredientInfo(IngredientType.Special, 1.165, ColorGroup.Unknown, Availability.Open, 95, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9460", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.237, ColorGroup.Unknown, Availability.Open, 96, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9469", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.257, ColorGroup.Unknown, Availability.Open, 97, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9475", new IngredientInfo(IngredientType.Special, 1.157, ColorGroup.Unknown, Availability.Open, 98, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9476", new IngredientInfo(IngredientType.Special, 1.156, ColorGroup.Unknown, Availability.Open, 99, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9482", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.265, ColorGroup.Unknown, Availability.Open, 100, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9483", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.231, ColorGroup.Unknown, Availability.Open, 101, false, 0, 0, 0, 0, 1, "Xirallic Stellar Green"));
			UpdateIngredient("KV9484", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.242, ColorGroup.Unknown, Availability.Open, 102, false, 0, 0, 0, 0, 1, "Xirallic Sunbeam Gold"));
			// KV9485, KV9501 and KV9504 have a second argument of exactly 1. The other pearl
			// entries in this run lie between 1.104 and 1.265.
			UpdateIngredient("KV9485", new IngredientInfo(IngredientType.PearlAndColorPearl, 1, ColorGroup.Unknown, Availability.Open, 103, false, 0, 0, 0, 0, 1, "Xirallic Radiant Red"));
			UpdateIngredient("KV9489", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.221, ColorGroup.Unknown, Availability.Open, 104, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9490", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.217, ColorGroup.Unknown, Availability.Open, 105, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9491", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.104, ColorGroup.Unknown, Availability.Open, 106, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9494", new IngredientInfo(IngredientType.PearlAndColorPearl, 1.221, ColorGroup.Unknown, Availability.Open, 107, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9501", new IngredientInfo(IngredientType.PearlAndColorPearl, 1, ColorGroup.Unknown, Availability.Open, 108, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KV9504", new IngredientInfo(IngredientType.PearlAndColorPearl, 1, ColorGroup.Unknown, Availability.Open, 109, false, 0, 0, 0, 0, 1, "Xirallic Fireside Copper"));
			// Z5447, 5U489 and 5XJ48 are Magenta pigments with second argument 1, and only 5XJ48
			// appears in subsets (all four 331 lists). The fifth argument skips 110 here, going
			// from 109 to 111; 110 belongs to 5XN58.
			UpdateIngredient("Z5447", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Magenta, Availability.Open, 111, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("5U489", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Magenta, Availability.Open, 112, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("5XJ48", new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Magenta, Availability.Open, 113, false, 0, 0, 0, 0, 1, "Violet CAB Paste"));
			// KH3215 and KH3215H have the same density and description but keep separate codes,
			// and the merged subsets list both of them.
			UpdateIngredient("KH3215", new IngredientInfo(IngredientType.Pigment, 1.674, ColorGroup.Red, Availability.Open, 123, false, 0, 0, 0, 0, 1, "Red oxide"));
			// KH3216H, KH8079H, KH8081H and KH8087 are the four codes marked Bluebase in both
			// merged subsets, and both 131 subsets list them as well.
			UpdateIngredient("KH3216H", new IngredientInfo(IngredientType.Pigment, 1.025, ColorGroup.Red, Availability.Open, 125, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KH8079H", new IngredientInfo(IngredientType.Pigment, 0.987, ColorGroup.Blue, Availability.Open, 143, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KH8081", new IngredientInfo(IngredientType.Pigment, 0.988, ColorGroup.Blue, Availability.Open, 144, false, 0, 0, 0, 0, 1, ""));
			UpdateIngredient("KH8081H", new IngredientInfo(IngredientType.Pigment, 0.988, ColorGroup.Blue, Availability.Open, 145, false, 0, 0, 0, 0, 1, ""));
			// KH8087 is the last entry. It has the same second argument, 0.971, as KH8087H from
			// the AddIngredient run, but the two are separate keys with fifth arguments 146 and
			// 29688.
			UpdateIngredient("KH8087", new IngredientInfo(IngredientType.Pigment, 0.971, ColorGroup.Blue, Availability.Open, 146, false, 0, 0, 0, 0, 1, ""));
		}

		/// <summary>
		/// The last two arguments of each subset are the same pair per group: 5XK71 and KV1348 for
		/// the 331 subsets, and KH4051H and KH1324H for the 131 subsets. In InitializeIngredients
		/// these entries are set up with the Black and White colour groups respectively.
		/// </summary>
		protected override void InitializeSubsets()
		{
			// Six subsets are defined: a KM and an SSM version each of the 331 list, the merged
			// list and the 131 list. Each call passes a name, the member codes, a model from
			// JALRILIX.Common.PhysicalModel through the using alias, and two registered codes. 'KM
			// Merged' and 'SSM merged' differ in capitalisation, so code that refers to them by
			// name must use each spelling as it stands. Every listed member is a code registered
			// through UpdateIngredient; only the 131 pair KH4051H and KH1324H comes from
			// AddIngredient.
			DefineSubset("KM 331", new string[]
				{ // KM331: list of toners in calibration material
					"KV1348", "5XK66", "5XK71", "5XA27", "KV2272", "KV2340", "KV2322", "KV3369", "KV7038", "KV7014", "KV8111",
					"KV8166", "KV8167", "KV8095", "KV8145", "5U487", "5XJ33", "5XA25", "KV3500", "KV8133", "5U488", "5XJ68",
					"KV3377", "5XA28", "KV6008", "KV4085", "KV8168D", "5XJ48", "CONV"
				}, PhysicalModel.KM, "5XK71", "KV1348");
			// Contains the whole KM 331 list, plus KH3215H and KH588H, the Bluebase KH toners and
			// the Variant entries. The two lists must be kept in step when either one changes.
			DefineSubset("KM Merged", new string[]
				{ // KM331: list of toners in calibration material
					"KV1348", "5XK66", "5XK71", "5XA27", "KV2272", "KV2340", "KV2322", "KV3369", "KV7038", "KV7014", "KV8111",
					"KV8166", "KV8167", "KV8095", "KV8145", "5U487", "5XJ33", "5XA25", "KV3500", "KV8133", "5U488", "5XJ68",
					"KH3215H", "KV3377", "5XA28", "KV6008", "KH588H", "KV4085", "KV8168D", "5XJ48",
					"KH3216H" , "KH8079H" , "KH8081H" , "KH8087" , // Bluebase
					"CONV",  "KH3215", "KH8081", // Variant
				}, PhysicalModel.KM, "5XK71", "KV1348");

			// The SSM list adds effect pigments, pearls and S2321 to the plain toners of KM 331.
			DefineSubset("SSM 331", new string[]
				{
					"KV1348", "5XK66", "5XK71", "5XA27", "KV2272", "KV2340", "KV2322", "KV3369", "KV7038", "KV7014", "KV8111",
					"KV8166", "KV8167", "KV8095", "KV8145", "5U487",
					"5XJ33", "KV9442", "KV9462", "KV9435", "KV9436", "KV9432", "KV9434", "KV9438", "KV9439", "KV9430", "KV9468",
					"KV9474", "KV9481", "KV9454", "KV9467", "KV9441", "KV9424", "KV9450", "KV9422", "KV9452", "KV9433", "5XA25",
					"KV9426", "KV9451", "KV9421", "KV9449", "KV9457", "KV1113", "KV9429", "KV8133", "KV9445", "KV9463", "5U488",
					"5XJ68", "KV3377", "5XA28", "KV6008", "KV4085", "KV8168D", "KV9428", "KV9448", "KV9483", "KV9484",
					"KV9494", "KV9504", "5XJ48",
					"KV9492", "S2321", "KV9440",
					"CONV",
				}, PhysicalModel.SSM, "5XK71", "KV1348");
			// Contains the whole SSM 331 list, plus the same KH toners that KM Merged adds.
			DefineSubset("SSM merged", new string[]
				{
					"KV1348", "5XK66", "5XK71", "5XA27", "KV2272", "KV2340", "KV2322", "KV3369", "KV7038", "KV7014", "KV8111",
					"KV8166", "KV8167", "KV8095", "KV8145", "5U487",
					"5XJ33", "KV9442", "KV9462", "KV9435", "KV9436", "KV9432", "KV9434", "KV9438", "KV9439", "KV9430", "KV9468",
					"KV9474", "KV9481", "KV9454", "KV9467", "KV9441", "KV9424", "KV9450", "KV9422", "KV9452", "KV9433", "5XA25",
					"KV9426", "KV9451", "KV9421", "KV9449", "KV9457", "KV1113", "KV9429", "KV8133", "KV9445", "KV9463", "5U488",
					"5XJ68", "KH3215H", "KV3377", "5XA28", "KV6008", "KH588H", "KV4085", "KV8168D", "KV9428", "KV9448", "KV9483", "KV9484",
					"KV9494", "KV9504", "5XJ48",
					"KH3216H" , "KH8079H" , "KH8081H" , "KH8087" , // Bluebase
					"KV9492", "S2321", "KV9440",
					"CONV",  "KH3215", "KH8081", // Variant
				}, PhysicalModel.SSM, "5XK71", "KV1348");
			#region 131
			// Holds exactly the KH entries that the merged subsets add, paired with the 131 black
			// and white entries named below.
			DefineSubset("KM 131", new string[]
				{
					"KH3215H", "KH588H", "KH3216H", "KH8079H", "KH8081H", "KH8087", "KH3215", "KH8081"
				}, PhysicalModel.KM, "KH4051H", "KH1324H");

			// Holds the same eight codes as KM 131, but for the SSM model, so the two lists must
			// stay identical.
			DefineSubset("SSM 131", new string[]
				{
					"KH3215H", "KH588H", "KH3216H", "KH8079H", "KH8081H", "KH8087", "KH3215", "KH8081"
				}, PhysicalModel.SSM, "KH4051H", "KH1324H");
			#endregion
		}
		#endregion
	}
}
