/*
 * Defines one product family: a fixed set of toner codes, the ratio limits for each toner, pairs
 * of toners that must not be combined, per-toner ingredient data and named subsets of toners. A
 * static constructor loads an embedded resource once into a shared byte array, and every instance
 * decodes from that array through the base constructor. The instance constructor then registers
 * the formulation settings service, builds two pairs of limit tables for the KM and SSM bounds,
 * and adds the forbidden pairs. The base class calls the three protected overrides to fill in
 * ingredients, combined toner bounds and subsets.
 */
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using static SELROTEC.DDC.Fractal.Model;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
#endregion

namespace JALRILIX.Products
{
	/// <summary>
	/// Sealed family type hidden from COM; the numeric id 1050 passed to the base matches the
	/// resource name loaded in the static constructor.
	/// </summary>
	[ComVisible(false)]
	public sealed class Topcoat2KRetailFamily : ProductFamily
	{
		/// <summary>
		/// Resource bytes after the shift in the static constructor; all instances share this one
		/// array and read it through their own MemoryStream.
		/// </summary>
		private static readonly Byte[] ProductStream;

		/// <summary>
		/// Runs once, before the first instance is built, so ProductStream is ready when the
		/// instance constructor passes it to the base class.
		/// </summary>
		static Topcoat2KRetailFamily()
		{
			// The name must match the embedded resource's manifest name exactly, including any
			// namespace prefix the build adds.
			String resourceName = "1050.product";
			using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				// A missing resource makes the type initializer fail, so every later use of this
				// type throws TypeInitializationException wrapping this exception.
				if (stream == null)
					throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName), false);
				// The buffer is sized to the full stream length, so the resource must be a
				// seekable stream whose Length is known.
				ProductStream = new Byte[stream.Length];
				stream.Read(ProductStream, 0, ProductStream.Length);
				// Moves everything from offset 8 down to offset 2, so bytes 2 to 7 are overwritten
				// and the first two bytes stay in place. For a 100-byte resource, bytes 8..99 land
				// at 2..93, and 94..99 keep their old values. Array.Copy handles the overlap as if
				// through a temporary copy.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}

		/// <summary>
		/// String keys that identify each toner in every table below; each of these 25 codes gets
		/// exactly one ingredient entry in InitializeIngredients.
		/// </summary>
		internal static class Toners
		{
			internal const string _9000 = "9000";
			internal const string _9050 = "9050";
			internal const string _9100 = "9100";
			
			internal const string _9150 = "9150";
			internal const string _9160 = "9160";
			internal const string _9190 = "9190";

			internal const string _9230 = "9230";
			internal const string _9270 = "9270";
			internal const string _9280 = "9280";
			internal const string _9290 = "9290";

			internal const string _9340 = "9340";
			internal const string _9400 = "9400";
			internal const string _9420 = "9420";
			internal const string _9430 = "9430";
			internal const string _9450 = "9450";

			internal const string _9560 = "9560";

			internal const string _9600 = "9600";
			internal const string _9610 = "9610";

			internal const string _9650 = "9650";
			internal const string _9710 = "9710";
			internal const string _9720 = "9720";
			internal const string _9760 = "9760";

			internal const string _9810 = "9810";
			internal const string _9830 = "9830";
			internal const string _9850 = "9850";
		}
		
		/// <summary>
		/// The base call runs before the body, so the decode context is built from the shared bytes
		/// before any limits or rules are added here.
		/// </summary>
		internal Topcoat2KRetailFamily()
			: base(1050, "Topcoat 2K Retail Family", "TRETPF", new DecodeContext(new MemoryStream(ProductStream)))
		{
			// Maps the settings interface to this family's own settings type so the base service
			// lookup can resolve it.
			RegisterServiceByType<IFormulationSettings, Topcoat2KRetailFamilyFormulationSettings>();

			// Only ProductProfileInitializationException is caught. Other exceptions from building
			// or setting the limits leave the constructor unhandled.
			try {
				// First KM limit table, as ratio limits with default units. Each entry gives a
				// toner's minimum and maximum share, and most toners run from 0.0 to 1.0.
				var csl1 = new Limits(Limit.RatioLimited, default(Units));
				csl1.Add(Topcoat2KRetailFamily.Toners._9150, new Limit(0.0, 1.0, RuleFlags.None));
				// 9160 is the only toner with a 0.9 lower bound and the Special1 flag, and both KM
				// tables give it the same entry.
				csl1.Add(Topcoat2KRetailFamily.Toners._9160, new Limit(0.9, 1.0, RuleFlags.Special1));
				csl1.Add(Topcoat2KRetailFamily.Toners._9190, new Limit(0.0, 1.0, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9230, new Limit(0.0, 1.0, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9280, new Limit(0.0, 1.0, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9290, new Limit(0.0, 1.0, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9340, new Limit(0.0, 1.0, RuleFlags.None));
				// 9400, 9430, 9450 and 9560 are capped at 0.9 instead of 1.0.
				csl1.Add(Topcoat2KRetailFamily.Toners._9400, new Limit(0.0, 0.9, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9420, new Limit(0.0, 1.0, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9430, new Limit(0.0, 0.9, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9450, new Limit(0.0, 0.9, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9560, new Limit(0.0, 0.9, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9600, new Limit(0.0, 1.0, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9610, new Limit(0.0, 1.0, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9650, new Limit(0.0, 1.0, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9710, new Limit(0.0, 1.0, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9720, new Limit(0.0, 1.0, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9760, new Limit(0.0, 1.0, RuleFlags.None));
				// 9050 may never exceed 0.3 and 9000 may never exceed 0.7, the tightest caps in
				// this table.
				csl1.Add(Topcoat2KRetailFamily.Toners._9050, new Limit(0.0, 0.3, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9100, new Limit(0.0, 1.0, RuleFlags.None));
				csl1.Add(Topcoat2KRetailFamily.Toners._9000, new Limit(0.0, 0.7, RuleFlags.None));

				// Second KM table, equal to csl1 except for three raised minimums: 9150 from 0.0
				// to 0.1, 9400 from 0.0 to 0.25 and 9720 from 0.0 to 0.1. Upper limits are
				// unchanged.
				var csl2 = new Limits(Limit.RatioLimited, default(Units));
				csl2.Add(Topcoat2KRetailFamily.Toners._9150, new Limit(0.1, 1.0, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9160, new Limit(0.9, 1.0, RuleFlags.Special1));
				csl2.Add(Topcoat2KRetailFamily.Toners._9190, new Limit(0.0, 1.0, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9230, new Limit(0.0, 1.0, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9280, new Limit(0.0, 1.0, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9290, new Limit(0.0, 1.0, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9340, new Limit(0.0, 1.0, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9400, new Limit(0.25, 0.9, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9420, new Limit(0.0, 1.0, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9430, new Limit(0.0, 0.9, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9450, new Limit(0.0, 0.9, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9560, new Limit(0.0, 0.9, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9600, new Limit(0.0, 1.0, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9610, new Limit(0.0, 1.0, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9650, new Limit(0.0, 1.0, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9710, new Limit(0.0, 1.0, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9720, new Limit(0.1, 1.0, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9760, new Limit(0.0, 1.0, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9050, new Limit(0.0, 0.3, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9100, new Limit(0.0, 1.0, RuleFlags.None));
				csl2.Add(Topcoat2KRetailFamily.Toners._9000, new Limit(0.0, 0.7, RuleFlags.None));

				// The two tables are passed in this order, so csl1 and csl2 must not be swapped.
				// Neither table lists 9270, 9810, 9830 or 9850.
				SetBoundsForKM(csl1, csl2);

				// SSM model table with 23 toners, all at 0.0 to 1.0 and no flags. Unlike the KM
				// tables it includes 9270 and the three metallics 9810, 9830 and 9850, and it
				// leaves out 9290 and 9400.
				Limits s1Models = new Limits(Limit.RatioLimited, default(Units));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9150, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9160, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9190, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9230, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9270, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9280, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9340, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9420, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9430, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9450, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9560, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9600, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9610, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9650, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9710, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9720, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9760, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9810, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9830, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9850, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9050, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9100, new Limit(0.0, 1.0, RuleFlags.None));
				s1Models.Add(Topcoat2KRetailFamily.Toners._9000, new Limit(0.0, 1.0, RuleFlags.None));

				// Holds the same 23 toners as s1Models with the same 0.0 to 1.0 range, passed as
				// the second argument to SetBoundsForSSM.
				var ssmBounds = new Limits(Limit.RatioLimited, default(Units));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9150, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9160, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9190, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9230, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9270, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9280, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9340, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9420, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9430, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9450, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9560, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9600, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9610, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9650, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9710, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9720, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9760, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9810, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9830, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9850, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9050, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9100, new Limit(0.0, 1.0, RuleFlags.None));
				ssmBounds.Add(Topcoat2KRetailFamily.Toners._9000, new Limit(0.0, 1.0, RuleFlags.None));

				// Runs only if the KM bounds were set without throwing, because both calls share
				// the same try block.
				SetBoundsForSSM(s1Models, ssmBounds);
			} catch (ProductProfileInitializationException exception) {
				// When IsError is false the exception is dropped, any limits not yet set stay
				// unset, and construction goes on to the DONT rules. When it is true, a plain
				// Exception carries the family number and wraps the original.
				if (exception.IsError) {
					throw new Exception(
							  String.Format("Initialization error occurred for family {0}.", exception.FamilyNumber), exception);
				}
			}
		
			#region Explicit DONTs
			
			// Each Create call builds a rule from a two-toner array, and each rule stops those two
			// toners appearing in one formula. The rules are grouped by their first toner: 9450
			// cannot go with 9760, 9650, 9600 or 9560.
			this.dont.Add(Create(new string[] { Toners._9450, Toners._9760}));
			this.dont.Add(Create(new string[] { Toners._9450, Toners._9650}));
			this.dont.Add(Create(new string[] { Toners._9450, Toners._9600}));
			this.dont.Add(Create(new string[] { Toners._9450, Toners._9560}));
			
			// 9430 is the only group here that blocks 9270, along with 9720 and 9710. Because 9270
			// has no KM bound, this pair can only matter where 9270 is available.
			this.dont.Add(Create(new string[] { Toners._9430, Toners._9760}));
			this.dont.Add(Create(new string[] { Toners._9430, Toners._9720}));
			this.dont.Add(Create(new string[] { Toners._9430, Toners._9710}));
			this.dont.Add(Create(new string[] { Toners._9430, Toners._9270}));
			
			// 9340 and 9280 each get three rules against 9650, 9600 and 9560. 9420 and 9230 also
			// block 9760, as 9450 does.
			this.dont.Add(Create(new string[] { Toners._9340, Toners._9650}));
			this.dont.Add(Create(new string[] { Toners._9340, Toners._9600}));
			this.dont.Add(Create(new string[] { Toners._9340, Toners._9560}));
			
			this.dont.Add(Create(new string[] { Toners._9420, Toners._9760}));
			this.dont.Add(Create(new string[] { Toners._9420, Toners._9650}));
			this.dont.Add(Create(new string[] { Toners._9420, Toners._9600}));
			this.dont.Add(Create(new string[] { Toners._9420, Toners._9560}));

			this.dont.Add(Create(new string[] { Toners._9280, Toners._9650}));
			this.dont.Add(Create(new string[] { Toners._9280, Toners._9600}));
			this.dont.Add(Create(new string[] { Toners._9280, Toners._9560}));

			// The last group, 9230, repeats the 9420 pattern, so the 22 rules in this region are
			// fixed pairs and are not derived from ColorGroup.
			this.dont.Add(Create(new string[] { Toners._9230, Toners._9760}));
			this.dont.Add(Create(new string[] { Toners._9230, Toners._9650}));
			this.dont.Add(Create(new string[] { Toners._9230, Toners._9600}));
			this.dont.Add(Create(new string[] { Toners._9230, Toners._9560}));


			#endregion
		}
		
		/// <summary>
		/// Registers one IngredientInfo per Toners constant, 25 in all, in an order unlike the
		/// constants. Each entry sets an IngredientType, a per-toner numeric value, a ColorGroup,
		/// an Availability, an ordering number and a label. The ordering numbers run from 1 to 30
		/// with gaps at 5, 6, 8, 12 and 14, and they are not sorted by toner code.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// 9000 is the only Filler and 9050 the only Base. Every other toner except the three
			// metallics is Regular.
			UpdateIngredient(Toners._9000, new IngredientInfo(IngredientType.Filler, 1.14, ColorGroup.Unknown, Availability.Both, 1, false, 0.0, 0, 0.0, 0.0, 1.0, "Gloss corrector"));
			UpdateIngredient(Toners._9050, new IngredientInfo(IngredientType.Base, 0.969, ColorGroup.Unknown, Availability.Both, 2, false, 0.0, 0, 0.0, 0.0, 1.0, "Binder"));
			UpdateIngredient(Toners._9100, new IngredientInfo(IngredientType.Regular, 1.20, ColorGroup.White, Availability.Both, 3, false, 0.0, 0, 0.0, 0.0, 1.0, "White"));
			UpdateIngredient(Toners._9150, new IngredientInfo(IngredientType.Regular, 0.97, ColorGroup.Black, Availability.Both, 4, false, 0.0, 0, 0.0, 0.0, 1.0, "Black"));
			UpdateIngredient(Toners._9190, new IngredientInfo(IngredientType.Regular, 0.978, ColorGroup.Black, Availability.Both, 7, false, 0.0, 0, 0.0, 0.0, 1.0, "Deep black"));
			UpdateIngredient(Toners._9230, new IngredientInfo(IngredientType.Regular, 1.07, ColorGroup.Red, Availability.Both, 9, false, 0.0, 0, 0.0, 0.0, 1.0, "Oxide red"));
			// 9270 and 9600 are the only toners with Availability.Polyester. All others use
			// Availability.Both.
			UpdateIngredient(Toners._9270, new IngredientInfo(IngredientType.Regular, 0.99, ColorGroup.Red, Availability.Polyester, 10, false, 0.0, 0, 0.0, 0.0, 1.0, "Red"));
			UpdateIngredient(Toners._9280, new IngredientInfo(IngredientType.Regular, 0.97, ColorGroup.Red, Availability.Both, 11, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright red"));
			UpdateIngredient(Toners._9420, new IngredientInfo(IngredientType.Regular, 1.03, ColorGroup.Yellow, Availability.Both, 13, false, 0.0, 0, 0.0, 0.0, 1.0, "Oxide yellow"));
			UpdateIngredient(Toners._9560, new IngredientInfo(IngredientType.Regular, 0.98, ColorGroup.Green, Availability.Both, 15, false, 0.0, 0, 0.0, 0.0, 1.0, "Green"));
			UpdateIngredient(Toners._9600, new IngredientInfo(IngredientType.Regular, 0.97, ColorGroup.Blue, Availability.Polyester, 16, false, 0.0, 0, 0.0, 0.0, 1.0, "Reddish blue"));
			UpdateIngredient(Toners._9650, new IngredientInfo(IngredientType.Regular, 0.99, ColorGroup.Blue, Availability.Both, 17, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue"));
			UpdateIngredient(Toners._9710, new IngredientInfo(IngredientType.Regular, 0.97, ColorGroup.Transparent2K, Availability.Both, 18, false, 0.0, 0, 0.0, 0.0, 1.0, "Transparent pink"));
			UpdateIngredient(Toners._9720, new IngredientInfo(IngredientType.Regular, 0.98, ColorGroup.Transparent2K, Availability.Both, 19, false, 0.0, 0, 0.0, 0.0, 1.0, "Reddish violet"));
			UpdateIngredient(Toners._9760, new IngredientInfo(IngredientType.Regular, 0.97, ColorGroup.Transparent2K, Availability.Both, 20, false, 0.0, 0, 0.0, 0.0, 1.0, "Transparent violet"));
			// The three metallics have ColorGroup.None and IngredientType.Metallic. They appear
			// only in the SSM tables and in no subset.
			UpdateIngredient(Toners._9810, new IngredientInfo(IngredientType.Metallic, 0.99, ColorGroup.None, Availability.Both, 21, false, 0.0, 0, 0.0, 0.0, 1.0, "Metallic fine"));
			UpdateIngredient(Toners._9830, new IngredientInfo(IngredientType.Metallic, 0.99, ColorGroup.None, Availability.Both, 22, false, 0.0, 0, 0.0, 0.0, 1.0, "Metallic medium"));
			UpdateIngredient(Toners._9850, new IngredientInfo(IngredientType.Metallic, 0.99, ColorGroup.None, Availability.Both, 23, false, 0.0, 0, 0.0, 0.0, 1.0, "Metallic coarse"));
			UpdateIngredient(Toners._9340, new IngredientInfo(IngredientType.Regular, 1.013, ColorGroup.Red, Availability.Both, 24, false, 0.0, 0, 0.0, 0.0, 1.0, "Dark Orange"));
			// These labels are kept verbatim; code that matches on the label text must use the
			// exact strings.
			UpdateIngredient(Toners._9430, new IngredientInfo(IngredientType.Regular, 1.05, ColorGroup.Yellow, Availability.Both, 25, false, 0.0, 0, 0.0, 0.0, 1.0, "Reddisch yellow"));
			UpdateIngredient(Toners._9450, new IngredientInfo(IngredientType.Regular, 1.197, ColorGroup.Yellow, Availability.Both, 26, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright yellow"));
			UpdateIngredient(Toners._9400, new IngredientInfo(IngredientType.Regular, 1.032, ColorGroup.Yellow, Availability.Both, 27, false, 0.0, 0, 0.0, 0.0, 1.0, "Dark yellow"));
			UpdateIngredient(Toners._9160, new IngredientInfo(IngredientType.Regular, 0.97, ColorGroup.Black, Availability.Both, 28, false, 0.0, 0, 0.0, 0.0, 1.0, "Deep Black"));
			UpdateIngredient(Toners._9610, new IngredientInfo(IngredientType.Regular, 0.973, ColorGroup.Blue, Availability.Both, 29, false, 0.0, 0, 0.0, 0.0, 1.0, "Reddish blue"));
			UpdateIngredient(Toners._9290, new IngredientInfo(IngredientType.Regular, 0.993, ColorGroup.Red, Availability.Both, 30, false, 0.0, 0, 0.0, 0.0, 1.0, "Vermelho Intenso"));
		}
		
		/// <summary>
		/// The single combined bound ties the binder 9050 to the white 9100: one limit of 0.5 to
		/// 1.0 and two of 0.0 to 0.2. Their meaning comes from the argument order of
		/// AddCombinedTonerBounds.
		/// </summary>
		protected override void InitializeCombinedTonerBounds()
		{
			AddCombinedTonerBounds(Topcoat2KRetailFamily.Toners._9050,Topcoat2KRetailFamily.Toners._9100, new Limit(0.5, 1.0, RuleFlags.None), new Limit(0.0, 0.2, RuleFlags.None), new Limit(0.0, 0.2, RuleFlags.None));
		}
		
		/// <summary>
		/// Defines four named subsets. Each uses the Monotint model and passes 9150 and 9100 as its
		/// last two toners, both of which are in every list.
		/// </summary>
		protected override void InitializeSubsets()
		{

			// Matt STD is STD plus 9000, which holds 17 toners. No subset includes 9270, 9600 or
			// the metallics.
			base.DefineSubset("TRET Matt STD", new String[] { Toners._9610, Toners._9450, Toners._9430, Toners._9340, Toners._9760, Toners._9720, Toners._9710, Toners._9650, Toners._9560, Toners._9420, Toners._9280, Toners._9230, Toners._9190, Toners._9150, Toners._9100, Toners._9050, Toners._9000 }, PhysicalModel.Monotint, Toners._9150, Toners._9100);
			// Base set of 16 toners that the other three build on.
			base.DefineSubset("TRET STD", new String[] { Toners._9610, Toners._9450, Toners._9430, Toners._9340, Toners._9760, Toners._9720, Toners._9710, Toners._9650, Toners._9560, Toners._9420, Toners._9280, Toners._9230,  Toners._9190, Toners._9150, Toners._9100, Toners._9050 }, PhysicalModel.Monotint, Toners._9150, Toners._9100);
			// CV STD adds 9160, 9400 and 9290 to STD for 19 toners. These are the toners with the
			// special 9160 bound, the 0.25 minimum on 9400, and the KM-only 9290.
			base.DefineSubset("TRET CV STD", new String[] { Toners._9610, Toners._9160, Toners._9400, Toners._9450, Toners._9430, Toners._9340, Toners._9760, Toners._9720, Toners._9710, Toners._9650, Toners._9560, Toners._9420, Toners._9280, Toners._9230, Toners._9190, Toners._9150, Toners._9100, Toners._9050, Toners._9290 }, PhysicalModel.Monotint, Toners._9150, Toners._9100);
			// Matt CV joins the two extensions, STD plus 9000, 9160, 9400 and 9290, for 20 toners.
			base.DefineSubset("TRET Matt CV", new String[] { Toners._9610, Toners._9160, Toners._9400, Toners._9450, Toners._9430, Toners._9340, Toners._9760, Toners._9720, Toners._9710, Toners._9650, Toners._9560, Toners._9420, Toners._9280, Toners._9230, Toners._9190, Toners._9150, Toners._9100, Toners._9050, Toners._9000, Toners._9290 }, PhysicalModel.Monotint, Toners._9150, Toners._9100);
		}
	}
}
