/*
 * Defines one sealed product derived from ZENBEZAProduct. The constructor hands the base a number
 * and two name strings, then registers a derived ConversionHandlerCollection and a
 * formulation-settings type through RegisterServiceByType. The two protected overrides fill tables
 * that the base class declares. InitializeIngredients adds one positional IngredientInfo record
 * per ingredient code. InitializeConversionFactors maps source codes onto those ingredient codes
 * and throws if any addition returns false. The nested Toners class repeats the ingredient codes
 * as string constants, and the nested collection adds two conversion handlers. Nothing shown here
 * calls the Initialize overrides.
 */
namespace JALRILIX.Products
{
	using System;
	using System.Linq;
	using System.Runtime.InteropServices;
	using JALRILIX.Common.Entities;
	using JALRILIX.Common.Engines;
	using JALRILIX.Common.Engines.FormulaConversion;
	using JALRILIX.Products.Customizations.FormulaConversion;
	using SELROTEC.DDC.Fractal;

	/// <summary>
	/// <para>Contains information about a ZENBEZA product.</para>
	/// </summary>
	[ComVisible(false)]
	public sealed class BribemexWBMM : ZENBEZAProduct
	{
		#region Initialization

		/// <summary>
		/// <para>Initializes a new instance of the <b>BribemexWBMM</b> class.</para>
		/// </summary>
		internal BribemexWBMM() : base(0x16, "Bribemex WBMM", "LWMM")
		{
			// This is the first statement after the base constructor has received 0x16 and the two
			// name strings. It registers the collection override before the formulation-settings
			// registration below. Both registrations use the same pattern: a service type paired
			// with the concrete type to build in its place.
			this.InitCustomRegistrations();

			// Formulation settings for this family are resolved through the service registration
			// as BribemexWBMMFormulationSettings.
			this.RegisterServiceByType<IFormulationSettings, BribemexWBMMFormulationSettings>();
		}

		/// <summary>
		/// <para>
		/// Registers custom types that override the default types.
		/// </para>
		/// </summary>
		private void InitCustomRegistrations()
		{
			// Whenever the base resolves ConversionHandlerCollection for this product, it builds a
			// BribemexWBMMCollection in place of the default type, so both handlers added in that
			// constructor are always present.
			this.RegisterServiceByType<ConversionHandlerCollection, BribemexWBMMCollection>();
		}

		#endregion

		#region Public Constants

		/// <summary>
		/// Each value equals its field name without the leading underscore; the underscore is there
		/// because a C# identifier cannot start with a digit. The set matches the codes passed to
		/// AddInstrument in InitializeIngredients. Those calls spell out the literals instead of
		/// using these constants, so adding or renaming a code means editing both places. Fields
		/// are sorted by code in ordinal string order.
		/// </summary>
		internal static class Toners
		{
			internal const string _02 = "02";
			internal const string _03 = "03";
			internal const string _11 = "11";
			internal const string _12 = "12";
			internal const string _131 = "131";
			internal const string _14 = "14";
			internal const string _190CH = "190CH";
			internal const string _190M = "190M";
			internal const string _190P = "190P";
			internal const string _191M = "191M";
			internal const string _192M = "192M";
			internal const string _192P = "192P";
			internal const string _193M = "193M";
			internal const string _193P = "193P";
			internal const string _194M = "194M";
			internal const string _194P = "194P";
			internal const string _195M = "195M";
			internal const string _195P = "195P";
			internal const string _196P = "196P";
			internal const string _197P = "197P";
			internal const string _198P = "198P";
			internal const string _200P = "200P";
			internal const string _22 = "22";
			internal const string _23 = "23";
			internal const string _25 = "25";
			internal const string _27 = "27";
			internal const string _295P = "295P";
			internal const string _30 = "30";
			internal const string _306VU = "306VU";
			internal const string _307BA = "307BA";
			internal const string _307BB = "307BB";
			internal const string _307GA = "307GA";
			internal const string _307RA = "307RA";
			internal const string _307RB = "307RB";
			internal const string _307WA = "307WA";
			internal const string _307YA = "307YA";
			internal const string _308NA = "308NA";
			internal const string _308NB = "308NB";
			internal const string _308NC = "308NC";
			internal const string _308ND = "308ND";
			internal const string _308NF = "308NF";
			internal const string _308NM = "308NM";
			internal const string _308NS = "308NS";
			internal const string _308SA = "308SA";
			internal const string _309NA = "309NA";
			internal const string _309NB = "309NB";
			internal const string _309NC = "309NC";
			internal const string _309ND = "309ND";
			internal const string _309NE = "309NE";
			internal const string _309NF = "309NF";
			internal const string _309NG = "309NG";
			internal const string _309NH = "309NH";
			internal const string _309NJ = "309NJ";
			internal const string _309NL = "309NL";
			internal const string _34 = "34";
			internal const string _36 = "36";
			internal const string _37 = "37";
			internal const string _40 = "40";
			internal const string _41 = "41";
			internal const string _46 = "46";
			internal const string _48 = "48";
			internal const string _49 = "49";
			internal const string _52 = "52";
			internal const string _53 = "53";
			internal const string _54 = "54";
			internal const string _55 = "55";
			internal const string _56 = "56";
			internal const string _61 = "61";
			internal const string _62 = "62";
			internal const string _63 = "63";
			internal const string _65 = "65";
			internal const string _67 = "67";
			internal const string _72 = "72";
			internal const string _73 = "73";
			internal const string _76 = "76";
			internal const string _81 = "81";
			internal const string _82 = "82";
			internal const string _84 = "84";
			internal const string _85 = "85";
			internal const string _86 = "86";
			internal const string _9001 = "9001";
			internal const string _9002 = "9002";
			internal const string _90P = "90P";
			internal const string _90X = "90X";
			internal const string _91P = "91P";
			internal const string _91X = "91X";
			internal const string _92P = "92P";
			internal const string _92X = "92X";
			internal const string _93P = "93P";
			internal const string _94P = "94P";
			internal const string _94X = "94X";
			internal const string _95P = "95P";
			internal const string _96P = "96P";
			internal const string _97P = "97P";
			internal const string _98P = "98P";
			internal const string _99P = "99P";
			internal const string _IN7BA = "IN7BA";
			internal const string _IN7BB = "IN7BB";
			internal const string _IN7GA = "IN7GA";
			internal const string _IN7RA = "IN7RA";
			internal const string _IN7RB = "IN7RB";
			internal const string _IN7WA = "IN7WA";
			internal const string _IN7YA = "IN7YA";
			internal const string _IN8NC = "IN8NC";
			internal const string _IN8NF = "IN8NF";
			internal const string _IN8NS = "IN8NS";
			internal const string _IN9NA = "IN9NA";
			internal const string _IN9NC = "IN9NC";
			internal const string _IN9ND = "IN9ND";
			internal const string _IN9NE = "IN9NE";
			internal const string _IN9NG = "IN9NG";
			internal const string _IN9NH = "IN9NH";
			internal const string _IN9NJ = "IN9NJ";
			internal const string _IN9NL = "IN9NL";
			/// <summary>
			/// This is the one constant whose name differs from its value by more than the
			/// underscore. A hyphen cannot appear in an identifier, so the code RM-ADD becomes the
			/// field _RM_ADD.
			/// </summary>
			internal const string _RM_ADD = "RM-ADD";
		}

		#endregion

		#region ConversionHandler

		/// <summary>
		/// <para>
		/// A collection of conversion handlers.
		/// </para>
		/// </summary>
		public class BribemexWBMMCollection : ConversionHandlerCollection
		{
			/// <summary>
			/// <para>
			/// Initializes a new instance of the 
			/// <see cref="JALRILIX.Common.Engines.FormulaConversion.ConversionHandlerCollection"/> class.
			/// </para>
			/// </summary>
			/// <param name="family">
			/// <para>
			/// The owning <see cref="JALRILIX.Common.Entities.ProductFamily"/> instance.
			/// </para>
			/// </param>
			/// <param name="derivedProduct">
			/// <para>
			/// The owning <see cref="JALRILIX.Common.Entities.ZENBEZAProduct"/> instance.
			/// </para>
			/// </param>
			public BribemexWBMMCollection(ProductFamily family, ZENBEZAProduct derivedProduct) : base(family, derivedProduct)
			{
				// Both handlers receive the same family and product that this constructor passed
				// to the base. They are added in this order: BribemexWBMM_ConversionHandler first,
				// then the EasyDose handler.
				this.Add(new BribemexWBMM_ConversionHandler(family, derivedProduct));
				this.Add(new BribemexWBMM_EasyDose_ConversionHandler(family, derivedProduct));
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// <para>
		/// Returns a <see cref="System.Boolean"/> indicating whether the derived product is a primary product. 
		/// This property always returns <b>false</b>.
		/// </para>
		/// </summary>
		public override bool IsPrimaryDerived
		{
			// The getter returns a constant and reads no field or constructor argument, so every
			// instance reports false here.
			get
			{
				return false;
			}
		}

		/// <summary>
		/// <para>Gets the product introduction date.</para>
		/// </summary>
		public override DateTime IntroductionDate
		{
			// A new DateTime is built from three constant arguments on every get, so each call
			// returns an equal value. Because DateTime is a value type, a caller that changes its
			// copy leaves the property unaffected. The three-argument constructor leaves Kind as
			// Unspecified.
			get
			{
				return new DateTime(2003, 11, 26);
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// <para>Defines the ingredients in the product family.</para>
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Each AddIngredient call pairs a code string with a twelve-argument IngredientInfo,
			// in this order: ingredient type, a fractional value, colour group, availability, a
			// hexadecimal number, false, 0, a small hex value, 0, either 0 or 4, a further number,
			// and the description. Entries follow their fifth argument rather than their codes.
			// That argument is distinct for every entry and rises strictly from 0x1 here to 0x9EE7
			// at the last entry, with gaps such as 0x3 and 0xF left unused.
			this.AddIngredient("02", 
				new IngredientInfo(
					IngredientType.Prime, 
					0.996, 
					ColorGroup.BaseSystem, 
					Availability.ComingSoon, 
					0x1, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					0.8, 
					"Correction binder"));

			// This is the only entry of type IngredientType.Addittive. Every other entry is Prime,
			// Standard, Pearl or Metallic, and Prime is used only here by 02 and later by RM-ADD.
			this.AddIngredient("03", 
				new IngredientInfo(
					IngredientType.Addittive, 
					1.007, 
					ColorGroup.BaseSystem, 
					Availability.ComingSoon, 
					0x2, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Flop controller"));

			// 11, 12 and 14 are the Standard entries in ColorGroup.White. The pearl codes 90P, 98P
			// and 99P and the sparkle code 91X also use that group, so the colour group alone does
			// not separate standard from effect ingredients.
			this.AddIngredient("11", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.095, 
					ColorGroup.White, 
					Availability.ComingSoon, 
					0x4, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"White"));

			this.AddIngredient("12", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.025, 
					ColorGroup.White, 
					Availability.ComingSoon, 
					0x5, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"White transp."));

			// In the conversion table, 14 comes from 098, 11 from 00 and 12 from 101, all at
			// factor 0.910.
			this.AddIngredient("14", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.148, 
					ColorGroup.White, 
					Availability.ComingSoon, 
					0x6, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"White high strength"));

			// The P pearl entries use 1.5 as the eleventh argument. Most Standard entries use 1,
			// the X codes use 1.85, and the SEC 308 and 309 codes and 308SA use 3000. The 307
			// codes use 75000 and the IN codes use 1000. Metallic entries use 1, except 190CH with
			// 1.5 and the 308 metallics with 3000.
			this.AddIngredient("190P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.016, 
					ColorGroup.Black, 
					Availability.ComingSoon, 
					0x7, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Graphite"));

			this.AddIngredient("192P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.051, 
					ColorGroup.Green, 
					Availability.ComingSoon, 
					0x8, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Green (yellow) pearl"));

			this.AddIngredient("193P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.05, 
					ColorGroup.Lemon, 
					Availability.ComingSoon, 
					0x9, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Green (blue) pearl"));

			this.AddIngredient("194P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.047, 
					ColorGroup.Red, 
					Availability.ComingSoon, 
					0xA, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Copper (red) pearl fine"));

			this.AddIngredient("195P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.045, 
					ColorGroup.Red, 
					Availability.ComingSoon, 
					0xB, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Copper (red) pearl"));

			// 196P is Discontinued and has the same description as 193P and 200P. Descriptions
			// repeat elsewhere too (41, 46 and 54 share one), so only the code string tells
			// entries apart.
			this.AddIngredient("196P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.051, 
					ColorGroup.Green, 
					Availability.Discontinued, 
					0xC, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Green (blue) pearl"));

			this.AddIngredient("197P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.047, 
					ColorGroup.Green, 
					Availability.ComingSoon, 
					0xD, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Green (yellow) pearl fine"));

			this.AddIngredient("198P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.045, 
					ColorGroup.Red, 
					Availability.ComingSoon, 
					0xE, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Yellow (green) pearl"));

			this.AddIngredient("22", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.011, 
					ColorGroup.Black, 
					Availability.ComingSoon, 
					0x10, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Mixing black"));

			// 22, 23, 25 and 27 are Standard entries in ColorGroup.Black. 23, 25 and 27 share the
			// description Deep black but differ in availability: 27 alone is WindDown.
			this.AddIngredient("23", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.009, 
					ColorGroup.Black, 
					Availability.ComingSoon, 
					0x11, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Deep black"));

			this.AddIngredient("34", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.035, 
					ColorGroup.Orange, 
					Availability.ComingSoon, 
					0x13, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Red (orange)"));

			this.AddIngredient("37", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.01, 
					ColorGroup.Red, 
					Availability.ComingSoon, 
					0x14, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Orange (red) transp."));

			this.AddIngredient("41", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.014, 
					ColorGroup.Violet, 
					Availability.ComingSoon, 
					0x15, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Blue (green) transp."));

			this.AddIngredient("48", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.002, 
					ColorGroup.Violet, 
					Availability.ComingSoon, 
					0x16, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Blue (violet) transp."));

			// 49 is Discontinued. The later entry 40 has the same description and colour group, is
			// ComingSoon and has a far larger fifth argument, 0x8039. In the conversion table 534
			// maps to 49 and 535 maps to 40.
			this.AddIngredient("49", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.003, 
					ColorGroup.Blue, 
					Availability.Discontinued, 
					0x17, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Blue (violet)"));

			// 46 comes after 49 in the list because its fifth argument, 0x18, follows 49's 0x17.
			// This matches the fifth-argument ordering noted at the start of the method, not
			// numeric code order.
			this.AddIngredient("46", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.001, 
					ColorGroup.Violet, 
					Availability.ComingSoon, 
					0x18, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Blue (green) transp."));

			this.AddIngredient("55", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.019, 
					ColorGroup.Green, 
					Availability.ComingSoon, 
					0x19, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Green (yellow) transp."));

			this.AddIngredient("52", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.02, 
					ColorGroup.Green, 
					Availability.ComingSoon, 
					0x1A, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Green (blue) transp."));

			this.AddIngredient("53", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.017, 
					ColorGroup.Red, 
					Availability.Discontinued, 
					0x1B, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Yellow (green) transp."));

			this.AddIngredient("54", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.005, 
					ColorGroup.Green, 
					Availability.ComingSoon, 
					0x1C, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Blue (green) transp."));

			this.AddIngredient("61", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.037, 
					ColorGroup.Red, 
					Availability.ComingSoon, 
					0x1D, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Yellow (orange)"));

			this.AddIngredient("63", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.017, 
					ColorGroup.Red, 
					Availability.ComingSoon, 
					0x1E, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Yellow (orange)"));

			this.AddIngredient("65", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.031, 
					ColorGroup.Red, 
					Availability.ComingSoon, 
					0x1F, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Yellow (orange)"));

			this.AddIngredient("72", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.011, 
					ColorGroup.Orange, 
					Availability.ComingSoon, 
					0x22, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Red (orange) transp."));

			this.AddIngredient("73", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.015, 
					ColorGroup.Red, 
					Availability.ComingSoon, 
					0x23, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Yellow (orange) transp."));

			this.AddIngredient("81", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.024, 
					ColorGroup.Orange, 
					Availability.ComingSoon, 
					0x24, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Red (violet) transp."));

			this.AddIngredient("82", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.023, 
					ColorGroup.Purple, 
					Availability.ComingSoon, 
					0x25, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Violet (red) transp."));

			this.AddIngredient("84", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.009, 
					ColorGroup.Purple, 
					Availability.ComingSoon, 
					0x27, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Violet (blue) transp."));

			this.AddIngredient("86", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.009, 
					ColorGroup.Purple, 
					Availability.ComingSoon, 
					0x28, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Violet (red) transp."));

			// 190CH is the first Metallic entry. Every Metallic entry, here and below, has 0x2 as
			// its eighth argument, 4 as its tenth and ColorGroup.None. Pearl and Standard entries
			// have 0x1 and 0 in those two places.
			this.AddIngredient("190CH", 
				new IngredientInfo(
					IngredientType.Metallic, 
					1.061, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x29, 
					false, 
					0, 
					0x2, 
					0, 
					4, 
					1.5, 
					"Yellow (orange) metallic"));

			this.AddIngredient("90P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.043, 
					ColorGroup.White, 
					Availability.ComingSoon, 
					0x2A, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"White pearl"));

			this.AddIngredient("91P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.045, 
					ColorGroup.Lemon, 
					Availability.ComingSoon, 
					0x2B, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Blue (green) pearl"));

			this.AddIngredient("192M", 
				new IngredientInfo(
					IngredientType.Metallic, 
					1.061, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x2C, 
					false, 
					0, 
					0x2, 
					0, 
					4, 
					1, 
					"Metallic fine"));

			this.AddIngredient("92P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.053, 
					ColorGroup.Red, 
					Availability.ComingSoon, 
					0x2D, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Yellow (green) pearl"));

			this.AddIngredient("93P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.054, 
					ColorGroup.Orange, 
					Availability.ComingSoon, 
					0x2E, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Red (orange) pearl"));

			this.AddIngredient("193M", 
				new IngredientInfo(
					IngredientType.Metallic, 
					1.061, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x2F, 
					false, 
					0, 
					0x2, 
					0, 
					4, 
					1, 
					"Metallic coarse"));

			this.AddIngredient("94P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.042, 
					ColorGroup.Blue, 
					Availability.ComingSoon, 
					0x30, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Blue (violet) pearl fine"));

			// The 19xM metallics are placed between the P entries to keep the fifth-argument
			// order. In the conversion table their sources are 888 codes at factor 0.950 (888C,
			// 888CC, 888DC, 888DF, 888EC, 888MS), and 888YA maps to 190CH at the same factor.
			this.AddIngredient("190M", 
				new IngredientInfo(
					IngredientType.Metallic, 
					1.062, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x31, 
					false, 
					0, 
					0x2, 
					0, 
					4, 
					1, 
					"Metallic sparkle"));

			this.AddIngredient("95P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.054, 
					ColorGroup.Green, 
					Availability.ComingSoon, 
					0x32, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Green (yellow) pearl"));

			this.AddIngredient("191M", 
				new IngredientInfo(
					IngredientType.Metallic, 
					1.076, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x33, 
					false, 
					0, 
					0x2, 
					0, 
					4, 
					1, 
					"Metallic sparkle coarse"));

			this.AddIngredient("96P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.041, 
					ColorGroup.Purple, 
					Availability.ComingSoon, 
					0x34, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Violet (blue) pearl"));

			this.AddIngredient("194M", 
				new IngredientInfo(
					IngredientType.Metallic, 
					1.081, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x35, 
					false, 
					0, 
					0x2, 
					0, 
					4, 
					1, 
					"Metallic extra coarse"));

			this.AddIngredient("97P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.049, 
					ColorGroup.Orange, 
					Availability.ComingSoon, 
					0x36, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Red (violet) pearl"));

			this.AddIngredient("98P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.051, 
					ColorGroup.White, 
					Availability.ComingSoon, 
					0x37, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"White pearl extra fine"));

			this.AddIngredient("99P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.045, 
					ColorGroup.White, 
					Availability.ComingSoon, 
					0x38, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"White pearl fine"));

			this.AddIngredient("195M", 
				new IngredientInfo(
					IngredientType.Metallic, 
					1.059, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x39, 
					false, 
					0, 
					0x2, 
					0, 
					4, 
					1, 
					"Metallic fine bright"));

			// 295P is the target of 334PR, and 93P, whose description is similar, comes from
			// 333PR. Both pairs use factor 0.910.
			this.AddIngredient("295P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.042, 
					ColorGroup.Orange, 
					Availability.ComingSoon, 
					0x3A, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Red (orange) pearl fine"));

			// The literal 1.010 is the same double as 1.01, so the trailing zero has no effect on
			// the stored value.
			this.AddIngredient("131",
				new IngredientInfo(
					IngredientType.Standard,
					1.010,
					ColorGroup.Orange,
					Availability.ComingSoon,
					0x3B,
					false,
					0,
					0x1,
					0,
					0,
					1,
					"Red (orange) transp."));

			this.AddIngredient("62", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.035, 
					ColorGroup.Red, 
					Availability.ComingSoon, 
					0x3C, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Yellow (green)"));

			// 94X, 90X, 92X and 91X are Pearl entries with 1.85 as the eleventh argument. Their
			// sources 332XB, 332XG, 334XR and 332XS use factor 1.0, whereas most pairs targeting P
			// codes use 0.910.
			this.AddIngredient("94X", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.036, 
					ColorGroup.Blue, 
					Availability.ComingSoon, 
					0x3D, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.85, 
					"Blue (green) sparkle"));

			this.AddIngredient("90X", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.012, 
					ColorGroup.Red, 
					Availability.ComingSoon, 
					0x3E, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.85, 
					"Yellow (green) sparkle"));

			this.AddIngredient("92X", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.036, 
					ColorGroup.Orange, 
					Availability.ComingSoon, 
					0x3F, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.85, 
					"Red (orange) sparkle"));

			this.AddIngredient("91X", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.014, 
					ColorGroup.White, 
					Availability.ComingSoon, 
					0x40, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.85, 
					"White sparkle"));

			this.AddIngredient("76", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.014, 
					ColorGroup.Orange, 
					Availability.ComingSoon, 
					0x41, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Orange (red)"));

			this.AddIngredient("25", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.011, 
					ColorGroup.Black, 
					Availability.ComingSoon, 
					0x44, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Deep black"));

			// 30 is Discontinued but is still the target of the 356 conversion. 34 and 36 share
			// its Red (orange) description and come from 360 and 355.
			this.AddIngredient("30", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.025, 
					ColorGroup.Orange, 
					Availability.Discontinued, 
					0x45, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Red (orange)"));

			this.AddIngredient("67", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.021, 
					ColorGroup.Red, 
					Availability.ComingSoon, 
					0x46, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Yellow (orange) transp."));

			// 9001 and 9002 are the only entries whose fractional value is 0.995. They are the
			// targets of 1001 and 1002, both at factor 1.0.
			this.AddIngredient("9001", 
				new IngredientInfo(
					IngredientType.Standard, 
					0.995, 
					ColorGroup.Black, 
					Availability.ComingSoon, 
					0x47, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Black ED"));

			this.AddIngredient("9002", 
				new IngredientInfo(
					IngredientType.Standard, 
					0.995, 
					ColorGroup.Blue, 
					Availability.ComingSoon, 
					0x48, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Blue ED"));

			this.AddIngredient("36", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.025, 
					ColorGroup.Orange, 
					Availability.ComingSoon, 
					0x49, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Red (orange)"));

			this.AddIngredient("85", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.015, 
					ColorGroup.Purple, 
					Availability.ComingSoon, 
					0x4A, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Violet (red)"));

			// This opens the SEC 309 Pearl entries, each with 3000 as the eleventh argument. 309NB
			// and 309NF are Discontinued, and 309NL is WindDown. Every 309 code except 309NL has a
			// 339 source with the same suffix at factor 1.0.
			this.AddIngredient("309NA", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.06, 
					ColorGroup.Blue, 
					Availability.ComingSoon, 
					0x4B, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					3000, 
					"SEC Lilac to Blue"));

			this.AddIngredient("309NB", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.045, 
					ColorGroup.Orange, 
					Availability.Discontinued, 
					0x4C, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					3000, 
					"SEC Red to Green"));

			this.AddIngredient("309NG", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.05, 
					ColorGroup.Violet, 
					Availability.ComingSoon, 
					0x4D, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					3000, 
					"SEC Turquoise to Gold"));

			this.AddIngredient("309NC", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.059, 
					ColorGroup.Green, 
					Availability.ComingSoon, 
					0x4E, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					3000, 
					"SEC Green to Orange"));

			this.AddIngredient("309ND", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.058, 
					ColorGroup.Purple, 
					Availability.ComingSoon, 
					0x4F, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					3000, 
					"SEC Lilac Sparkle"));

			this.AddIngredient("309NE", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.059, 
					ColorGroup.Green, 
					Availability.ComingSoon, 
					0x50, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					3000, 
					"SEC Green Sparkle"));

			this.AddIngredient("309NF", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.059, 
					ColorGroup.Orange, 
					Availability.Discontinued, 
					0x51, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					3000, 
					"SEC Red Sparkle"));

			// 308NC, 308NF, 308NM, 308NS and 308SA are Pearl entries with ColorGroup.None, the
			// group every Metallic entry also uses.
			this.AddIngredient("308NC", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.052, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x52, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					3000, 
					"SEC Coarse Sparkling Silver"));

			this.AddIngredient("309NH", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.051, 
					ColorGroup.Lemon, 
					Availability.ComingSoon, 
					0x53, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					3000, 
					"SEC Blue (green) Sparkle"));

			this.AddIngredient("308NF", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.046, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x54, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					3000, 
					"SEC Fine Sparkling Silver"));

			this.AddIngredient("308NA", 
				new IngredientInfo(
					IngredientType.Metallic, 
					1.022, 
					ColorGroup.None, 
					Availability.Discontinued, 
					0x55, 
					false, 
					0, 
					0x2, 
					0, 
					4, 
					3000, 
					"SEC Blue Metallic"));

			this.AddIngredient("308NM", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.04, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x56, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					3000, 
					"SEC Medium Sparkling Silver"));

			this.AddIngredient("308NB", 
				new IngredientInfo(
					IngredientType.Metallic, 
					1.063, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x57, 
					false, 
					0, 
					0x2, 
					0, 
					4, 
					3000, 
					"SEC Orange (red) Metallic"));

			this.AddIngredient("309NJ", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.051, 
					ColorGroup.Blue, 
					Availability.ComingSoon, 
					0x58, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					3000, 
					"SEC Gold to Blue"));

			this.AddIngredient("308NS", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.024, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x59, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					3000, 
					"SEC Sparkle Silver Rainbow"));

			// The 307 codes are Pearl entries with 75000 as the eleventh argument. Each maps from
			// the 337 source with the same suffix at factor 1.0. Each also has an IN7 entry
			// further down with an identical description.
			this.AddIngredient("307YA", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.033, 
					ColorGroup.Red, 
					Availability.ComingSoon, 
					0x5B, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					75000, 
					"Gold to Silver"));

			this.AddIngredient("307WA", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.033, 
					ColorGroup.Green, 
					Availability.ComingSoon, 
					0x5C, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					75000, 
					"Silver to Green"));

			this.AddIngredient("307RA", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.033, 
					ColorGroup.Orange, 
					Availability.ComingSoon, 
					0x5D, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					75000, 
					"Red to Gold"));

			this.AddIngredient("307GA", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.032, 
					ColorGroup.Green, 
					Availability.ComingSoon, 
					0x5E, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					75000, 
					"Green to Purple"));

			this.AddIngredient("307BB", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.032, 
					ColorGroup.Violet, 
					Availability.ComingSoon, 
					0x5F, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					75000, 
					"Cyan to Purple"));

			this.AddIngredient("307BA", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.032, 
					ColorGroup.Blue, 
					Availability.ComingSoon, 
					0x60, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					75000, 
					"Blue to Red"));

			this.AddIngredient("307RB", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.032, 
					ColorGroup.Purple, 
					Availability.ComingSoon, 
					0x61, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					75000, 
					"Magenta to Gold"));

			this.AddIngredient("308SA", 
				new IngredientInfo(
					IngredientType.Pearl, 
					0.998, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x62, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					3000, 
					"Silver Argentum"));

			// 56 is the target of 266, the only pair in the conversion table with factor 0.990.
			this.AddIngredient("56", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.009, 
					ColorGroup.Red, 
					Availability.ComingSoon, 
					0x63, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Greenish yellow"));

			// RM-ADD is the second Prime entry after 02 and the only entry whose eighth argument
			// is 0x3. It is the target of LP-ADD at factor 1.0, the last pair added in
			// InitializeConversionFactors.
			this.AddIngredient("RM-ADD",
				new IngredientInfo(
					IngredientType.Prime,
					0.994,
					ColorGroup.BaseSystem,
					Availability.ComingSoon,
					0x64,
					false,
					0,
					0x3,
					0,
					0,
					0.8,
					"Ready Mixed Additive"));

			// 308ND shares its description, its fractional value 1.022 and its Metallic type with
			// 308NA. 308NA is Discontinued while 308ND is ComingSoon, and each has its own 338
			// source. From here the fifth argument jumps to much larger values (0x257, 0x400,
			// 0x537 and on) but keeps rising to the end.
			this.AddIngredient("308ND", 
				new IngredientInfo(
					IngredientType.Metallic, 
					1.022, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x257, 
					false, 
					0, 
					0x2, 
					0, 
					4, 
					3000, 
					"SEC Blue Metallic"));

			// 27 is WindDown. Its source, 247, is one of the pairs registered with true as the
			// last argument.
			this.AddIngredient("27", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.011, 
					ColorGroup.Black, 
					Availability.WindDown, 
					0x400, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Deep black"));

			// 200P has the fifth argument 0x537. Its source, 334RE, is the only 334 pair
			// registered with true as the last argument.
			this.AddIngredient("200P", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.05, 
					ColorGroup.Green, 
					Availability.ComingSoon, 
					0x537, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.5, 
					"Green (blue) pearl"));

			// 309NL is WindDown and, unlike the other 309 codes, has no 339 source in the
			// conversion table. Its IN9NL counterpart below has the same description without the
			// SEC prefix.
			this.AddIngredient("309NL", 
				new IngredientInfo(
					IngredientType.Pearl, 
					1.063, 
					ColorGroup.Orange, 
					Availability.WindDown, 
					0x6ECA, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					3000, 
					"SEC Vulcanic Red"));

			this.AddIngredient("40", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.012, 
					ColorGroup.Blue, 
					Availability.ComingSoon, 
					0x8039, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1, 
					"Blue (violet)"));

			// The IN7, IN8 and IN9 entries are Pearl with fractional value 2 and 1000 as the
			// eleventh argument. Their fifth arguments rise from 0x8428 to 0x849A. Most repeat a
			// 307, 308 or 309 description without the SEC prefix. Each IN code appears in the
			// conversion table as its own source, at factor 1.0 with true as the last argument.
			this.AddIngredient("IN7BA", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.Blue, 
					Availability.ComingSoon, 
					0x8428, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Blue to Red"));

			this.AddIngredient("IN7BB", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.Violet, 
					Availability.ComingSoon, 
					0x8430, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Cyan to Purple"));

			this.AddIngredient("IN7GA", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.Green, 
					Availability.ComingSoon, 
					0x8436, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Green to Purple"));

			this.AddIngredient("IN7RA", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.Orange, 
					Availability.ComingSoon, 
					0x843C, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Red to Gold"));

			this.AddIngredient("IN7RB", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.Purple, 
					Availability.ComingSoon, 
					0x8442, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Magenta to Gold"));

			this.AddIngredient("IN7WA", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.Green, 
					Availability.ComingSoon, 
					0x8452, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Silver to Green"));

			this.AddIngredient("IN7YA", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.Red, 
					Availability.ComingSoon, 
					0x8458, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Gold to Silver"));

			this.AddIngredient("IN8NC", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x845E, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Coarse Sparkling Silver"));

			this.AddIngredient("IN8NF", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x8464, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Fine Sparkling Silver"));

			this.AddIngredient("IN8NS", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.None, 
					Availability.ComingSoon, 
					0x846A, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Sparkle Silver Rainbow"));

			this.AddIngredient("IN9NA", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.Blue, 
					Availability.ComingSoon, 
					0x8470, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Lilac to Blue"));

			this.AddIngredient("IN9NC", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.Green, 
					Availability.ComingSoon, 
					0x8476, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Green to Orange"));

			this.AddIngredient("IN9ND", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.Purple, 
					Availability.ComingSoon, 
					0x847C, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Lilac Sprakle"));

			this.AddIngredient("IN9NE", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.Green, 
					Availability.ComingSoon, 
					0x8482, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Green Sparkle"));

			this.AddIngredient("IN9NG", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.Violet, 
					Availability.ComingSoon, 
					0x8488, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Turquoise to Gold"));

			this.AddIngredient("IN9NH", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.Lemon, 
					Availability.ComingSoon, 
					0x848E, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Blue (green) Sparkle"));

			this.AddIngredient("IN9NJ", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.Blue, 
					Availability.ComingSoon, 
					0x8494, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Gold to Blue"));

			this.AddIngredient("IN9NL", 
				new IngredientInfo(
					IngredientType.Pearl, 
					2, 
					ColorGroup.Orange, 
					Availability.ComingSoon, 
					0x849A, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1000, 
					"Vulcanic Red"));

			// 306VU is the last entry and has the largest fifth argument, 0x9EE7. It is the only
			// entry in ColorGroup.Magenta and the only Standard entry with 1.6 as its eleventh
			// argument. Its source, 336VU, is registered with true as the last argument.
			this.AddIngredient("306VU", 
				new IngredientInfo(
					IngredientType.Standard, 
					1.042, 
					ColorGroup.Magenta, 
					Availability.WindDown, 
					0x9EE7, 
					false, 
					0, 
					0x1, 
					0, 
					0, 
					1.6, 
					"SEC Violet to Red Ultra Fine"));
		}

		/// <summary>
		/// <para>Initializes the collection of conversion factors for the product.</para>
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// The array initializer runs every AddConversionFactor call, left to right as written,
			// before Contains reads any result. A call that returns false therefore does not stop
			// the later pairs from being added. Each call takes a source code, a target code, a
			// factor and a flag, and the array keeps one result per call. Sources are listed in
			// ordinal order and none repeats. Every target is a code added in
			// InitializeIngredients, and the IN codes map to themselves.
			bool flag = new bool[]
			{
				this.AddConversionFactor("00", "11", 0.910, false),
				this.AddConversionFactor("098", "14", 0.910, false),
				this.AddConversionFactor("1001", "9001", 1.0, false),
				this.AddConversionFactor("1002", "9002", 1.0, false),
				this.AddConversionFactor("101", "12", 0.910, false),
				this.AddConversionFactor("245", "25", 0.910, false),
				this.AddConversionFactor("247", "27", 1.0, true),
				this.AddConversionFactor("254", "76", 0.910, false),
				this.AddConversionFactor("266", "56", 0.990, false),
				this.AddConversionFactor("267", "53", 0.910, false),
				this.AddConversionFactor("296", "61", 0.910, false),
				this.AddConversionFactor("332BA", "94P", 0.910, false),
				this.AddConversionFactor("332GA", "95P", 0.910, false),
				this.AddConversionFactor("332GB", "197P", 0.910, false),
				this.AddConversionFactor("332RA", "97P", 0.910, false),
				this.AddConversionFactor("332VA", "96P", 0.910, false),
				this.AddConversionFactor("332XB", "94X", 1.0, false),
				this.AddConversionFactor("332XG", "90X", 1.0, false),
				this.AddConversionFactor("332XS", "91X", 1.0, false),
				this.AddConversionFactor("332YA", "198P", 0.910, false),
				this.AddConversionFactor("333P", "90P", 0.910, false),
				this.AddConversionFactor("333PB", "91P", 0.910, false),
				this.AddConversionFactor("333PG", "92P", 0.910, false),
				this.AddConversionFactor("333PR", "93P", 0.910, false),
				this.AddConversionFactor("334GA", "192P", 0.910, false),
				this.AddConversionFactor("334GB", "193P", 0.910, false),
				this.AddConversionFactor("334PR", "295P", 0.910, false),
				this.AddConversionFactor("334RA", "194P", 0.910, false),
				this.AddConversionFactor("334RB", "195P", 0.910, false),
				this.AddConversionFactor("334RC", "196P", 0.910, false),
				this.AddConversionFactor("334RE", "200P", 0.910, true),
				this.AddConversionFactor("334WA", "98P", 0.910, false),
				this.AddConversionFactor("334WB", "99P", 0.910, false),
				this.AddConversionFactor("334XR", "92X", 1.0, false),
				this.AddConversionFactor("334ZA", "190P", 0.910, false),
				this.AddConversionFactor("335", "62", 0.910, false),
				this.AddConversionFactor("336VU", "306VU", 1.0, true),
				this.AddConversionFactor("337BA", "307BA", 1.0, false),
				this.AddConversionFactor("337BB", "307BB", 1.0, false),
				this.AddConversionFactor("337GA", "307GA", 1.0, false),
				this.AddConversionFactor("337RA", "307RA", 1.0, false),
				this.AddConversionFactor("337RB", "307RB", 1.0, false),
				this.AddConversionFactor("337WA", "307WA", 1.0, false),
				this.AddConversionFactor("337YA", "307YA", 1.0, false),
				this.AddConversionFactor("338NA", "308NA", 1.0, false),
				this.AddConversionFactor("338NB", "308NB", 1.0, false),
				this.AddConversionFactor("338NC", "308NC", 1.0, false),
				this.AddConversionFactor("338ND", "308ND", 1.0, false),
				this.AddConversionFactor("338NF", "308NF", 1.0, false),
				this.AddConversionFactor("338NM", "308NM", 1.0, false),
				this.AddConversionFactor("338NS", "308NS", 1.0, false),
				this.AddConversionFactor("338SA", "308SA", 1.0, false),
				this.AddConversionFactor("339NA", "309NA", 1.0, false),
				this.AddConversionFactor("339NB", "309NB", 1.0, false),
				this.AddConversionFactor("339NC", "309NC", 1.0, false),
				this.AddConversionFactor("339ND", "309ND", 1.0, false),
				this.AddConversionFactor("339NE", "309NE", 1.0, false),
				this.AddConversionFactor("339NF", "309NF", 1.0, false),
				this.AddConversionFactor("339NG", "309NG", 1.0, false),
				this.AddConversionFactor("339NH", "309NH", 1.0, false),
				this.AddConversionFactor("339NJ", "309NJ", 1.0, false),
				this.AddConversionFactor("342", "48", 0.910, false),
				this.AddConversionFactor("350", "85", 0.910, false),
				this.AddConversionFactor("355", "36", 0.910, false),
				this.AddConversionFactor("356", "30", 0.910, false),
				this.AddConversionFactor("360", "34", 0.910, false),
				this.AddConversionFactor("361", "63", 0.910, false),
				this.AddConversionFactor("379", "54", 0.910, false),
				this.AddConversionFactor("400", "23", 0.910, false),
				this.AddConversionFactor("527", "81", 0.910, false),
				this.AddConversionFactor("534", "49", 0.910, false),
				this.AddConversionFactor("535", "40", 0.910, false),
				this.AddConversionFactor("537", "82", 0.910, false),
				this.AddConversionFactor("558", "65", 0.910, false),
				this.AddConversionFactor("568", "72", 0.910, false),
				this.AddConversionFactor("575", "41", 0.910, false),
				this.AddConversionFactor("577", "55", 0.910, false),
				this.AddConversionFactor("579", "73", 0.910, false),
				this.AddConversionFactor("599",
					"131",
					0.910,
					false),
				this.AddConversionFactor("666", "02", 0.950, false),
				this.AddConversionFactor("732", "52", 0.910, false),
				this.AddConversionFactor("744", "22", 0.910, false),
				this.AddConversionFactor("777", "03", 0.910, false),
				this.AddConversionFactor("888C", "192M", 0.950, false),
				this.AddConversionFactor("888CC", "193M", 0.950, false),
				this.AddConversionFactor("888DC", "191M", 0.950, false),
				this.AddConversionFactor("888DF", "190M", 0.950, false),
				this.AddConversionFactor("888EC", "194M", 0.950, false),
				this.AddConversionFactor("888MS", "195M", 0.950, false),
				this.AddConversionFactor("888YA", "190CH", 0.950, false),
				this.AddConversionFactor("952", "37", 0.910, false),
				this.AddConversionFactor("954", "86", 0.910, false),
				this.AddConversionFactor("971", "84", 0.910, false),
				this.AddConversionFactor("974", "67", 0.910, false),
				this.AddConversionFactor("980", "46", 0.910, false),
				this.AddConversionFactor("IN7BA", "IN7BA", 1.0, true),
				this.AddConversionFactor("IN7BB", "IN7BB", 1.0, true),
				this.AddConversionFactor("IN7GA", "IN7GA", 1.0, true),
				this.AddConversionFactor("IN7RA", "IN7RA", 1.0, true),
				this.AddConversionFactor("IN7RB", "IN7RB", 1.0, true),
				this.AddConversionFactor("IN7WA", "IN7WA", 1.0, true),
				this.AddConversionFactor("IN7YA", "IN7YA", 1.0, true),
				this.AddConversionFactor("IN8NC", "IN8NC", 1.0, true),
				this.AddConversionFactor("IN8NF", "IN8NF", 1.0, true),
				this.AddConversionFactor("IN8NS", "IN8NS", 1.0, true),
				this.AddConversionFactor("IN9NA", "IN9NA", 1.0, true),
				this.AddConversionFactor("IN9NC", "IN9NC", 1.0, true),
				this.AddConversionFactor("IN9ND", "IN9ND", 1.0, true),
				this.AddConversionFactor("IN9NE", "IN9NE", 1.0, true),
				this.AddConversionFactor("IN9NG", "IN9NG", 1.0, true),
				this.AddConversionFactor("IN9NH", "IN9NH", 1.0, true),
				this.AddConversionFactor("IN9NJ", "IN9NJ", 1.0, true),
				this.AddConversionFactor("IN9NL", "IN9NL", 1.0, true),
				this.AddConversionFactor("LP-ADD", "RM-ADD", 1.0, false)
			}.Contains(false);

			// The flag is true when at least one call returned false. The table then already holds
			// every pair that was accepted. Factors are 0.910 for most pairs, 0.950 for 666 and
			// the 888 sources, 0.990 for 266 and 1.0 for the rest. The last argument is true only
			// for 247, 334RE, 336VU and the IN pairs.
			if (flag)
			{
				// The exception text treats any false return as a duplicate but does not name the
				// pair. It is a plain System.Exception, so callers cannot catch it by a narrower
				// type.
				throw new Exception("Duplicate conversion factor found.");
			}
		}

		#endregion
	}
}
