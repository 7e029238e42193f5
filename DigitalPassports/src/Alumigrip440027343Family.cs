/*
 * Sets up product family 1207. The static constructor loads an embedded resource into a shared
 * byte buffer and moves the data after the eighth byte down to start at offset 2. Each instance
 * passes a stream over that buffer to the base ProductFamily, along with the family number, name
 * and short code. The instance constructor then registers a formulation-settings service, builds
 * two pairs of limit tables keyed by ingredient code, hands each pair to SetBoundsForKM and
 * SetBoundsForSSM, and adds code pairs to the inherited dont collection. The overrides supply one
 * ingredient record per code and two named subsets, and the nested Toners class repeats the codes
 * as constants.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products
{
	/// <summary>
	/// Describes the elements of the K&S Alumigrip 4400 27343 Family.
	/// </summary>
	[ComVisible(false)]
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
	public sealed class Alumigrip440027343Family : ProductFamily
	{
		#region Static Stuff

		/// <summary>
		/// Shared by every instance. The static constructor fills it once, and each instance wraps
		/// it in a new MemoryStream, which uses the array itself rather than a copy, so all
		/// instances decode the same bytes.
		/// </summary>
		private static readonly byte[] ProductStream;

		/// <summary>
		/// Runs once, before the first use of the class. If it throws, this and every later use of
		/// the type surfaces as a TypeInitializationException.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline"), SuppressMessage("Microsoft.Usage", "CA2207:InitializeValueTypeStaticFieldsInline")]
		static Alumigrip440027343Family()
		{
			const string filename = "1207.product";
			// The resource name must match the manifest name exactly, including any prefix the
			// build adds. GetManifestResourceStream returns null when no resource matches, and the
			// next check handles that case.
			using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(filename))
			{
				// A missing resource fails the whole type, because the exception escapes the
				// static constructor.
				if (stream == null)
					throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", filename), false, null);

				// The buffer is sized from the stream's length and filled from its start with a
				// single Read call.
				ProductStream = new byte[stream.Length];
				stream.Read(ProductStream, 0, ProductStream.Length);
				// Moves every byte from offset 8 onward down to offset 2, which drops bytes 2 to 7
				// and keeps the first two. Array.Copy handles the overlapping ranges as if through
				// a temporary copy. The array keeps its length, so its last six bytes keep their
				// old values. For a 20-byte resource, bytes 8 to 19 land at 2 to 13, and bytes 14
				// to 19 stay as they were. With fewer than 8 bytes the count is negative and
				// Array.Copy throws.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}
		#endregion

		#region Constructor - Destructor

		/// <summary>
		/// Runs after the static constructor, so ProductStream is already filled when the base call
		/// reads it. Each instance gets its own MemoryStream, with its own position, over the
		/// shared bytes.
		/// </summary>
		internal Alumigrip440027343Family()
			: base(1207, "Alumigrip 4400 27343 Family", "4400PF", new DecodeContext(new MemoryStream(ProductStream)))
		{
			// Registers Alumigrip440027343FamilyFormulationSettings as the type behind
			// IFormulationSettings before any limits are set.
			RegisterServiceByType<IFormulationSettings, Alumigrip440027343FamilyFormulationSettings>();

			// A ProductProfileInitializationException thrown anywhere in this block ends it early.
			// If the exception is flagged as an error it is rethrown, wrapped. Otherwise it is
			// dropped and construction carries on to the dont pairs below, so a non-error thrown
			// by SetBoundsForKM leaves SetBoundsForSSM uncalled.
			try
			{
				// Wide table for SetBoundsForKM: 23 codes, each allowed anywhere from 0 to 1.
				Limits bounds = new Limits(Limit.RatioLimited, Units.Percent);
				bounds.Add("40-1", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-13", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-14", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-202", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-21", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-22", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-27", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-28", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-30", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-306", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-307", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-33", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-4", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-41", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-44", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-45", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-48", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-55", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-56", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-61", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-65", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("40-67", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				bounds.Add("K678", new Limit(0.000000, 1.000000, RuleFlags.Exact));

				// Companion table with the same 23 codes, tightened for five of them. 40-1 is
				// capped at 0.5, 40-14 needs at least 0.4, 40-61 and 40-65 need at least 0.02, and
				// K678 must lie between 0.35 and 0.5. The rest match the wide table.
				Limits boundsK = new Limits(Limit.RatioLimited, Units.Percent);
				boundsK.Add("40-1", new Limit(0.000000, 0.500000, RuleFlags.Exact));
				boundsK.Add("40-13", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-14", new Limit(0.400000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-202", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-21", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-22", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-27", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-28", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-30", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-306", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-307", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-33", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-4", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-41", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-44", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-45", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-48", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-55", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-56", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-61", new Limit(0.020000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-65", new Limit(0.020000, 1.000000, RuleFlags.Exact));
				boundsK.Add("40-67", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				// K678 is the only code in this table with both a raised floor and a lowered
				// ceiling.
				boundsK.Add("K678", new Limit(0.350000, 0.500000, RuleFlags.Exact));

				// Both tables must be complete before this call. The wide table goes first and the
				// tightened one second, the same order used for SetBoundsForSSM.
				SetBoundsForKM(bounds, boundsK);

				// Wide table for SetBoundsForSSM: the 23 codes above plus 40-401 and ten metallic
				// and special-effect codes, 34 in all, each from 0 to 1.
				Limits boundsSSM = new Limits(Limit.RatioLimited, Units.Percent);
				boundsSSM.Add("40-1", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-13", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-14", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-202", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-21", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-22", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-27", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-28", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-30", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-306", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-307", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-33", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-4", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-401", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-41", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-44", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-45", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-48", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-55", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-56", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-61", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-65", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-67", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-A1", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-A2", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-A3", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-MB2", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-MB3", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-MG2", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-MG21", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-MS1", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-MS2", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("40-MS4", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsSSM.Add("K678", new Limit(0.000000, 1.000000, RuleFlags.Exact));

				// Companion with the same 34 codes. It caps 40-1 and 40-401 at 0.5, 40-13 and 40-4
				// at 0.02, and 40-14 at 0.05. It raises the floor of 40-61 and 40-65 to 0.02 and
				// keeps K678 between 0.35 and 0.5, as in the KM companion. 40-14 is capped at 0.05
				// here, while the KM companion requires at least 0.4.
				Limits boundsCom = new Limits(Limit.RatioLimited, Units.Percent);
				boundsCom.Add("40-1", new Limit(0.000000, 0.500000, RuleFlags.Exact));
				boundsCom.Add("40-13", new Limit(0.000000, 0.020000, RuleFlags.Exact));
				boundsCom.Add("40-14", new Limit(0.000000, 0.050000, RuleFlags.Exact));
				boundsCom.Add("40-202", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-21", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-22", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-27", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-28", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-30", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-306", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-307", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-33", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-4", new Limit(0.000000, 0.020000, RuleFlags.Exact));
				boundsCom.Add("40-401", new Limit(0.000000, 0.500000, RuleFlags.Exact));
				boundsCom.Add("40-41", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-44", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-45", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-48", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-55", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-56", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-61", new Limit(0.020000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-65", new Limit(0.020000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-67", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-A1", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-A2", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-A3", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-MB2", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-MB3", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-MG2", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-MG21", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-MS1", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-MS2", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("40-MS4", new Limit(0.000000, 1.000000, RuleFlags.Exact));
				boundsCom.Add("K678", new Limit(0.350000, 0.500000, RuleFlags.Exact));

				// No table in this constructor lists 40-15 or 40-309, and the KM tables also leave
				// out 40-401 and every metallic and special-effect code.
				SetBoundsForSSM(boundsSSM, boundsCom);
			}

			catch (ProductProfileInitializationException p)
			{
				// Only exceptions flagged IsError stop construction. They are wrapped in a plain
				// Exception whose message carries the family number from the caught exception, and
				// the original is kept as the inner exception.
				if (p.IsError)
					throw new Exception(string.Format("Initialization error occurred for family {0}.", p.FamilyNumber), p);
			}

			// Adds 21 code pairs through Model.Create, which is imported statically. The pairs
			// follow the descriptions in InitializeIngredients: each blue code (40-22, 40-27,
			// 40-28) with each yellow code (40-41, 40-44, 40-45, 40-48, 40-401), giving 15 pairs,
			// then each red code (40-30, 40-33, 40-306) with the green codes 40-55 and 40-56,
			// giving 6. These calls sit outside the try block, so the pairs are added even when a
			// non-error exception was dropped.
			dont.Add(Create("40-22", "40-41"));
			dont.Add(Create("40-22", "40-44"));
			dont.Add(Create("40-22", "40-45"));
			dont.Add(Create("40-22", "40-48"));
			dont.Add(Create("40-22", "40-401"));
			dont.Add(Create("40-27", "40-41"));
			dont.Add(Create("40-27", "40-44"));
			dont.Add(Create("40-27", "40-45"));
			dont.Add(Create("40-27", "40-48"));
			dont.Add(Create("40-27", "40-401"));
			dont.Add(Create("40-28", "40-41"));
			dont.Add(Create("40-28", "40-44"));
			dont.Add(Create("40-28", "40-45"));
			dont.Add(Create("40-28", "40-48"));
			dont.Add(Create("40-28", "40-401"));
			dont.Add(Create("40-30", "40-55"));
			dont.Add(Create("40-30", "40-56"));
			dont.Add(Create("40-33", "40-55"));
			dont.Add(Create("40-33", "40-56"));
			dont.Add(Create("40-306", "40-55"));
			dont.Add(Create("40-306", "40-56"));
		}
		#endregion

		#region Protected

		/// <summary>
		/// Override method for derived classes to provide ingredients during initializing.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// 40-15 is the only code added rather than updated. It is also the only record with
			// 1.0 in the eleventh argument, where every other record has 0. Its integer argument
			// is 41691, while the update calls use values from 1 to 43 that rise in call order
			// with gaps. It appears in no limit table, subset or dont pair.
			AddIngredient("40-15", new IngredientInfo(IngredientType.MasterBatch, 1.306000, ColorGroup.Black, Availability.Obsolete, 41691, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Lamp Black"));
			// The 35 remaining records go through UpdateIngredient. All are master batches except
			// 40-1 (Blank), 40-A1 to 40-A3 (Metallics), the seven 40-M codes (SpecialEffect) and
			// K678 (Binder).
			UpdateIngredient("40-4", new IngredientInfo(IngredientType.MasterBatch, 1.761000, ColorGroup.White, Availability.Obsolete, 1, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "White"));
			UpdateIngredient("40-13", new IngredientInfo(IngredientType.MasterBatch, 1.321000, ColorGroup.Black, Availability.Obsolete, 2, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Lamp Black"));
			UpdateIngredient("40-14", new IngredientInfo(IngredientType.MasterBatch, 1.330000, ColorGroup.Black, Availability.Obsolete, 3, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Carbon Black"));
			UpdateIngredient("40-21", new IngredientInfo(IngredientType.MasterBatch, 1.329000, ColorGroup.Violet, Availability.Obsolete, 4, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Yellow Shade Violet"));
			UpdateIngredient("40-22", new IngredientInfo(IngredientType.MasterBatch, 1.306000, ColorGroup.Blue, Availability.Obsolete, 5, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Blue"));
			UpdateIngredient("40-27", new IngredientInfo(IngredientType.MasterBatch, 1.308000, ColorGroup.Blue, Availability.Obsolete, 6, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Blue"));
			UpdateIngredient("40-28", new IngredientInfo(IngredientType.MasterBatch, 1.272000, ColorGroup.Blue, Availability.Obsolete, 7, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Blue"));
			UpdateIngredient("40-30", new IngredientInfo(IngredientType.MasterBatch, 1.301000, ColorGroup.Red, Availability.Obsolete, 8, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Red"));
			UpdateIngredient("40-33", new IngredientInfo(IngredientType.MasterBatch, 1.190000, ColorGroup.Red, Availability.Obsolete, 10, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Red"));
			UpdateIngredient("40-41", new IngredientInfo(IngredientType.MasterBatch, 1.566000, ColorGroup.Yellow, Availability.Obsolete, 12, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Yellow"));
			UpdateIngredient("40-44", new IngredientInfo(IngredientType.MasterBatch, 1.698000, ColorGroup.Yellow, Availability.Obsolete, 13, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Yellow"));
			UpdateIngredient("40-45", new IngredientInfo(IngredientType.MasterBatch, 1.248000, ColorGroup.Yellow, Availability.Obsolete, 14, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Yellow"));
			UpdateIngredient("40-48", new IngredientInfo(IngredientType.MasterBatch, 1.234000, ColorGroup.Yellow, Availability.Obsolete, 15, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Yellow"));
			UpdateIngredient("40-55", new IngredientInfo(IngredientType.MasterBatch, 1.353000, ColorGroup.Green, Availability.Obsolete, 17, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Green"));
			UpdateIngredient("40-56", new IngredientInfo(IngredientType.MasterBatch, 1.321000, ColorGroup.Green, Availability.Obsolete, 18, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Green"));
			UpdateIngredient("40-61", new IngredientInfo(IngredientType.MasterBatch, 1.162000, ColorGroup.Red, Availability.Obsolete, 20, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Orange"));
			UpdateIngredient("40-65", new IngredientInfo(IngredientType.MasterBatch, 1.226000, ColorGroup.Red, Availability.Obsolete, 22, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Orange"));
			UpdateIngredient("40-67", new IngredientInfo(IngredientType.MasterBatch, 1.265000, ColorGroup.Red, Availability.Obsolete, 23, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Orange"));
			UpdateIngredient("40-202", new IngredientInfo(IngredientType.MasterBatch, 1.327000, ColorGroup.Violet, Availability.Obsolete, 25, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Violet"));
			UpdateIngredient("40-306", new IngredientInfo(IngredientType.MasterBatch, 1.758000, ColorGroup.Red, Availability.Obsolete, 28, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Red"));
			UpdateIngredient("40-307", new IngredientInfo(IngredientType.MasterBatch, 1.291000, ColorGroup.Violet, Availability.Obsolete, 29, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Magenta"));
			// 40-309, 40-401 and, further down, 40-MB2 are the only records marked
			// Availability.Primary, and every other record is Obsolete.
			UpdateIngredient("40-309", new IngredientInfo(IngredientType.MasterBatch, 1.416000, ColorGroup.Red, Availability.Primary, 30, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Transparent Red Oxide"));
			UpdateIngredient("40-401", new IngredientInfo(IngredientType.MasterBatch, 1.416000, ColorGroup.Yellow, Availability.Primary, 31, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Transparent Yellow Oxide"));
			// 40-1 and K678 are the only records with ColorGroup.Neutral, and the metallic and
			// special-effect records use ColorGroup.None.
			UpdateIngredient("40-1", new IngredientInfo(IngredientType.Blank, 1.344000, ColorGroup.Neutral, Availability.Obsolete, 32, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Blank"));
			UpdateIngredient("40-A1", new IngredientInfo(IngredientType.Metallics, 1.194000, ColorGroup.None, Availability.Obsolete, 33, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Fine Aluminium"));
			UpdateIngredient("40-A2", new IngredientInfo(IngredientType.Metallics, 1.168000, ColorGroup.None, Availability.Obsolete, 34, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Medium Aluminium"));
			UpdateIngredient("40-A3", new IngredientInfo(IngredientType.Metallics, 1.170000, ColorGroup.None, Availability.Obsolete, 35, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Large Aluminium"));
			UpdateIngredient("40-MS1", new IngredientInfo(IngredientType.SpecialEffect, 1.309000, ColorGroup.None, Availability.Obsolete, 36, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Fine: Silver"));
			UpdateIngredient("40-MS2", new IngredientInfo(IngredientType.SpecialEffect, 1.279000, ColorGroup.None, Availability.Obsolete, 37, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Small: Silver"));
			UpdateIngredient("40-MS4", new IngredientInfo(IngredientType.SpecialEffect, 1.248000, ColorGroup.None, Availability.Obsolete, 38, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Large: Silver"));
			UpdateIngredient("40-MB2", new IngredientInfo(IngredientType.SpecialEffect, 1.279000, ColorGroup.None, Availability.Primary, 39, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Small: Grey - Black"));
			UpdateIngredient("40-MB3", new IngredientInfo(IngredientType.SpecialEffect, 1.311000, ColorGroup.None, Availability.Obsolete, 40, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "medium: Black"));
			UpdateIngredient("40-MG2", new IngredientInfo(IngredientType.SpecialEffect, 1.272000, ColorGroup.None, Availability.Obsolete, 41, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Medium: Bright Gold"));
			UpdateIngredient("40-MG21", new IngredientInfo(IngredientType.SpecialEffect, 1.279000, ColorGroup.None, Availability.Obsolete, 42, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Medium: Pale Gold"));
			// K678 appears in every limit table and in both subsets, and both companion tables
			// hold it between 0.35 and 0.5.
			UpdateIngredient("K678", new IngredientInfo(IngredientType.Binder, 1.070000, ColorGroup.Neutral, Availability.Obsolete, 43, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Binder"));
		}
	   #endregion 

		#region Protected

		/// <summary>
		/// Override method for derived classes to provide named subsets during initializing.
		/// </summary>
		protected override void InitializeSubsets()
		{
			// Lists exactly the 23 codes of the KM limit tables, in the order of the ingredient
			// records rather than the tables' order, under the Standard model. The trailing codes
			// are 40-13 and 40-4.
			DefineSubset("Available toners", new [] { "40-4", "40-13", "40-14", "40-21", "40-22", "40-27", "40-28", "40-30", "40-33", "40-41", "40-44", "40-45", "40-48", "40-55", "40-56", "40-61", "40-65", "40-67", "40-202", "40-306", "40-307", "40-1", "K678" }, PhysicalModel.Standard, "40-13", "40-4");
			// Special-effect subset. It leaves out 40-MB2 and 40-MB3, even though both
			// have limits in the special-effect sets. Only one trailing code is given here; the
			// second is null.
			DefineSubset("Special Effect", new [] { "40-4", "40-13", "40-14", "40-21", "40-22", "40-27", "40-28", "40-30", "40-33", "40-41", "40-44", "40-45", "40-48", "40-55", "40-56", "40-61", "40-65", "40-67", "40-202", "40-306", "40-307", "40-309", "40-401", "40-1", "40-A1", "40-A2", "40-A3", "40-MS1", "40-MS2", "40-MS4", "40-MG2", "40-MG21", "K678" }, PhysicalModel.SpecialSwatchManual, "40-14", null);
		}
		#endregion

		/// <summary>
		/// Constants for all 36 ingredient codes set up in InitializeIngredients. Each name is the
		/// code with '-' replaced by '_' and a leading underscore added, since a C# identifier
		/// cannot start with a digit or contain '-'. The rest of the class writes the codes as
		/// string literals, so a code changed there has to be changed here as well.
		/// </summary>
		internal static class Toners
		{
			internal const string _40_1 = "40-1";
			internal const string _40_13 = "40-13";
			internal const string _40_14 = "40-14";
			internal const string _40_15 = "40-15";
			internal const string _40_202 = "40-202";
			internal const string _40_21 = "40-21";
			internal const string _40_22 = "40-22";
			internal const string _40_27 = "40-27";
			internal const string _40_28 = "40-28";
			internal const string _40_30 = "40-30";
			internal const string _40_306 = "40-306";
			internal const string _40_307 = "40-307";
			internal const string _40_309 = "40-309";
			internal const string _40_33 = "40-33";
			internal const string _40_4 = "40-4";
			internal const string _40_401 = "40-401";
			internal const string _40_41 = "40-41";
			internal const string _40_44 = "40-44";
			internal const string _40_45 = "40-45";
			internal const string _40_48 = "40-48";
			internal const string _40_55 = "40-55";
			internal const string _40_56 = "40-56";
			internal const string _40_61 = "40-61";
			internal const string _40_65 = "40-65";
			internal const string _40_67 = "40-67";
			internal const string _40_A1 = "40-A1";
			internal const string _40_A2 = "40-A2";
			internal const string _40_A3 = "40-A3";
			internal const string _40_MB2 = "40-MB2";
			internal const string _40_MB3 = "40-MB3";
			internal const string _40_MG2 = "40-MG2";
			internal const string _40_MG21 = "40-MG21";
			internal const string _40_MS1 = "40-MS1";
			internal const string _40_MS2 = "40-MS2";
			internal const string _40_MS4 = "40-MS4";
			internal const string _K678 = "K678";
		}
	}
}
