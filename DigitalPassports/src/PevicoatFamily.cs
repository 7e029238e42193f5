/*
 * Defines product family 1406, "Pevicoat Family", for the formulation types in JALRILIX.Common. A
 * static constructor loads the embedded resource "1406.product" once, rearranges its bytes and
 * keeps them in a static buffer. Each instance wraps that buffer in a DecodeContext for the
 * ProductFamily base, registers a formulation-settings service and sets two groups of gram ratio
 * limits for four pigments. The overrides InitializeIngredients and InitializeSubsets fill the
 * ingredient table and the named subsets through base-class calls keyed by ingredient code
 * strings. The nested Toners class holds the same codes as constants, so a code must be spelled
 * identically everywhere it appears.
 */
using System;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using System.Reflection;
using System.IO;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	using System.Runtime.InteropServices;
	/// <summary>
	/// Keeps the type out of COM even if the assembly is COM-visible; the class is sealed and its
	/// constructor internal, so only this assembly can create instances.
	/// </summary>
	[ComVisible ( false )]
	public sealed class PevicoatFamily : ProductFamily
	{
		#region ProductStream
		/// <summary>
		/// Product data read from the embedded resource, filled once by the static constructor;
		/// every instance decodes from this same array.
		/// </summary>
		private static readonly byte[ ] ProductStream;

		/// <summary>
		/// Runs once, before the first instance is built or a static member is used, so
		/// ProductStream is ready when the instance constructor hands it to the base class. An
		/// exception thrown here reaches callers as a TypeInitializationException, and the type
		/// stays unusable for the rest of the process.
		/// </summary>
		static PevicoatFamily ( )
		{
			// Manifest resource names are matched exactly, so this must equal the embedded
			// resource's full name, including any namespace prefix the build gives it.
			string resourceName = "1406.product";
			using ( Stream pStream = Assembly.GetExecutingAssembly ( ).GetManifestResourceStream ( resourceName ) )
			{
				// GetManifestResourceStream returns null rather than throwing when no resource has
				// that name, hence the explicit check.
				if ( pStream == null )
				{
					throw new ProductProfileInitializationException ( string.Format ( "Cannot locate K&S data product file in assembly resource with name {0}.", resourceName ) );
				}
				// Sized to the whole resource; Stream.Length is a long and is converted to the
				// array length here.
				ProductStream = new byte[ pStream.Length ];
				pStream.Read ( ProductStream, 0, ProductStream.Length );
				// Moves every byte from index 8 onward down to index 2, in place; Array.Copy
				// handles the overlap as if it copied through a temporary buffer. Bytes 0 and 1
				// keep their read values, bytes 2 to 7 are overwritten, and the last six bytes
				// still hold what was read there. For a 20-byte resource, bytes 8..19 land at
				// 2..13 and bytes 14..19 stay as read. The base decoder receives this rearranged
				// array.
				Array.Copy ( ProductStream, 8, ProductStream, 2, ProductStream.Length - 8 );
			}
		}
		#endregion
		#region constructor
		/// <summary>
		/// Passes the family number, display name, short code and a DecodeContext over a new
		/// MemoryStream on the shared ProductStream array, so each instance has its own stream
		/// position over the same bytes.
		/// </summary>
		internal PevicoatFamily ( )
			: base ( 1406, "Pevicoat Family", "PVPF", new DecodeContext ( new MemoryStream ( ProductStream ) ) )
		{
			// Maps the IFormulationSettings service to PevicoatFamilyFormulationSettings, so
			// lookups of that interface on this family get the family-specific settings type.
			this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, PevicoatFamilyFormulationSettings> ( );
			// Only ProductProfileInitializationException is handled; any other exception from
			// building or applying the limits propagates out of the constructor.
			try
			{
				// Ratio limits in grams for four pigments, keyed by ingredient code; the codes
				// must match keys set in InitializeIngredients. Each Limit holds two values.
				Limits limitsHigh = new Limits ( Limit.RatioLimited, Model.Units.Grams )
				{
					{ "ZP26-M257", new Limit ( 0.01, 0.40 ) },
				{ "ZP26-M3C7", new Limit ( 0.15, 0.40 ) },
				{ "ZP26-M427", new Limit ( 0.01, 0.40 ) },
				{ "ZP26-M567", new Limit ( 0.01, 0.40 ) },
			};
				// Narrower counterpart of limitsHigh: for every code the first value is higher and
				// the second lower, e.g. ZP26-M257 goes from (0.01, 0.40) to (0.015, 0.35) and
				// ZP26-M3C7 from (0.15, 0.40) to (0.16, 0.35).
				Limits limitsLow = new Limits ( Limit.RatioLimited, Model.Units.Grams )
				{
					{ "ZP26-M257", new Limit ( 0.015, 0.35 ) },
				{ "ZP26-M3C7", new Limit ( 0.16, 0.35 ) },
				{ "ZP26-M427", new Limit ( 0.015, 0.35 ) },
				{ "ZP26-M567", new Limit ( 0.015, 0.35 ) },
			};
				// The high set goes first and the low set second; swapping the arguments would
				// swap the wider and narrower limits.
				this.SetBoundsForKM ( limitsHigh, limitsLow );
			}
			catch ( ProductProfileInitializationException e )
			{
				// Exceptions flagged by IsError are wrapped with the family number and abort
				// construction; any other ProductProfileInitializationException is swallowed and
				// construction carries on.
				if ( e.IsError )
				{
					throw new Exception ( string.Format ( "Initialization error occurred for family {0}.", e.FamilyNumber ), e );
				}
			}
		}
		#endregion
		#region InitializeIngredients
		/// <summary>
		/// Registers this family's ingredients through the base class, AddIngredient for the
		/// converter, binder and intermediate codes and UpdateIngredient for pigments, metals and
		/// the remaining codes. Each IngredientInfo carries the ingredient type, a numeric value,
		/// color group, availability, an integer identifier, further flags and numbers, and a
		/// description.
		/// </summary>
		protected override void InitializeIngredients ( )
		{
			// Converter entries share ColorGroup.Binder_Fixer, Availability.Regular and the same
			// trailing numbers; they differ only in code, first numeric value, identifier and
			// description.
			this.AddIngredient ( "ZM26-8031", new IngredientInfo ( IngredientType.Solid, 1.05, ColorGroup.Binder_Fixer, Availability.Regular, 11303, false, 0, 1, 0, 0, 0, "Convertor" ) );
			this.AddIngredient ( "ZM26-2031", new IngredientInfo ( IngredientType.Solid, 1.06, ColorGroup.Binder_Fixer, Availability.Regular, 11304, false, 0, 1, 0, 0, 0, "Converter" ) );
			this.AddIngredient ( "ZM26-8033", new IngredientInfo ( IngredientType.Solid, 1.03, ColorGroup.Binder_Fixer, Availability.Regular, 11305, false, 0, 1, 0, 0, 0, "Convertor" ) );
			this.AddIngredient ( "ZM26-2033", new IngredientInfo ( IngredientType.Solid, 1.03, ColorGroup.Binder_Fixer, Availability.Regular, 11306, false, 0, 1, 0, 0, 0, "Convertor" ) );
			this.AddIngredient ( "ZM26-2034", new IngredientInfo ( IngredientType.Solid, 1.05, ColorGroup.Binder_Fixer, Availability.Regular, 11307, false, 0, 1, 0, 0, 0, "Convertor" ) );
			this.AddIngredient ( "ZM42-8044", new IngredientInfo ( IngredientType.Solid, 1.05, ColorGroup.Binder_Fixer, Availability.Regular, 11308, false, 0, 1, 0, 0, 0, "Convertor" ) );
			this.AddIngredient ( "ZM42-2044", new IngredientInfo ( IngredientType.Solid, 1.07, ColorGroup.Binder_Fixer, Availability.Regular, 11309, false, 0, 1, 0, 0, 0, "Converter" ) );
			this.AddIngredient ( "ZM26-1100", new IngredientInfo ( IngredientType.Solid, 1.08, ColorGroup.Binder_Fixer, Availability.Regular, 11310, false, 0, 1, 0, 0, 0, "Convertor" ) );
			this.AddIngredient ( "ZM26-1102", new IngredientInfo ( IngredientType.Solid, 1.10, ColorGroup.Binder_Fixer, Availability.Regular, 11311, false, 0, 1, 0, 0, 0, "Convertor" ) );
			this.AddIngredient ( "ZM26-1104", new IngredientInfo ( IngredientType.Solid, 1.11, ColorGroup.Binder_Fixer, Availability.Regular, 11313, false, 0, 1, 0, 0, 0, "Convertor" ) );
			this.AddIngredient ( "ZM42-4678", new IngredientInfo ( IngredientType.Solid, 1.06, ColorGroup.Binder_Fixer, Availability.Regular, 11314, false, 0, 1, 0, 0, 0, "Convertor" ) );
			this.AddIngredient ( "ZM42-201E", new IngredientInfo ( IngredientType.Solid, 1.018, ColorGroup.Binder_Fixer, Availability.Regular, 11315, false, 0, 1, 0, 0, 0, "Convertor" ) );
			this.AddIngredient ( "ZM42-202E", new IngredientInfo ( IngredientType.Solid, 1.039, ColorGroup.Binder_Fixer, Availability.Regular, 11316, false, 0, 1, 0, 0, 0, "Convertor" ) );
			this.AddIngredient ( "ZM42-203E", new IngredientInfo ( IngredientType.Solid, 1.02, ColorGroup.Binder_Fixer, Availability.Regular, 11317, false, 0, 1, 0, 0, 0, "Convertor" ) );

			// Binder and intermediate entries; unlike the converters their last numeric value
			// varies, for example 3.71 for P-74184 and 2.47 for P-74044 Mat Paste, whose key
			// contains spaces and must be used verbatim.
			this.AddIngredient ( "P-74183", new IngredientInfo ( IngredientType.Solid, 1f, ColorGroup.Binder_Fixer, Availability.Regular, 30284, false, 0, 0, 0, 0, 1, "Binder for PE732 solid colors" ) );
			this.AddIngredient ( "P-74197", new IngredientInfo ( IngredientType.Solid, 1f, ColorGroup.Binder_Fixer, Availability.Regular, 30285, false, 0, 0, 0, 0, 1, "Binder for PE732 effect colors" ) );
			this.AddIngredient ( "P-74184", new IngredientInfo ( IngredientType.Solid, 1f, ColorGroup.Binder_Fixer, Availability.Regular, 34292, false, 0, 0, 0, 0, 3.71, "Intermediate for PU544" ) );
			this.AddIngredient ( "P-74063", new IngredientInfo ( IngredientType.Solid, 1f, ColorGroup.Binder_Fixer, Availability.Regular, 34293, false, 0, 1, 0, 0, 4.46, "Intermediate for PU534" ) );
			this.AddIngredient ( "P-74174", new IngredientInfo ( IngredientType.Solid, 1f, ColorGroup.Binder_Fixer, Availability.Regular, 34511, false, 0, 0, 0, 0, 1, "Intermediate for PU747" ) );
			this.AddIngredient ( "P-74386", new IngredientInfo ( IngredientType.Solid, 1.047, ColorGroup.Binder_Fixer, Availability.Regular, 42999, false, 0, 1, 0, 0, 0, "Intermediate for PE724 solid" ) );
			this.AddIngredient ( "P-74387", new IngredientInfo ( IngredientType.Solid, 1.059, ColorGroup.Binder_Fixer, Availability.Regular, 43000, false, 0, 1, 0, 0, 0, "Intermediate for PE724 metallic" ) );
			this.AddIngredient ( "P-74044 Mat Paste", new IngredientInfo ( IngredientType.Solid, 1.071, ColorGroup.Binder_Fixer, Availability.Regular, 43079, false, 0, 0, 0, 0, 2.47, "Syloid MX 105 15% Paste" ) );

			// Pigment entries; the color groups set here make ZP26-M044 White and ZP26-M970 Black,
			// the two reference codes passed to most subsets below.
			this.UpdateIngredient ( "ZP26-M044", new IngredientInfo ( IngredientType.Pigment, 2.05, ColorGroup.White, Availability.Regular, 11282, false, 0, 1, 0, 0, 3.05, "TITAN RUTIL R-706" ) );
			this.UpdateIngredient ( "ZP26-M101", new IngredientInfo ( IngredientType.Pigment, 1.11, ColorGroup.Yellow, Availability.Regular, 11283, false, 0, 1, 0, 0, 20.91, "NOVOPERM GELB 5 GD7" ) );
			this.UpdateIngredient ( "ZP26-M148", new IngredientInfo ( IngredientType.Pigment, 1.8, ColorGroup.Yellow, Availability.Regular, 11284, false, 0, 1, 0, 0, 13.57, "SICOPAL-GELB L 1100" ) );
			this.UpdateIngredient ( "ZP26-M149", new IngredientInfo ( IngredientType.Pigment, 1.16, ColorGroup.Yellow, Availability.Regular, 11285, false, 0, 1, 0, 0, 10.44, "PIGMENT YELLOW 139 TCY 13902" ) );
			this.UpdateIngredient ( "ZP26-M158", new IngredientInfo ( IngredientType.Pigment, 1.4, ColorGroup.Yellow, Availability.Regular, 11286, false, 0, 1, 0, 0, 4.02, "COLORTHERM YELLOW 10" ) );
			this.UpdateIngredient ( "ZP26-M199", new IngredientInfo ( IngredientType.Pigment, 1.68, ColorGroup.Yellow, Availability.Regular, 11287, false, 0, 1, 0, 0, 6.73, "SICOTAN-GELB L 1010" ) );
			this.UpdateIngredient ( "ZP26-M257", new IngredientInfo ( IngredientType.Pigment, 1.05, ColorGroup.Orange, Availability.Regular, 11288, false, 0, 1, 0, 0, 14.08, "HOSTAPERM-ORANGE GR/M" ) );
			this.UpdateIngredient ( "ZP26-M306", new IngredientInfo ( IngredientType.Pigment, 1.35, ColorGroup.Red, Availability.Regular, 11289, false, 0, 1, 0, 0, 3.51, "BAYFERROX 130BM" ) );
			this.UpdateIngredient ( "ZP26-M332", new IngredientInfo ( IngredientType.Pigment, 1.06, ColorGroup.Red, Availability.Regular, 11290, false, 0, 1, 0, 0, 10.49, "QUINDO MAGENTA 202 228-6853" ) );
			this.UpdateIngredient ( "ZP26-M342", new IngredientInfo ( IngredientType.Pigment, 1.06, ColorGroup.Red, Availability.Regular, 11291, false, 0, 1, 0, 0, 20.93, "PALIOGEN-ROT L 3910 HD" ) );
			this.UpdateIngredient ( "ZP26-M3C7", new IngredientInfo ( IngredientType.Pigment, 1.27, ColorGroup.Red, Availability.Regular, 11292, false, 0, 1, 0, 0, 9.79, "Tico Red 645" ) );
			this.UpdateIngredient ( "ZP26-M427", new IngredientInfo ( IngredientType.Pigment, 1.03, ColorGroup.Violet, Availability.Regular, 11293, false, 0, 1, 0, 0, 10.19, "HOSTAPERM-VIOLETT RL SP." ) );
			this.UpdateIngredient ( "ZP26-M553", new IngredientInfo ( IngredientType.Pigment, 1.05, ColorGroup.Blue, Availability.Regular, 11294, false, 0, 1, 0, 0, 7.07, "HELIOGEN-BLAU L 6989 F" ) );
			this.UpdateIngredient ( "ZP26-M567", new IngredientInfo ( IngredientType.Pigment, 1.07, ColorGroup.Blue, Availability.Regular, 11295, false, 0, 1, 0, 0, 9.46, "HELIOGEN-BLAU L 6700 F" ) );
			this.UpdateIngredient ( "ZP26-M584", new IngredientInfo ( IngredientType.Pigment, 1.57, ColorGroup.Blue, Availability.Regular, 11296, false, 0, 1, 0, 0, 21.73, "SICOPAL-BLAU K 7210" ) );
			this.UpdateIngredient ( "ZP26-M618", new IngredientInfo ( IngredientType.Pigment, 1.13, ColorGroup.Green, Availability.Regular, 11297, false, 0, 1, 0, 0, 6.69, "HELIOGEN-GRUEN L 8730" ) );
			this.UpdateIngredient ( "ZP26-M620", new IngredientInfo ( IngredientType.Pigment, 1.51, ColorGroup.Green, Availability.Regular, 11298, false, 0, 1, 0, 0, 7.52, "CHROME OXIDE GREEN GN-M GRANEL" ) );
			this.UpdateIngredient ( "ZP26-M970", new IngredientInfo ( IngredientType.Pigment, 1.30, ColorGroup.Black, Availability.Regular, 11299, false, 0, 1, 0, 0, 9.18, "T-SHADE-SCHWARZ 00-6770" ) );
			this.UpdateIngredient ( "ZP26-M994", new IngredientInfo ( IngredientType.Pigment, 1.06, ColorGroup.Black, Availability.Regular, 11300, false, 0, 1, 0, 0, 4.69, "RUSS FARB-FW 200" ) );
			// These two converter codes go through UpdateIngredient, unlike the converters above;
			// ZM26-8032 is also a member of several subsets.
			this.UpdateIngredient ( "ZM26-8032", new IngredientInfo ( IngredientType.Solid, 1.04, ColorGroup.Binder_Fixer, Availability.Regular, 11301, false, 0, 1, 0, 0, 0, "Convertor" ) );
			this.UpdateIngredient ( "ZM26-2032", new IngredientInfo ( IngredientType.Solid, 1.05, ColorGroup.Binder_Fixer, Availability.Regular, 11302, false, 0, 1, 0, 0, 0, "Convertor" ) );
			this.UpdateIngredient ( "P-74060", new IngredientInfo ( IngredientType.Pigment, 1.396, ColorGroup.White, Availability.Regular, 11312, false, 0, 1, 0, 0, 0, "White intermediate for PE724 adn PE444" ) );
			this.UpdateIngredient ( "ZP26-S560", new IngredientInfo ( IngredientType.Pigment, 1.031, ColorGroup.Blue, Availability.Regular, 12810, false, 0, 0, 0, 0, 1, "Rolfes blue" ) );
			this.UpdateIngredient ( "ZP26-S657", new IngredientInfo ( IngredientType.Pigment, 1.024, ColorGroup.Green, Availability.Regular, 12825, false, 0, 0, 0, 0, 1, "Rolfes green" ) );
			this.UpdateIngredient ( "ZP26-S376", new IngredientInfo ( IngredientType.Pigment, 1.036, ColorGroup.Red, Availability.Regular, 12840, false, 0, 0, 0, 0, 1, "Hostaperm Red E5B" ) );

			// Two white entries, which open the All subset's list.
			this.UpdateIngredient ( "ZZ26-079H", new IngredientInfo ( IngredientType.Pigment, 1.318, ColorGroup.White, Availability.Regular, 14171, false, 0, 0, 0, 0, 1, "Basic white hard" ) );
			this.UpdateIngredient ( "ZZ26-0079", new IngredientInfo ( IngredientType.Pigment, 1.317, ColorGroup.White, Availability.Regular, 14187, false, 0, 0, 0, 0, 1, "Basic white normal" ) );

			this.UpdateIngredient ( "TPE-5R119", new IngredientInfo ( IngredientType.Pigment, 1.265, ColorGroup.Red, Availability.Regular, 17923, false, 0, 0, 0, 0, 8.45, "P-72778 Sicotrans L 2915D (inorganic)" ) );
			this.UpdateIngredient ( "TPE-5R132", new IngredientInfo ( IngredientType.Pigment, 1.275, ColorGroup.Red, Availability.Regular, 17939, false, 0, 0, 0, 0, 3.39, "P-72777 Sicotrans Red L 2715D (inorganic)" ) );
			// Metal entries pass default(ColorGroup), the enum's zero value, instead of naming a
			// color group.
			this.UpdateIngredient ( "UP-93-980", new IngredientInfo ( IngredientType.Metal, 1.165, default ( ColorGroup ), Availability.Regular, 17955, false, 0, 0, 0, 0, 4.93, "Alu. Silvercoil 1070 CC" ) );
			this.UpdateIngredient ( "UP-93-989", new IngredientInfo ( IngredientType.Metal, 1.152, default ( ColorGroup ), Availability.Regular, 17971, false, 0, 0, 0, 0, 6.43, "Alu- Sparkle Silver 3166AR" ) );
			this.UpdateIngredient ( "TPE-5B409", new IngredientInfo ( IngredientType.Pigment, 1.575, ColorGroup.Blue, Availability.Regular, 24277, false, 0, 1, 0, 0, 11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)" ) );
			this.UpdateIngredient ( "UP-93-987", new IngredientInfo ( IngredientType.Metal, 1.159, default ( ColorGroup ), Availability.Regular, 24329, false, 0, 1, 0, 0, 8.44, "Alu- Alu Paste 8160 N AR" ) );
			this.UpdateIngredient ( "UP-93-501", new IngredientInfo ( IngredientType.Metal, 1.0f, default ( ColorGroup ), Availability.Regular, 24346, false, 0, 1, 0, 0, 3.85, "Stapa 777 NL" ) );
			this.UpdateIngredient ( "UP-93-502", new IngredientInfo ( IngredientType.Metal, 1.0f, default ( ColorGroup ), Availability.Regular, 24362, false, 0, 1, 0, 0, 7.12, "Stapa Metallux 212" ) );
			this.UpdateIngredient ( "UP-93-981", new IngredientInfo ( IngredientType.Metal, 1.165, default ( ColorGroup ), Availability.Regular, 24378, false, 0, 1, 0, 0, 8.54, "Alu. Silvercoil 3400 CC" ) );
			this.UpdateIngredient ( "UP-93-978", new IngredientInfo ( IngredientType.Metal, 1.249, default ( ColorGroup ), Availability.Regular, 24419, false, 0, 1, 0, 0, 23.28, "Alu. Silvercoil 7800 CC" ) );
			this.UpdateIngredient ( "ZZ26-9230", new IngredientInfo ( IngredientType.Metal, 1f, default ( ColorGroup ), Availability.Regular, 28369, false, 0, 0, 0, 0, 1, "ALU STAPA 678" ) );
			this.UpdateIngredient ( "ZZ26-9017", new IngredientInfo ( IngredientType.Metal, 1f, default ( ColorGroup ), Availability.Regular, 28385, false, 0, 0, 0, 0, 1, "Alpate 8160" ) );
			this.UpdateIngredient ( "ZZ26-9240", new IngredientInfo ( IngredientType.Metal, 1f, default ( ColorGroup ), Availability.Regular, 28401, false, 0, 0, 0, 0, 1, "ALU STAPA 2192" ) );
			this.UpdateIngredient ( "ZZ26-9080", new IngredientInfo ( IngredientType.Metal, 1f, default ( ColorGroup ), Availability.Regular, 28417, false, 0, 0, 0, 0, 1, "ALU STAPA R-187" ) );
			this.UpdateIngredient ( "ZZ26-9220", new IngredientInfo ( IngredientType.Metal, 1f, default ( ColorGroup ), Availability.Regular, 28433, false, 0, 0, 0, 0, 1, "ALU STAPA 216" ) );
			this.UpdateIngredient ( "ZZ26-9210", new IngredientInfo ( IngredientType.Metal, 1f, default ( ColorGroup ), Availability.Regular, 28449, false, 0, 0, 0, 0, 1, "ALU STAPA 212" ) );
			this.UpdateIngredient ( "ZP26-M5S036", new IngredientInfo ( IngredientType.Pigment, 1.04, ColorGroup.Orange, Availability.Regular, 30312, false, 0, 1, 0, 0, 14.08, "Orange" ) );
			// The key includes spaces and must be used verbatim, as the PU443 White subset does
			// and as Toners._P_74200PU443White spells it.
			this.UpdateIngredient ( "P-74200 PU443 White", new IngredientInfo ( IngredientType.Pigment, 1.906, ColorGroup.White, Availability.Regular, 43076, false, 0, 0, 0, 0, 2.37, "Intermediate for PU443 White" ) );
		}
		#endregion
		#region InitializeSubsets
		/// <summary>
		/// Defines named subsets with DefineSubset: a name, the ingredient codes in it, a
		/// PhysicalModel and two reference codes. By the color groups above, the first reference is
		/// the Black pigment ZP26-M970 in every subset and the second is a White-group code, or
		/// null.
		/// </summary>
		protected override void InitializeSubsets ( )
		{
			// Lists codes as string literals; each must equal a key registered in
			// InitializeIngredients.
			DefineSubset ( "SouthAfrica", new string[ ] { "ZP26-S560", "ZP26-S657", "ZP26-S376", "P-74183", "P-74184", "P-74063", "ZP26-M044", "ZP26-M101", "ZP26-M148", "ZP26-M149", "ZP26-M158", "ZP26-M199", "ZP26-M257", "ZP26-M306", "ZP26-M332", "ZP26-M342", "ZP26-M3C7", "ZP26-M427", "ZP26-M553", "ZP26-M567", "ZP26-M584", "ZP26-M618", "ZP26-M620", "ZP26-M970", "ZP26-M994", "ZM26-8032" }, PhysicalModel.Plastics, "ZP26-M970", "ZP26-M044" );
			// Uses Toners constants instead of literals; their values are the same strings, so
			// this behaves as if the literals were written here.
			DefineSubset ( "All", new[ ] { 
				Toners._ZZ26_079H,
				Toners._ZZ26_0079,
				Toners._P_74183,
				Toners._ZP26_M5S036,
				Toners._P_74184,
				Toners._P_74063,
				Toners._P_74386,
				Toners._ZP26_M044,
				Toners._ZP26_M101,
				Toners._ZP26_M148,
				Toners._ZP26_M149,
				Toners._ZP26_M158,
				Toners._ZP26_M199,
				Toners._ZP26_M257,
				Toners._ZP26_M306,
				Toners._ZP26_M332,
				Toners._ZP26_M342,
				Toners._ZP26_M3C7,
				Toners._ZP26_M427,
				Toners._ZP26_M553,
				Toners._ZP26_M567,
				Toners._ZP26_M584,
				Toners._ZP26_M618,
				Toners._ZP26_M620,
				Toners._ZP26_M970,
				Toners._ZP26_M994,
				Toners._ZM26_8032
			}, PhysicalModel.Plastics, Toners._ZP26_M970, Toners._ZP26_M044 );
			// The only subset on PhysicalModel.Studio and the only one passing null as the second
			// reference code; its list adds the TPE and UP-93 inorganic and metal codes.
			DefineSubset ( "Pevicoat SSM", new string[ ] { "TPE-5R119", "TPE-5R132", "UP-93-980", "UP-93-989", "TPE-5B409", "UP-93-987", "UP-93-501", "UP-93-502", "UP-93-981", "UP-93-978", "P-74197", "P-74184", "P-74063", "P-74387", "ZP26-M044", "ZP26-M148", "ZP26-M149", "ZP26-M158", "ZP26-M199", "ZP26-M257", "ZP26-M306", "ZP26-M332", "ZP26-M427", "ZP26-M553", "ZP26-M567", "ZP26-M618", "ZP26-M620", "ZP26-M970", "ZP26-M994", "ZM26-8032" }, PhysicalModel.Studio, "ZP26-M970", null );
			// A shorter Plastics list with the same pair of reference codes as SouthAfrica.
			DefineSubset ( "PEV low cost", new string[ ] { "P-74183", "P-74184", "P-74063", "ZP26-M044", "ZP26-M148", "ZP26-M149", "ZP26-M158", "ZP26-M306", "ZP26-M332", "ZP26-M3C7", "ZP26-M427", "ZP26-M553", "ZP26-M567", "ZP26-M618", "ZP26-M620", "ZP26-M994", "ZM26-8032" }, PhysicalModel.Plastics, "ZP26-M970", "ZP26-M044" );
			// Takes P-74060 as its white reference instead of ZP26-M044, and includes it in the
			// list.
			DefineSubset ( "PE724 White", new[ ] { 
				"ZP26-M5S036",
				"ZP26-M101",
				"ZP26-M148",
				"ZP26-M149",
				"ZP26-M158",
				"ZP26-M199",
				"ZP26-M257",
				"ZP26-M306",
				"ZP26-M332",
				"ZP26-M342",
				"ZP26-M3C7",
				"ZP26-M427",
				"ZP26-M553",
				"ZP26-M567",
				"ZP26-M584",
				"ZP26-M618",
				"ZP26-M620",
				"ZP26-M970",
				"ZP26-M994",
				"P-74060"
			}, PhysicalModel.Plastics, "ZP26-M970", "P-74060" );

			// Same pigment list as PE724 White, with P-74200 PU443 White in place of P-74060 both
			// in the list and as the white reference.
			DefineSubset ( "PU443 White", new[ ] { 
				"ZP26-M5S036",
				"P-74200 PU443 White",
				"ZP26-M101",
				"ZP26-M148",
				"ZP26-M149",
				"ZP26-M158",
				"ZP26-M199",
				"ZP26-M257",
				"ZP26-M306",
				"ZP26-M332",
				"ZP26-M342",
				"ZP26-M3C7",
				"ZP26-M427",
				"ZP26-M553",
				"ZP26-M567",
				"ZP26-M584",
				"ZP26-M618",
				"ZP26-M620",
				"ZP26-M970",
				"ZP26-M994"
			}, PhysicalModel.Plastics, "ZP26-M970", "P-74200 PU443 White" );
		}
		#endregion
		#region Toners
		/// <summary>
		/// Compile-time constants mirroring the ingredient codes, named with hyphens turned into
		/// underscores and spaces dropped; const values are inlined where used. Changing a value
		/// here does not rename the matching key in InitializeIngredients or the literals in the
		/// other subsets.
		/// </summary>
		internal static class Toners
		{
			internal const string _P_74183 = "P-74183";
			internal const string _P_74184 = "P-74184";
			internal const string _P_74063 = "P-74063";
			internal const string _P_74386 = "P-74386";
			internal const string _ZP26_M044 = "ZP26-M044";
			internal const string _ZP26_M101 = "ZP26-M101";
			internal const string _ZP26_M148 = "ZP26-M148";
			internal const string _ZP26_M149 = "ZP26-M149";
			internal const string _ZP26_M158 = "ZP26-M158";
			internal const string _ZP26_M199 = "ZP26-M199";
			internal const string _ZP26_M257 = "ZP26-M257";
			internal const string _ZP26_M306 = "ZP26-M306";
			internal const string _ZP26_M332 = "ZP26-M332";
			internal const string _ZP26_M342 = "ZP26-M342";
			internal const string _ZP26_M3C7 = "ZP26-M3C7";
			internal const string _ZP26_M427 = "ZP26-M427";
			internal const string _ZP26_M553 = "ZP26-M553";
			internal const string _ZP26_M567 = "ZP26-M567";
			internal const string _ZP26_M584 = "ZP26-M584";
			internal const string _ZP26_M5S036 = "ZP26-M5S036";
			internal const string _ZP26_M618 = "ZP26-M618";
			internal const string _ZP26_M620 = "ZP26-M620";
			internal const string _ZP26_M970 = "ZP26-M970";
			internal const string _ZP26_M994 = "ZP26-M994";
			internal const string _ZM26_8032 = "ZM26-8032";
			internal const string _TPE_5R119 = "TPE-5R119";
			internal const string _TPE_5R132 = "TPE-5R132";
			internal const string _UP_93_980 = "UP-93-980";
			internal const string _UP_93_989 = "UP-93-989";
			internal const string _P_74197 = "P-74197";
			internal const string _P_74387 = "P-74387";
			internal const string _TPE_5B409 = "TPE-5B409";
			internal const string _UP_93_987 = "UP-93-987";
			internal const string _UP_93_501 = "UP-93-501";
			internal const string _UP_93_502 = "UP-93-502";
			internal const string _UP_93_981 = "UP-93-981";
			internal const string _UP_93_978 = "UP-93-978";
			internal const string _ZZ26_9230 = "ZZ26-9230";
			internal const string _ZZ26_9017 = "ZZ26-9017";
			internal const string _ZZ26_9240 = "ZZ26-9240";
			internal const string _ZZ26_9080 = "ZZ26-9080";
			internal const string _ZZ26_9220 = "ZZ26-9220";
			internal const string _ZZ26_9210 = "ZZ26-9210";
			internal const string _ZM26_8031 = "ZM26-8031";
			internal const string _ZM26_2031 = "ZM26-2031";
			internal const string _ZM26_8033 = "ZM26-8033";
			internal const string _ZM26_2033 = "ZM26-2033";
			internal const string _ZM26_2034 = "ZM26-2034";
			internal const string _ZM42_8044 = "ZM42-8044";
			internal const string _ZM42_2044 = "ZM42-2044";
			internal const string _ZM26_1100 = "ZM26-1100";
			internal const string _ZM26_1102 = "ZM26-1102";
			internal const string _ZM26_1104 = "ZM26-1104";
			internal const string _ZM42_4678 = "ZM42-4678";
			internal const string _ZM42_201E = "ZM42-201E";
			internal const string _ZM42_202E = "ZM42-202E";
			internal const string _ZM42_203E = "ZM42-203E";
			internal const string _ZZ26_0079 = "ZZ26-0079";
			internal const string _ZZ26_079H = "ZZ26-079H";
			internal const string _ZP26_S560 = "ZP26-S560";
			internal const string _ZP26_S657 = "ZP26-S657";
			internal const string _ZP26_S376 = "ZP26-S376";
			internal const string _ZM26_2032 = "ZM26-2032";
			internal const string _P_74060 = "P-74060";
			internal const string _P_74044MatPaste = "P-74044 Mat Paste";
			internal const string _P_74200PU443White = "P-74200 PU443 White";
			internal const string _P_74174 = "P-74174";
		}
		#endregion


	}
}
