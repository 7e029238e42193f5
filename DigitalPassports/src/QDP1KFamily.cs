/*
 * Defines the profile for product family 1071. A static constructor reads an embedded resource
 * once into a shared byte array, and every instance passes that array to the base class through a
 * DecodeContext. The instance constructor registers a formulation-settings service, sets minimum
 * and maximum ratio limits per toner code for the KM and SSM bound sets, and records toner pairs
 * that must not be mixed. The overrides add ingredient records, bounds for pairs of toners used
 * together, and two named toner subsets.
 */
using System;
using System.IO;
using System.Reflection;
using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	/// <summary>
	/// Implementation of profile class for the QDP 1K Family.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class QDP1KFamily : ProductFamily
	{
		#region Constants
		/// <summary>
		/// Toner codes shared by the limit tables, the incompatibility list, the ingredient records
		/// and the subsets, so each code is spelled out in one place. The codes are plain strings,
		/// and most of them are two-digit numbers.
		/// </summary>
		internal static class Toners
		{
			internal const string _01 = "01";
			internal const string _02 = "02";
			internal const string _04 = "04";
			internal const string _11 = "11";
			internal const string _12 = "12";
			internal const string _15 = "15";
			internal const string _16 = "16";
			internal const string _17 = "17";
			internal const string _18 = "18";
			internal const string _19 = "19";
			internal const string _1K2016 = "1K2016";
			internal const string _1KMAT = "1KMAT";
			internal const string _1KQDP = "1KQDP";
			internal const string _20 = "20";
			internal const string _21 = "21";
			internal const string _24 = "24";
			internal const string _26 = "26";
			internal const string _27 = "27";
			internal const string _28 = "28";
			internal const string _81 = "81";
			internal const string _90 = "90";
		}
		#endregion

		#region Construction
		/// <summary>
		/// Holds the adjusted resource bytes. It is filled once by the static constructor, and
		/// every instance reads from this same array.
		/// </summary>
		static readonly byte[] ProductStream;
		/// <summary>
		/// Runs once, before the class is first used. An exception thrown here reaches callers
		/// wrapped in a TypeInitializationException, and the type then stays unusable for the rest
		/// of the process.
		/// </summary>
		static QDP1KFamily()
		{
			const string resourceName = "1071.product";
			using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				// GetManifestResourceStream returns null when no resource has this exact name, so
				// a renamed resource fails here rather than later during decoding.
				if (stream == null)
				{
					throw new ProductProfileInitializationException(
						string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName)
						);
				}

				// The array is sized to the full resource length before the bytes are moved down
				// in place.
				ProductStream = new byte[stream.Length];
				stream.Read(ProductStream, 0, ProductStream.Length);
				// Keeps the first two bytes and moves everything from index 8 onward down to start
				// at index 2. For a 20-byte resource, bytes 8 to 19 land at 2 to 13, and bytes 14
				// to 19 keep the values read from the stream.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}

		/// <summary>
		/// The base class receives the family number, display name, short code and a decode context
		/// over the shared array before this body runs.
		/// </summary>
		internal QDP1KFamily()
			: base(1071, "QDP 1K Family", "QDPPF",
				new DecodeContext(new MemoryStream(ProductStream)))
		{
			// Makes QDP1KFamilyFormulationSettings the implementation looked up for
			// IFormulationSettings in this family.
			RegisterServiceByType<IFormulationSettings, QDP1KFamilyFormulationSettings>();

			#region Control Bounds
			try
			{
				// The first table is the KM minimum set and the second is the KM maximum set, and
				// both are ratio-limited. Toner 04 appears in neither table. Several lower limits
				// rise in the maximum set: 27 goes from 0.0 to 0.25, 24 from 0.0 to 0.5, and most
				// MustExceedForClear toners from 0.0 to 0.01. Some upper limits fall: 17 goes from
				// 0.55 to 0.45 and 16 from 0.55 to 0.40. Toners 90 (0.04 to 0.06) and 1KQDP (0.39
				// to 0.41) keep the same narrow windows in both tables.
				SetBoundsForKM(
					// Limited KM MIN
					new Limits(Limit.RatioLimited)
					{
						{ Toners._81, new Limit(0.0, 1.00) },
						{ Toners._01, new Limit(0.0, 0.55) },
						{ Toners._02, new Limit(0.0, 0.55) },
						{ Toners._11, new Limit(0.0, 0.55, RuleFlags.MustExceedForClear) },
						{ Toners._90, new Limit(0.04, 0.06) },
						{ Toners._18, new Limit(0.0, 0.55, RuleFlags.MustExceedForClear) },
						{ Toners._27, new Limit(0.0, 0.60) },
						{ Toners._28, new Limit(0.0, 1.00) },
						{ Toners._17, new Limit(0.0, 0.55, RuleFlags.MustExceedForClear | RuleFlags.IsIgnorable) }, // Mixtures with 1K2016 ignore blue issue.
						{ Toners._15, new Limit(0.0, 0.55, RuleFlags.MustExceedForClear) },
						{ Toners._16, new Limit(0.0, 0.55, RuleFlags.MustExceedForClear | RuleFlags.IsIgnorable) },
						{ Toners._12, new Limit(0.0, 0.55, RuleFlags.MustExceedForClear) },
						{ Toners._19, new Limit(0.0, 0.55, RuleFlags.MustExceedForClear) },
						{ Toners._1KMAT, new Limit(0.0, 0.50) },
						{ Toners._1KQDP, new Limit(0.39, 0.41) },
						{ Toners._20, new Limit(0.0, 0.55) },
						{ Toners._21, new Limit(0.0, 1.00) },
						{ Toners._24, new Limit(0.0, 0.55, RuleFlags.MustExceedForClear | RuleFlags.NoReferenceMix) }, // Mixtures with 24 ignore MATT requirement.
						{ Toners._26, new Limit(0.0, 0.60) },
					},

					// Limited KM MAX
					new Limits(Limit.RatioLimited)
					{
						{ Toners._81, new Limit(0.00, 1.00) },
						{ Toners._01, new Limit(0.00, 0.55) },
						{ Toners._02, new Limit(0.00, 0.55) },
						{ Toners._11, new Limit(0.01, 0.55, RuleFlags.MustExceedForClear) },
						{ Toners._90, new Limit(0.04, 0.06) },
						{ Toners._18, new Limit(0.01, 0.55, RuleFlags.MustExceedForClear) },
						{ Toners._27, new Limit(0.25, 0.60) },
						{ Toners._28, new Limit(0.00, 1.00) },
						{ Toners._17, new Limit(0.01, 0.45, RuleFlags.MustExceedForClear | RuleFlags.IsIgnorable) }, // Mixtures with 1K2016 ignore blue issue.
						{ Toners._15, new Limit(0.01, 0.55, RuleFlags.MustExceedForClear) },
						{ Toners._16, new Limit(0.01, 0.40, RuleFlags.MustExceedForClear | RuleFlags.IsIgnorable) },
						{ Toners._12, new Limit(0.01, 0.55, RuleFlags.MustExceedForClear) },
						{ Toners._19, new Limit(0.01, 0.55, RuleFlags.MustExceedForClear) },
						{ Toners._1KMAT, new Limit(0.00, 0.50) },
						{ Toners._1KQDP, new Limit(0.39, 0.41) },
						{ Toners._20, new Limit(0.00, 0.55) },
						{ Toners._21, new Limit(0.00, 1.00) },
						{ Toners._24, new Limit(0.5, 0.55, RuleFlags.MustExceedForClear | RuleFlags.NoReferenceMix) }, // Mixtures with 24 ignore MATT requirement.
						{ Toners._26, new Limit(0.00, 0.60) },
					});

				// Both SSM tables allow every listed toner the full 0.0 to 1.0 range, and unlike
				// the KM tables they include toner 04. Toner 1K2016 has no entry in either pair of
				// tables.
				SetBoundsForSSM(
					// Limited SSM MIN
					new Limits(Limit.RatioLimited)
					{
						{ Toners._81, new Limit(0.0, 1.0) },
						{ Toners._01, new Limit(0.0, 1.0) },
						{ Toners._02, new Limit(0.0, 1.0) },
						{ Toners._04, new Limit(0.0, 1.0) },
						{ Toners._11, new Limit(0.0, 1.00) },
						{ Toners._90, new Limit(0.0, 1.00) },
						{ Toners._18, new Limit(0.0, 1.00) },
						{ Toners._27, new Limit(0.0, 1.00) },
						{ Toners._28, new Limit(0.0, 1.00) },
						{ Toners._17, new Limit(0.0, 1.00) },
						{ Toners._15, new Limit(0.0, 1.00) },
						{ Toners._16, new Limit(0.0, 1.00) },
						{ Toners._12, new Limit(0.0, 1.00) },
						{ Toners._19, new Limit(0.0, 1.00) },
						{ Toners._1KMAT, new Limit(0.0, 1.00) },
						{ Toners._1KQDP, new Limit(0.0, 1.00) },
						{ Toners._20, new Limit(0.0, 1.00) },
						{ Toners._21, new Limit(0.0, 1.00) },
						{ Toners._24, new Limit(0.0, 1.00) },
						{ Toners._26, new Limit(0.0, 1.00) },
					},

					// Limited SSM MAX
					new Limits(Limit.RatioLimited)
					{
						{ Toners._81, new Limit(0.0, 1.00) },
						{ Toners._01, new Limit(0.0, 1.00) },
						{ Toners._02, new Limit(0.0, 1.00) },
						{ Toners._04, new Limit(0.0, 1.00) },
						{ Toners._11, new Limit(0.0, 1.00) },
						{ Toners._90, new Limit(0.0, 1.00) },
						{ Toners._18, new Limit(0.0, 1.00) },
						{ Toners._27, new Limit(0.0, 1.00) },
						{ Toners._28, new Limit(0.0, 1.00) },
						{ Toners._17, new Limit(0.0, 1.00) },
						{ Toners._15, new Limit(0.0, 1.00) },
						{ Toners._16, new Limit(0.0, 1.00) },
						{ Toners._12, new Limit(0.0, 1.00) },
						{ Toners._19, new Limit(0.0, 1.00) },
						{ Toners._1KMAT, new Limit(0.0, 1.00) },
						{ Toners._1KQDP, new Limit(0.0, 1.00) },
						{ Toners._20, new Limit(0.0, 1.00) },
						{ Toners._21, new Limit(0.0, 1.00) },
						{ Toners._24, new Limit(0.0, 1.00) },
						{ Toners._26, new Limit(0.0, 1.00) },
					}
					);
			}
			catch (ProductProfileInitializationException problem)
			{
				// Only problems flagged as errors stop construction. Any other
				// ProductProfileInitializationException is swallowed, and construction goes on to
				// add the incompatibilities.
				if (problem.IsError)
				{
					// Wraps the problem in a general Exception whose message carries the family
					// number, and keeps the original as the inner exception.
					throw new Exception(string.Format("Initialization error occurred for family {0}.", problem.FamilyNumber), problem);
				}
			}
			#endregion

			#region Incompatibilities

			// Each Create call pairs two toner codes, and dont collects the pairs that must not
			// appear together in one mixture. Toners 16, 17 and 19 appear most often as the second
			// member of a pair.
			dont.Add(Create(Toners._02, Toners._16));
			dont.Add(Create(Toners._02, Toners._17));
			dont.Add(Create(Toners._02, Toners._19));
			// Toner 04 gets incompatibilities here even though it has no KM limit entry.
			dont.Add(Create(Toners._04, Toners._16));
			dont.Add(Create(Toners._04, Toners._18));
			dont.Add(Create(Toners._11, Toners._17));
			dont.Add(Create(Toners._11, Toners._19));
			dont.Add(Create(Toners._12, Toners._17));
			dont.Add(Create(Toners._12, Toners._19));
			dont.Add(Create(Toners._15, Toners._16));
			dont.Add(Create(Toners._15, Toners._17));
			dont.Add(Create(Toners._15, Toners._19));
			dont.Add(Create(Toners._26, Toners._16));
			dont.Add(Create(Toners._26, Toners._18));
			// Toner 26 is the only toner paired here with magenta 81.
			dont.Add(Create(Toners._26, Toners._81));
			dont.Add(Create(Toners._27, Toners._16));
			dont.Add(Create(Toners._27, Toners._17));
			dont.Add(Create(Toners._27, Toners._19));
			dont.Add(Create(Toners._28, Toners._16));
			dont.Add(Create(Toners._28, Toners._17));
			dont.Add(Create(Toners._28, Toners._19));
			#endregion
		}
		#endregion

		#region Implementation of ProductFamily Abstract Interface

		/// <summary>
		/// Only 1K2016 is added with AddIngredient; every other code goes through UpdateIngredient.
		/// The integer in the fifth argument is 592 for 1K2016 and rises from 1 to 26 for the rest
		/// in the order listed.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// 1K2016 uses the same 3 and 0.05 arguments and the same "Drier" text as toner 90, but
			// its type is QDP and its availability is Operational.
			AddIngredient(
				Toners._1K2016,
				new IngredientInfo(IngredientType.QDP, 1.001, ColorGroup.None, Availability.Operational, 592, false, 0.0, 3, 0.05, 0.0, 1.0, "Drier"));
			UpdateIngredient(
				Toners._01,
				new IngredientInfo(IngredientType.Primary, 1.171, ColorGroup.WhiteLike, Availability.Operational, 1, false, 0.0, 2, 0.0, 0.0, 1.0, "White"));
			UpdateIngredient(
				Toners._02,
				new IngredientInfo(IngredientType.Primary, 1.218, ColorGroup.YellowLike, Availability.Operational, 2, false, 0.0, 2, 0.0, 0.0, 1.0, "Oxide yellow"));
			UpdateIngredient(
				Toners._04,
				new IngredientInfo(IngredientType.Primary, 0.939, ColorGroup.YellowLike, Availability.Operational, 4, false, 0.0, 2, 0.0, 0.0, 1.0, "Bright yellow"));
			UpdateIngredient(
				Toners._11,
				new IngredientInfo(IngredientType.Primary, 0.936, ColorGroup.RedLike, Availability.Operational, 8, false, 0.0, 2, 0.0, 0.0, 1.0, "Crimson"));
			UpdateIngredient(
				Toners._12,
				new IngredientInfo(IngredientType.Primary, 0.946, ColorGroup.RedLike, Availability.Operational, 9, false, 0.0, 2, 0.0, 0.0, 1.0, "Bright red"));
			UpdateIngredient(
				Toners._15,
				new IngredientInfo(IngredientType.Primary, 1.167, ColorGroup.RedLike, Availability.Operational, 10, false, 0.0, 2, 0.0, 0.0, 1.0, "Red oxide"));
			UpdateIngredient(
				Toners._16,
				new IngredientInfo(IngredientType.Primary, 0.927, ColorGroup.MagentaLike, Availability.Operational, 11, false, 0.0, 2, 0.0, 0.0, 1.0, "Violet"));
			UpdateIngredient(
				Toners._17,
				new IngredientInfo(IngredientType.Primary, 0.943, ColorGroup.BlueLike, Availability.Operational, 12, false, 0.0, 2, 0.0, 0.0, 1.0, "Blue"));
			UpdateIngredient(
				Toners._18,
				new IngredientInfo(IngredientType.Primary, 0.928, ColorGroup.MagentaLike, Availability.Operational, 13, false, 0.0, 2, 0.0, 0.0, 1.0, "Red violet"));
			UpdateIngredient(
				Toners._19,
				new IngredientInfo(IngredientType.Primary, 0.95, ColorGroup.GreenLike, Availability.Operational, 14, false, 0.0, 2, 0.0, 0.0, 1.0, "Green"));
			UpdateIngredient(
				Toners._20,
				new IngredientInfo(IngredientType.Primary, 0.943, ColorGroup.BlackLike, Availability.Operational, 15, false, 0.0, 2, 0.0, 0.0, 1.0, "Black"));
			UpdateIngredient(
				Toners._21,
				new IngredientInfo(IngredientType.Primary, 1.265, ColorGroup.WhiteLike, Availability.Operational, 16, false, 0.0, 2, 0.0, 0.0, 1.0, "Dense white"));
			// The 0.40 argument sits inside the 0.39 to 0.41 KM window set for 1KQDP in the
			// constructor.
			UpdateIngredient(
				Toners._1KQDP,
				new IngredientInfo(IngredientType.QDP, 0.911, ColorGroup.None, Availability.Operational, 17, false, 0.0, 1, 0.40, 0.0, 1.0, "Binder"));
			UpdateIngredient(
				Toners._1KMAT,
				new IngredientInfo(IngredientType.MATT, 0.959, ColorGroup.None, Availability.Operational, 19, false, 0.0, 2, 0.0, 0.0, 1.0, "Gloss corrector"));
			UpdateIngredient(
				Toners._24,
				new IngredientInfo(IngredientType.Primary, 0.942, ColorGroup.BlackLike, Availability.Operational, 20, false, 0.0, 2, 0.0, 0.0, 1.0, "Deep black"));
			// Toner 90 is the only ingredient marked Availability.LowCost and of type EMatrix, and
			// its 0.05 argument sits inside its 0.04 to 0.06 KM window.
			UpdateIngredient(
				Toners._90,
				new IngredientInfo(IngredientType.EMatrix, 1.014, ColorGroup.None, Availability.LowCost, 22, false, 0.0, 3, 0.05, 0.0, 1.0, "Drier"));
			UpdateIngredient(
				Toners._26,
				new IngredientInfo(IngredientType.Primary, 1.052, ColorGroup.YellowLike, Availability.Operational, 23, false, 0.0, 2, 0.0, 0.0, 1.0, "Citron yellow"));
			UpdateIngredient(
				Toners._27,
				new IngredientInfo(IngredientType.Primary, 0.963, ColorGroup.YellowLike, Availability.Operational, 24, false, 0.0, 2, 0.0, 0.0, 1.0, "Golden Yellow"));
			UpdateIngredient(
				Toners._28,
				new IngredientInfo(IngredientType.Primary, 0.954, ColorGroup.YellowLike, Availability.Operational, 25, false, 0.0, 2, 0.0, 0.0, 1.0, "Bright yellow"));
			UpdateIngredient(
				Toners._81,
				new IngredientInfo(IngredientType.Primary, 0.928, ColorGroup.MagentaLike, Availability.Operational, 26, false, 0.0, 2, 0.0, 0.0, 1.0, "Magenta"));
		}

		/// <summary>
		/// Each call takes two toner codes and three limits. Every pair except the last joins a
		/// coloured toner with one of the two WhiteLike toners, 01 or 21. The first limit is 0.5 to
		/// 0.55 with MustExceedForClear, and the second limit's upper bound is 0.55.
		/// </summary>
		protected override void InitializeCombinedTonerBounds()
		{
			AddCombinedTonerBounds(
				Toners._01, Toners._21,
				new Limit(0.5, 0.55, RuleFlags.MustExceedForClear),
				new Limit(0.03, 0.55),
				new Limit(0.0, 0.55));
			AddCombinedTonerBounds(
				Toners._11, Toners._01,
				new Limit(0.5, 0.55, RuleFlags.MustExceedForClear),
				new Limit(0.03, 0.55),
				new Limit(0.0, 0.55));
			AddCombinedTonerBounds(
				Toners._11, Toners._21,
				new Limit(0.5, 0.55, RuleFlags.MustExceedForClear),
				new Limit(0.03, 0.55),
				new Limit(0.0, 0.55));
			AddCombinedTonerBounds(
				Toners._12, Toners._01,
				new Limit(0.5, 0.55, RuleFlags.MustExceedForClear),
				new Limit(0.03, 0.55),
				new Limit(0.0, 0.55));
			AddCombinedTonerBounds(
				Toners._12, Toners._21,
				new Limit(0.5, 0.55, RuleFlags.MustExceedForClear),
				new Limit(0.03, 0.55),
				new Limit(0.0, 0.55));
			AddCombinedTonerBounds(
				Toners._15, Toners._01,
				new Limit(0.5, 0.55, RuleFlags.MustExceedForClear),
				new Limit(0.03, 0.55),
				new Limit(0.0, 0.55));
			AddCombinedTonerBounds(
				Toners._15, Toners._21,
				new Limit(0.5, 0.55, RuleFlags.MustExceedForClear),
				new Limit(0.03, 0.55),
				new Limit(0.0, 0.55));
			// For the violet 16 and blue 17 pairs, IsIgnorable is added to the first limit, and
			// the second limit's upper bound drops from 0.55 to 0.45, in line with the lower KM
			// maximum ceilings of those toners.
			AddCombinedTonerBounds(
				Toners._16, Toners._01,
				new Limit(0.5, 0.55, RuleFlags.MustExceedForClear | RuleFlags.IsIgnorable),
				new Limit(0.03, 0.45),
				new Limit(0.0, 0.55));
			AddCombinedTonerBounds(
				Toners._16, Toners._21,
				new Limit(0.5, 0.55, RuleFlags.MustExceedForClear | RuleFlags.IsIgnorable),
				new Limit(0.03, 0.45),
				new Limit(0.0, 0.55));
			AddCombinedTonerBounds(
				Toners._17, Toners._01,
				new Limit(0.5, 0.55, RuleFlags.MustExceedForClear | RuleFlags.IsIgnorable),
				new Limit(0.03, 0.45),
				new Limit(0.0, 0.55));
			AddCombinedTonerBounds(
				Toners._17, Toners._21,
				new Limit(0.5, 0.55, RuleFlags.MustExceedForClear | RuleFlags.IsIgnorable),
				new Limit(0.03, 0.45),
				new Limit(0.0, 0.55));
			AddCombinedTonerBounds(
				Toners._18, Toners._01,
				new Limit(0.5, 0.55, RuleFlags.MustExceedForClear),
				new Limit(0.03, 0.55),
				new Limit(0.0, 0.55));
			AddCombinedTonerBounds(
				Toners._18, Toners._21,
				new Limit(0.5, 0.55, RuleFlags.MustExceedForClear),
				new Limit(0.03, 0.55),
				new Limit(0.0, 0.55));
			AddCombinedTonerBounds(
				Toners._19, Toners._01,
				new Limit(0.5, 0.55, RuleFlags.MustExceedForClear),
				new Limit(0.03, 0.55),
				new Limit(0.0, 0.55));
			AddCombinedTonerBounds(
				Toners._19, Toners._21,
				new Limit(0.5, 0.55, RuleFlags.MustExceedForClear),
				new Limit(0.03, 0.55),
				new Limit(0.0, 0.55));
			// The binder and gloss-corrector pair has no flags. Its first limit of 0.0 to 0.50
			// matches the 0.50 KM ceiling given to 1KMAT.
			AddCombinedTonerBounds(
				Toners._1KQDP, Toners._1KMAT,
				new Limit(0.0, 0.50),
				new Limit(0.0, 1.0),
				new Limit(0.0, 1.0));
		}

		/// <summary>
		/// Defines two named subsets. Both use PhysicalModel.SMBA and pass toners 20 and 01 as the
		/// trailing arguments.
		/// </summary>
		protected override void InitializeSubsets()
		{
			// Includes neither 90 nor 1K2016, so those two ingredients belong to no subset defined
			// here.
			DefineSubset("QDP STD", new[]
			{
				Toners._01,
				Toners._02,
				Toners._04,
				Toners._11,
				Toners._12,
				Toners._15,
				Toners._16,
				Toners._17,
				Toners._18,
				Toners._19,
				Toners._20,
				Toners._21,
				Toners._1KQDP,
				Toners._24,
				Toners._26,
				Toners._27,
				Toners._28,
				Toners._81,
			}, PhysicalModel.SMBA, Toners._20, Toners._01);

			// Identical to "QDP STD" except that it also includes the gloss corrector 1KMAT.
			DefineSubset("QDP Matt STD", new[]
			{
				Toners._01,
				Toners._02,
				Toners._04,
				Toners._11,
				Toners._12,
				Toners._15,
				Toners._16,
				Toners._17,
				Toners._18,
				Toners._19,
				Toners._20,
				Toners._21,
				Toners._1KQDP,
				Toners._1KMAT,
				Toners._24,
				Toners._26,
				Toners._27,
				Toners._28,
				Toners._81,
			}, PhysicalModel.SMBA, Toners._20, Toners._01);
		}

		#endregion
	}
}
