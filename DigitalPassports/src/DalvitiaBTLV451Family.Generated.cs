/*
 * Builds the product family numbered 1080, whose data is an embedded resource read once by the
 * static constructor. The static constructor shifts the resource bytes, and each instance decodes
 * that shared buffer through a fresh MemoryStream handed to the base class. The instance
 * constructor registers the formulation settings service, then sets Kubelka bounds for all
 * eighteen toners. The InitializeIngredients and InitializeSubsets overrides then describe each
 * toner and group the toners into two named subsets.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;

using JALRILIX.Common;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products
{
	/// <summary>
	/// <para>Represents an K&amp;S data product family.</para>
	/// <para>Family number: 1080.</para>
	/// <para>Family name: Dalvitia BT LV451 Family.</para>
	/// <para>Formula prefix: B451PF.</para>
	/// <para>Model: Physical.</para>
	/// </summary>
	[ComVisible(false)]
	public sealed class DalvitiaBTLV451Family : ProductFamily
	{
		/// <summary>
		/// Filled once by the static constructor and read by every instance constructor, so it
		/// holds the shifted bytes, not the raw resource.
		/// </summary>
		static readonly byte[] ProductStream;

		/// <summary>
		/// Runs once, before the first instance is built; an exception thrown here surfaces to
		/// callers as a TypeInitializationException, and the type stays unusable for the life of
		/// the process.
		/// </summary>
		static DalvitiaBTLV451Family()
		{
			// Must match the manifest resource name exactly, because GetManifestResourceStream
			// returns null for any name it cannot find.
			const String resourceName = "1080.product";
			using (Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				// A null stream means no resource of that name exists in the executing assembly.
				if (resourceStream == null)
					throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName));

				ProductStream = new Byte[resourceStream.Length];
				// The buffer is sized from the stream length. The shift below then moves
				// everything from index 8 onward down to index 2. For a 20-byte resource, bytes 8
				// to 19 land at 2 to 13, and bytes 2 to 7 are overwritten.
				resourceStream.Read(ProductStream, 0, ProductStream.Length);
				
				// Drop six bytes after the leading two bytes
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}

		/// <summary>
		/// The base class receives the family number, display name, formula prefix and a decode
		/// context over the shared buffer, all before any of the registration below runs.
		/// </summary>
		internal DalvitiaBTLV451Family() :
			base(1080, "Dalvitia BT LV451 Family", "B451PF", new DecodeContext(new MemoryStream(ProductStream)))
		{
			// Binds the interface to the settings class in the other file, whose DefaultSubsetKM
			// names the B451 subset defined below.
			RegisterServiceByType<IFormulationSettings, DalvitiaBTLV451FamilyFormulationSettings>();

			// Only ProductProfileInitializationException is caught; when its IsError is false the
			// exception is swallowed and construction still completes.
			try
			{
				// Every toner gets the range 0 to 1 under RatioLimited in Kubelka units. Only N110
				// and N235 carry MinEMF, and only N230 carries DefaultClass1.
				var cmykBounds = new Limits(Limit.RatioLimited, Units.Kubelka)
				{
					{ Toners._N010, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N020, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N030, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N110, new Limit(0.000000, 1.000000, RuleFlags.MinEMF) },
					{ Toners._N160, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N230, new Limit(0.000000, 1.000000, RuleFlags.DefaultClass1) },
					{ Toners._N235, new Limit(0.000000, 1.000000, RuleFlags.MinEMF) },
					{ Toners._N320, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N430, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N435, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N450, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N455, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N540, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N560, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N650, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N670, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N720, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N760, new Limit(0.000000, 1.000000, RuleFlags.None) }
				};

				// Holds the same entries as the CMYK table but is a separate object, so editing
				// one table leaves the other unchanged.
				var rgbBounds = new Limits(Limit.RatioLimited, Units.Kubelka)
				{
					{ Toners._N010, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N020, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N030, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N110, new Limit(0.000000, 1.000000, RuleFlags.MinEMF) },
					{ Toners._N160, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N230, new Limit(0.000000, 1.000000, RuleFlags.DefaultClass1) },
					{ Toners._N235, new Limit(0.000000, 1.000000, RuleFlags.MinEMF) },
					{ Toners._N320, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N430, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N435, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N450, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N455, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N540, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N560, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N650, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N670, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N720, new Limit(0.000000, 1.000000, RuleFlags.None) },
					{ Toners._N760, new Limit(0.000000, 1.000000, RuleFlags.None) }
				};

				// Takes the CMYK table first and the RGB table second.
				SetBoundsForKM(cmykBounds, rgbBounds);
			}
			catch (ProductProfileInitializationException pfie)
			{
				// Wraps the original exception so its family number and details stay reachable
				// through InnerException.
				if (pfie.IsError)
					throw new Exception(String.Format("Initialization error occurred for family {0}.", pfie.FamilyNumber), pfie);
			}
		}

		/// <summary>
		/// Registers three binders (N010, N020, N030) and fifteen colorants. The calls run in order
		/// of the integer fifth argument, which climbs from 1 to 22 with 7, 13, 19 and 20 unused.
		/// The last argument is the display label.
		/// </summary>
		protected override void InitializeIngredients()
		{
			UpdateIngredient(Toners._N650, new IngredientInfo(IngredientType.Colorant, 1.12, ColorGroup._GP4, Availability.Stocked, 1, false, 0.0, 0, 0.0, 0.0, 1.00, "B/S Phthalo Green"));
			UpdateIngredient(Toners._N670, new IngredientInfo(IngredientType.Colorant, 1.06, ColorGroup.Blue, Availability.Stocked, 2, false, 0.0, 0, 0.0, 0.0, 1.00, "R/S PCN Blue"));
			UpdateIngredient(Toners._N720, new IngredientInfo(IngredientType.Colorant, 1.04, ColorGroup.Violet, Availability.Stocked, 3, false, 0.0, 0, 0.0, 0.0, 1.00, "QA Magenta Y"));
			UpdateIngredient(Toners._N435, new IngredientInfo(IngredientType.Colorant, 1.507, ColorGroup.Yellow, Availability.Stocked, 4, false, 0.0, 0, 0.0, 0.0, 1.00, "Yellow Iron Oxide"));
			UpdateIngredient(Toners._N450, new IngredientInfo(IngredientType.Colorant, 1.14, ColorGroup.Yellow, Availability.Stocked, 5, false, 0.0, 0, 0.0, 0.0, 1.00, "Quinphthalone Yellow"));
			UpdateIngredient(Toners._N455, new IngredientInfo(IngredientType.Colorant, 2.04, ColorGroup.Yellow, Availability.Stocked, 6, false, 0.0, 0, 0.0, 0.0, 1.00, "Bi Vanadate Yellow"));
			UpdateIngredient(Toners._N230, new IngredientInfo(IngredientType.Colorant, 1.09, ColorGroup.Red, Availability.Stocked, 8, false, 0.0, 0, 0.0, 0.0, 1.00, "DPP Red"));
			// A binder entry pairs IngredientType.Binder with ColorGroup._Binder, the same pairing
			// used for N010 and N030.
			UpdateIngredient(Toners._N020, new IngredientInfo(IngredientType.Binder, 1.578, ColorGroup._Binder, Availability.Stocked, 9, false, 0.0, 0, 0.0, 0.0, 1.00, "Semigloss binder"));
			UpdateIngredient(Toners._N235, new IngredientInfo(IngredientType.Colorant, 1.906, ColorGroup.Red, Availability.Stocked, 10, false, 0.0, 0, 0.0, 0.0, 1.00, "Red Iron Oxide"));
			UpdateIngredient(Toners._N010, new IngredientInfo(IngredientType.Binder, 1.318, ColorGroup._Binder, Availability.Stocked, 11, false, 0.0, 0, 0.0, 0.0, 1.00, "Gloss binder"));
			UpdateIngredient(Toners._N760, new IngredientInfo(IngredientType.Colorant, 1.027, ColorGroup.Violet, Availability.Stocked, 12, false, 0.0, 0, 0.0, 0.0, 1.00, "Carbazole Violet"));
			UpdateIngredient(Toners._N320, new IngredientInfo(IngredientType.Colorant, 1.08, ColorGroup.Red, Availability.Stocked, 14, false, 0.0, 0, 0.0, 0.0, 1.00, "Benzimid. Orange"));
			// N110 is the only White entry. The subsets below pass it and the Black entry N160 as
			// their last two arguments.
			UpdateIngredient(Toners._N110, new IngredientInfo(IngredientType.Colorant, 2.04, ColorGroup.White, Availability.Stocked, 15, false, 0.0, 0, 0.0, 0.0, 1.00, "Titanium Dioxide"));
			UpdateIngredient(Toners._N540, new IngredientInfo(IngredientType.Colorant, 1.15, ColorGroup._GP4, Availability.Stocked, 16, false, 0.0, 0, 0.0, 0.0, 1.00, "Y/S Phthalo Green"));
			UpdateIngredient(Toners._N560, new IngredientInfo(IngredientType.Colorant, 1.09, ColorGroup.Blue, Availability.Stocked, 17, false, 0.0, 0, 0.0, 0.0, 1.00, "G/S Phthalo Blue"));
			UpdateIngredient(Toners._N160, new IngredientInfo(IngredientType.Colorant, 1.06, ColorGroup.Black, Availability.Stocked, 18, false, 0.0, 0, 0.0, 0.0, 1.00, "Carbon Black"));
			UpdateIngredient(Toners._N030, new IngredientInfo(IngredientType.Binder, 1.26, ColorGroup._Binder, Availability.Stocked, 21, false, 0.0, 0, 0.0, 0.0, 1.00, "Matt binder"));
			UpdateIngredient(Toners._N430, new IngredientInfo(IngredientType.Colorant, 1.10, ColorGroup.Yellow, Availability.Stocked, 22, false, 0.0, 0, 0.0, 0.0, 1.00, "Isoindoline Yellow"));
		}

		/// <summary>
		/// Both subsets use PhysicalModel.Matt and the same trailing pair N160 and N110, so they
		/// differ only in their toner lists.
		/// </summary>
		protected override void InitializeSubsets()
		{
			// Lists all eighteen toners, including all three binders.
			DefineSubset("MATT", new[]
			{
				Toners._N430, Toners._N030, Toners._N160, Toners._N560,
				Toners._N540, Toners._N110, Toners._N320, Toners._N760,
				Toners._N010, Toners._N235, Toners._N020, Toners._N230,
				Toners._N455, Toners._N450, Toners._N435, Toners._N720,
				Toners._N670, Toners._N650
			}, PhysicalModel.Matt, Toners._N160, Toners._N110);
			// Lists sixteen toners, leaving out N030 and N020 so that N010 is the only binder.
			// This is the subset named by DefaultSubsetKM.
			DefineSubset("B451", new[]
			{
				Toners._N430, Toners._N160, Toners._N560,
				Toners._N540, Toners._N110, Toners._N320, Toners._N760,
				Toners._N010, Toners._N235, Toners._N230, Toners._N455,
				Toners._N450, Toners._N435, Toners._N720, Toners._N670, 
				Toners._N650
			}, PhysicalModel.Matt, Toners._N160, Toners._N110);
		}

		/// <summary>
		/// The constant values repeat the names without the underscore. Every bounds entry,
		/// ingredient and subset above is keyed by these eighteen strings, so a changed value must
		/// still match the codes inside the decoded product data.
		/// </summary>
		internal static class Toners
		{
			internal const String _N010 = "N010";
			internal const String _N020 = "N020";
			internal const String _N030 = "N030";
			internal const String _N110 = "N110";
			internal const String _N160 = "N160";
			internal const String _N230 = "N230";
			internal const String _N235 = "N235";
			internal const String _N320 = "N320";
			internal const String _N430 = "N430";
			internal const String _N435 = "N435";
			internal const String _N450 = "N450";
			internal const String _N455 = "N455";
			internal const String _N540 = "N540";
			internal const String _N560 = "N560";
			internal const String _N650 = "N650";
			internal const String _N670 = "N670";
			internal const String _N720 = "N720";
			internal const String _N760 = "N760";
		}
	}
}
