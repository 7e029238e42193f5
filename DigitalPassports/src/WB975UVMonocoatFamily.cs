/*
 * Defines one product family whose profile bytes and ingredient table are fixed in code. The
 * static constructor reads an embedded resource into a shared byte array once and rearranges that
 * array in place. Each instance then wraps a fresh MemoryStream over the array in a
 * Fractal.DecodeContext and passes it to the ProductFamily base, along with its number, name and
 * code, and registers its own formulation settings type as a service. The InitializeIngredients
 * override registers each ingredient under a code string from the nested Toners class, paired with
 * a Fractal.IngredientInfo, while the InitializeSubsets override adds nothing. Every instance
 * reads the same bytes, so the shared array must not change after the static constructor finishes.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using Fractal = SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal;

// ReSharper disable InconsistentNaming
namespace JALRILIX.Products
{
	/// <summary>
	/// <para>WB 975 UV Monocoat Family</para>
	/// <para>Product #1520</para>
	/// </summary>
	[ComVisible(false)]
	public sealed class WB975UVMonocoatFamily : ProductFamily
	{
		/// <summary>
		/// Filled once by the static constructor and then treated as read-only. Each instance wraps
		/// it in its own MemoryStream, so the bytes must not be changed after loading.
		/// </summary>
		private static readonly byte[] ProductStream;

		/// <summary>
		/// Runs once per AppDomain, before the first instance is built. It reads the embedded
		/// profile into ProductStream, which every instance then shares.
		/// </summary>
		static WB975UVMonocoatFamily()
		{
			// Resource names are case-sensitive and must match the embedded name exactly,
			// including any default-namespace prefix the build adds.
			const string resourceName = "1520.product";
			// GetExecutingAssembly returns the assembly that holds this code, so the resource has
			// to be embedded in that same assembly. The using block disposes the resource stream
			// once its bytes are copied, and the shared array keeps no link to the stream.
			using (var pStm = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				// GetManifestResourceStream returns null when no resource has this exact name.
				// This throw, like any other exception here, surfaces as a
				// TypeInitializationException the first time the type is touched, and the type
				// stays unusable for the rest of the AppDomain.
				if (pStm == null)
				{
					// The message includes the resource name so a failed lookup can be matched
					// against the names the build embedded. Because this throw happens inside a
					// static constructor, callers see a TypeInitializationException with this
					// exception as its InnerException.
					throw new ProductProfileInitializationException(
						$"Cannot locate K&S data product file in assembly resource with name {resourceName}."
					);
				}
				// The buffer is sized from the stream length, so the resource stream must support
				// Length.
				ProductStream = new byte[pStm.Length];
				// Only one Read call fills the buffer, so the shift below assumes this call
				// returned every byte.
				pStm.Read(ProductStream, 0, ProductStream.Length);
				// Shifts everything from offset 8 down to offset 2, so bytes 2 to 7 are
				// overwritten and bytes 0 and 1 stay as read. The array keeps its length, so the
				// last six bytes keep their old values. For example, with a 20-byte resource,
				// bytes 8 to 19 move to 2 to 13 and bytes 14 to 19 are left unchanged. A resource
				// shorter than 8 bytes gives a negative count, and Array.Copy throws.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}

		/// <summary>
		/// The internal constructor limits creation to this assembly. The base call gets the
		/// product number, display name, a code and a decode context over the shared profile bytes.
		/// A new MemoryStream is made for each instance, so every instance reads from position 0.
		/// </summary>
		internal WB975UVMonocoatFamily()
			: base(
				1520,
				"WB 975 UV Monocoat Family",
				"WB972UVF",
				new Fractal.DecodeContext(new System.IO.MemoryStream(ProductStream))
			)
		{
			// Registers this family's own formulation settings type under IFormulationSettings, so
			// the engine resolves settings specific to this product.
			this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, WB975UVMonocoatFamilyFormulationSettings>();
		}

		#region InitializeIngredients and Product Definitions
		/// <summary>
		/// This method is designed to hold all ingredient initialization code.  It is isolated from the main constructor for complexity management purposes.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// A single availability value is used for most entries, so changing it here changes
			// all of them at once. The entries that pass Availability.Active directly are not
			// affected by it.
			var isAvailable = Availability.Active;
			// Argument order, as used throughout: ingredient type, density, colour group,
			// availability, numeric id, flag, four numeric fields, a factor of 1, and the supplier
			// name. The numeric ids count up by one from 41548 to 41688, then restart at 42128. An
			// added entry needs an id that does not collide with any of these.
			AddIngredient(Toners._6M150, new Fractal.IngredientInfo(IngredientType.LimitedUse, 0.86, ColorGroup.MatteBase, isAvailable, 41548, false, 0, 0, 0.15d, 0, 1, "PROPYLTEX 325S"));
			// Uses the same type, colour group, second argument and numeric fields as the entry
			// above. Only the id, one higher, and the name change, so the entries from 41548 to
			// 41552 form one group at 0.86.
			AddIngredient(Toners._6M101, new Fractal.IngredientInfo(IngredientType.LimitedUse, 0.86, ColorGroup.MatteBase, isAvailable, 41549, false, 0, 0, 0.15d, 0, 1, "PROPYLTEX 270S"));
			AddIngredient(Toners._6M114, new Fractal.IngredientInfo(IngredientType.LimitedUse, 0.86, ColorGroup.MatteBase, isAvailable, 41550, false, 0, 0, 0.15d, 0, 1, "PROPYLTEX 200SF"));
			// Still in the 0.86 group; the toner codes in this group are not in sorted order, so
			// registration order does not follow the Toners constants.
			AddIngredient(Toners._6M018, new Fractal.IngredientInfo(IngredientType.LimitedUse, 0.86, ColorGroup.MatteBase, isAvailable, 41551, false, 0, 0, 0.15d, 0, 1, "PROPYLTEX 200S"));
			AddIngredient(Toners._6M017, new Fractal.IngredientInfo(IngredientType.LimitedUse, 0.86, ColorGroup.MatteBase, isAvailable, 41552, false, 0, 0, 0.15d, 0, 1, "PROPYLTEX 140S"));
			// Here the second argument changes to 1.17, and the next seven LimitedUse entries, up
			// to 41560, all share it along with the 0.15 third numeric field.
			AddIngredient(Toners._6M013, new Fractal.IngredientInfo(IngredientType.LimitedUse, 1.17, ColorGroup.MatteBase, isAvailable, 41553, false, 0, 0, 0.15d, 0, 1, "SUNPMMA-S50"));
			AddIngredient(Toners._6M188, new Fractal.IngredientInfo(IngredientType.LimitedUse, 1.17, ColorGroup.MatteBase, isAvailable, 41554, false, 0, 0, 0.15d, 0, 1, "SUNPMMA-S100"));
			AddIngredient(Toners._6M147, new Fractal.IngredientInfo(IngredientType.LimitedUse, 1.17, ColorGroup.MatteBase, isAvailable, 41555, false, 0, 0, 0.15d, 0, 1, "SUNPMMA-S150"));
			// Another 1.17 entry that differs from its neighbours only in toner code, id and name.
			AddIngredient(Toners._6M167, new Fractal.IngredientInfo(IngredientType.LimitedUse, 1.17, ColorGroup.MatteBase, isAvailable, 41556, false, 0, 0, 0.15d, 0, 1, "SUNPMMA-S200"));
			AddIngredient(Toners._6M034, new Fractal.IngredientInfo(IngredientType.LimitedUse, 1.17, ColorGroup.MatteBase, isAvailable, 41557, false, 0, 0, 0.15d, 0, 1, "SUNPMMA-S250"));
			AddIngredient(Toners._6M187, new Fractal.IngredientInfo(IngredientType.LimitedUse, 1.17, ColorGroup.MatteBase, isAvailable, 41558, false, 0, 0, 0.15d, 0, 1, "SUNPMMA-S300"));
			AddIngredient(Toners._6M008, new Fractal.IngredientInfo(IngredientType.LimitedUse, 1.17, ColorGroup.MatteBase, isAvailable, 41559, false, 0, 0, 0.15d, 0, 1, "SUNPMMA-S400"));
			// Last of the 1.17 group. Id 41561, next in sequence, goes to the Dispersion entry
			// instead of another LimitedUse one.
			AddIngredient(Toners._6M201, new Fractal.IngredientInfo(IngredientType.LimitedUse, 1.17, ColorGroup.MatteBase, isAvailable, 41560, false, 0, 0, 0.15d, 0, 1, "SUNPMMA-S500"));
			// This is the only Dispersion entry. It keeps a zero limit, like the non-LimitedUse
			// entries.
			AddIngredient(Toners._6S325, new Fractal.IngredientInfo(IngredientType.Dispersion, 2, ColorGroup.MatteBase, isAvailable, 41561, false, 0, 0, 0d, 0d, 1, "NIPSIL E-1011"));
			// The Low entries all go in the Clear colour group and differ only in density and
			// supplier name.
			AddIngredient(Toners._5AD50, new Fractal.IngredientInfo(IngredientType.Low, 1.45, ColorGroup.Clear, isAvailable, 41562, false, 0, 0, 0d, 0d, 1, "SBC AQJ9070B5A"));
			// From this entry on, the zero numeric fields are written as integer 0 rather than 0d.
			// The third and fourth slots take doubles, as the 0.15d and 0d above show, so the
			// integer 0 converts implicitly to the same zero and the written form carries no
			// meaning.
			AddIngredient(Toners._5A033, new Fractal.IngredientInfo(IngredientType.Low, 1.40, ColorGroup.Clear, isAvailable, 41563, false, 0, 0, 0, 0, 1, "Hydrolan 2197"));
			AddIngredient(Toners._5AF62, new Fractal.IngredientInfo(IngredientType.Low, 1.30, ColorGroup.Clear, isAvailable, 41564, false, 0, 0, 0, 0, 1, "L90084"));
			AddIngredient(Toners._5AD38, new Fractal.IngredientInfo(IngredientType.Low, 1.45, ColorGroup.Clear, isAvailable, 41565, false, 0, 0, 0, 0, 1, "SBC AQJ6813 B3B"));
			// At 1.70, this is the largest second argument in the Low block.
			AddIngredient(Toners._5A324, new Fractal.IngredientInfo(IngredientType.Low, 1.70, ColorGroup.Clear, isAvailable, 41566, false, 0, 0, 0, 0, 1, "Hydrolan 801"));
			AddIngredient(Toners._5AD21, new Fractal.IngredientInfo(IngredientType.Low, 1.45, ColorGroup.Clear, isAvailable, 41567, false, 0, 0, 0, 0, 1, "SBC AQJ6820 B3B"));
			AddIngredient(Toners._5A325, new Fractal.IngredientInfo(IngredientType.Low, 1.40, ColorGroup.Clear, isAvailable, 41568, false, 0, 0, 0, 0, 1, "Hydrolan 501"));
			// Shares 1.30 and Clear with the 41564 entry. Only the toner code, id and name
			// separate these Low entries.
			AddIngredient(Toners._5AG26, new Fractal.IngredientInfo(IngredientType.Low, 1.30, ColorGroup.Clear, isAvailable, 41569, false, 0, 0, 0, 0, 1, "SBC AQJ6829"));
			AddIngredient(Toners._5A876, new Fractal.IngredientInfo(IngredientType.Low, 1.65, ColorGroup.Clear, isAvailable, 41570, false, 0, 0, 0, 0, 1, "Hydrolan 214"));
			AddIngredient(Toners._5AD62, new Fractal.IngredientInfo(IngredientType.Low, 1.45, ColorGroup.Clear, isAvailable, 41571, false, 0, 0, 0, 0, 1, "SBC AQJ6843 B3B"));
			// 1.3 and 1.30 are the same double, so the differing number of digits between entries
			// means nothing.
			AddIngredient(Toners._5AD68, new Fractal.IngredientInfo(IngredientType.Low, 1.3, ColorGroup.Clear, isAvailable, 41572, false, 0, 0, 0, 0, 1, "SBC AQJ6852 B3B"));
			AddIngredient(Toners._5AG41, new Fractal.IngredientInfo(IngredientType.Low, 1.12, ColorGroup.Clear, isAvailable, 41573, false, 0, 0, 0, 0, 1, "PBC03WA"));
			// At 1.05, this is the smallest second argument in the Low block, which otherwise
			// ranges up to 1.70.
			AddIngredient(Toners._5AG36, new Fractal.IngredientInfo(IngredientType.Low, 1.05, ColorGroup.Clear, isAvailable, 41574, false, 0, 0, 0, 0, 1, "PR1066NHC"));
			AddIngredient(Toners._5AG39, new Fractal.IngredientInfo(IngredientType.Low, 1.5, ColorGroup.Clear, isAvailable, 41575, false, 0, 0, 0, 0, 1, "POW 106NHC"));
			// 1.210 parses to the same double as 1.21; trailing zeros in these literals change
			// nothing.
			AddIngredient(Toners._5AH01, new Fractal.IngredientInfo(IngredientType.Low, 1.210, ColorGroup.Clear, isAvailable, 41576, false, 0, 0, 0, 0, 1, "SBC AQJ 6909P"));
			AddIngredient(Toners._5AH02, new Fractal.IngredientInfo(IngredientType.Low, 1.25, ColorGroup.Clear, isAvailable, 41577, false, 0, 0, 0, 0, 1, "SBC AQJ6920P"));
			// The only Low entry at 1.44; most other Low entries sit at 1.30, 1.40 or 1.45.
			AddIngredient(Toners._5AF27, new Fractal.IngredientInfo(IngredientType.Low, 1.44, ColorGroup.Clear, isAvailable, 41578, false, 0, 0, 0, 0, 1, "JS-568"));
			AddIngredient(Toners._5AG89, new Fractal.IngredientInfo(IngredientType.Low, 1.30, ColorGroup.Clear, isAvailable, 41579, false, 0, 0, 0, 0, 1, "SBC AQJ6911P"));
			AddIngredient(Toners._5AG90, new Fractal.IngredientInfo(IngredientType.Low, 1.30, ColorGroup.Clear, isAvailable, 41580, false, 0, 0, 0, 0, 1, "SBC AQJ6915P"));
			// This entry and the next share 1.40 and Clear and carry consecutive ids, 41581 and
			// 41582.
			AddIngredient(Toners._5AH08, new Fractal.IngredientInfo(IngredientType.Low, 1.40, ColorGroup.Clear, isAvailable, 41581, false, 0, 0, 0, 0, 1, "ZP11194"));
			AddIngredient(Toners._5AH09, new Fractal.IngredientInfo(IngredientType.Low, 1.40, ColorGroup.Clear, isAvailable, 41582, false, 0, 0, 0, 0, 1, "ZP11195"));
			// Last Low entry. Ids 41562 to 41583 are all Low, so the next id starts the Tint
			// block.
			AddIngredient(Toners._5AF76, new Fractal.IngredientInfo(IngredientType.Low, 1.30, ColorGroup.Clear, isAvailable, 41583, false, 0, 0, 0, 0, 1, "SBC AQJ9010"));
			// The Tint entries span the white and grey colour groups. Their colour group decides
			// where the engine files each toner, so a wrong group here misplaces the toner rather
			// than failing.
			AddIngredient(Toners._5P512, new Fractal.IngredientInfo(IngredientType.Tint, 2.90, ColorGroup.DarkWhite, isAvailable, 41584, false, 0, 0, 0, 0, 1, "R-900M"));
			// Every Tint entry keeps all four numeric fields at zero, so the nonzero third field
			// appears only on LimitedUse entries.
			AddIngredient(Toners._5P474, new Fractal.IngredientInfo(IngredientType.Tint, 3.00, ColorGroup.DarkWhite, isAvailable, 41585, false, 0, 0, 0, 0, 1, "R-900D"));
			AddIngredient(Toners._5P989, new Fractal.IngredientInfo(IngredientType.Tint, 2.65, ColorGroup.DarkWhite, isAvailable, 41586, false, 0, 0, 0, 0, 1, "AX-901K"));
			AddIngredient(Toners._5P983, new Fractal.IngredientInfo(IngredientType.Tint, 3.20, ColorGroup.DarkWhite, isAvailable, 41587, false, 0, 0, 0, 0, 1, "C-901K"));
			// Same second argument, 2.65, as the 41586 entry two lines up, and also in DarkWhite.
			AddIngredient(Toners._5P973, new Fractal.IngredientInfo(IngredientType.Tint, 2.65, ColorGroup.DarkWhite, isAvailable, 41588, false, 0, 0, 0, 0, 1, "AX-901B"));
			AddIngredient(Toners._5P489, new Fractal.IngredientInfo(IngredientType.Tint, 3.25, ColorGroup.DarkWhite, isAvailable, 41589, false, 0, 0, 0, 0, 1, "C-109D"));
			AddIngredient(Toners._5P880, new Fractal.IngredientInfo(IngredientType.Tint, 2.95, ColorGroup.DarkWhite, isAvailable, 41590, false, 0, 0, 0, 0, 1, "C-109B"));
			// The first Tint entry outside DarkWhite. At 4.00, it has the largest second argument
			// of any Tint entry.
			AddIngredient(Toners._5PA00, new Fractal.IngredientInfo(IngredientType.Tint, 4.00, ColorGroup.LightWarmGray, isAvailable, 41591, false, 0, 0, 0, 0, 1, "AE-660K"));
			// The first LightCoolGray entry. Later Tint, Active-run and Hi entries also use this
			// group.
			AddIngredient(Toners._5PB01, new Fractal.IngredientInfo(IngredientType.Tint, 3.90, ColorGroup.LightCoolGray, isAvailable, 41592, false, 0, 0, 0, 0, 1, "AE-781K"));
			AddIngredient(Toners._5PA96, new Fractal.IngredientInfo(IngredientType.Tint, 3.60, ColorGroup.DarkWhite, isAvailable, 41593, false, 0, 0, 0, 0, 1, "AE-901K-OP"));
			AddIngredient(Toners._5P900, new Fractal.IngredientInfo(IngredientType.Tint, 2.75, ColorGroup.LightCoolGray, isAvailable, 41594, false, 0, 0, 0, 0, 1, "AX-781B"));
			// The first DarkGray entry. The three entries from 41595 to 41597 share this group but
			// have different second arguments.
			AddIngredient(Toners._5P931, new Fractal.IngredientInfo(IngredientType.Tint, 3.35, ColorGroup.DarkGray, isAvailable, 41595, false, 0, 0, 0, 0, 1, "C-119D"));
			AddIngredient(Toners._5P782, new Fractal.IngredientInfo(IngredientType.Tint, 3.65, ColorGroup.DarkGray, isAvailable, 41596, false, 0, 0, 0, 0, 1, "C-118K"));
			AddIngredient(Toners._5P697, new Fractal.IngredientInfo(IngredientType.Tint, 2.95, ColorGroup.DarkGray, isAvailable, 41597, false, 0, 0, 0, 0, 1, "FWD215"));
			// This entry and the next share 3.95 and BrightWhite, so only the toner code, id and
			// name tell them apart.
			AddIngredient(Toners._5P910, new Fractal.IngredientInfo(IngredientType.Tint, 3.95, ColorGroup.BrightWhite, isAvailable, 41598, false, 0, 0, 0, 0, 1, "ME2040PS"));
			AddIngredient(Toners._5P911, new Fractal.IngredientInfo(IngredientType.Tint, 3.95, ColorGroup.BrightWhite, isAvailable, 41599, false, 0, 0, 0, 0, 1, "ME2025PS"));
			AddIngredient(Toners._5P775, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.DarkWhite, isAvailable, 41600, false, 0, 0, 0, 0, 1, "FWD6005"));
			AddIngredient(Toners._5P800, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.DarkWhite, isAvailable, 41601, false, 0, 0, 0, 0, 1, "FWD6003"));
			AddIngredient(Toners._5P672, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.DarkWhite, isAvailable, 41602, false, 0, 0, 0, 0, 1, "FWD6002"));
			// Uses the 3.05 value shared by the three DarkWhite entries above it, but is filed
			// under BrightWhite. The colour group is set on each entry, not taken from its
			// neighbours.
			AddIngredient(Toners._5P700, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.BrightWhite, isAvailable, 41603, false, 0, 0, 0, 0, 1, "FWD 300 Pearlescent Gold"));
			AddIngredient(Toners._5P645, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.BrightWhite, isAvailable, 41604, false, 0, 0, 0, 0, 1, "FWD201"));
			AddIngredient(Toners._5P675, new Fractal.IngredientInfo(IngredientType.Tint, 2.95, ColorGroup.BrightWhite, isAvailable, 41605, false, 0, 0, 0, 0, 1, "FWD205"));
			AddIngredient(Toners._5P644, new Fractal.IngredientInfo(IngredientType.Tint, 3.15, ColorGroup.LightCoolGray, isAvailable, 41606, false, 0, 0, 0, 0, 1, "FWD221"));
			AddIngredient(Toners._5P673, new Fractal.IngredientInfo(IngredientType.Tint, 3.10, ColorGroup.LightCoolGray, isAvailable, 41607, false, 0, 0, 0, 0, 1, "FWD225"));
			AddIngredient(Toners._5P676, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.LightWarmGray, isAvailable, 41608, false, 0, 0, 0, 0, 1, "FWD211"));
			AddIngredient(Toners._5P757, new Fractal.IngredientInfo(IngredientType.Tint, 2.95, ColorGroup.LightWarmGray, isAvailable, 41609, false, 0, 0, 0, 0, 1, "FWD217"));
			// This entry passes the toner code itself as its name, where the neighbouring entries
			// pass a different name string.
			AddIngredient(Toners._5P651, new Fractal.IngredientInfo(IngredientType.Tint, 3.10, ColorGroup.LightMediumGray, isAvailable, 41610, false, 0, 0, 0, 0, 1, "5P651"));
			AddIngredient(Toners._5P754, new Fractal.IngredientInfo(IngredientType.Tint, 3.15, ColorGroup.LightMediumGray, isAvailable, 41611, false, 0, 0, 0, 0, 1, "FWD235"));
			// The first MediumWarmGray entry, paired with the next one at the same 3.05.
			AddIngredient(Toners._5P698, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.MediumWarmGray, isAvailable, 41612, false, 0, 0, 0, 0, 1, "FWD223"));
			AddIngredient(Toners._5P831, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.MediumWarmGray, isAvailable, 41613, false, 0, 0, 0, 0, 1, "FWD219"));
			AddIngredient(Toners._5P679, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.LightWarmGray, isAvailable, 41614, false, 0, 0, 0, 0, 1, "FWD524"));
			AddIngredient(Toners._5P750, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.LightWarmGray, isAvailable, 41615, false, 0, 0, 0, 0, 1, "FWD504"));
			// Four consecutive entries, 41616 to 41619, share LightNeutralGray with second
			// arguments between 2.90 and 3.05.
			AddIngredient(Toners._5P898, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.LightNeutralGray, isAvailable, 41616, false, 0, 0, 0, 0, 1, "FWD522"));
			AddIngredient(Toners._5P666, new Fractal.IngredientInfo(IngredientType.Tint, 2.90, ColorGroup.LightNeutralGray, isAvailable, 41617, false, 0, 0, 0, 0, 1, "FWD502"));
			AddIngredient(Toners._5P806, new Fractal.IngredientInfo(IngredientType.Tint, 2.95, ColorGroup.LightNeutralGray, isAvailable, 41618, false, 0, 0, 0, 0, 1, "FWD520"));
			AddIngredient(Toners._5P772, new Fractal.IngredientInfo(IngredientType.Tint, 2.95, ColorGroup.LightNeutralGray, isAvailable, 41619, false, 0, 0, 0, 0, 1, "FWD500"));
			AddIngredient(Toners._5P773, new Fractal.IngredientInfo(IngredientType.Tint, 3.00, ColorGroup.LightWarmGray, isAvailable, 41620, false, 0, 0, 0, 0, 1, "FWD525"));
			AddIngredient(Toners._5P755, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.LightWarmGray, isAvailable, 41621, false, 0, 0, 0, 0, 1, "FWD323"));
			// Another BrightWhite entry at 3.05, placed between two LightWarmGray and
			// LightCoolGray runs. Order within the method does not group by colour.
			AddIngredient(Toners._5P702, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.BrightWhite, isAvailable, 41622, false, 0, 0, 0, 0, 1, "FWD303"));
			AddIngredient(Toners._5P941, new Fractal.IngredientInfo(IngredientType.Tint, 3.10, ColorGroup.LightCoolGray, isAvailable, 41623, false, 0, 0, 0, 0, 1, "FWD422B"));
			AddIngredient(Toners._5P701, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.LightCoolGray, isAvailable, 41624, false, 0, 0, 0, 0, 1, "FWD425B"));
			AddIngredient(Toners._5P753, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.LightCoolGray, isAvailable, 41625, false, 0, 0, 0, 0, 1, "FWD427"));
			AddIngredient(Toners._5P805, new Fractal.IngredientInfo(IngredientType.Tint, 3.10, ColorGroup.MediumWarmGray, isAvailable, 41626, false, 0, 0, 0, 0, 1, "FWD419B"));
			// The first MediumCoolGray entry. It shares 2.95 with the next one.
			AddIngredient(Toners._5P653, new Fractal.IngredientInfo(IngredientType.Tint, 2.95, ColorGroup.MediumCoolGray, isAvailable, 41627, false, 0, 0, 0, 0, 1, "FWD401"));
			AddIngredient(Toners._5P654, new Fractal.IngredientInfo(IngredientType.Tint, 2.95, ColorGroup.MediumCoolGray, isAvailable, 41628, false, 0, 0, 0, 0, 1, "FWD402"));
			// A 5PB code registered with isAvailable here, unlike the 5PB codes in the
			// fixed-Active run further down.
			AddIngredient(Toners._5PB64, new Fractal.IngredientInfo(IngredientType.Tint, 3.10, ColorGroup.LightCoolGray, isAvailable, 41629, false, 0, 0, 0, 0, 1, "FWD9224BOT"));
			AddIngredient(Toners._5P573, new Fractal.IngredientInfo(IngredientType.Tint, 2.90, ColorGroup.LightWarmGray, isAvailable, 41630, false, 0, 0, 0, 0, 1, "F10-51"));
			AddIngredient(Toners._5P838, new Fractal.IngredientInfo(IngredientType.Tint, 3.20, ColorGroup.BrightWhite, isAvailable, 41631, false, 0, 0, 0, 0, 1, "M40-58SW"));
			// The four entries from 41632 to 41635 are Tint entries filed under Clear, the group
			// the Low block uses. Type and colour group are chosen independently.
			AddIngredient(Toners._5P311, new Fractal.IngredientInfo(IngredientType.Tint, 2.70, ColorGroup.Clear, isAvailable, 41632, false, 0, 0, 0, 0, 1, "T20-01"));
			AddIngredient(Toners._5P612, new Fractal.IngredientInfo(IngredientType.Tint, 2.80, ColorGroup.Clear, isAvailable, 41633, false, 0, 0, 0, 0, 1, "T20-02"));
			AddIngredient(Toners._5P523, new Fractal.IngredientInfo(IngredientType.Tint, 2.70, ColorGroup.Clear, isAvailable, 41634, false, 0, 0, 0, 0, 1, "T20-03"));
			AddIngredient(Toners._5P614, new Fractal.IngredientInfo(IngredientType.Tint, 2.70, ColorGroup.Clear, isAvailable, 41635, false, 0, 0, 0, 0, 1, "T20-04"));
			// MediumCoolGray again, at 3.15 here and 2.90 on the next line.
			AddIngredient(Toners._5P548, new Fractal.IngredientInfo(IngredientType.Tint, 3.15, ColorGroup.MediumCoolGray, isAvailable, 41636, false, 0, 0, 0, 0, 1, "9612SW"));
			AddIngredient(Toners._5P330, new Fractal.IngredientInfo(IngredientType.Tint, 2.90, ColorGroup.MediumCoolGray, isAvailable, 41637, false, 0, 0, 0, 0, 1, "9602SW"));
			// At 2.50, this is the smallest second argument among the Tint entries.
			AddIngredient(Toners._5P874, new Fractal.IngredientInfo(IngredientType.Tint, 2.50, ColorGroup.DarkWhite, isAvailable, 41638, false, 0, 0, 0, 0, 1, "Miraval 95311"));
			AddIngredient(Toners._5P779, new Fractal.IngredientInfo(IngredientType.Tint, 3.20, ColorGroup.LightWarmGray, isAvailable, 41639, false, 0, 0, 0, 0, 1, "Pyrisma T40-21 Red SW"));
			// The last Tint entry that uses isAvailable before the fixed-Active run. Its id,
			// 41640, is followed directly by 41641.
			AddIngredient(Toners._5AB92, new Fractal.IngredientInfo(IngredientType.Tint, 3.80, ColorGroup.DarkWhite, isAvailable, 41640, false, 0, 0, 0, 0, 1, "Xirallic T61-10SW"));
			// From here to 41686, availability is fixed to Active, so these entries ignore the
			// shared isAvailable value above. They all use a density of 3.1.
			AddIngredient(Toners._5PB39, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.DarkWhite, Availability.Active, 41641, false, 0, 0, 0, 0, 1.0, "KC9111-WR EXTERIOR FINE SATIN"));
			// The factor is written 1.0 in this run and 1 elsewhere. Since 1.0 is a double
			// literal, the parameter is a double and both forms give the same value.
			AddIngredient(Toners._5PB21, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.DarkWhite, Availability.Active, 41642, false, 0, 0, 0, 0, 1.0, "KC9119-SW EXTERIOR POLAR WHITE"));
			AddIngredient(Toners._5PA40, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.DarkWhite, Availability.Active, 41643, false, 0, 0, 0, 0, 1.0, "KC 9103-SW EXTERIOR STERLING SILVER"));
			AddIngredient(Toners._5PA31, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.DarkWhite, Availability.Active, 41644, false, 0, 0, 0, 0, 1.0, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
			AddIngredient(Toners._5PA39, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.DarkWhite, Availability.Active, 41645, false, 0, 0, 0, 0, 1.0, "KC 9153WR"));
			AddIngredient(Toners._5PA80, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.DarkWhite, Availability.Active, 41646, false, 0, 0, 0, 0, 1.0, "EXTERIOR PENGUIN WHITE KC98300-SW"));
			// Colour groups change within this run even though every entry shares type, second
			// argument and availability, so each new entry's group must be set on its own.
			AddIngredient(Toners._5PB19, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.BrightWhite, Availability.Active, 41647, false, 0, 0, 0, 0, 1.0, "KC9201-SW EXTERIOR GOLD SATIN"));
			AddIngredient(Toners._5P914, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.BrightWhite, Availability.Active, 41648, false, 0, 0, 0, 0, 1.0, "EXTERIOR PLATINUM PEARL KC9205 SW"));
			AddIngredient(Toners._5PB20, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightCoolGray, Availability.Active, 41649, false, 0, 0, 0, 0, 1.0, "KC9221-SW EXTERIOR BLUE SATIN"));
			AddIngredient(Toners._5P915, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightCoolGray, Availability.Active, 41650, false, 0, 0, 0, 0, 1.0, "EXTERIOR BLUE PEARL KC9225-SW"));
			AddIngredient(Toners._5PB07, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightWarmGray, Availability.Active, 41651, false, 0, 0, 0, 0, 1.0, "KC9211-SW"));
			AddIngredient(Toners._5PB23, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightWarmGray, Availability.Active, 41652, false, 0, 0, 0, 0, 1.0, "KC9215-SW EXTERIOR RED PIGMENT"));
			AddIngredient(Toners._5PB38, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightWarmGray, Availability.Active, 41653, false, 0, 0, 0, 0, 1.0, "KC9217-SW"));
			// The first LightMediumGray entry in the fixed-Active run. It shares the group with
			// the next entry at 41655.
			AddIngredient(Toners._5PB45, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightMediumGray, Availability.Active, 41654, false, 0, 0, 0, 0, 1.0, "KC9231-SW EXTEIOR GREEN SATIN"));
			AddIngredient(Toners._5PB35, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightMediumGray, Availability.Active, 41655, false, 0, 0, 0, 0, 1.0, "KC9235-SW EXTERIOR GREEN PEARL"));
			AddIngredient(Toners._5PB28, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightCoolGray, Availability.Active, 41656, false, 0, 0, 0, 0, 1.0, "KC9223-SW EXTERIOR VIOLET SATIN"));
			AddIngredient(Toners._5PB25, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.MediumWarmGray, Availability.Active, 41657, false, 0, 0, 0, 0, 1.0, "KC9219-SW EXTERIOR VIOLET PEARL"));
			AddIngredient(Toners._5PB36, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightWarmGray, Availability.Active, 41658, false, 0, 0, 0, 0, 1.0, "KC9524-SW"));
			AddIngredient(Toners._5P916, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightWarmGray, Availability.Active, 41659, false, 0, 0, 0, 0, 1.0, "EXTERIOR WINE RED KC9504-SW"));
			// Four consecutive LightNeutralGray entries, 41660 to 41663, all at 3.1.
			AddIngredient(Toners._5PB37, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightNeutralGray, Availability.Active, 41660, false, 0, 0, 0, 0, 1.0, "KC9522-SW"));
			AddIngredient(Toners._5PB27, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightNeutralGray, Availability.Active, 41661, false, 0, 0, 0, 0, 1.0, "KC9502-SW"));
			AddIngredient(Toners._5PB44, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightNeutralGray, Availability.Active, 41662, false, 0, 0, 0, 0, 1.0, "KC9520-SW"));
			AddIngredient(Toners._5PB24, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightNeutralGray, Availability.Active, 41663, false, 0, 0, 0, 0, 1.0, "KC9500-SW"));
			AddIngredient(Toners._5PB52, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightWarmGray, Availability.Active, 41664, false, 0, 0, 0, 0, 1.0, "KC9505-SW"));
			// BrightWhite appears several times in this run, at 41647, 41648 and here, with no
			// grouping by colour.
			AddIngredient(Toners._5PB46, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.BrightWhite, Availability.Active, 41665, false, 0, 0, 0, 0, 1.0, "KC9323-SW"));
			AddIngredient(Toners._5PB40, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.BrightWhite, Availability.Active, 41666, false, 0, 0, 0, 0, 1.0, "KC9303-WR"));
			AddIngredient(Toners._5PB26, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.DarkWhite, Availability.Active, 41667, false, 0, 0, 0, 0, 1.0, "EXTERIOR FINE SATIN KC9108-SW"));
			AddIngredient(Toners._5PA63, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightWarmGray, Availability.Active, 41668, false, 0, 0, 0, 0, 1.0, "KC820M5-Red Pearl High chroma SW"));
			AddIngredient(Toners._5PA59, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.BrightWhite, Availability.Active, 41669, false, 0, 0, 0, 0, 1.0, "Exterior Green satin Gold KC9327 SW"));
			AddIngredient(Toners._5P858, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.BrightWhite, Availability.Active, 41670, false, 0, 0, 0, 0, 1.0, "Exterior Green Brigh Gold KC9307 SW"));
			AddIngredient(Toners._5PA92, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.BrightWhite, Availability.Active, 41671, false, 0, 0, 0, 0, 1.0, "EXTERIOR BLAND GOLD SYAKARP 835R1-SW"));
			// Four consecutive entries, 41672 to 41675, spread over four different colour groups
			// while sharing everything else.
			AddIngredient(Toners._5PB22, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightCoolGray, Availability.Active, 41672, false, 0, 0, 0, 0, 1.0, "SyaKarp 835R5-SW"));
			AddIngredient(Toners._5PB18, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightMediumGray, Availability.Active, 41673, false, 0, 0, 0, 0, 1.0, "SyaKarp 835R7-SW"));
			AddIngredient(Toners._5PB47, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.MediumWarmGray, Availability.Active, 41674, false, 0, 0, 0, 0, 1.0, "SyaKarp 835R3-SW"));
			AddIngredient(Toners._5PA91, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightCoolGray, Availability.Active, 41675, false, 0, 0, 0, 0, 1.0, "EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"));
			// From 41676 to 41683 the entries again differ only in toner code, id, name and colour
			// group.
			AddIngredient(Toners._5PB49, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightWarmGray, Availability.Active, 41676, false, 0, 0, 0, 0, 1.0, "XillaMaya F60-51 SW Radiant Red"));
			AddIngredient(Toners._5PB48, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightNeutralGray, Availability.Active, 41677, false, 0, 0, 0, 0, 1.0, "XillaMaya F60-50 SW Fireside Copper"));
			AddIngredient(Toners._5PB34, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.BrightWhite, Availability.Active, 41678, false, 0, 0, 0, 0, 1.0, "XillaMaya T60-20 SW Sunbeam Gold"));
			AddIngredient(Toners._5PA35, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightMediumGray, Availability.Active, 41679, false, 0, 0, 0, 0, 1.0, "XillaMaya T60-24 SW Stellar Green"));
			AddIngredient(Toners._5PB51, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightMediumGray, Availability.Active, 41680, false, 0, 0, 0, 0, 1.0, "XillaMaya T60-25 SW Cosmic Turquoise"));
			AddIngredient(Toners._5PA86, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightWarmGray, Availability.Active, 41681, false, 0, 0, 0, 0, 1.0, "XillaMaya T60-21 SW Solaris Red"));
			AddIngredient(Toners._5PB50, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.LightCoolGray, Availability.Active, 41682, false, 0, 0, 0, 0, 1.0, "XillaMaya T60-23 SW Galaxy Blue"));
			AddIngredient(Toners._5PB33, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.DarkWhite, Availability.Active, 41683, false, 0, 0, 0, 0, 1.0, "XillaMaya T60-10 SW Crystal Silver"));
			AddIngredient(Toners._5PB54, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.DarkWhite, Availability.Active, 41684, false, 0, 0, 0, 0, 1.0, "T50-10"));
			// The only Clear entry in the fixed-Active run.
			AddIngredient(Toners._5PB62, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.Clear, Availability.Active, 41685, false, 0, 0, 0, 0, 1.0, "KC19818D"));
			// The last entry with availability fixed to Active. The id sequence continues unbroken
			// to 41687 below.
			AddIngredient(Toners._5PA51, new Fractal.IngredientInfo(IngredientType.Tint, 3.1, ColorGroup.BrightWhite, Availability.Active, 41686, false, 0, 0, 0, 0, 1.0, "KC9302-SW"));
			// These two entries go back to the shared isAvailable value.
			AddIngredient(Toners._5P967, new Fractal.IngredientInfo(IngredientType.Tint, 2.95, ColorGroup.DarkGray, isAvailable, 41687, false, 0, 0, 0, 0, 1, "C-119S"));
			// 41688 is the highest id before the jump, so ids from 41689 to 42127 collide with
			// none of the ids in this method.
			AddIngredient(Toners._5P671, new Fractal.IngredientInfo(IngredientType.Tint, 3.05, ColorGroup.LightWarmGray, isAvailable, 41688, false, 0, 0, 0, 0, 1, "FWD302 SATIN GOLD"));
			// The id sequence jumps from 41688 to 42128 here. These two matte entries also carry
			// the 0.15 limit.
			AddIngredient(Toners._4W517, new Fractal.IngredientInfo(IngredientType.LimitedUse, 0.90, ColorGroup.MatteBase, isAvailable, 42128, false, 0, 0, 0.15d, 0, 1, "HIGH FLAT T-10P-5"));
			// Follows the pattern of the opening LimitedUse entries: MatteBase, third numeric
			// field 0.15, and a factor of 1. Only the second argument, 0.89, differs from the
			// entry above.
			AddIngredient(Toners._4WA85, new Fractal.IngredientInfo(IngredientType.LimitedUse, 0.89, ColorGroup.MatteBase, isAvailable, 42129, false, 0, 0, 0.15d, 0, 1, "HIGH FLAT ZA-07"));
			// The Hi entries mostly have densities near 1.0.
			AddIngredient(Toners._5UF84, new Fractal.IngredientInfo(IngredientType.Hi, 1.07, ColorGroup.LightMediumGray, isAvailable, 42130, false, 0, 0, 0, 0, 1, "PG 47F"));
			// The first Hi entry. The Hi ids from 42130 to 42142 are consecutive while the 5UF
			// codes skip numbers, so an id cannot be derived from a code.
			AddIngredient(Toners._5UF85, new Fractal.IngredientInfo(IngredientType.Hi, 1.05, ColorGroup.LightWarmGray, isAvailable, 42131, false, 0, 0, 0, 0, 1, "PR 125"));
			AddIngredient(Toners._5UF89, new Fractal.IngredientInfo(IngredientType.Hi, 1.03, ColorGroup.LightWarmGray, isAvailable, 42132, false, 0, 0, 0, 0, 1, "PR 689"));
			AddIngredient(Toners._5UF90, new Fractal.IngredientInfo(IngredientType.Hi, 1.03, ColorGroup.LightWarmGray, isAvailable, 42133, false, 0, 0, 0, 0, 1, "P0 228F1"));
			AddIngredient(Toners._5UF91, new Fractal.IngredientInfo(IngredientType.Hi, 1.00, ColorGroup.LightWarmGray, isAvailable, 42134, false, 0, 0, 0, 0, 1, "PR 649"));
			// At 0.97 and BrightWhite, this entry shows that the Hi block spans many colour groups
			// rather than one.
			AddIngredient(Toners._5UF92, new Fractal.IngredientInfo(IngredientType.Hi, 0.97, ColorGroup.BrightWhite, isAvailable, 42135, false, 0, 0, 0, 0, 1, "PY 213"));
			AddIngredient(Toners._5UF94, new Fractal.IngredientInfo(IngredientType.Hi, 1.02, ColorGroup.LightWarmGray, isAvailable, 42136, false, 0, 0, 0, 0, 1, "PR 681"));
			AddIngredient(Toners._5UF95, new Fractal.IngredientInfo(IngredientType.Hi, 0.99, ColorGroup.MediumWarmGray, isAvailable, 42137, false, 0, 0, 0, 0, 1, "PP 730"));
			// This entry and the next share LightCoolGray, at 1.04 and 1.02.
			AddIngredient(Toners._5UF96, new Fractal.IngredientInfo(IngredientType.Hi, 1.04, ColorGroup.LightCoolGray, isAvailable, 42138, false, 0, 0, 0, 0, 1, "PB 733"));
			AddIngredient(Toners._5UF97, new Fractal.IngredientInfo(IngredientType.Hi, 1.02, ColorGroup.LightCoolGray, isAvailable, 42139, false, 0, 0, 0, 0, 1, "PB633"));
			AddIngredient(Toners._5UF98, new Fractal.IngredientInfo(IngredientType.Hi, 0.99, ColorGroup.LightWarmGray, isAvailable, 42140, false, 0, 0, 0, 0, 1, "PR 659"));
			// The only DarkWhite entry among the 5U Hi codes.
			AddIngredient(Toners._5UF99, new Fractal.IngredientInfo(IngredientType.Hi, 1.05, ColorGroup.DarkWhite, isAvailable, 42141, false, 0, 0, 0, 0, 1, "PW 197"));
			// The last 5U Hi entry. It is DarkGray, like the later Hi entries at 42167 and 42801.
			AddIngredient(Toners._5UG01, new Fractal.IngredientInfo(IngredientType.Hi, 1.04, ColorGroup.DarkGray, isAvailable, 42142, false, 0, 0, 0, 0, 1, "PBK 528"));
			// The two Fortifier entries are filed under MatteBase.
			AddIngredient(Toners._7E002, new Fractal.IngredientInfo(IngredientType.Fortifier, 0.85, ColorGroup.MatteBase, isAvailable, 42143, false, 0, 0, 0, 0, 1, "EAC"));
			// The second Fortifier entry, 42144. Fortifier is used only by this entry and the one
			// above.
			AddIngredient(Toners._7G021, new Fractal.IngredientInfo(IngredientType.Fortifier, 0.92, ColorGroup.MatteBase, isAvailable, 42144, false, 0, 0, 0, 0, 1, "DOWANOL PM GLYCOL ETHER STD GRADE"));
			// A Base entry, with a density of exactly 1.
			AddIngredient(Toners._975_CJS_573, new Fractal.IngredientInfo(IngredientType.Base, 1, ColorGroup.MatteBase, isAvailable, 42145, false, 0, 0, 0, 0, 1, "V-COAT Intermedia"));
			// This LimitedUse entry uses 0.10, unlike the 0.15 of the others.
			AddIngredient(Toners._P50_CJS_10098, new Fractal.IngredientInfo(IngredientType.LimitedUse, 0.94, ColorGroup.MatteBase, isAvailable, 42146, false, 0, 0, 0.10d, 0, 1, "PC-950-T Solution"));
			// The PDS Hi series. The ids skip from 42156 to 42164 between the PDS5R entries.
			AddIngredient(Toners._PDS5B_02050_J_, new Fractal.IngredientInfo(IngredientType.Hi, 0.98, ColorGroup.LightCoolGray, isAvailable, 42147, false, 0, 0, 0, 0, 1, "HFB DEEP BLUE DISP"));
			// Within the PDS series, codes that share the letter after PDS5 also share a colour
			// group. These two D codes are both MediumWarmGray at 0.95.
			AddIngredient(Toners._PDS5D_02061_J_, new Fractal.IngredientInfo(IngredientType.Hi, 0.95, ColorGroup.MediumWarmGray, isAvailable, 42148, false, 0, 0, 0, 0, 1, "HFB SUNFAST VIOLET 19 DISPERSION"));
			AddIngredient(Toners._PDS5D_02065_J_, new Fractal.IngredientInfo(IngredientType.Hi, 0.95, ColorGroup.MediumWarmGray, isAvailable, 42149, false, 0, 0, 0, 0, 1, "HFB Violet Dispersion"));
			// The two G codes, 42150 and 42151, are both BrightWhite at 0.95.
			AddIngredient(Toners._PDS5G_02031_J_, new Fractal.IngredientInfo(IngredientType.Hi, 0.95, ColorGroup.BrightWhite, isAvailable, 42150, false, 0, 0, 0, 0, 1, "HFB BRIGHT YELLOW DISP"));
			AddIngredient(Toners._PDS5G_02035_J_, new Fractal.IngredientInfo(IngredientType.Hi, 0.95, ColorGroup.BrightWhite, isAvailable, 42151, false, 0, 0, 0, 0, 1, "HFB YELLOW OXIDE DISPERSION"));
			// The first of seven R codes, all LightWarmGray. Their second arguments are 0.95
			// except 0.96 here and 1.01 at 42155.
			AddIngredient(Toners._PDS5R_02011_J_, new Fractal.IngredientInfo(IngredientType.Hi, 0.96, ColorGroup.LightWarmGray, isAvailable, 42152, false, 0, 0, 0, 0, 1, "HFB BRIGHT RED DISP"));
			AddIngredient(Toners._PDS5R_02012_J_, new Fractal.IngredientInfo(IngredientType.Hi, 0.95, ColorGroup.LightWarmGray, isAvailable, 42153, false, 0, 0, 0, 0, 1, "HFB Deep Red Disp"));
			AddIngredient(Toners._PDS5R_02015_J_, new Fractal.IngredientInfo(IngredientType.Hi, 0.95, ColorGroup.LightWarmGray, isAvailable, 42154, false, 0, 0, 0, 0, 1, "HFB RED OXIDE DISPERSION"));
			// At 1.01, this is the only R code above 0.96.
			AddIngredient(Toners._PDS5R_02016_J_, new Fractal.IngredientInfo(IngredientType.Hi, 1.01, ColorGroup.LightWarmGray, isAvailable, 42155, false, 0, 0, 0, 0, 1, "HFB Sicotrans Red Dispersion"));
			AddIngredient(Toners._PDS5R_02017_J_, new Fractal.IngredientInfo(IngredientType.Hi, 0.95, ColorGroup.LightWarmGray, isAvailable, 42156, false, 0, 0, 0, 0, 1, "HFB PINK-E DISPERSION"));
			// Id 42164 follows 42156 on the line above, so the PDS ids are not consecutive across
			// this point.
			AddIngredient(Toners._PDS5R_02018_J_, new Fractal.IngredientInfo(IngredientType.Hi, 0.95, ColorGroup.LightWarmGray, isAvailable, 42164, false, 0, 0, 0, 0, 1, "HFB Cromophtal Red Dispersion"));
			AddIngredient(Toners._PDS5R_02063_J_, new Fractal.IngredientInfo(IngredientType.Hi, 0.95, ColorGroup.LightWarmGray, isAvailable, 42165, false, 0, 0, 0, 0, 1, "HFB MAROON DISPERSION"));
			// At 1.45, this is the largest second argument in the PDS series; the others sit
			// between 0.94 and 1.01.
			AddIngredient(Toners._PDS5T_02005_J_, new Fractal.IngredientInfo(IngredientType.Hi, 1.45, ColorGroup.DarkWhite, isAvailable, 42166, false, 0, 0, 0, 0, 1, "HFB WHITE DISP"));
			// The last PDS entry, 42167. The next id used is 42799.
			AddIngredient(Toners._PDS5Z_02002_J_, new Fractal.IngredientInfo(IngredientType.Hi, 0.94, ColorGroup.DarkGray, isAvailable, 42167, false, 0, 0, 0, 0, 1, "HFB BLACK DISP"));
			// The last Base and Hi entries use ids 42799 and 42801.
			AddIngredient(Toners._975_CJS_809, new Fractal.IngredientInfo(IngredientType.Base, 1.23, ColorGroup.MatteBase, isAvailable, 42799, false, 0, 0, 0, 0, 1, "MSFT UV Clear(Low VOC)"));
			// Id 42800 is unused, so ids in this method are not contiguous and counting entries
			// does not give the next free id.
			AddIngredient(Toners._975_BJS_813, new Fractal.IngredientInfo(IngredientType.Hi, 1.09, ColorGroup.DarkGray, isAvailable, 42801, false, 0, 0, 0, 0, 1, "UV Black Paste"));
			
		}
		#endregion

		/// <summary>
		/// This method is designed to hold all subset initializtion code.  It is isolated from the main constructor for complexity management purposes.
		/// </summary>
		protected override void InitializeSubsets()
		{
			// no implementation here
		}

		#region Ingredient Constant Namespace
		/// <summary>
		/// Ingredient codes used as keys when registering ingredients. Each constant name is its
		/// code with leading characters prefixed and punctuation replaced by underscores, so a code
		/// that is not a valid identifier still gets a usable name.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// The constants are sorted by code, not in registration order. Every code must be
			/// unique, and a constant that is not used in InitializeIngredients registers nothing.
			/// </summary>
			internal const string _4W517 = "4W517";
			/// <summary>
			/// Ordinal character order puts digits before letters, so 4W517 sorts ahead of 4WA85.
			/// The same rule sets the order of every constant below.
			/// </summary>
			internal const string _4WA85 = "4WA85";
			/// <summary>
			/// The 5A codes key the Low entries from 41562 to 41583, plus 5AB92 in the Tint block.
			/// </summary>
			internal const string _5A033 = "5A033";
			internal const string _5A324 = "5A324";
			internal const string _5A325 = "5A325";
			internal const string _5A876 = "5A876";
			/// <summary>
			/// Keys the last Tint entry that uses isAvailable, 41640, not a Low entry, although it
			/// sorts among the 5A codes.
			/// </summary>
			internal const string _5AB92 = "5AB92";
			internal const string _5AD21 = "5AD21";
			internal const string _5AD38 = "5AD38";
			/// <summary>
			/// Keys the first Low entry, 41562. Registration order within the Low block differs
			/// from this sorted order.
			/// </summary>
			internal const string _5AD50 = "5AD50";
			internal const string _5AD62 = "5AD62";
			internal const string _5AD68 = "5AD68";
			internal const string _5AF27 = "5AF27";
			internal const string _5AF62 = "5AF62";
			internal const string _5AF76 = "5AF76";
			internal const string _5AG26 = "5AG26";
			internal const string _5AG36 = "5AG36";
			internal const string _5AG39 = "5AG39";
			internal const string _5AG41 = "5AG41";
			internal const string _5AG89 = "5AG89";
			internal const string _5AG90 = "5AG90";
			internal const string _5AH01 = "5AH01";
			internal const string _5AH02 = "5AH02";
			internal const string _5AH08 = "5AH08";
			internal const string _5AH09 = "5AH09";
			/// <summary>
			/// 'P' sorts after 'A', so the 5P codes follow 5AH09. Every 5P constant keys a Tint
			/// entry.
			/// </summary>
			internal const string _5P311 = "5P311";
			internal const string _5P330 = "5P330";
			internal const string _5P474 = "5P474";
			internal const string _5P489 = "5P489";
			internal const string _5P512 = "5P512";
			internal const string _5P523 = "5P523";
			internal const string _5P548 = "5P548";
			internal const string _5P573 = "5P573";
			internal const string _5P612 = "5P612";
			internal const string _5P614 = "5P614";
			internal const string _5P644 = "5P644";
			internal const string _5P645 = "5P645";
			/// <summary>
			/// The same code string is passed as the name of the 41610 entry.
			/// </summary>
			internal const string _5P651 = "5P651";
			internal const string _5P653 = "5P653";
			internal const string _5P654 = "5P654";
			internal const string _5P666 = "5P666";
			/// <summary>
			/// Keys the 41688 entry, the last id before the jump to 42128.
			/// </summary>
			internal const string _5P671 = "5P671";
			internal const string _5P672 = "5P672";
			internal const string _5P673 = "5P673";
			internal const string _5P675 = "5P675";
			internal const string _5P676 = "5P676";
			internal const string _5P679 = "5P679";
			internal const string _5P697 = "5P697";
			internal const string _5P698 = "5P698";
			internal const string _5P700 = "5P700";
			internal const string _5P701 = "5P701";
			internal const string _5P702 = "5P702";
			internal const string _5P750 = "5P750";
			internal const string _5P753 = "5P753";
			internal const string _5P754 = "5P754";
			internal const string _5P755 = "5P755";
			internal const string _5P757 = "5P757";
			internal const string _5P772 = "5P772";
			internal const string _5P773 = "5P773";
			internal const string _5P775 = "5P775";
			internal const string _5P779 = "5P779";
			internal const string _5P782 = "5P782";
			internal const string _5P800 = "5P800";
			internal const string _5P805 = "5P805";
			internal const string _5P806 = "5P806";
			internal const string _5P831 = "5P831";
			internal const string _5P838 = "5P838";
			internal const string _5P858 = "5P858";
			internal const string _5P874 = "5P874";
			internal const string _5P880 = "5P880";
			internal const string _5P898 = "5P898";
			internal const string _5P900 = "5P900";
			internal const string _5P910 = "5P910";
			internal const string _5P911 = "5P911";
			internal const string _5P914 = "5P914";
			internal const string _5P915 = "5P915";
			internal const string _5P916 = "5P916";
			internal const string _5P931 = "5P931";
			internal const string _5P941 = "5P941";
			/// <summary>
			/// Keys the 41687 entry that follows the fixed-Active run.
			/// </summary>
			internal const string _5P967 = "5P967";
			internal const string _5P973 = "5P973";
			internal const string _5P983 = "5P983";
			internal const string _5P989 = "5P989";
			/// <summary>
			/// The 5PA codes come after 5P989 because digits sort before letters.
			/// </summary>
			internal const string _5PA00 = "5PA00";
			internal const string _5PA31 = "5PA31";
			internal const string _5PA35 = "5PA35";
			internal const string _5PA39 = "5PA39";
			internal const string _5PA40 = "5PA40";
			internal const string _5PA51 = "5PA51";
			internal const string _5PA59 = "5PA59";
			internal const string _5PA63 = "5PA63";
			internal const string _5PA80 = "5PA80";
			internal const string _5PA86 = "5PA86";
			internal const string _5PA91 = "5PA91";
			internal const string _5PA92 = "5PA92";
			internal const string _5PA96 = "5PA96";
			/// <summary>
			/// 5PB01 and 5PB64 key entries that use isAvailable. Every other 5PB constant keys an
			/// entry in the fixed-Active run.
			/// </summary>
			internal const string _5PB01 = "5PB01";
			internal const string _5PB07 = "5PB07";
			internal const string _5PB18 = "5PB18";
			internal const string _5PB19 = "5PB19";
			internal const string _5PB20 = "5PB20";
			internal const string _5PB21 = "5PB21";
			internal const string _5PB22 = "5PB22";
			internal const string _5PB23 = "5PB23";
			internal const string _5PB24 = "5PB24";
			internal const string _5PB25 = "5PB25";
			internal const string _5PB26 = "5PB26";
			internal const string _5PB27 = "5PB27";
			internal const string _5PB28 = "5PB28";
			internal const string _5PB33 = "5PB33";
			internal const string _5PB34 = "5PB34";
			internal const string _5PB35 = "5PB35";
			internal const string _5PB36 = "5PB36";
			internal const string _5PB37 = "5PB37";
			internal const string _5PB38 = "5PB38";
			/// <summary>
			/// Keys 41641, the first entry in the fixed-Active run.
			/// </summary>
			internal const string _5PB39 = "5PB39";
			internal const string _5PB40 = "5PB40";
			internal const string _5PB44 = "5PB44";
			internal const string _5PB45 = "5PB45";
			internal const string _5PB46 = "5PB46";
			internal const string _5PB47 = "5PB47";
			internal const string _5PB48 = "5PB48";
			internal const string _5PB49 = "5PB49";
			internal const string _5PB50 = "5PB50";
			internal const string _5PB51 = "5PB51";
			internal const string _5PB52 = "5PB52";
			/// <summary>
			/// Keys 41684, whose name is shorter than the other names in the fixed-Active run.
			/// </summary>
			internal const string _5PB54 = "5PB54";
			/// <summary>
			/// Keys the only Clear entry in the fixed-Active run, 41685.
			/// </summary>
			internal const string _5PB62 = "5PB62";
			internal const string _5PB64 = "5PB64";
			/// <summary>
			/// The 5UF codes and 5UG01 key the Hi entries from 42130 to 42142.
			/// </summary>
			internal const string _5UF84 = "5UF84";
			internal const string _5UF85 = "5UF85";
			internal const string _5UF89 = "5UF89";
			internal const string _5UF90 = "5UF90";
			internal const string _5UF91 = "5UF91";
			internal const string _5UF92 = "5UF92";
			internal const string _5UF94 = "5UF94";
			internal const string _5UF95 = "5UF95";
			internal const string _5UF96 = "5UF96";
			internal const string _5UF97 = "5UF97";
			internal const string _5UF98 = "5UF98";
			internal const string _5UF99 = "5UF99";
			/// <summary>
			/// 'G' sorts after 'F', so this code follows 5UF99. It keys the last 5U Hi entry,
			/// 42142.
			/// </summary>
			internal const string _5UG01 = "5UG01";
			/// <summary>
			/// The 6M codes key the LimitedUse entries from 41548 to 41560. Their registration
			/// order follows the second argument, not this sorted order.
			/// </summary>
			internal const string _6M008 = "6M008";
			internal const string _6M013 = "6M013";
			internal const string _6M017 = "6M017";
			internal const string _6M018 = "6M018";
			internal const string _6M034 = "6M034";
			internal const string _6M101 = "6M101";
			internal const string _6M114 = "6M114";
			internal const string _6M147 = "6M147";
			/// <summary>
			/// Keys 41548, the first entry registered in InitializeIngredients.
			/// </summary>
			internal const string _6M150 = "6M150";
			internal const string _6M167 = "6M167";
			internal const string _6M187 = "6M187";
			internal const string _6M188 = "6M188";
			internal const string _6M201 = "6M201";
			/// <summary>
			/// Keys the only Dispersion entry, 41561.
			/// </summary>
			internal const string _6S325 = "6S325";
			/// <summary>
			/// This constant and the next key the two Fortifier entries, 42143 and 42144.
			/// </summary>
			internal const string _7E002 = "7E002";
			internal const string _7G021 = "7G021";
			/// <summary>
			/// Here hyphens in the code become underscores in the constant name.
			/// </summary>
			internal const string _975_BJS_813 = "975-BJS-813";
			/// <summary>
			/// Keys the first Base entry, 42145.
			/// </summary>
			internal const string _975_CJS_573 = "975-CJS-573";
			/// <summary>
			/// Keys the second Base entry, 42799, which sits among the last ids registered.
			/// </summary>
			internal const string _975_CJS_809 = "975-CJS-809";
			/// <summary>
			/// 'P' sorts after '9', so this constant follows the 975 codes. It keys the LimitedUse
			/// entry that carries 0.10 instead of 0.15.
			/// </summary>
			internal const string _P50_CJS_10098 = "P50-CJS-10098";
			/// <summary>
			/// Here the parentheses in "(J)" become underscores in the constant name, while the
			/// string keeps the original code.
			/// </summary>
			internal const string _PDS5B_02050_J_ = "PDS5B-02050(J)";
			/// <summary>
			/// The remaining PDS constants keep the same naming rule and key the PDS Hi entries
			/// from 42148 to 42167.
			/// </summary>
			internal const string _PDS5D_02061_J_ = "PDS5D-02061(J)";
			internal const string _PDS5D_02065_J_ = "PDS5D-02065(J)";
			internal const string _PDS5G_02031_J_ = "PDS5G-02031(J)";
			internal const string _PDS5G_02035_J_ = "PDS5G-02035(J)";
			internal const string _PDS5R_02011_J_ = "PDS5R-02011(J)";
			internal const string _PDS5R_02012_J_ = "PDS5R-02012(J)";
			internal const string _PDS5R_02015_J_ = "PDS5R-02015(J)";
			internal const string _PDS5R_02016_J_ = "PDS5R-02016(J)";
			internal const string _PDS5R_02017_J_ = "PDS5R-02017(J)";
			/// <summary>
			/// Keys the entry with id 42164, the first id after the jump from 42156.
			/// </summary>
			internal const string _PDS5R_02018_J_ = "PDS5R-02018(J)";
			internal const string _PDS5R_02063_J_ = "PDS5R-02063(J)";
			/// <summary>
			/// Keys the DarkWhite PDS entry, which has the largest second argument in that series.
			/// </summary>
			internal const string _PDS5T_02005_J_ = "PDS5T-02005(J)";
			/// <summary>
			/// The last constant: ordinal order places PDS5Z after PDS5T. It keys the last PDS
			/// entry, 42167.
			/// </summary>
			internal const string _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
		}
		#endregion
	}
}
