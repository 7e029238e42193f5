/*
 * Defines the Zalmevik Basecoat paint product as a sealed subclass of ZENBEZAProduct, with its
 * identifying values passed to the base constructor and a product-specific IFormulationSettings
 * registration. InitializeIngredients fills the product with 68 keyed ingredient entries.
 * InitializeConversionFactors maps 68 other codes onto those same keys with a factor of 1. It
 * collects the boolean result of every registration and throws if any of them reports false. The
 * nested Toners class repeats each ingredient key as a string constant, so other code in the
 * assembly can refer to a key without retyping the literal.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// Represents the Zalmevik Basecoat product.
	/// </summary>
	[ComVisible(false)]
	public sealed class ZalmevikBasecoat : ZENBEZAProduct
	{
		/// <summary>
		/// Being internal, the constructor lets only code in this assembly (or friend assemblies)
		/// create the product. The number, display name and short code are fixed literals passed
		/// straight to the base class, so every instance carries the same values.
		/// </summary>
		internal ZalmevikBasecoat()
			: base(271, "Zalmevik Basecoat", "PELBC")
		{
			// IFormulationSettings is resolved to ZalmevikBasecoatFormulationSettings for this
			// product only. The registration is made in the constructor, so it is in place before
			// any later initialization that may ask for the service.
			RegisterServiceByType<IFormulationSettings, ZalmevikBasecoatFormulationSettings>();
		}

		/// <summary>
		/// Returns <c>false</c>.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			// A constant getter: every call yields false, whatever state the instance is in.
			get { return false; }
		}

		/// <summary>
		/// Returns <see cref="System.DateTime"/>(2017, 8, 29).
		/// </summary>
		public override DateTime IntroductionDate
		{
			// A new DateTime is built on each call. It has a time of day of zero and
			// DateTimeKind.Unspecified, so comparisons with UTC or local values are made on the
			// raw ticks without any conversion. Two calls give equal values.
			get { return new DateTime(2017, 8, 29); }
		}

		/// <summary>
		/// Initializes the ingredients for this product.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Each call pairs a literal key with an IngredientInfo whose arguments follow one
			// pattern throughout: a type, a value near 1, a colour group, Availability.Normal, an
			// integer, false, four zeros, another number and a text label. The integer rises by
			// one per call from 5241 to 5310, with 5283 and 5290 skipped, so all 68 entries carry
			// distinct integers. The keys are string literals, not the Toners constants, so
			// renaming one side leaves the other unchanged.
			AddIngredient("P-115", new IngredientInfo(IngredientType.B, 0.94, ColorGroup.Green, Availability.Normal, 5241, false, 0, 0, 0, 0, 0.58, "Converter"));
			// P-115 is the only IngredientType.B entry and P-1200 the only IngredientType.R entry.
			// All other entries fall into the three blocks that follow.
			AddIngredient("P-1200", new IngredientInfo(IngredientType.R, 1.031, ColorGroup.Green, Availability.Normal, 5242, false, 0, 0, 0, 0, 129, "Matt Agent"));
			// The 15 entries from here to PC-3202 are all IngredientType.MetCoarseCollective with
			// ColorGroup.Aluminum. Within this block only PC-206, PC-5203 and PC-3202 have a
			// second number other than 1.
			AddIngredient("PC-101", new IngredientInfo(IngredientType.MetCoarseCollective, 0.983, ColorGroup.Aluminum, Availability.Normal, 5243, false, 0, 0, 0, 0, 1, "Metallic extra coarse"));
			AddIngredient("PC-102", new IngredientInfo(IngredientType.MetCoarseCollective, 0.996, ColorGroup.Aluminum, Availability.Normal, 5244, false, 0, 0, 0, 0, 1, "Metallic extra coarse"));
			AddIngredient("PC-200", new IngredientInfo(IngredientType.MetCoarseCollective, 0.983, ColorGroup.Aluminum, Availability.Normal, 5245, false, 0, 0, 0, 0, 1, "Metallic sparkle"));
			AddIngredient("PC-201", new IngredientInfo(IngredientType.MetCoarseCollective, 0.965, ColorGroup.Aluminum, Availability.Normal, 5246, false, 0, 0, 0, 0, 1, "Metallic coarse"));
			AddIngredient("PC-202", new IngredientInfo(IngredientType.MetCoarseCollective, 0.963, ColorGroup.Aluminum, Availability.Normal, 5247, false, 0, 0, 0, 0, 1, "Metallic sparkle"));
			AddIngredient("PC-203", new IngredientInfo(IngredientType.MetCoarseCollective, 0.966, ColorGroup.Aluminum, Availability.Normal, 5248, false, 0, 0, 0, 0, 1, "Metallic sparkle"));
			AddIngredient("PC-204", new IngredientInfo(IngredientType.MetCoarseCollective, 0.959, ColorGroup.Aluminum, Availability.Normal, 5249, false, 0, 0, 0, 0, 1, "Metallic sparkle"));
			AddIngredient("PC-205", new IngredientInfo(IngredientType.MetCoarseCollective, 0.96, ColorGroup.Aluminum, Availability.Normal, 5250, false, 0, 0, 0, 0, 1, "Metallic fine"));
			AddIngredient("PC-206", new IngredientInfo(IngredientType.MetCoarseCollective, 0.956, ColorGroup.Aluminum, Availability.Normal, 5251, false, 0, 0, 0, 0, 1.29, "Metallic fine"));
			AddIngredient("PC-207", new IngredientInfo(IngredientType.MetCoarseCollective, 0.976, ColorGroup.Aluminum, Availability.Normal, 5252, false, 0, 0, 0, 0, 1, "Metallic fine"));
			AddIngredient("PC-208", new IngredientInfo(IngredientType.MetCoarseCollective, 0.986, ColorGroup.Aluminum, Availability.Normal, 5253, false, 0, 0, 0, 0, 1, "Metallic sparkle coarse"));
			AddIngredient("PC-209", new IngredientInfo(IngredientType.MetCoarseCollective, 0.99, ColorGroup.Aluminum, Availability.Normal, 5254, false, 0, 0, 0, 0, 1, "Metallic sparkle coarse"));
			AddIngredient("PC-301", new IngredientInfo(IngredientType.MetCoarseCollective, 0.954, ColorGroup.Aluminum, Availability.Normal, 5255, false, 0, 0, 0, 0, 1, "Metallic fine bright"));
			AddIngredient("PC-5203", new IngredientInfo(IngredientType.MetCoarseCollective, 0.968, ColorGroup.Aluminum, Availability.Normal, 5256, false, 0, 0, 0, 0, 2.64, "Yellow (orange) Metallic"));
			AddIngredient("PC-3202", new IngredientInfo(IngredientType.MetCoarseCollective, 0.951, ColorGroup.Aluminum, Availability.Normal, 5257, false, 0, 0, 0, 0, 2.65, "Red Metallic"));
			// The 20 IngredientType.Tp entries start here and run through P-7035. The colour group
			// of each is set on its own and can differ from the text label: P-301 is labelled Red
			// but placed in ColorGroup.Yellow.
			AddIngredient("P-101", new IngredientInfo(IngredientType.Tp, 0.991, ColorGroup.White, Availability.Normal, 5258, false, 0, 0, 0, 0, 1.12, "White"));
			AddIngredient("P-102", new IngredientInfo(IngredientType.Tp, 0.975, ColorGroup.White, Availability.Normal, 5259, false, 0, 0, 0, 0, 1.12, "White"));
			AddIngredient("P-103", new IngredientInfo(IngredientType.Tp, 0.966, ColorGroup.White, Availability.Normal, 5260, false, 0, 0, 0, 0, 1.12, "White"));
			AddIngredient("P-104", new IngredientInfo(IngredientType.Tp, 1.011, ColorGroup.White, Availability.Normal, 5261, false, 0, 0, 0, 0, 1.12, "White"));
			AddIngredient("P-301", new IngredientInfo(IngredientType.Tp, 0.971, ColorGroup.Yellow, Availability.Normal, 5262, false, 0, 0, 0, 0, 1.12, "Red"));
			AddIngredient("P-302", new IngredientInfo(IngredientType.Tp, 0.98, ColorGroup.Yellow, Availability.Normal, 5263, false, 0, 0, 0, 0, 1.12, "Red"));
			AddIngredient("P-304", new IngredientInfo(IngredientType.Tp, 0.969, ColorGroup.Yellow, Availability.Normal, 5264, false, 0, 0, 0, 0, 1.51, "Red"));
			AddIngredient("P-305", new IngredientInfo(IngredientType.Tp, 0.976, ColorGroup.Yellow, Availability.Normal, 5265, false, 0, 0, 0, 0, 1.12, "Red"));
			AddIngredient("P-501", new IngredientInfo(IngredientType.Tp, 0.969, ColorGroup.Yellow, Availability.Normal, 5266, false, 0, 0, 0, 0, 1.12, "Gold"));
			AddIngredient("P-502", new IngredientInfo(IngredientType.Tp, 0.974, ColorGroup.Orange, Availability.Normal, 5267, false, 0, 0, 0, 0, 1.12, "Gold"));
			AddIngredient("P-601", new IngredientInfo(IngredientType.Tp, 0.968, ColorGroup.Cyan, Availability.Normal, 5268, false, 0, 0, 0, 0, 1.12, "Green"));
			AddIngredient("P-602", new IngredientInfo(IngredientType.Tp, 0.966, ColorGroup.Cyan, Availability.Normal, 5269, false, 0, 0, 0, 0, 1.12, "Green"));
			AddIngredient("P-701", new IngredientInfo(IngredientType.Tp, 0.968, ColorGroup.Blue, Availability.Normal, 5270, false, 0, 0, 0, 0, 1.12, "Blue"));
			AddIngredient("P-702", new IngredientInfo(IngredientType.Tp, 0.97, ColorGroup.Blue, Availability.Normal, 5271, false, 0, 0, 0, 0, 1.12, "Blue"));
			AddIngredient("P-801", new IngredientInfo(IngredientType.Tp, 0.965, ColorGroup.Magenta, Availability.Normal, 5272, false, 0, 0, 0, 0, 1.12, "Violet"));
			// P-1005 and P-303 come after P-801 rather than in key order. Their integers still
			// continue the call-order sequence, so the integer follows the order of the calls, not
			// the key.
			AddIngredient("P-1005", new IngredientInfo(IngredientType.Tp, 1.009, ColorGroup.White, Availability.Normal, 5273, false, 0, 0, 0, 0, 9.02, "White"));
			AddIngredient("P-303", new IngredientInfo(IngredientType.Tp, 0.968, ColorGroup.Yellow, Availability.Normal, 5274, false, 0, 0, 0, 0, 1.51, "Red"));
			// The literal 1 is an int, widened to double for the IngredientInfo argument, so it
			// gives the same value as 1.0.
			AddIngredient("P-3055", new IngredientInfo(IngredientType.Tp, 1, ColorGroup.Brown, Availability.Normal, 5275, false, 0, 0, 0, 0, 9.02, "Brown"));
			AddIngredient("P-3065", new IngredientInfo(IngredientType.Tp, 1, ColorGroup.Yellow, Availability.Normal, 5276, false, 0, 0, 0, 0, 9.02, "Red"));
			AddIngredient("P-7035", new IngredientInfo(IngredientType.Tp, 1.008, ColorGroup.Blue, Availability.Normal, 5277, false, 0, 0, 0, 0, 9.02, "Blue"));
			// The remaining 31 entries, through PS-1801, are IngredientType.CleanerBase. Unlike
			// the Tp block, their colour groups include Black, Shamrock and StandardYellow.
			AddIngredient("PS-1102", new IngredientInfo(IngredientType.CleanerBase, 1.258, ColorGroup.White, Availability.Normal, 5278, false, 0, 0, 0, 0, 1.13, "White"));
			AddIngredient("PS-1104", new IngredientInfo(IngredientType.CleanerBase, 1.02, ColorGroup.White, Availability.Normal, 5279, false, 0, 0, 0, 0, 1.79, "White"));
			AddIngredient("PS-1200", new IngredientInfo(IngredientType.CleanerBase, 1.02, ColorGroup.Black, Availability.Normal, 5280, false, 0, 0, 0, 0, 1.24, "Black"));
			AddIngredient("PS-1201", new IngredientInfo(IngredientType.CleanerBase, 0.975, ColorGroup.Black, Availability.Normal, 5281, false, 0, 0, 0, 0, 1, "Black"));
			AddIngredient("PS-1203", new IngredientInfo(IngredientType.CleanerBase, 0.988, ColorGroup.Black, Availability.Normal, 5282, false, 0, 0, 0, 0, 1, "Black"));
			// The integer jumps from 5282 to 5284 here, and from 5289 to 5291 at PS-1306. These
			// are the only two breaks in the sequence.
			AddIngredient("PS-1300", new IngredientInfo(IngredientType.CleanerBase, 0.976, ColorGroup.Yellow, Availability.Normal, 5284, false, 0, 0, 0, 0, 1.2, "Red"));
			AddIngredient("PS-1301", new IngredientInfo(IngredientType.CleanerBase, 0.999, ColorGroup.Yellow, Availability.Normal, 5285, false, 0, 0, 0, 0, 1, "Red"));
			AddIngredient("PS-1302", new IngredientInfo(IngredientType.CleanerBase, 1.009, ColorGroup.Yellow, Availability.Normal, 5286, false, 0, 0, 0, 0, 1, "Red"));
			AddIngredient("PS-1303", new IngredientInfo(IngredientType.CleanerBase, 1.021, ColorGroup.Yellow, Availability.Normal, 5287, false, 0, 0, 0, 0, 1, "Red"));
			AddIngredient("PS-1304", new IngredientInfo(IngredientType.CleanerBase, 0.993, ColorGroup.Yellow, Availability.Normal, 5288, false, 0, 0, 0, 0, 1.22, "Red"));
			AddIngredient("PS-1305", new IngredientInfo(IngredientType.CleanerBase, 0.961, ColorGroup.Yellow, Availability.Normal, 5289, false, 0, 0, 0, 0, 1.2, "Red"));
			AddIngredient("PS-1306", new IngredientInfo(IngredientType.CleanerBase, 0.976, ColorGroup.Yellow, Availability.Normal, 5291, false, 0, 0, 0, 0, 1.75, "Red"));
			AddIngredient("PS-1307", new IngredientInfo(IngredientType.CleanerBase, 0.97, ColorGroup.Yellow, Availability.Normal, 5292, false, 0, 0, 0, 0, 1.79, "Red"));
			AddIngredient("PS-1312", new IngredientInfo(IngredientType.CleanerBase, 0.957, ColorGroup.Yellow, Availability.Normal, 5293, false, 0, 0, 0, 0, 1.79, "Red"));
			AddIngredient("PS-1313", new IngredientInfo(IngredientType.CleanerBase, 0.971, ColorGroup.Yellow, Availability.Normal, 5294, false, 0, 0, 0, 0, 1.54, "Red"));
			AddIngredient("PS-1402", new IngredientInfo(IngredientType.CleanerBase, 0.978, ColorGroup.Shamrock, Availability.Normal, 5295, false, 0, 0, 0, 0, 1, "Orange"));
			AddIngredient("PS-1500", new IngredientInfo(IngredientType.CleanerBase, 0.963, ColorGroup.StandardYellow, Availability.Normal, 5296, false, 0, 0, 0, 0, 1, "Yellow"));
			AddIngredient("PS-1504", new IngredientInfo(IngredientType.CleanerBase, 1.03, ColorGroup.StandardYellow, Availability.Normal, 5297, false, 0, 0, 0, 0, 1, "Yellow"));
			AddIngredient("PS-1505", new IngredientInfo(IngredientType.CleanerBase, 1.014, ColorGroup.StandardYellow, Availability.Normal, 5298, false, 0, 0, 0, 0, 1, "Yellow"));
			AddIngredient("PS-1506", new IngredientInfo(IngredientType.CleanerBase, 0.966, ColorGroup.StandardYellow, Availability.Normal, 5299, false, 0, 0, 0, 0, 1, "Yellow"));
			AddIngredient("PS-1507", new IngredientInfo(IngredientType.CleanerBase, 0.973, ColorGroup.StandardYellow, Availability.Normal, 5300, false, 0, 0, 0, 0, 1, "Yellow"));
			AddIngredient("PS-1600", new IngredientInfo(IngredientType.CleanerBase, 0.957, ColorGroup.StandardYellow, Availability.Normal, 5301, false, 0, 0, 0, 0, 1.79, "Yellow"));
			AddIngredient("PS-1601", new IngredientInfo(IngredientType.CleanerBase, 0.985, ColorGroup.Cyan, Availability.Normal, 5302, false, 0, 0, 0, 0, 1.2, "Green"));
			AddIngredient("PS-1602", new IngredientInfo(IngredientType.CleanerBase, 1.006, ColorGroup.Cyan, Availability.Normal, 5303, false, 0, 0, 0, 0, 1.22, "Green"));
			AddIngredient("PS-1700", new IngredientInfo(IngredientType.CleanerBase, 0.958, ColorGroup.Blue, Availability.Normal, 5304, false, 0, 0, 0, 0, 1.2, "Blue"));
			AddIngredient("PS-1701", new IngredientInfo(IngredientType.CleanerBase, 0.964, ColorGroup.Blue, Availability.Normal, 5305, false, 0, 0, 0, 0, 1, "Blue"));
			AddIngredient("PS-1702", new IngredientInfo(IngredientType.CleanerBase, 0.954, ColorGroup.Blue, Availability.Normal, 5306, false, 0, 0, 0, 0, 1, "Blue"));
			AddIngredient("PS-1703", new IngredientInfo(IngredientType.CleanerBase, 0.967, ColorGroup.Blue, Availability.Normal, 5307, false, 0, 0, 0, 0, 1, "Blue"));
			AddIngredient("PS-1704", new IngredientInfo(IngredientType.CleanerBase, 0.964, ColorGroup.Blue, Availability.Normal, 5308, false, 0, 0, 0, 0, 1.5, "Blue"));
			AddIngredient("PS-1705", new IngredientInfo(IngredientType.CleanerBase, 1.097, ColorGroup.Blue, Availability.Normal, 5309, false, 0, 0, 0, 0, 1.5, "Blue"));
			AddIngredient("PS-1801", new IngredientInfo(IngredientType.CleanerBase, 0.96, ColorGroup.Magenta, Availability.Normal, 5310, false, 0, 0, 0, 0, 1.2, "Violet"));
		}

		/// <summary>
		/// Initializes the conversion factors for this product.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// AddConversionFactor returns a bool, and the array initializer evaluates all 68
			// calls, in order, before Contains runs. A false result therefore does not stop the
			// later registrations. Each first argument is a separate code, and each second
			// argument is one of the ingredient keys added in InitializeIngredients, every one
			// with factor 1 and true. The numbers on the two sides need not match: FRP-603 maps to
			// P-602, FRS-1201 to PS-1200 and FRS-1202 to PS-1201. A new pair must therefore be
			// written out explicitly, not derived from the key.
			if ((new[]
				{
					AddConversionFactor("FR-1000", "P-115", 1, true)
					, AddConversionFactor("FR-1900", "P-1200", 1, true)
					, AddConversionFactor("FRC-101", "PC-101", 1, true)
					, AddConversionFactor("FRC-102", "PC-102", 1, true)
					, AddConversionFactor("FRC-200", "PC-200", 1, true)
					, AddConversionFactor("FRC-201", "PC-201", 1, true)
					, AddConversionFactor("FRC-202", "PC-202", 1, true)
					, AddConversionFactor("FRC-203", "PC-203", 1, true)
					, AddConversionFactor("FRC-204", "PC-204", 1, true)
					, AddConversionFactor("FRC-205", "PC-205", 1, true)
					, AddConversionFactor("FRC-206", "PC-206", 1, true)
					, AddConversionFactor("FRC-207", "PC-207", 1, true)
					, AddConversionFactor("FRC-208", "PC-208", 1, true)
					, AddConversionFactor("FRC-209", "PC-209", 1, true)
					, AddConversionFactor("FRC-301", "PC-301", 1, true)
					, AddConversionFactor("FRC-5203", "PC-5203", 1, true)
					, AddConversionFactor("XC-3202", "PC-3202", 1, true)
					, AddConversionFactor("FRP-101", "P-101", 1, true)
					, AddConversionFactor("FRP-102", "P-102", 1, true)
					, AddConversionFactor("FRP-103", "P-103", 1, true)
					, AddConversionFactor("FRP-104", "P-104", 1, true)
					, AddConversionFactor("FRP-301", "P-301", 1, true)
					, AddConversionFactor("FRP-302", "P-302", 1, true)
					, AddConversionFactor("FRP-304", "P-304", 1, true)
					, AddConversionFactor("FRP-305", "P-305", 1, true)
					, AddConversionFactor("FRP-501", "P-501", 1, true)
					, AddConversionFactor("FRP-502", "P-502", 1, true)
					, AddConversionFactor("FRP-601", "P-601", 1, true)
					, AddConversionFactor("FRP-603", "P-602", 1, true)
					, AddConversionFactor("FRP-701", "P-701", 1, true)
					, AddConversionFactor("FRP-702", "P-702", 1, true)
					, AddConversionFactor("FRP-801", "P-801", 1, true)
					, AddConversionFactor("XP-1005", "P-1005", 1, true)
					, AddConversionFactor("XP-303", "P-303", 1, true)
					, AddConversionFactor("XP-3055", "P-3055", 1, true)
					, AddConversionFactor("XP-3065", "P-3065", 1, true)
					, AddConversionFactor("XP-7035", "P-7035", 1, true)
					, AddConversionFactor("FRS-1102", "PS-1102", 1, true)
					, AddConversionFactor("FRS-1104", "PS-1104", 1, true)
					, AddConversionFactor("FRS-1201", "PS-1200", 1, true)
					, AddConversionFactor("FRS-1202", "PS-1201", 1, true)
					, AddConversionFactor("FRS-1203", "PS-1203", 1, true)
					, AddConversionFactor("FRS-1300", "PS-1300", 1, true)
					, AddConversionFactor("FRS-1301", "PS-1301", 1, true)
					, AddConversionFactor("FRS-1302", "PS-1302", 1, true)
					, AddConversionFactor("FRS-1303", "PS-1303", 1, true)
					, AddConversionFactor("FRS-1304", "PS-1304", 1, true)
					, AddConversionFactor("FRS-1305", "PS-1305", 1, true)
					, AddConversionFactor("FRS-1306", "PS-1306", 1, true)
					, AddConversionFactor("FRS-1307", "PS-1307", 1, true)
					, AddConversionFactor("FRS-1312", "PS-1312", 1, true)
					, AddConversionFactor("FRS-1313", "PS-1313", 1, true)
					, AddConversionFactor("FRS-1402", "PS-1402", 1, true)
					, AddConversionFactor("FRS-1500", "PS-1500", 1, true)
					, AddConversionFactor("FRS-1504", "PS-1504", 1, true)
					, AddConversionFactor("FRS-1505", "PS-1505", 1, true)
					, AddConversionFactor("FRS-1506", "PS-1506", 1, true)
					, AddConversionFactor("FRS-1507", "PS-1507", 1, true)
					, AddConversionFactor("FRS-1600", "PS-1600", 1, true)
					, AddConversionFactor("FRS-1601", "PS-1601", 1, true)
					, AddConversionFactor("FRS-1602", "PS-1602", 1, true)
					, AddConversionFactor("FRS-1700", "PS-1700", 1, true)
					, AddConversionFactor("FRS-1701", "PS-1701", 1, true)
					, AddConversionFactor("FRS-1702", "PS-1702", 1, true)
					, AddConversionFactor("FRS-1703", "PS-1703", 1, true)
					, AddConversionFactor("FRS-1704", "PS-1704", 1, true)
					, AddConversionFactor("FRS-1705", "PS-1705", 1, true)
					, AddConversionFactor("FRS-1801", "PS-1801", 1, true)
				}).Contains(false))
			{
				// Reached when at least one of the 68 calls returned false. For example, if the
				// third call fails, the other 65 have still run by the time this line executes.
				// The plain System.Exception carries no indication of which pair failed, so
				// callers can catch it only as Exception.
				throw new Exception("Duplicate conversion factor found.");
			}
		}

		/// <summary>
		/// Provides Strings for all the toners in this product.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// Each constant's name is the key with an underscore in front and the hyphen replaced
			/// by an underscore. Because these are const fields, their values are copied into the
			/// code that uses them at compile time.
			/// </summary>
			internal const string _P_1005 = "P-1005";
			internal const string _P_101 = "P-101";
			internal const string _P_102 = "P-102";
			internal const string _P_103 = "P-103";
			internal const string _P_104 = "P-104";
			internal const string _P_115 = "P-115";
			internal const string _P_1200 = "P-1200";
			internal const string _P_301 = "P-301";
			internal const string _P_302 = "P-302";
			internal const string _P_303 = "P-303";
			internal const string _P_304 = "P-304";
			internal const string _P_305 = "P-305";
			internal const string _P_3055 = "P-3055";
			internal const string _P_3065 = "P-3065";
			internal const string _P_501 = "P-501";
			internal const string _P_502 = "P-502";
			internal const string _P_601 = "P-601";
			internal const string _P_602 = "P-602";
			internal const string _P_701 = "P-701";
			internal const string _P_702 = "P-702";
			internal const string _P_7035 = "P-7035";
			internal const string _P_801 = "P-801";
			/// <summary>
			/// The constants are listed in ordinal string order of their values, not in the order
			/// the ingredients are added. The PC block here therefore puts PC-3202 before PC-5203,
			/// whereas InitializeIngredients adds them the other way round.
			/// </summary>
			internal const string _PC_101 = "PC-101";
			internal const string _PC_102 = "PC-102";
			internal const string _PC_200 = "PC-200";
			internal const string _PC_201 = "PC-201";
			internal const string _PC_202 = "PC-202";
			internal const string _PC_203 = "PC-203";
			internal const string _PC_204 = "PC-204";
			internal const string _PC_205 = "PC-205";
			internal const string _PC_206 = "PC-206";
			internal const string _PC_207 = "PC-207";
			internal const string _PC_208 = "PC-208";
			internal const string _PC_209 = "PC-209";
			internal const string _PC_301 = "PC-301";
			internal const string _PC_3202 = "PC-3202";
			internal const string _PC_5203 = "PC-5203";
			/// <summary>
			/// Like the ingredient keys, the PS constants skip PS-1202 and use PS-1200, PS-1201 and
			/// PS-1203. Each value matches a key passed to AddIngredient, but nothing in the code
			/// checks this, so a key added or renamed there needs a matching edit here.
			/// </summary>
			internal const string _PS_1102 = "PS-1102";
			internal const string _PS_1104 = "PS-1104";
			internal const string _PS_1200 = "PS-1200";
			internal const string _PS_1201 = "PS-1201";
			internal const string _PS_1203 = "PS-1203";
			internal const string _PS_1300 = "PS-1300";
			internal const string _PS_1301 = "PS-1301";
			internal const string _PS_1302 = "PS-1302";
			internal const string _PS_1303 = "PS-1303";
			internal const string _PS_1304 = "PS-1304";
			internal const string _PS_1305 = "PS-1305";
			internal const string _PS_1306 = "PS-1306";
			internal const string _PS_1307 = "PS-1307";
			internal const string _PS_1312 = "PS-1312";
			internal const string _PS_1313 = "PS-1313";
			internal const string _PS_1402 = "PS-1402";
			internal const string _PS_1500 = "PS-1500";
			internal const string _PS_1504 = "PS-1504";
			internal const string _PS_1505 = "PS-1505";
			internal const string _PS_1506 = "PS-1506";
			internal const string _PS_1507 = "PS-1507";
			internal const string _PS_1600 = "PS-1600";
			internal const string _PS_1601 = "PS-1601";
			internal const string _PS_1602 = "PS-1602";
			internal const string _PS_1700 = "PS-1700";
			internal const string _PS_1701 = "PS-1701";
			internal const string _PS_1702 = "PS-1702";
			internal const string _PS_1703 = "PS-1703";
			internal const string _PS_1704 = "PS-1704";
			internal const string _PS_1705 = "PS-1705";
			/// <summary>
			/// The last of 68 constants, one for each ingredient key.
			/// </summary>
			internal const string _PS_1801 = "PS-1801";
		}
	}
}
