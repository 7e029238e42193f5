/*
 * Describes product family 1201. Its raw profile data comes from an embedded resource that is
 * loaded once per process into a shared byte array, shifted in place, and handed to the base class
 * through a DecodeContext each time an instance is built. The constructor then registers a
 * formulation-settings service and sets two pairs of per-toner limit tables, one pair through
 * SetBoundsForKM and one through SetBoundsForSSM. It also adds nineteen toner pairs to the
 * inherited dont collection. The two overrides register thirty-two base ingredients and
 * twenty-eight optional ones, and define a single named subset over twenty-seven of the optional
 * toners.
 */
namespace JALRILIX.Products
{
	using System;
	using System.IO;
	using System.Reflection;
	using System.Runtime.InteropServices;

	using JALRILIX.Common;
	using JALRILIX.Common.Entities;
	using JALRILIX.Common.Exceptions;

	using SELROTEC.DDC.Fractal;
	using static SELROTEC.DDC.Fractal.Model;

	/// <summary>
	/// Sealed family class hidden from COM by ComVisible(false); its only instance constructor is
	/// internal, so only code with internal access can create it.
	/// </summary>
	[ComVisible(false)]
	public sealed class Eclipse77762Family : ProductFamily
	{
		#region Constructors

		/// <summary>
		/// Holds the resource bytes after the in-place shift done by the static constructor. It is
		/// written once and shared by every instance, and each instance wraps it in its own
		/// MemoryStream.
		/// </summary>
		private static readonly byte[] ProductStream;
		/// <summary>
		/// Runs once, before the type is first used. An exception thrown here reaches callers
		/// wrapped in a TypeInitializationException, and the type then stays unusable for the rest
		/// of the application domain.
		/// </summary>
		static Eclipse77762Family()
		{
			// The name must match the manifest resource name exactly, including any namespace
			// prefix the build adds; GetManifestResourceStream returns null when no resource
			// matches, and the check below turns that into an exception.
			string resourceName = "1201.product";
			using (Stream productStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				if (productStream == null)
					throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName), false, null);
				// The buffer is sized from the stream's Length, so it covers the whole resource
				// and is filled by one Read starting at offset zero.
				ProductStream = new byte[productStream.Length];
				productStream.Read(ProductStream, 0, ProductStream.Length);

				// Source and destination are the same array and overlap; Array.Copy handles this
				// as if the source were first copied to a temporary buffer, so no byte is
				// overwritten before it is read. Bytes 0 and 1 stay, and everything from offset 8
				// moves down to offset 2. The array keeps its length, so its last six bytes keep
				// their old values; for a 20-byte resource, bytes 8–19 land at 2–13 and bytes
				// 14–19 are unchanged.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}

		/// <summary>
		/// Passes the family number 1201, the display name, the short code and a decode context to
		/// the base class. The context reads from a new MemoryStream over the shared static array;
		/// that MemoryStream constructor wraps the array rather than copying it. The body then
		/// registers the service, sets the limit tables and adds the dont pairs, in that order.
		/// </summary>
		internal Eclipse77762Family()
			: base(1201, "Eclipse 77762 Family", "77762PF", new DecodeContext(new MemoryStream(ProductStream)))
		{
			// Maps the IFormulationSettings interface to Eclipse77762FamilyFormulationSettings, so
			// a lookup by that interface on this family resolves to that settings type.
			RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, Eclipse77762FamilyFormulationSettings>();

			// Both SetBounds calls share this block. A ProductProfileInitializationException from
			// SetBoundsForKM that is not an error is swallowed, but it also skips the SSM tables;
			// the dont pairs after the block are added either way.
			try
			{
				// First KM table: 27 toner names, each with the 0.0–1.0 pair and AfterFamilyPair.
				// Keys here are string literals, not Toners constants, so they must be kept in
				// step with those constants by hand.
				var lolim = new Limits(Limit.RatioLimited)
				{
					{ "ECT13", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT14", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT2", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT202", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT21", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT22", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT27", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT28", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT30", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT306", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT307", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT308", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT33", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT39", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT4", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT41", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT44", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT45", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT48", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT5", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT55", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT56", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT63", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT65", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT67", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "TR143", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "TR144", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) }
				};

				// Second KM table over the same 27 names. It differs from the first only for ECT14
				// (0.4–1.0), ECT2 and ECT5 (0.0–0.5), TR143 (0.0–0.2) and TR144 (0.0–0.12).
				var hilim = new Limits(Limit.RatioLimited)
				{
					{ "ECT13", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT14", new Limit(0.4, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT2", new Limit(0.0, 0.5, RuleFlags.AfterFamilyPair) },
					{ "ECT202", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT21", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT22", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT27", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT28", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT30", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT306", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT307", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT308", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT33", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT39", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT4", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT41", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT44", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT45", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT48", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT5", new Limit(0.0, 0.5, RuleFlags.AfterFamilyPair) },
					{ "ECT55", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT56", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT63", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT65", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT67", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "TR143", new Limit(0.0, 0.2, RuleFlags.AfterFamilyPair) },
					{ "TR144", new Limit(0.0, 0.12, RuleFlags.AfterFamilyPair) }
				};
				// lolim goes first and hilim second. Both locals are reassigned below to new
				// Limits objects, so the tables passed here are not touched again by this
				// constructor.
				SetBoundsForKM(lolim, hilim);

				// First SSM table: 24 names, the KM set without ECT5, TR143 and TR144, all with
				// the 0.0–1.0 pair.
				lolim = new Limits(Limit.RatioLimited)
				{
					{ "ECT13", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT14", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT2", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT202", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT21", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT22", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT27", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT28", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT30", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT306", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT307", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT308", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT33", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT39", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT4", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT41", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT44", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT45", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT48", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT55", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT56", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT63", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT65", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT67", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) }
				};

				// Second SSM table over the same 24 names. ECT13 and ECT4 get 0.0–0.2, ECT14 and
				// ECT2 get 0.0–0.5, and all other entries keep 0.0–1.0.
				hilim = new Limits(Limit.RatioLimited)
				{
					{ "ECT13", new Limit(0.0, 0.2, RuleFlags.AfterFamilyPair) },
					{ "ECT14", new Limit(0.0, 0.5, RuleFlags.AfterFamilyPair) },
					{ "ECT2", new Limit(0.0, 0.5, RuleFlags.AfterFamilyPair) },
					{ "ECT202", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT21", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT22", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT27", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT28", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT30", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT306", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT307", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT308", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT33", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT39", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT4", new Limit(0.0, 0.2, RuleFlags.AfterFamilyPair) },
					{ "ECT41", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT44", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT45", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT48", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT55", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT56", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT63", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT65", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) },
					{ "ECT67", new Limit(0.0, 1.0, RuleFlags.AfterFamilyPair) }
				};

				// Reached only when SetBoundsForKM returned without throwing.
				SetBoundsForSSM(lolim, hilim);
			}
			catch (ProductProfileInitializationException e)
			{
				// Only exceptions whose IsError is set stop construction. They are rethrown as a
				// plain Exception that names e.FamilyNumber and keeps the original as its inner
				// exception. Other ProductProfileInitializationExceptions are dropped, and
				// exceptions of any other type are not caught here and propagate unchanged.
				if (e.IsError)
					throw new Exception(string.Format("Initialization error occurred for family {0}.", e.FamilyNumber), e);
			}

			// Each Create call builds an entry from two toner names, and each entry is added to
			// the inherited dont collection; nineteen pairs are added in all. The names are
			// literals that match the ECT values in Toners.
			this.dont.Add(Create("ECT67", "ECT22"));
			this.dont.Add(Create("ECT67", "ECT27"));
			this.dont.Add(Create("ECT306", "ECT55"));
			this.dont.Add(Create("ECT306", "ECT56"));
			this.dont.Add(Create("ECT307", "ECT55"));
			this.dont.Add(Create("ECT307", "ECT56"));
			// ECT28 alone is paired with five toners: ECT41, ECT44, ECT45, ECT63 and ECT65.
			this.dont.Add(Create("ECT28", "ECT41"));
			this.dont.Add(Create("ECT28", "ECT44"));
			this.dont.Add(Create("ECT28", "ECT45"));
			this.dont.Add(Create("ECT28", "ECT63"));
			this.dont.Add(Create("ECT28", "ECT65"));
			// ECT30, ECT33 and ECT39, like ECT306 and ECT307 above, each pair with both ECT55 and
			// ECT56, so ECT55 also takes part in five pairs.
			this.dont.Add(Create("ECT30", "ECT55"));
			this.dont.Add(Create("ECT30", "ECT56"));
			this.dont.Add(Create("ECT33", "ECT55"));
			this.dont.Add(Create("ECT33", "ECT56"));
			this.dont.Add(Create("ECT39", "ECT55"));
			this.dont.Add(Create("ECT39", "ECT56"));
			// ECT48 repeats the ECT67 pattern, pairing with ECT22 and ECT27.
			this.dont.Add(Create("ECT48", "ECT22"));
			this.dont.Add(Create("ECT48", "ECT27"));
		}

		/// <summary>
		/// Sixty name constants, one for each ingredient registered by the two overrides. The
		/// identifiers start with an underscore because C# identifiers cannot start with a digit,
		/// and the hyphens in IMECL-G-900 become underscores; the string values keep the real
		/// names. Being const, each value is copied into its call sites at compile time.
		/// </summary>
		internal static class Toners
		{
			internal const string _2G072 = "2G072";
			internal const string _2G151 = "2G151";
			internal const string _5A062 = "5A062";
			internal const string _5A160 = "5A160";
			internal const string _5A676 = "5A676";
			internal const string _5P008 = "5P008";
			internal const string _5P024 = "5P024";
			internal const string _5P125 = "5P125";
			internal const string _5P196 = "5P196";
			internal const string _5P214 = "5P214";
			internal const string _5P218 = "5P218";
			internal const string _5P254 = "5P254";
			internal const string _5P280 = "5P280";
			internal const string _5P330 = "5P330";
			internal const string _5P395 = "5P395";
			internal const string _5P419 = "5P419";
			internal const string _5P420 = "5P420";
			internal const string _5P500 = "5P500";
			internal const string _7K002 = "7K002";
			internal const string _7K012 = "7K012";
			internal const string _7K015 = "7K015";
			internal const string _8B021 = "8B021";
			internal const string _8H382 = "8H382";
			internal const string _8HA72 = "8HA72";
			internal const string _8U018 = "8U018";
			internal const string _ECT13 = "ECT13";
			internal const string _ECT14 = "ECT14";
			internal const string _ECT2 = "ECT2";
			internal const string _ECT202 = "ECT202";
			internal const string _ECT21 = "ECT21";
			internal const string _ECT22 = "ECT22";
			internal const string _ECT27 = "ECT27";
			internal const string _ECT28 = "ECT28";
			internal const string _ECT30 = "ECT30";
			internal const string _ECT306 = "ECT306";
			internal const string _ECT307 = "ECT307";
			internal const string _ECT308 = "ECT308";
			internal const string _ECT33 = "ECT33";
			internal const string _ECT39 = "ECT39";
			internal const string _ECT4 = "ECT4";
			internal const string _ECT41 = "ECT41";
			internal const string _ECT44 = "ECT44";
			internal const string _ECT45 = "ECT45";
			internal const string _ECT48 = "ECT48";
			internal const string _ECT5 = "ECT5";
			internal const string _ECT55 = "ECT55";
			internal const string _ECT56 = "ECT56";
			internal const string _ECT63 = "ECT63";
			internal const string _ECT65 = "ECT65";
			internal const string _ECT67 = "ECT67";
			internal const string _IMECL_G_900 = "IMECL-G-900";
			internal const string _IMECTF = "IMECTF";
			internal const string _K250 = "K250";
			internal const string _K528 = "K528";
			internal const string _K563 = "K563";
			internal const string _K652 = "K652";
			internal const string _K653 = "K653";
			internal const string _K692 = "K692";
			internal const string _TR143 = "TR143";
			internal const string _TR144 = "TR144";
		}
		#endregion

		#region Initialized ingredient definitions

		/// <summary>
		/// Registers the 32 base ingredients through AddIngredient and the 28 optional ones through
		/// UpdateIngredient. Both groups pass false, 0.0, 0, 0.0, 0.0 in the same positions. The
		/// base entries pass 1.0 as the eleventh argument where the optional entries pass 0.0.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Toners which are considered part of the base product

			AddIngredient(Toners._2G072, new IngredientInfo(IngredientType.Vehicle, 1.11, ColorGroup.Neutral, Availability.Available, 5739, false, 0.0, 0, 0.0, 0.0, 1.0, "Polyester polyol"));
			AddIngredient(Toners._2G151, new IngredientInfo(IngredientType.Vehicle, 1.153, ColorGroup.Neutral, Availability.Available, 5741, false, 0.0, 0, 0.0, 0.0, 1.0, "Polyester polyol"));
			// Every Vehicle entry in this group uses ColorGroup.Neutral, and every MetalPigment
			// entry uses ColorGroup.Metallic.
			AddIngredient(Toners._5A062, new IngredientInfo(IngredientType.MetalPigment, 1.5, ColorGroup.Metallic, Availability.Available, 5743, false, 0.0, 0, 0.0, 0.0, 1.0, "Silberline E 428AR"));
			AddIngredient(Toners._5A160, new IngredientInfo(IngredientType.MetalPigment, 1.47, ColorGroup.Metallic, Availability.Available, 5745, false, 0.0, 0, 0.0, 0.0, 1.0, "Sparkle Silver 3000AR - NA"));
			AddIngredient(Toners._5A676, new IngredientInfo(IngredientType.MetalPigment, 3.9, ColorGroup.Metallic, Availability.Available, 5747, false, 0.0, 0, 0.0, 0.0, 1.0, "XIRALLIC T60-10 SW"));
			AddIngredient(Toners._5P008, new IngredientInfo(IngredientType.Pigment, 3.1, ColorGroup.PearlWhite, Availability.Available, 5749, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior Bright White 139X"));
			AddIngredient(Toners._5P024, new IngredientInfo(IngredientType.Pigment, 3.0, ColorGroup.PearlWhite, Availability.Available, 5751, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9103 Sterling Silver WR"));
			AddIngredient(Toners._5P196, new IngredientInfo(IngredientType.Pigment, 3.2, ColorGroup.Violet, Availability.Available, 5753, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 502 Red Brown"));
			AddIngredient(Toners._5P214, new IngredientInfo(IngredientType.Pigment, 3.592, ColorGroup.Black, Availability.Available, 5755, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 600 Black Mica"));
			AddIngredient(Toners._5P218, new IngredientInfo(IngredientType.Pigment, 2.87, ColorGroup.PearlWhite, Availability.Available, 5757, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior Sparkle 139P"));
			AddIngredient(Toners._5P254, new IngredientInfo(IngredientType.Pigment, 3.0, ColorGroup.Black, Availability.Available, 5759, false, 0.0, 0, 0.0, 0.0, 1.0, "Black Olive Exterior 0C03Z"));
			AddIngredient(Toners._5P280, new IngredientInfo(IngredientType.Pigment, 2.9, ColorGroup.GoldGreen, Availability.Available, 5761, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9307 Star Gold SW"));
			AddIngredient(Toners._5P330, new IngredientInfo(IngredientType.Pigment, 2.9, ColorGroup.Grey, Availability.Available, 5763, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9602 Silver-Grey SW"));
			AddIngredient(Toners._5P395, new IngredientInfo(IngredientType.Pigment, 3.295, ColorGroup.Maroon, Availability.Available, 5765, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 97215 Ultra Rutile Red Pearl SW"));
			AddIngredient(Toners._5P419, new IngredientInfo(IngredientType.Pigment, 2.56, ColorGroup.PearlWhite, Availability.Available, 5767, false, 0.0, 0, 0.0, 0.0, 1.0, "Firemist Pearl 9G130L"));
			AddIngredient(Toners._5P420, new IngredientInfo(IngredientType.Pigment, 2.5, ColorGroup.PearlWhite, Availability.Available, 5769, false, 0.0, 0, 0.0, 0.0, 1.0, "Miraval 5411 Magic White"));
			AddIngredient(Toners._5P500, new IngredientInfo(IngredientType.Pigment, 3.096, ColorGroup.GoldGreen, Availability.Available, 5771, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 351 Sunny Gold Pearl"));
			// The base integers rise in steps of two, from 5739 for 2G072 to 5799 for K692.
			AddIngredient(Toners._7K002, new IngredientInfo(IngredientType.Vehicle, 0.805, ColorGroup.Neutral, Availability.Available, 5773, false, 0.0, 0, 0.0, 0.0, 1.0, "Butanone"));
			AddIngredient(Toners._7K012, new IngredientInfo(IngredientType.Vehicle, 0.972, ColorGroup.Neutral, Availability.Available, 5775, false, 0.0, 0, 0.0, 0.0, 1.0, "Pentane-2,4-dione"));
			AddIngredient(Toners._7K015, new IngredientInfo(IngredientType.Vehicle, 0.814, ColorGroup.Neutral, Availability.Available, 5777, false, 0.0, 0, 0.0, 0.0, 1.0, "Heptan-2-one"));
			AddIngredient(Toners._8B021, new IngredientInfo(IngredientType.Vehicle, 0.99, ColorGroup.Neutral, Availability.Available, 5779, false, 0.0, 0, 0.0, 0.0, 1.0, "Hindered amine light stabiliser"));
			AddIngredient(Toners._8H382, new IngredientInfo(IngredientType.Vehicle, 0.93, ColorGroup.Neutral, Availability.Available, 5781, false, 0.0, 0, 0.0, 0.0, 1.0, "Acrylic Resin Solution"));
			AddIngredient(Toners._8HA72, new IngredientInfo(IngredientType.Vehicle, 0.93, ColorGroup.Neutral, Availability.Available, 5783, false, 0.0, 0, 0.0, 0.0, 1.0, "Surfactant, mixture of cycloaliphates and est"));
            AddIngredient(Toners._8U018, new IngredientInfo(IngredientType.Vehicle, 1.17, ColorGroup.Neutral, Availability.Available, 5785, false, 0.0, 0, 0.0, 0.0, 1.0, "Mixture of polyethyleneglycols"));
			AddIngredient(Toners._K250, new IngredientInfo(IngredientType.Vehicle, 0.991, ColorGroup.Neutral, Availability.Available, 5787, false, 0.0, 0, 0.0, 0.0, 1.0, "K250 42% G1062 in S104"));
			AddIngredient(Toners._K528, new IngredientInfo(IngredientType.Vehicle, 0.886, ColorGroup.Neutral, Availability.Available, 5789, false, 0.0, 0, 0.0, 0.0, 1.0, "K528_Bentone SD2 Gel"));
			AddIngredient(Toners._K563, new IngredientInfo(IngredientType.Vehicle, 0.824, ColorGroup.Neutral, Availability.Available, 5791, false, 0.0, 0, 0.0, 0.0, 1.0, "K563_5% DBTL in MAK"));
			AddIngredient(Toners._K652, new IngredientInfo(IngredientType.Vehicle, 1.187, ColorGroup.Neutral, Availability.Available, 5793, false, 0.0, 0, 0.0, 0.0, 1.0, "K652_Teflon Paste intermediate"));
			AddIngredient(Toners._K653, new IngredientInfo(IngredientType.Vehicle, 0.908, ColorGroup.Neutral, Availability.Available, 5795, false, 0.0, 0, 0.0, 0.0, 1.0, "K653_BENTONE SD2 GEL"));
			AddIngredient(Toners._IMECL_G_900, new IngredientInfo(IngredientType.Vehicle, 1.047, ColorGroup.Neutral, Availability.Available, 5797, false, 0.0, 0, 0.0, 0.0, 1.0, "IMECL-G-900_silver sparkle #717358"));
			AddIngredient(Toners._K692, new IngredientInfo(IngredientType.Vehicle, 1.009, ColorGroup.Neutral, Availability.Available, 5799, false, 0.0, 0, 0.0, 0.0, 1.0, "K692_Clear intermediate for Eclipse Mica"));
			// 5P125 comes last, out of alphabetical order, and its integer 5822 breaks the
			// step-of-two run that ends at 5799.
			AddIngredient(Toners._5P125, new IngredientInfo(IngredientType.Pigment, 2.8, ColorGroup.PearlWhite, Availability.Available, 5822, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9153 Flash Pearl WR"));

			// Toners which are optional, i.e. Can be turned on or off

			UpdateIngredient(Toners._ECT67, new IngredientInfo(IngredientType.SolidColor, 1.099, ColorGroup.Orange, Availability.Available, 1, false, 0.0, 0, 0.0, 0.0, 0.0, "Orange"));
			UpdateIngredient(Toners._ECT202, new IngredientInfo(IngredientType.SolidColor, 1.184, ColorGroup.YellowShadeOrange, Availability.Available, 3, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._ECT306, new IngredientInfo(IngredientType.SolidColor, 1.359, ColorGroup.Maroon, Availability.Available, 4, false, 0.0, 0, 0.0, 0.0, 0.0, "Blue shade red oxide"));
			UpdateIngredient(Toners._ECT307, new IngredientInfo(IngredientType.SolidColor, 1.159, ColorGroup.Maroon, Availability.Available, 5, false, 0.0, 0, 0.0, 0.0, 0.0, "Violet"));
			// ECT308 is the only ingredient marked Availability.Closeout. It still has entries in
			// all four limit tables but is left out of the subset defined below.
			UpdateIngredient(Toners._ECT308, new IngredientInfo(IngredientType.SolidColor, 1.154, ColorGroup.YellowShadeOrange, Availability.Closeout, 6, false, 0.0, 0, 0.0, 0.0, 0.0, "transparent pink"));
			// ECT2, IMECTF, TR143 and TR144 are the only optional entries typed Other, all with
			// ColorGroup.Neutral. IMECTF appears in no limit table and in no dont pair.
			UpdateIngredient(Toners._ECT2, new IngredientInfo(IngredientType.Other, 1.199, ColorGroup.Neutral, Availability.Available, 9, false, 0.0, 0, 0.0, 0.0, 0.0, "Gloss Corrector"));
			UpdateIngredient(Toners._IMECTF, new IngredientInfo(IngredientType.Other, 1.043, ColorGroup.Neutral, Availability.Available, 10, false, 0.0, 0, 0.0, 0.0, 0.0, "Flattening paste"));
			UpdateIngredient(Toners._TR143, new IngredientInfo(IngredientType.Other, 0.823, ColorGroup.Neutral, Availability.Available, 11, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._TR144, new IngredientInfo(IngredientType.Other, 0.857, ColorGroup.Neutral, Availability.Available, 12, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._ECT4, new IngredientInfo(IngredientType.SolidColor, 1.413, ColorGroup.PearlWhite, Availability.Available, 13, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._ECT5, new IngredientInfo(IngredientType.SolidColor, 1.237, ColorGroup.PearlWhite, Availability.Available, 14, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._ECT13, new IngredientInfo(IngredientType.SolidColor, 1.175, ColorGroup.Black, Availability.Available, 17, false, 0.0, 0, 0.0, 0.0, 0.0, "Blue black"));
			UpdateIngredient(Toners._ECT14, new IngredientInfo(IngredientType.SolidColor, 1.181, ColorGroup.Black, Availability.Available, 18, false, 0.0, 0, 0.0, 0.0, 0.0, "Jet black"));
			UpdateIngredient(Toners._ECT21, new IngredientInfo(IngredientType.SolidColor, 1.154, ColorGroup.YellowShadeOrange, Availability.Available, 20, false, 0.0, 0, 0.0, 0.0, 0.0, "Yellow shade violet"));
			UpdateIngredient(Toners._ECT22, new IngredientInfo(IngredientType.SolidColor, 1.152, ColorGroup.Yellow, Availability.Available, 21, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._ECT27, new IngredientInfo(IngredientType.SolidColor, 1.154, ColorGroup.Yellow, Availability.Available, 22, false, 0.0, 0, 0.0, 0.0, 0.0, "Red shade blue"));
			UpdateIngredient(Toners._ECT28, new IngredientInfo(IngredientType.SolidColor, 1.152, ColorGroup.Yellow, Availability.Available, 23, false, 0.0, 0, 0.0, 0.0, 0.0, "Green shade blue"));
			UpdateIngredient(Toners._ECT30, new IngredientInfo(IngredientType.SolidColor, 1.164, ColorGroup.Maroon, Availability.Available, 24, false, 0.0, 0, 0.0, 0.0, 0.0, "Blue shade red"));
			UpdateIngredient(Toners._ECT33, new IngredientInfo(IngredientType.SolidColor, 1.137, ColorGroup.Maroon, Availability.Available, 25, false, 0.0, 0, 0.0, 0.0, 0.0, "Clean red"));
			UpdateIngredient(Toners._ECT39, new IngredientInfo(IngredientType.SolidColor, 1.142, ColorGroup.Maroon, Availability.Available, 26, false, 0.0, 0, 0.0, 0.0, 0.0, "Yellow shade red"));
			UpdateIngredient(Toners._ECT41, new IngredientInfo(IngredientType.SolidColor, 1.309, ColorGroup.GoldGreen, Availability.Available, 27, false, 0.0, 0, 0.0, 0.0, 0.0, "Yellow oxide"));
			UpdateIngredient(Toners._ECT44, new IngredientInfo(IngredientType.SolidColor, 1.462, ColorGroup.GoldGreen, Availability.Available, 29, false, 0.0, 0, 0.0, 0.0, 0.0, "High hide yellow"));
			UpdateIngredient(Toners._ECT45, new IngredientInfo(IngredientType.SolidColor, 1.11, ColorGroup.GoldGreen, Availability.Available, 30, false, 0.0, 0, 0.0, 0.0, 0.0, "Green shade yellow"));
			UpdateIngredient(Toners._ECT48, new IngredientInfo(IngredientType.SolidColor, 1.128, ColorGroup.GoldGreen, Availability.Available, 31, false, 0.0, 0, 0.0, 0.0, 0.0, "Red shade yellow"));
			UpdateIngredient(Toners._ECT55, new IngredientInfo(IngredientType.SolidColor, 1.195, ColorGroup.RoyalBlue, Availability.Available, 34, false, 0.0, 0, 0.0, 0.0, 0.0, "Yellow shade green"));
			UpdateIngredient(Toners._ECT56, new IngredientInfo(IngredientType.SolidColor, 1.172, ColorGroup.RoyalBlue, Availability.Available, 35, false, 0.0, 0, 0.0, 0.0, 0.0, ""));
			UpdateIngredient(Toners._ECT63, new IngredientInfo(IngredientType.SolidColor, 1.094, ColorGroup.Maroon, Availability.Available, 36, false, 0.0, 0, 0.0, 0.0, 0.0, "Yellow shade orange"));
			UpdateIngredient(Toners._ECT65, new IngredientInfo(IngredientType.SolidColor, 1.184, ColorGroup.Orange, Availability.Available, 37, false, 0.0, 0, 0.0, 0.0, 0.0, "Orange"));
		}
		#endregion

		/// <summary>
		/// Defines the single subset, "Available toners", tied to PhysicalModel.KubelkaMunk, with
		/// ECT13 and ECT4 passed as two further arguments.
		/// </summary>
		protected override void InitializeSubsets()
		{
			// The 27 names are the optional toners in UpdateIngredient order minus ECT308; no base
			// ingredient is included. Every name except IMECTF has entries in the KM tables,
			// including ECT5, TR143 and TR144, which the SSM tables omit.
			DefineSubset("Available toners"
				, new string[] { Toners._ECT67, Toners._ECT202, Toners._ECT306, Toners._ECT307, Toners._ECT2, Toners._IMECTF, Toners._TR143, Toners._TR144, Toners._ECT4, Toners._ECT5, Toners._ECT13, Toners._ECT14, Toners._ECT21, Toners._ECT22, Toners._ECT27, Toners._ECT28, Toners._ECT30, Toners._ECT33, Toners._ECT39, Toners._ECT41, Toners._ECT44, Toners._ECT45, Toners._ECT48, Toners._ECT55, Toners._ECT56, Toners._ECT63, Toners._ECT65 }
				, PhysicalModel.KubelkaMunk, Toners._ECT13, Toners._ECT4);
		}
	}
}
