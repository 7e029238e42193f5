/*
 * Defines one product, named "Class 57CN" with short code "C57CN" in its base constructor call, by
 * overriding initialization hooks of its base product class. The constructor registers a
 * formulation-settings service, and the two property overrides return fixed values.
 * InitializeIngredients fills the product's ingredient table, keyed by code strings.
 * InitializeConversionFactors then maps codes onto those same ingredient keys with a factor, and
 * throws if any registration returns false. The keys in both methods and the constants in the
 * nested Toners class are plain strings that must match exactly, so renaming a key means editing
 * all three places.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
namespace JALRILIX.Products
{

	/// <summary>
	/// Represents 57CN product and provides product-wide services.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification = "Required API for FdP.")]
	[ComVisible(false)]
	public sealed class Class57CN : ZENBEZAProduct
	{

        #region Constructors
        /// <summary>
        ///  Initializes a new instance of the <see cref="Class57CN"/> class.
        /// </summary>
        internal Class57CN()
			: base(3, "Class 57CN", "C57CN")
		{
			// C# always runs the base(...) initializer first, so the base class has done its own
			// setup before the IFormulationSettings-to-Class57CNFormulationSettings pairing is
			// registered. The constructor is internal, so only code in this assembly can create
			// the product and trigger this registration.
			RegisterServiceByType<IFormulationSettings, Class57CNFormulationSettings>();
		}
        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether the product is primary derived.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Hard-coded false. No field or argument feeds it, so every instance reports the same
            // value for the life of the process.
            get { return false; }
        }

        /// <summary>
        /// Gets the date the product was introduced.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A fresh DateTime with no time part and DateTimeKind.Unspecified is built on each
            // read. Because DateTime is a value type, a caller that keeps the result holds its own
            // copy and cannot change what later reads return.
            get { return new DateTime(2018, 1, 30); }
        }

        #endregion

        #region Methods

        #region Logical Entity Initialization Methods

        /// <summary>
        ///	Provides the ingredients for the semi-finished materials.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call pairs a key string with an IngredientInfo built from positional arguments:
            // an IngredientType, a double, a ColorGroup, an Availability, an int, a bool, a run of
            // numeric fields, one more number and a description. Every row in this method passes
            // Availability.Released and false in the same positions. The key is what
            // InitializeConversionFactors names as the second argument of AddConversionFactor. For
            // C9260 that method maps the key to itself with factor 1, and Toners._C9260 spells the
            // same string.
            AddIngredient("C9260", new IngredientInfo(IngredientType.TonerAuxiliary, 0.98, ColorGroup.Clear, Availability.Released, 9130, false, 0d, 0, 0d, 0d, 0d, "CL60 Converter (PES/Wax)"));
            AddIngredient("2Z054", new IngredientInfo(IngredientType.TonerAuxiliary, 1.05, ColorGroup.Clear, Availability.Released, 9136, false, 0d, 0, 0d, 0d, 0d, "Tego Addbond LTW"));
            AddIngredient("3Z072", new IngredientInfo(IngredientType.TonerAuxiliary, 1.04, ColorGroup.Clear, Availability.Released, 9137, false, 0d, 0, 0d, 0d, 0d, "Setal 173 VS-60"));
            // 8H112 and 8H033 carry identical description text, so the description cannot tell
            // these rows apart; only the key and the numeric fields differ. Both keys are mapped
            // to themselves with factor 1 in the conversion list.
            AddIngredient("8H112", new IngredientInfo(IngredientType.TonerAuxiliary, 0.98, ColorGroup.Clear, Availability.Released, 9148, false, 0d, 0, 0d, 0d, 0d, "SUBSTANCES (OTHER)"));
            AddIngredient("8H033", new IngredientInfo(IngredientType.TonerAuxiliary, 0.91, ColorGroup.Clear, Availability.Released, 9149, false, 0d, 0, 0d, 0d, 0d, "SUBSTANCES (OTHER)"));
            // First Toner row. This key is the target of the B6B155 conversion with factor 1, so
            // B6B155 resolves to this row. The parenthesized suffix is part of the key string and
            // must match character for character in the conversion list and in
            // Toners._P20016047_D_.
            AddIngredient("P20016047(D)", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.BlueDark, Availability.Released, 9158, false, 0d, 0, 0d, 0d, 1, "Heliogenblau L 6700 F"));
            // Together with P20016049, P20016050(D) and P20016051(D) below, this row is reached
            // from B6B160, B6B177, B6B189 and B6B283, each with factor 1. None of these four keys
            // has an identity entry of its own in the conversion list.
            AddIngredient("P20016048(D)", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.BlueDark, Availability.Released, 9159, false, 0d, 0, 0d, 0d, 1, "Paliogenblau L 6480"));
            AddIngredient("P20016049", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.BlueDark, Availability.Released, 9160, false, 0d, 0, 0d, 0d, 1, "Palomarblue B-4806"));
            AddIngredient("P20016050(D)", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.BlueDark, Availability.Released, 9161, false, 0d, 0, 0d, 0d, 1, "Sunfastblue 248-0615"));
            AddIngredient("P20016051(D)", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.BlueDark, Availability.Released, 9162, false, 0d, 0, 0d, 0d, 1, "Palomarblue B-4900"));
            // Reached from the B6D047 code with factor 1. The violet rows use B6D codes and the
            // yellow rows that follow use B6G codes, in both cases with factor 1.
            AddIngredient("P20005218(D)", new IngredientInfo(IngredientType.Toner, 0.935, ColorGroup.Violet, Availability.Released, 9163, false, 0d, 0, 0d, 0d, 1, "Hostapermbraun HFR-01"));
            AddIngredient("P20016052(D)", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Violet, Availability.Released, 9164, false, 0d, 0, 0d, 0d, 1, "Hostapermviolett RL-NF"));
            // This key ends in (J) rather than (D); the letter is just part of the string. B6G169
            // maps to it with factor 1, and Toners._P20016057_J_ holds the same text.
            AddIngredient("P20016057(J)", new IngredientInfo(IngredientType.Toner, 1.069, ColorGroup.Yellow, Availability.Released, 9165, false, 0d, 0, 0d, 0d, 1, "Hostapermgelb H3G"));
            AddIngredient("P20016053(D)", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Released, 9166, false, 0d, 0, 0d, 0d, 1, "Ferroxide Y3048"));
            AddIngredient("P20006201(D)", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Yellow, Availability.Released, 9167, false, 0d, 0, 0d, 0d, 1, "Irgazingelb 2RLT"));
            AddIngredient("P20016056(D)", new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Yellow, Availability.Released, 9168, false, 0d, 0, 0d, 0d, 1, "Paliotolgelb L 2140 HD"));
            AddIngredient("P20016058(D)", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Released, 9169, false, 0d, 0, 0d, 0d, 1, "Sicotransgelb L 1916"));
            AddIngredient("P20016059(D)", new IngredientInfo(IngredientType.Toner, 1.35, ColorGroup.Yellow, Availability.Released, 9170, false, 0d, 0, 0d, 0d, 1, "Irgacolorgelb 14247"));
            // The red rows from here to P20016068(D) are reached from B6R codes with factor 1: for
            // example, B6R040 maps to this row and B6R854 maps to P20016068(D).
            AddIngredient("P20016060(D)", new IngredientInfo(IngredientType.Toner, 1.36, ColorGroup.Red, Availability.Released, 9171, false, 0d, 0, 0d, 0d, 1, "Bayferroxred  140 M"));
            AddIngredient("P20016061(D)", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Red, Availability.Released, 9172, false, 0d, 0, 0d, 0d, 1, "Sicotransrot L 2817"));
            AddIngredient("P20016062(D)", new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Red, Availability.Released, 9173, false, 0d, 0, 0d, 0d, 1, "Sicotransrot L 2915 D"));
            AddIngredient("P20016068(D)", new IngredientInfo(IngredientType.Toner, 0.94, ColorGroup.Red, Availability.Released, 9174, false, 0d, 0, 0d, 0d, 1, "BTR Novopermorange"));
            AddIngredient("P20017110(D)", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Red, Availability.Released, 9175, false, 0d, 0, 0d, 0d, 1, "Paliogenrot L 3885"));
            AddIngredient("P20016064(D)", new IngredientInfo(IngredientType.Toner, 0.944, ColorGroup.Red, Availability.Released, 9176, false, 0d, 0, 0d, 0d, 1, "PERRINDO MAR. R643"));
            AddIngredient("P20016066", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Red, Availability.Released, 9177, false, 0d, 0, 0d, 0d, 1, "HOSTAPERM ROSA EBTP"));
            AddIngredient("P20016067(D)", new IngredientInfo(IngredientType.Toner, 0.95, ColorGroup.Red, Availability.Released, 9178, false, 0d, 0, 0d, 0d, 1.1, "Irgazin DPP Rubin TR"));
            AddIngredient("P20016063(D)", new IngredientInfo(IngredientType.Toner, 0.968, ColorGroup.Red, Availability.Released, 9179, false, 0d, 0, 0d, 0d, 1, "Cromophtalrot A2B"));
            AddIngredient("P20016065(D)", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Red, Availability.Released, 9180, false, 0d, 0, 0d, 0d, 1, "Irgazin DPP Rot BO"));
            // Reached from B6S047 with factor 1. It is the one B6S code in the conversion list.
            AddIngredient("P20016069(J)", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Red, Availability.Released, 9181, false, 0d, 0, 0d, 0d, 1, "Novopermorange HL70"));
            // This key is reached from B9200, the one toner mapping in the conversion list whose
            // first argument does not begin with B6. The three white rows after it use B6T codes,
            // all with factor 1.
            AddIngredient("P20016077(J)", new IngredientInfo(IngredientType.Toner, 1.8, ColorGroup.White, Availability.Released, 9182, false, 0d, 0, 0d, 0d, 1, "White"));
            AddIngredient("P20016071(J)", new IngredientInfo(IngredientType.Toner, 1.15, ColorGroup.White, Availability.Released, 9183, false, 0d, 0, 0d, 0d, 1, "Titandioxid MT 500 HD"));
            AddIngredient("P20016072", new IngredientInfo(IngredientType.Toner, 1.15, ColorGroup.White, Availability.Released, 9184, false, 0d, 0, 0d, 0d, 1, "Titandioxid MT 700 HD"));
            // Reached from B6V058 with factor 1. The two dark rows that follow are reached from
            // B6Z054 and B6Z110 in the same way.
            AddIngredient("P20016073(D)", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Green, Availability.Released, 9185, false, 0d, 0, 0d, 0d, 1, "Monastral HELIOG GR L9360/6YC"));
            AddIngredient("P20016075(J)", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Dark, Availability.Released, 9186, false, 0d, 0, 0d, 0d, 1, "CL60 PRINTEX G"));
            AddIngredient("P20016076(J)", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Dark, Availability.Released, 9187, false, 0d, 0, 0d, 0d, 1, "Farbruss FW 200"));
            // Unlike the P2001… toner keys above, this key has no B6 code pointing at it. The
            // conversion list maps it only to itself with factor 1.
            AddIngredient("P50AE-BDG-1995", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Dark, Availability.Released, 9188, false, 0d, 0, 0d, 0d, 1, "DALDARA Black paste"));
            AddIngredient("P20016070(J)", new IngredientInfo(IngredientType.Toner, 1.42, ColorGroup.White, Availability.Released, 9189, false, 0d, 0, 0d, 0d, 1, "Kronos 2160"));
            // The rows from here through P20024827(D) are each mapped to themselves with factor 1
            // in the conversion list, not reached from a B6 code. So a B6-style code cannot reach
            // them, only their own key.
            AddIngredient("P20024828(D)", new IngredientInfo(IngredientType.Toner, 1.042, ColorGroup.BlueDark, Availability.Released, 9190, false, 0d, 0, 0d, 0d, 1, "S05-0000014 Blue DISP FRY HS-71"));
            // Its description names the same code as the B6B177 conversion, but the conversion
            // list maps this key only to itself; B6B177 maps to P20016049 instead.
            AddIngredient("P50AE-ADG-2234", new IngredientInfo(IngredientType.Toner, 0.94, ColorGroup.BlueDark, Availability.Released, 9191, false, 0d, 0, 0d, 0d, 1, "B6B177 BLU DISP CL60 PALOMAR BLUE B-4806"));
            AddIngredient("P20024829(D)", new IngredientInfo(IngredientType.Toner, 0.984, ColorGroup.BlueDark, Availability.Released, 9192, false, 0d, 0, 0d, 0d, 1, "S05-0000049 Blue DISP FRY HS-72"));
            AddIngredient("P20024832(D)", new IngredientInfo(IngredientType.Toner, 1.004, ColorGroup.Purple, Availability.Released, 9193, false, 0d, 0, 0d, 0d, 1, "S05-0000019 Purple DISP FRY HS-81"));
            AddIngredient("P20026063(D)", new IngredientInfo(IngredientType.Toner, 0.978, ColorGroup.Green, Availability.Released, 9194, false, 0d, 0, 0d, 0d, 1, "S05-0000056 Green DISP PRM HS-60"));
            AddIngredient("P20024837(D)", new IngredientInfo(IngredientType.Toner, 1.183, ColorGroup.Yellow, Availability.Released, 9195, false, 0d, 0, 0d, 0d, 1, "S05-0000095 Yellow INTM FRY 1504 (3/7)"));
            AddIngredient("P20026045(D)", new IngredientInfo(IngredientType.Toner, 1.072, ColorGroup.Yellow, Availability.Released, 9196, false, 0d, 0, 0d, 0d, 1, "S05-0000042 Yellow DISP FRY Y-531"));
            AddIngredient("P20024835(D)", new IngredientInfo(IngredientType.Toner, 1.48, ColorGroup.Red, Availability.Released, 9197, false, 0d, 0, 0d, 0d, 1, "S05-0000020 Red DISP FRY HS-41"));
            AddIngredient("P20024782(D)", new IngredientInfo(IngredientType.Toner, 1.058, ColorGroup.Red, Availability.Released, 9198, false, 0d, 0, 0d, 0d, 1, "S05-0000023\u00A0Red DISP PRM R-06(5/5)"));
            AddIngredient("P20024783(D)", new IngredientInfo(IngredientType.Toner, 1.017, ColorGroup.Red, Availability.Released, 9199, false, 0d, 0, 0d, 0d, 1, "S05-0000050 Red DISP FRY 1312"));
            AddIngredient("P20024834(D)", new IngredientInfo(IngredientType.Toner, 1.052, ColorGroup.Red, Availability.Released, 9200, false, 0d, 0, 0d, 0d, 1, "S05-0000018 Red DISP PRM 305(4/6)"));
            AddIngredient("P20024784(D)", new IngredientInfo(IngredientType.Toner, 1.077, ColorGroup.Red, Availability.Released, 9201, false, 0d, 0, 0d, 0d, 1, "S05-0000010 Red DISP PRM 2301 (6/4)"));
            // P822AE-WDG-12356 and P822AE-WDG-60865 are each mapped to themselves with factor 1.
            // Their Toners constants replace the hyphens with underscores.
            AddIngredient("P822AE-WDG-12356", new IngredientInfo(IngredientType.Toner, 1.8, ColorGroup.White, Availability.Released, 9202, false, 0d, 0, 0d, 0d, 1, "DALDARA White Paste"));
            AddIngredient("P822AE-WDG-60865", new IngredientInfo(IngredientType.Toner, 1.82, ColorGroup.White, Availability.Released, 9203, false, 0d, 0, 0d, 0d, 1, "Domestic White Paste"));
            AddIngredient("P20024833(D)", new IngredientInfo(IngredientType.Toner, 1.137, ColorGroup.Green, Availability.Released, 9204, false, 0d, 0, 0d, 0d, 1, "S05-0000099 Green INTM FRY HS-6101"));
            AddIngredient("P20025990(D)", new IngredientInfo(IngredientType.Toner, 1.105, ColorGroup.Dark, Availability.Released, 9205, false, 0d, 0, 0d, 0d, 1, "S05-0000011 Black DISP PRM HS-23"));
            AddIngredient("P20024827(D)", new IngredientInfo(IngredientType.Toner, 1.059, ColorGroup.Dark, Availability.Released, 9206, false, 0d, 0, 0d, 0d, 1, "S05-0000005 Black DISP FRY HS-21-1 (5)"));
            // First Effect row. 50AE-ZJS-1912 is reached from B6A074 with factor 2.5. That value
            // is used by every B6A conversion whose target is a 50AE-ZJS or P50AE-ZJS key, and the
            // same key string sits in Toners._50AE_ZJS_1912.
            AddIngredient("50AE-ZJS-1912", new IngredientInfo(IngredientType.Effect, 0.97, ColorGroup.None, Availability.Released, 9207, false, 0d, 0, 0d, 0d, 1, "Sparkle Silver E 5000 AR"));
            // Reached from B6A389 with factor 2.5. There is no identity entry for this key in the
            // conversion list.
            AddIngredient("50AE-ZJS-1886", new IngredientInfo(IngredientType.Effect, 0.97, ColorGroup.None, Availability.Released, 9210, false, 0d, 0, 0d, 0d, 1, "Paliocrom Gold L 2000"));
            // First Base row. The description begins with another code, but the string passed
            // first is 475343, and that is what the conversion list maps to itself and what
            // Toners._475343 holds.
            AddIngredient("475343", new IngredientInfo(IngredientType.Base, 1.02, ColorGroup.Clear, Availability.Released, 9212, false, 0d, 0, 0d, 0d, 1, "P20016689(D) 78071030 TRA SBCC DALDARA MET 6%"));
            AddIngredient("528194", new IngredientInfo(IngredientType.Base, 1.02, ColorGroup.Clear, Availability.Released, 9213, false, 0d, 0, 0d, 0d, 1, "P20028787(D) 05-10165JLR"));
            AddIngredient("521114", new IngredientInfo(IngredientType.Base, 0.99, ColorGroup.Clear, Availability.Released, 9214, false, 0d, 0, 0d, 0d, 1, "P20016466(D) 05-10165 tra SBCC DALDARA N"));
            AddIngredient("538311", new IngredientInfo(IngredientType.Base, 0.99, ColorGroup.Clear, Availability.Released, 9215, false, 0d, 0, 0d, 0d, 1, "P20031553(D) 05-10165N-FC"));
            AddIngredient("822AE-CJS-12891", new IngredientInfo(IngredientType.Base, 1.01, ColorGroup.Clear, Availability.Released, 9216, false, 0d, 0, 0d, 0d, 1, "AE Matt clear"));
            AddIngredient("822AE-CJS-12892", new IngredientInfo(IngredientType.Base, 1.02, ColorGroup.Clear, Availability.Released, 9217, false, 0d, 0, 0d, 0d, 1, "AE Clear"));
            AddIngredient("822AE-CJS-61056", new IngredientInfo(IngredientType.Base, 1.02, ColorGroup.Clear, Availability.Released, 9218, false, 0d, 0, 0d, 0d, 1, "ESC-147 SBCC MATT 20-25%"));
            AddIngredient("P20021968", new IngredientInfo(IngredientType.Base, 0.9, ColorGroup.Clear, Availability.Released, 9219, false, 0d, 0, 0d, 0d, 1, "C1F016 TRA CLBS CL60 CAB 381-20(10%)"));
            AddIngredient("P20003896(D)", new IngredientInfo(IngredientType.Base, 1.004, ColorGroup.Clear, Availability.Released, 9220, false, 0d, 0, 0d, 0d, 1, "sol CAB 551-0.01 (46%)"));
            AddIngredient("P50AE-CJS-1871", new IngredientInfo(IngredientType.Base, 0.976, ColorGroup.Clear, Availability.Released, 9221, false, 0d, 0, 0d, 0d, 1, "sol CAB 551-0.01 (40%) / 10-10666"));
            AddIngredient("P50AE-XDG-1859", new IngredientInfo(IngredientType.Base, 0.887, ColorGroup.Clear, Availability.Released, 9222, false, 0d, 0, 0d, 0d, 1, "Texaquart 879N  solution"));
            AddIngredient("P20016084", new IngredientInfo(IngredientType.Base, 0.88, ColorGroup.Clear, Availability.Released, 9223, false, 0d, 0, 0d, 0d, 1, "Blend wax/CAB cl 57"));
            AddIngredient("P50AE-CDG-1856", new IngredientInfo(IngredientType.Base, 1, ColorGroup.Clear, Availability.Released, 9224, false, 0d, 0, 0d, 0d, 1, "converter cl 57 mit C9204  (07-30311)"));
            // 20016085 and P20016085 (added lower down as a TonerAuxiliary) share the same
            // description and the same double 1.038 but are separate keys with different types.
            // Each has its own identity conversion and its own Toners constant. The last numeric
            // argument is 0 here and 1 on the P-prefixed row.
            AddIngredient("20016085", new IngredientInfo(IngredientType.Base, 1.038, ColorGroup.Clear, Availability.Released, 9225, false, 0d, 0, 0d, 0d, 0, "Mattpaste für Basislacke  / 60-98066  / C6S028C"));
            AddIngredient("P20016086(D)", new IngredientInfo(IngredientType.Base, 0.924, ColorGroup.Clear, Availability.Released, 9226, false, 0d, 0, 0d, 0d, 1, "BB-conv. for mica-toner (PES/CAB) ETR033"));
            // P20009355(D) shares its description with P50AE-CJS-1991 further down, which is a
            // TonerAuxiliary while this one is Base. Both keys are mapped to themselves, so they
            // stay independent entries.
            AddIngredient("P20009355(D)", new IngredientInfo(IngredientType.Base, 0.955, ColorGroup.Clear, Availability.Released, 9227, false, 0d, 0, 0d, 0d, 1, "BB-converter for bc"));
            AddIngredient("P20003594(D)", new IngredientInfo(IngredientType.Base, 0.915, ColorGroup.Clear, Availability.Released, 9228, false, 0d, 0, 0d, 0d, 1, "Sol CAB 381-20/381-0.1"));
            AddIngredient("P50AE-CDG-1849", new IngredientInfo(IngredientType.Base, 0.91, ColorGroup.Clear, Availability.Released, 9229, false, 0d, 0, 0d, 0d, 1, "10-10054 TRA CLBS CL60"));
            AddIngredient("P50AE-CDG-1857", new IngredientInfo(IngredientType.Base, 0.94, ColorGroup.Clear, Availability.Released, 9230, false, 0d, 0, 0d, 0d, 1, "9T30311 TRA CLBS CL60 9T30311"));
            AddIngredient("P50AE-CDG-2207", new IngredientInfo(IngredientType.Base, 0.96, ColorGroup.Clear, Availability.Released, 9231, false, 0d, 0, 0d, 0d, 1, "Class 57 Base"));
            // A TonerAuxiliary row placed between Base rows. Its IngredientType argument, not
            // where it sits in this list, is what records its type in the IngredientInfo.
            AddIngredient("P50AE-CJS-1932", new IngredientInfo(IngredientType.TonerAuxiliary, 0.936, ColorGroup.Clear, Availability.Released, 9232, false, 0d, 0, 0d, 0d, 1, "BB-converter for bc (silver)"));
            AddIngredient("P20016087(D)", new IngredientInfo(IngredientType.TonerAuxiliary, 0.936, ColorGroup.Clear, Availability.Released, 9233, false, 0d, 0, 0d, 0d, 1, "BB-conv.for insitu alu-toner(alu 70%) ETR038"));
            // From 2A903 through 5P048 the last numeric argument before the description is 0,
            // where most other rows pass 1. The value is handed to IngredientInfo unchanged.
            AddIngredient("2A903", new IngredientInfo(IngredientType.Base, 1.005, ColorGroup.None, Availability.Released, 9346, false, 0d, 0, 0d, 0d, 0, "Resin"));
            AddIngredient("2G055", new IngredientInfo(IngredientType.Base, 1.11, ColorGroup.None, Availability.Released, 9347, false, 0d, 0, 0d, 0d, 0, "Resin"));
            AddIngredient("8H030", new IngredientInfo(IngredientType.TonerAuxiliary, 0.87, ColorGroup.Clear, Availability.Released, 9349, false, 0d, 0, 0d, 0d, 0, "Additive"));
            // Several solvent rows share one description and sometimes the same double, for
            // example 7K002 and 7A003 both pass 0.81. Only the key and the int argument
            // distinguish them.
            AddIngredient("7K001", new IngredientInfo(IngredientType.Base, 0.792, ColorGroup.None, Availability.Released, 9388, false, 0d, 0, 0d, 0d, 0, "Solvent"));
            AddIngredient("7K002", new IngredientInfo(IngredientType.Base, 0.81, ColorGroup.None, Availability.Released, 9390, false, 0d, 0, 0d, 0d, 0, "Solvent"));
            AddIngredient("7A003", new IngredientInfo(IngredientType.Base, 0.81, ColorGroup.None, Availability.Released, 9391, false, 0d, 0, 0d, 0d, 0, "Solvent"));
            AddIngredient("7R003", new IngredientInfo(IngredientType.Base, 0.87, ColorGroup.None, Availability.Released, 9392, false, 0d, 0, 0d, 0d, 0, "Solvent"));
            AddIngredient("7R005", new IngredientInfo(IngredientType.Base, 0.88, ColorGroup.None, Availability.Released, 9394, false, 0d, 0, 0d, 0d, 0, "Solvent"));
            // 7E003 is typed TonerAuxiliary with ColorGroup.Clear, while most neighbouring solvent
            // rows are Base with ColorGroup.None. 7E022 and 7E010 below follow the same
            // TonerAuxiliary and Clear pairing.
            AddIngredient("7E003", new IngredientInfo(IngredientType.TonerAuxiliary, 0.881, ColorGroup.Clear, Availability.Released, 9395, false, 0d, 0, 0d, 0d, 0, "Solvent"));
            AddIngredient("7E002", new IngredientInfo(IngredientType.Base, 0.9, ColorGroup.None, Availability.Released, 9399, false, 0d, 0, 0d, 0d, 0, "Solvent"));
            AddIngredient("7E022", new IngredientInfo(IngredientType.TonerAuxiliary, 0.9, ColorGroup.Clear, Availability.Released, 9406, false, 0d, 0, 0d, 0d, 0, "BUTYL CELLOSOLVE ACETATE"));
            AddIngredient("7K008", new IngredientInfo(IngredientType.Base, 0.95, ColorGroup.None, Availability.Released, 9409, false, 0d, 0, 0d, 0d, 0, "Solvent"));
            AddIngredient("3Z123", new IngredientInfo(IngredientType.Base, 0.97, ColorGroup.None, Availability.Released, 9414, false, 0d, 0, 0d, 0d, 0, "Resin"));
            AddIngredient("7E019", new IngredientInfo(IngredientType.Base, 0.97, ColorGroup.None, Availability.Released, 9415, false, 0d, 0, 0d, 0d, 0, "Solvent"));
            AddIngredient("7E010", new IngredientInfo(IngredientType.TonerAuxiliary, 0.98, ColorGroup.Clear, Availability.Released, 9416, false, 0d, 0, 0d, 0d, 0, "Solvent"));
            AddIngredient("8E232", new IngredientInfo(IngredientType.TonerAuxiliary, 1.01, ColorGroup.Clear, Availability.Released, 9421, false, 0d, 0, 0d, 0d, 0, "Additive"));
            // The three melamine rows 2M007, 2M012 and 2M098 differ only in key, double and int.
            // Each is mapped to itself with factor 1.
            AddIngredient("2M007", new IngredientInfo(IngredientType.Base, 1.02, ColorGroup.None, Availability.Released, 9424, false, 0d, 0, 0d, 0d, 0, "Melamine"));
            AddIngredient("2M012", new IngredientInfo(IngredientType.Base, 1.03, ColorGroup.None, Availability.Released, 9427, false, 0d, 0, 0d, 0d, 0, "Melamine"));
            AddIngredient("8S264", new IngredientInfo(IngredientType.TonerAuxiliary, 1.04, ColorGroup.Clear, Availability.Released, 9433, false, 0d, 0, 0d, 0d, 0, "Additive"));
            AddIngredient("3Z115", new IngredientInfo(IngredientType.Base, 1.05, ColorGroup.None, Availability.Released, 9434, false, 0d, 0, 0d, 0d, 0, "Resin"));
            AddIngredient("2M098", new IngredientInfo(IngredientType.Base, 1.09, ColorGroup.None, Availability.Released, 9436, false, 0d, 0, 0d, 0d, 0, "Melamine"));
            AddIngredient("2G061", new IngredientInfo(IngredientType.Base, 1.1, ColorGroup.None, Availability.Released, 9437, false, 0d, 0, 0d, 0d, 0, "Resin"));
            // The Effect keys 50AE-ZJS-1914, 1888, 1934 and 1913 are the targets of B6A285,
            // B6A565, B6A384 and B6A282, each with factor 2.5. None of them is mapped to itself.
            AddIngredient("50AE-ZJS-1914", new IngredientInfo(IngredientType.Effect, 1.45, ColorGroup.None, Availability.Released, 9446, false, 0d, 0, 0d, 0d, 0, "Aluminium"));
            AddIngredient("50AE-ZJS-1888", new IngredientInfo(IngredientType.Effect, 1.5, ColorGroup.None, Availability.Released, 9457, false, 0d, 0, 0d, 0d, 0, "Aluminium"));
            AddIngredient("50AE-ZJS-1934", new IngredientInfo(IngredientType.Effect, 1.5, ColorGroup.None, Availability.Released, 9458, false, 0d, 0, 0d, 0d, 0, "Aluminium"));
            AddIngredient("50AE-ZJS-1913", new IngredientInfo(IngredientType.Effect, 1.63, ColorGroup.None, Availability.Released, 9475, false, 0d, 0, 0d, 0d, 0, "Aluminium"));
            // First MicaEffect row. 5P024 is the target of B6P024 with factor 8.3333333333. Each
            // B6P code repeats the digits of its target after the prefix, so B6P024 points at
            // 5P024 and B6P347 points at 5P347.
            AddIngredient("5P024", new IngredientInfo(IngredientType.MicaEffect, 3, ColorGroup.White, Availability.Released, 9483, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P086", new IngredientInfo(IngredientType.MicaEffect, 3, ColorGroup.Gray, Availability.Released, 9484, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P010", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Yellow, Availability.Released, 9488, false, 0d, 0, 0d, 0d, 0, "Mica"));
            // 5P102 has no B6P counterpart: the list jumps from B6P101 to B6P103. The conversion
            // list instead maps 5P102 to itself with factor 1 rather than 8.3333333333.
            AddIngredient("5P102", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Dark, Availability.Released, 9489, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P023", new IngredientInfo(IngredientType.MicaEffect, 3.2, ColorGroup.Red, Availability.Released, 9490, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P103", new IngredientInfo(IngredientType.MicaEffect, 3.2, ColorGroup.Dark, Availability.Released, 9491, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P059", new IngredientInfo(IngredientType.MicaEffect, 3.2, ColorGroup.Yellow, Availability.Released, 9492, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P058", new IngredientInfo(IngredientType.MicaEffect, 3.2, ColorGroup.Yellow, Availability.Released, 9493, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P022", new IngredientInfo(IngredientType.MicaEffect, 3.2, ColorGroup.BlueDark, Availability.Released, 9496, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P049", new IngredientInfo(IngredientType.MicaEffect, 3.2, ColorGroup.BlueDark, Availability.Released, 9497, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P027", new IngredientInfo(IngredientType.MicaEffect, 3.2, ColorGroup.White, Availability.Released, 9498, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P056", new IngredientInfo(IngredientType.MicaEffect, 3.2, ColorGroup.BlueDark, Availability.Released, 9500, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P101", new IngredientInfo(IngredientType.MicaEffect, 3.2, ColorGroup.Red, Availability.Released, 9501, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P216", new IngredientInfo(IngredientType.MicaEffect, 3.25, ColorGroup.BlueDark, Availability.Released, 9503, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P191", new IngredientInfo(IngredientType.MicaEffect, 3.3, ColorGroup.Red, Availability.Released, 9505, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P190", new IngredientInfo(IngredientType.MicaEffect, 3.3, ColorGroup.Dark, Availability.Released, 9506, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P038", new IngredientInfo(IngredientType.MicaEffect, 3.3, ColorGroup.Green, Availability.Released, 9507, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P084", new IngredientInfo(IngredientType.MicaEffect, 3.4, ColorGroup.Yellow, Availability.Released, 9512, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P037", new IngredientInfo(IngredientType.MicaEffect, 3.4, ColorGroup.BlueDark, Availability.Released, 9513, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P085", new IngredientInfo(IngredientType.MicaEffect, 3.5, ColorGroup.Green, Availability.Released, 9516, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P014", new IngredientInfo(IngredientType.MicaEffect, 3.5, ColorGroup.Red, Availability.Released, 9517, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P031", new IngredientInfo(IngredientType.MicaEffect, 3.6, ColorGroup.Red, Availability.Released, 9521, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P347", new IngredientInfo(IngredientType.MicaEffect, 3.6, ColorGroup.BlueDark, Availability.Released, 9522, false, 0d, 0, 0d, 0d, 0, "Iriodin 9525 WR Red-Violet SW"));
            AddIngredient("5P332", new IngredientInfo(IngredientType.MicaEffect, 3.7, ColorGroup.BlueDark, Availability.Released, 9523, false, 0d, 0, 0d, 0d, 0, "IRIODIN 9223 Rutile Lilac SW"));
            // The 5A-keyed rows here are reached through B6A codes with the same digits, for
            // example B6A704 to 5A704. They use factor 8.3333333333, the same factor as the B6P
            // mica mappings, not the 2.5 that B6A codes get when their target is an effect key.
            AddIngredient("5A704", new IngredientInfo(IngredientType.MicaEffect, 3.8, ColorGroup.BlueDark, Availability.Released, 9524, false, 0d, 0, 0d, 0d, 0, "Xirallic"));
            // Typed MicaEffect with ColorGroup.Red and reached from B6A798 with factor
            // 8.3333333333, like the other 5A rows in this block.
            AddIngredient("5A798", new IngredientInfo(IngredientType.MicaEffect, 3.9, ColorGroup.Red, Availability.Released, 9526, false, 0d, 0, 0d, 0d, 0, "Aluminium"));
            AddIngredient("5A676", new IngredientInfo(IngredientType.MicaEffect, 3.9, ColorGroup.White, Availability.Released, 9527, false, 0d, 0, 0d, 0d, 0, "Xirallic"));
            AddIngredient("5A677", new IngredientInfo(IngredientType.MicaEffect, 4, ColorGroup.Yellow, Availability.Released, 9529, false, 0d, 0, 0d, 0d, 0, "Xirallic"));
            AddIngredient("5A731", new IngredientInfo(IngredientType.MicaEffect, 4, ColorGroup.Green, Availability.Released, 9530, false, 0d, 0, 0d, 0d, 0, "Xirallic T60-24 SW GREEN"));
            AddIngredient("5A692", new IngredientInfo(IngredientType.MicaEffect, 4.2, ColorGroup.BrownDark, Availability.Released, 9532, false, 0d, 0, 0d, 0d, 0, "Xirallic"));
            AddIngredient("5A678", new IngredientInfo(IngredientType.MicaEffect, 4.2, ColorGroup.Red, Availability.Released, 9533, false, 0d, 0, 0d, 0d, 0, "Xirallic"));
            // 5P295 and 5P048 are reached from B6P295 and B6P048 with factor 8.3333333333, like
            // the earlier 5P rows that have B6P codes.
            AddIngredient("5P295", new IngredientInfo(IngredientType.MicaEffect, 3, ColorGroup.Red, Availability.Released, 9542, false, 0d, 0, 0d, 0d, 0, "Mica"));
            AddIngredient("5P048", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Red, Availability.Released, 9543, false, 0d, 0, 0d, 0d, 0, "Mica"));
            // From here to the end the last numeric argument is 1 again. The Effect keys from
            // 50AE-ZJS-2017 down to 50AE-ZJS-2016, including 5AD71, are each mapped only to
            // themselves with factor 1. The earlier 50AE-ZJS rows, by contrast, are reached from
            // B6A codes with 2.5.
            AddIngredient("50AE-ZJS-2017", new IngredientInfo(IngredientType.Effect, 1.59, ColorGroup.None, Availability.Released, 11334, false, 0d, 0, 0d, 0d, 1, "AN-0620N"));
            AddIngredient("50AE-ZJS-1918", new IngredientInfo(IngredientType.Effect, 1.47, ColorGroup.None, Availability.Released, 11336, false, 0d, 0, 0d, 0d, 1, "Sparkle Silver 3000 AR"));
            AddIngredient("50AE-ZJS-1920", new IngredientInfo(IngredientType.Effect, 1.5, ColorGroup.None, Availability.Released, 11342, false, 0d, 0, 0d, 0d, 1, "SILTALLUX 7757"));
            AddIngredient("50AE-ZJS-1919", new IngredientInfo(IngredientType.Effect, 1.5, ColorGroup.None, Availability.Released, 11344, false, 0d, 0, 0d, 0d, 1, "ALUMINUM PASTE STAPA SILTALLUX"));
            AddIngredient("5AD71", new IngredientInfo(IngredientType.Effect, 1.6, ColorGroup.None, Availability.Released, 11346, false, 0d, 0, 0d, 0d, 1, "FD-5060"));
            AddIngredient("50AE-ZJS-2015", new IngredientInfo(IngredientType.Effect, 1.44, ColorGroup.None, Availability.Released, 11348, false, 0d, 0, 0d, 0d, 1, "ALUMINUM PASTE PR-9866G"));
            AddIngredient("50AE-ZJS-2249", new IngredientInfo(IngredientType.Effect, 1.74, ColorGroup.None, Availability.Released, 11350, false, 0d, 0, 0d, 0d, 1, "SILBERLINE SFB-9012"));
            AddIngredient("50AE-ZJS-2025", new IngredientInfo(IngredientType.Effect, 1.4, ColorGroup.None, Availability.Released, 11354, false, 0d, 0, 0d, 0d, 1, "ALUMINUM PASTE STAPA ZP 10778"));
            AddIngredient("50AE-ZJS-2189", new IngredientInfo(IngredientType.Effect, 1.2, ColorGroup.None, Availability.Released, 11358, false, 0d, 0, 0d, 0d, 1, "D462 BL"));
            AddIngredient("50AE-ZJS-2016", new IngredientInfo(IngredientType.Effect, 1.4, ColorGroup.None, Availability.Released, 11360, false, 0d, 0, 0d, 0d, 1, "LX-337S"));
            // 5P178 is mapped to itself with factor 1. Its neighbours 5P009 and 5P047 are instead
            // reached from B6P009 and B6P047 with 8.3333333333, so the 5P prefix alone does not
            // decide which factor a key gets.
            AddIngredient("5P178", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.White, Availability.Released, 11362, false, 0d, 0, 0d, 0d, 1, "Iriodin 9119 Polar white wr"));
            AddIngredient("5P618", new IngredientInfo(IngredientType.MicaEffect, 3.35, ColorGroup.Multicolor, Availability.Released, 11364, false, 0d, 0, 0d, 0d, 1, "PYRISMA T40-25 SW TURQUOISE"));
            AddIngredient("5P838", new IngredientInfo(IngredientType.MicaEffect, 3.2, ColorGroup.Orange, Availability.Released, 11366, false, 0d, 0, 0d, 0d, 1, "PYRISMA M40-58 SW AMBERCUP ORANGE"));
            // 5P900, 5PA63 and the FWD-described rows through 5P998 are each mapped to themselves
            // with factor 1.
            AddIngredient("5P900", new IngredientInfo(IngredientType.MicaEffect, 2.75, ColorGroup.BlueDark, Availability.Released, 11368, false, 0d, 0, 0d, 0d, 1, "AX-781B"));
            AddIngredient("5PA63", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Red, Availability.Released, 11370, false, 0d, 0, 0d, 0d, 1, "KC820M5-SW"));
            AddIngredient("5P009", new IngredientInfo(IngredientType.MicaEffect, 3.3, ColorGroup.Red, Availability.Released, 11372, false, 0d, 0, 0d, 0d, 1, "IRIODIN 9504 RED WR"));
            AddIngredient("5P047", new IngredientInfo(IngredientType.MicaEffect, 3.2, ColorGroup.None, Availability.Released, 11374, false, 0d, 0, 0d, 0d, 1, "Iriodin 9111 rutile fine satin wr"));
            AddIngredient("5P705", new IngredientInfo(IngredientType.MicaEffect, 2.95, ColorGroup.Yellow, Availability.Released, 12856, false, 0d, 0, 0d, 0d, 1, "FWD 205 WR PEARL GOLD"));
            AddIngredient("5P711", new IngredientInfo(IngredientType.MicaEffect, 3.05, ColorGroup.BlueDark, Availability.Released, 12858, false, 0d, 0, 0d, 0d, 1, "FWD 225 WR PEARL BLUE"));
            AddIngredient("5P713", new IngredientInfo(IngredientType.MicaEffect, 3.15, ColorGroup.Green, Availability.Released, 12860, false, 0d, 0, 0d, 0d, 1, "FWD 235 WR PEARL GREEN"));
            AddIngredient("5P911", new IngredientInfo(IngredientType.MicaEffect, 3.95, ColorGroup.White, Availability.Released, 12862, false, 0d, 0, 0d, 0d, 1, "ME2025PS"));
            AddIngredient("5P998", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.White, Availability.Released, 12864, false, 0d, 0, 0d, 0d, 1, "EXTERIOR POLAR WHITE FWD 151WR"));
            // These Effect keys through 50AE-ZJS-2238 each have an identity conversion with factor
            // 1. 50AE-ZJS-2238 and 50AE-YJS-2238 below differ by one letter and are separate keys.
            AddIngredient("50AE-ZJS-2250", new IngredientInfo(IngredientType.Effect, 1.03, ColorGroup.None, Availability.Released, 13791, false, 0d, 0, 0d, 0d, 1, "XY-1002"));
            AddIngredient("50AE-ZJS-2024", new IngredientInfo(IngredientType.Effect, 1.03, ColorGroup.None, Availability.Released, 13793, false, 0d, 0, 0d, 0d, 1, "SSPJ 9970"));
            AddIngredient("50AE-ZJS-2259", new IngredientInfo(IngredientType.Effect, 1.06, ColorGroup.None, Availability.Released, 13795, false, 0d, 0, 0d, 0d, 1, "LX-9806"));
            AddIngredient("50AE-ZJS-2260", new IngredientInfo(IngredientType.Effect, 1.05, ColorGroup.None, Availability.Released, 13797, false, 0d, 0, 0d, 0d, 1, "ALUMINUM PASTE BJY 85"));
            AddIngredient("50AE-ZJS-2238", new IngredientInfo(IngredientType.Effect, 1.05, ColorGroup.None, Availability.Released, 13799, false, 0d, 0, 0d, 0d, 1, "Orange L2854"));
            // The mica rows from 5P442 through 5AB92 are mapped to themselves with factor 1,
            // except 5A746, which B6A746 reaches with factor 8.3333333333.
            AddIngredient("5P442", new IngredientInfo(IngredientType.MicaEffect, 3, ColorGroup.Red, Availability.Released, 13801, false, 0d, 0, 0d, 0d, 1, "Iriodin 97217 Ultra Rutile Copper Pearl"));
            AddIngredient("5P629", new IngredientInfo(IngredientType.MicaEffect, 3.2, ColorGroup.Yellow, Availability.Released, 13803, false, 0d, 0, 0d, 0d, 1, "Pyrisma T40-20 Yellow SW"));
            AddIngredient("5P779", new IngredientInfo(IngredientType.MicaEffect, 3.19, ColorGroup.Red, Availability.Released, 13805, false, 0d, 0, 0d, 0d, 1, "Pyrisma T40-21 Red SW"));
            AddIngredient("5P619", new IngredientInfo(IngredientType.MicaEffect, 3.34, ColorGroup.BlueDark, Availability.Released, 13807, false, 0d, 0, 0d, 0d, 1, "Pyrisma T40-27 Indigo SW"));
            AddIngredient("5P616", new IngredientInfo(IngredientType.MicaEffect, 3.19, ColorGroup.Purple, Availability.Released, 13809, false, 0d, 0, 0d, 0d, 1, "Pyrisma T40-22 Violet SW"));
            AddIngredient("5PA59", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Green, Availability.Released, 13811, false, 0d, 0, 0d, 0d, 1, "Exterior Green satin Gold KC9327 SW"));
            AddIngredient("5P858", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Green, Availability.Released, 13813, false, 0d, 0, 0d, 0d, 1, "Exterior Green Bright Gold KC9307 SW"));
            // 5A746 has no identity entry in the conversion list. Only B6A746 points at it.
            AddIngredient("5A746", new IngredientInfo(IngredientType.MicaEffect, 3.59, ColorGroup.Turquoise, Availability.Released, 13815, false, 0d, 0, 0d, 0d, 1, "Xirallic T60-25 SW TURQUOISE"));
            AddIngredient("5AB92", new IngredientInfo(IngredientType.MicaEffect, 3.8, ColorGroup.White, Availability.Released, 13817, false, 0d, 0, 0d, 0d, 1, "Xirallic T61-10SW"));
            // These three keys are all digits, but they are still strings. The conversion list and
            // Toners._468594, _468791 and _475367 use the same quoted digits.
            AddIngredient("468594", new IngredientInfo(IngredientType.TonerAuxiliary, 0.95, ColorGroup.Clear, Availability.Released, 18269, false, 0d, 0, 0d, 0d, 1, "DALDARA 3801639-HUF ESP-639 SBPR 2K COND 20K"));
            AddIngredient("468791", new IngredientInfo(IngredientType.TonerAuxiliary, 0.95, ColorGroup.Clear, Availability.Released, 18270, false, 0d, 0, 0d, 0d, 1, "DALDARA FXPD-7702 ESP-001 SBPR 1K NON C 20K"));
            AddIngredient("475367", new IngredientInfo(IngredientType.TonerAuxiliary, 1.27, ColorGroup.Clear, Availability.Released, 18271, false, 0d, 0, 0d, 0d, 1, "DALDARA 01-79008G ESP-057 SBPR 2K COND 20K"));
            AddIngredient("8E193", new IngredientInfo(IngredientType.TonerAuxiliary, 0.99, ColorGroup.Clear, Availability.Released, 18272, false, 0d, 0, 0d, 0d, 1, "BYK 163"));
            AddIngredient("2A802", new IngredientInfo(IngredientType.Base, 1.01, ColorGroup.Clear, Availability.Released, 18273, false, 0d, 0, 0d, 0d, 1, "Setalux 1184 SS-51/RAU 1184AN"));
            AddIngredient("2AB21", new IngredientInfo(IngredientType.Base, 0.9, ColorGroup.Clear, Availability.Released, 18274, false, 0d, 0, 0d, 0d, 1, "OUTA BM-18E"));
            AddIngredient("2AC77", new IngredientInfo(IngredientType.Base, 0.97, ColorGroup.Clear, Availability.Released, 18275, false, 0d, 0, 0d, 0d, 1, "ACRYDIC A-3269B"));
            AddIngredient("4W589", new IngredientInfo(IngredientType.TonerAuxiliary, 0.87, ColorGroup.Clear, Availability.Released, 18276, false, 0d, 0, 0d, 0d, 1, "CERATIX 8461"));
            // The rows from 5P744 through 5PB01 are each mapped to themselves with factor 1, even
            // those with 5P keys like the B6P-reached rows above.
            AddIngredient("5P744", new IngredientInfo(IngredientType.MicaEffect, 2.75, ColorGroup.White, Availability.Released, 18277, false, 0d, 0, 0d, 0d, 1, "LUXAN CFX C001"));
            AddIngredient("5P768", new IngredientInfo(IngredientType.MicaEffect, 3.17, ColorGroup.BlueDark, Availability.Released, 18278, false, 0d, 0, 0d, 0d, 1, "Luxan C261"));
            AddIngredient("5P914", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Yellow, Availability.Released, 18279, false, 0d, 0, 0d, 0d, 1, "Exterior Platinum Pearl KC-9205 SW"));
            AddIngredient("5P916", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Red, Availability.Released, 18280, false, 0d, 0, 0d, 0d, 1, "Exterior Penguin red KC9504-SW"));
            AddIngredient("5PA00", new IngredientInfo(IngredientType.MicaEffect, 4, ColorGroup.Red, Availability.Released, 18281, false, 0d, 0, 0d, 0d, 1, "Adamas AE-660K-OP Splendor Russet"));
            AddIngredient("5PA80", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.White, Availability.Released, 18282, false, 0d, 0, 0d, 0d, 1, "Exterior Penguin White KC98300-SW"));
            AddIngredient("5PA91", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.BlueDark, Availability.Released, 18283, false, 0d, 0, 0d, 0d, 1, "Exterior Bland Amethyst Syakarp 835R4-SW"));
            AddIngredient("5PA92", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Yellow, Availability.Released, 18284, false, 0d, 0, 0d, 0d, 1, "Exterior Bland Gold Syakarp 835R1-SW"));
            AddIngredient("5PA96", new IngredientInfo(IngredientType.MicaEffect, 3.6, ColorGroup.White, Availability.Released, 18285, false, 0d, 0, 0d, 0d, 1, "Adamas AE-901K-OP Splendor White"));
            AddIngredient("5PB01", new IngredientInfo(IngredientType.MicaEffect, 3.9, ColorGroup.BlueDark, Availability.Released, 18286, false, 0d, 0, 0d, 0d, 1, "Adamas AE-781K-OP Splendor Blue"));
            // 7K004 and 7K009 are Base rows with ColorGroup.Clear, whereas the earlier 7K rows
            // pass ColorGroup.None. Both are mapped to themselves.
            AddIngredient("7K004", new IngredientInfo(IngredientType.Base, 0.81, ColorGroup.Clear, Availability.Released, 18287, false, 0d, 0, 0d, 0d, 1, "DIBK"));
            AddIngredient("7K009", new IngredientInfo(IngredientType.Base, 0.92, ColorGroup.Clear, Availability.Released, 18288, false, 0d, 0, 0d, 0d, 1, "Isophorone"));
            AddIngredient("822AE-EJS-60423", new IngredientInfo(IngredientType.TonerAuxiliary, 1.05, ColorGroup.Clear, Availability.Released, 18289, false, 0d, 0, 0d, 0d, 1, "1K PP Primer"));
            AddIngredient("8H282", new IngredientInfo(IngredientType.TonerAuxiliary, 0.95, ColorGroup.Clear, Availability.Released, 18290, false, 0d, 0, 0d, 0d, 1, "BYK 358 N"));
            AddIngredient("8HD79", new IngredientInfo(IngredientType.TonerAuxiliary, 1.04, ColorGroup.Clear, Availability.Released, 18291, false, 0d, 0, 0d, 0d, 1, "Dynoadd F-800"));
            AddIngredient("8T620", new IngredientInfo(IngredientType.TonerAuxiliary, 0.86, ColorGroup.Clear, Availability.Released, 18292, false, 0d, 0, 0d, 0d, 1, "DISPARLON NS-5501"));
            AddIngredient("906AE-EJS-0277", new IngredientInfo(IngredientType.TonerAuxiliary, 1, ColorGroup.Clear, Availability.Released, 18293, false, 0d, 0, 0d, 0d, 1, "3381235 ESP-115"));
            // Shares description and double 1.038 with the Base row 20016085 above but is typed
            // TonerAuxiliary. It has a separate identity conversion and constant
            // Toners._P20016085.
            AddIngredient("P20016085", new IngredientInfo(IngredientType.TonerAuxiliary, 1.038, ColorGroup.Clear, Availability.Released, 18294, false, 0d, 0, 0d, 0d, 1, "Mattpaste für Basislacke  / 60-98066  / C6S028C"));
            AddIngredient("P20024838(D)", new IngredientInfo(IngredientType.Toner, 0.88, ColorGroup.White, Availability.Released, 18295, false, 0d, 0, 0d, 0d, 1, "DISPERSION 1506(4/6)"));
            // The dark toner rows P50AE-BDG-10151 and P50AE-BDG-1872 are each mapped to themselves
            // with factor 1, as P50AE-BDG-1995 is.
            AddIngredient("P50AE-BDG-10151", new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Dark, Availability.Released, 18296, false, 0d, 0, 0d, 0d, 1, "Gu black base"));
            AddIngredient("P50AE-BDG-1872", new IngredientInfo(IngredientType.Toner, 0.89, ColorGroup.Dark, Availability.Released, 18297, false, 0d, 0, 0d, 0d, 1, "DISPERSION HS-21-1(5#) (SZ)"));
            AddIngredient("P50AE-CJS-1847", new IngredientInfo(IngredientType.TonerAuxiliary, 0.88, ColorGroup.Clear, Availability.Released, 18298, false, 0d, 0, 0d, 0d, 1, "solution DC PA 56 (10% / Xylol)"));
            AddIngredient("P50AE-CJS-1906", new IngredientInfo(IngredientType.TonerAuxiliary, 0.94, ColorGroup.Clear, Availability.Released, 18299, false, 0d, 0, 0d, 0d, 1, "CAB 7000587A"));
            // Same description as P20009355(D) in the Base block, but typed TonerAuxiliary with a
            // different double. Each key has its own identity conversion.
            AddIngredient("P50AE-CJS-1991", new IngredientInfo(IngredientType.TonerAuxiliary, 0.95, ColorGroup.Clear, Availability.Released, 18300, false, 0d, 0, 0d, 0d, 1, "BB-converter for bc"));
            AddIngredient("P50AE-CJS-2277", new IngredientInfo(IngredientType.TonerAuxiliary, 0.99, ColorGroup.Clear, Availability.Released, 18301, false, 0d, 0, 0d, 0d, 1, "9T10295 TRA CLBS CL60"));
            AddIngredient("P50AE-CJS-2278", new IngredientInfo(IngredientType.TonerAuxiliary, 0.95, ColorGroup.Clear, Availability.Released, 18302, false, 0d, 0, 0d, 0d, 1, "9T30311 TRA CLBS 9T30311 SOLU"));
            AddIngredient("P50AE-RDG-1921", new IngredientInfo(IngredientType.Toner, 0.91, ColorGroup.Red, Availability.Released, 18303, false, 0d, 0, 0d, 0d, 1, "R1306-1(SZ)"));
            AddIngredient("P50AE-RDG-1922", new IngredientInfo(IngredientType.Toner, 0.92, ColorGroup.Red, Availability.Released, 18304, false, 0d, 0, 0d, 0d, 1, "R1312-1(SZ)"));
            // P50-CJS-363 and P50-XS-271 start with P50- rather than P50AE-. Their Toners
            // constants become _P50_CJS_363 and _P50_XS_271.
            AddIngredient("P50-CJS-363", new IngredientInfo(IngredientType.TonerAuxiliary, 0.95, ColorGroup.Clear, Availability.Released, 18305, false, 0d, 0, 0d, 0d, 1, "CAB 551-0.01 SOLUTION (33%)"));
            AddIngredient("P50-XS-271", new IngredientInfo(IngredientType.TonerAuxiliary, 0.88, ColorGroup.Clear, Availability.Released, 18306, false, 0d, 0, 0d, 0d, 1, "DISPARLON 6900-20X (30%) SOLUTION"));
            AddIngredient("P822AE-CJS-61131", new IngredientInfo(IngredientType.TonerAuxiliary, 1.1, ColorGroup.Clear, Availability.Released, 18307, false, 0d, 0, 0d, 0d, 1, "01-77046-AT"));
            // P20016055(J) and P20016074(J) have no B6 code pointing at them. Each is mapped only
            // to itself with factor 1.
            AddIngredient("P20016055(J)", new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Yellow, Availability.Released, 30344, false, 0d, 0, 0d, 0d, 1, "Opaque yellow"));
            AddIngredient("P20016074(J)", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Green, Availability.Released, 30345, false, 0d, 0, 0d, 0d, 1, "Opaque Green"));
            AddIngredient("P50AE-RDG-2303", new IngredientInfo(IngredientType.Toner, 0.93, ColorGroup.Red, Availability.Released, 30346, false, 0d, 0, 0d, 0d, 1, "red"));
            AddIngredient("50AE-ZJS-1881", new IngredientInfo(IngredientType.Effect, 1.04, ColorGroup.None, Availability.Released, 30347, false, 0d, 0, 0d, 0d, 1, "aluminium"));
            // 50AE-YJS-2238 differs from the earlier 50AE-ZJS-2238 only in the letter after the
            // first hyphen. The two are independent rows with independent identity conversions and
            // constants.
            AddIngredient("50AE-YJS-2238", new IngredientInfo(IngredientType.Effect, 1.04, ColorGroup.None, Availability.Released, 30348, false, 0d, 0, 0d, 0d, 1, "Orange Aluminium"));
            AddIngredient("50AE-ZJS-2343", new IngredientInfo(IngredientType.Effect, 1, ColorGroup.None, Availability.Released, 30349, false, 0d, 0, 0d, 0d, 1, "Yellow aluminium"));
            // The pearl rows from here through 5PB50 pass the same double 3.1 and often the same
            // description. Each is mapped to itself with factor 1 and has a matching Toners
            // constant, so the key is the only stable identifier among them.
            AddIngredient("5PB39", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.White, Availability.Released, 30350, false, 0d, 0, 0d, 0d, 1, "white pearl"));
            AddIngredient("5PB21", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.White, Availability.Released, 30351, false, 0d, 0, 0d, 0d, 1, "white pearl"));
            AddIngredient("5PA40", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.White, Availability.Released, 30352, false, 0d, 0, 0d, 0d, 1, "White pearl"));
            AddIngredient("5PB19", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Yellow, Availability.Released, 30353, false, 0d, 0, 0d, 0d, 1, "Glos pearl"));
            AddIngredient("5PB20", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.BlueDark, Availability.Released, 30354, false, 0d, 0, 0d, 0d, 1, "Blue pearl"));
            AddIngredient("5P915", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.BlueDark, Availability.Released, 30355, false, 0d, 0, 0d, 0d, 1, "Blue pearl"));
            AddIngredient("5PB07", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Red, Availability.Released, 30356, false, 0d, 0, 0d, 0d, 1, "red pearl"));
            AddIngredient("5PB23", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Red, Availability.Released, 30357, false, 0d, 0, 0d, 0d, 1, "Red pearl"));
            AddIngredient("5PB38", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Red, Availability.Released, 30358, false, 0d, 0, 0d, 0d, 1, "red pearl"));
            AddIngredient("5PB45", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Green, Availability.Released, 30359, false, 0d, 0, 0d, 0d, 1, "Green pearl"));
            AddIngredient("5PB35", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Green, Availability.Released, 30360, false, 0d, 0, 0d, 0d, 1, "Green pearl"));
            AddIngredient("5PB28", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Red, Availability.Released, 30361, false, 0d, 0, 0d, 0d, 1, "Red pearl"));
            AddIngredient("5PB25", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Red, Availability.Released, 30362, false, 0d, 0, 0d, 0d, 1, "Red pearl"));
            AddIngredient("5PB37", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Red, Availability.Released, 30363, false, 0d, 0, 0d, 0d, 1, "Red pearl"));
            AddIngredient("5PB27", new IngredientInfo(IngredientType.Toner, 3.1, ColorGroup.BrownDark, Availability.Released, 30364, false, 0d, 0, 0d, 0d, 1, "Brown pearl"));
            AddIngredient("5PB44", new IngredientInfo(IngredientType.Toner, 3.1, ColorGroup.Red, Availability.Released, 30365, false, 0d, 0, 0d, 0d, 1, "Red pearl"));
            AddIngredient("5PB24", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Red, Availability.Released, 30366, false, 0d, 0, 0d, 0d, 1, "Red pearl"));
            AddIngredient("5PB40", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Yellow, Availability.Released, 30367, false, 0d, 0, 0d, 0d, 1, "Gold pearl"));
            AddIngredient("5PB46", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Yellow, Availability.Released, 30368, false, 0d, 0, 0d, 0d, 1, "gold pearl"));
            AddIngredient("5PB26", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.White, Availability.Released, 30369, false, 0d, 0, 0d, 0d, 1, "white pearl"));
            AddIngredient("5PB22", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.BlueDark, Availability.Released, 30370, false, 0d, 0, 0d, 0d, 1, "Blue pearl"));
            AddIngredient("5PB18", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Green, Availability.Released, 30371, false, 0d, 0, 0d, 0d, 1, "Green pearl"));
            AddIngredient("5PB47", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Red, Availability.Released, 30372, false, 0d, 0, 0d, 0d, 1, "Red pearl"));
            AddIngredient("5PB49", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Red, Availability.Released, 30373, false, 0d, 0, 0d, 0d, 1, "Red pearl"));
            AddIngredient("5PB48", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Yellow, Availability.Released, 30374, false, 0d, 0, 0d, 0d, 1, "Gold pearl"));
            AddIngredient("5PB34", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Yellow, Availability.Released, 30375, false, 0d, 0, 0d, 0d, 1, "Gold pearl"));
            AddIngredient("5PA35", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Green, Availability.Released, 30376, false, 0d, 0, 0d, 0d, 1, "green"));
            AddIngredient("5PB51", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Green, Availability.Released, 30377, false, 0d, 0, 0d, 0d, 1, "Green pearl"));
            AddIngredient("5PA86", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Red, Availability.Released, 30378, false, 0d, 0, 0d, 0d, 1, "Red pearl"));
            AddIngredient("5PB50", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.BlueDark, Availability.Released, 30379, false, 0d, 0, 0d, 0d, 1, "Blue pearl"));
            // 3ZK29 and 4WC01 are Base rows mapped to themselves with factor 1.
            AddIngredient("3ZK29", new IngredientInfo(IngredientType.Base, 1.02, ColorGroup.Clear, Availability.Released, 30531, false, 0d, 0, 0d, 0d, 1, "Additive"));
            AddIngredient("4WC01", new IngredientInfo(IngredientType.Base, 0.9, ColorGroup.Clear, Availability.Released, 30534, false, 0d, 0, 0d, 0d, 1, "Additive"));
            // 5A056 and 5AE12 repeat the description and double of 50AE-ZJS-2017 and 50AE-ZJS-2249
            // under different keys and are typed Effect. Each of the four keys has its own
            // identity conversion.
            AddIngredient("5A056", new IngredientInfo(IngredientType.Effect, 1.59, ColorGroup.None, Availability.Released, 30537, false, 0d, 0, 0d, 0d, 1, "AN-0620N"));
            // 5A162 is mapped to itself with factor 1, unlike the 5A rows earlier that are reached
            // from B6A codes with 8.3333333333.
            AddIngredient("5A162", new IngredientInfo(IngredientType.MicaEffect, 3.8, ColorGroup.Purple, Availability.Released, 30538, false, 0d, 0, 0d, 0d, 1, "XIRALLIC T60-22 WNT AMETHYST DREAM"));
            AddIngredient("5AE12", new IngredientInfo(IngredientType.Effect, 1.74, ColorGroup.None, Availability.Released, 30541, false, 0d, 0, 0d, 0d, 1, "SILBERLINE SFB-9012"));
            AddIngredient("5P687", new IngredientInfo(IngredientType.MicaEffect, 3.15, ColorGroup.White, Availability.Released, 30542, false, 0d, 0, 0d, 0d, 1, "White Pearl"));
            AddIngredient("5P710", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Purple, Availability.Released, 30545, false, 0d, 0, 0d, 0d, 1, "Voilet Pearl"));
            AddIngredient("5P874", new IngredientInfo(IngredientType.MicaEffect, 2.5, ColorGroup.White, Availability.Released, 30548, false, 0d, 0, 0d, 0d, 1, "White Pearl"));
            AddIngredient("5P973", new IngredientInfo(IngredientType.MicaEffect, 2.65, ColorGroup.White, Availability.Released, 30551, false, 0d, 0, 0d, 0d, 1, "White Pearl"));
            // 5XQ23 is a Toner row mapped to itself with factor 1. Toners._5XQ23 holds the same
            // string.
            AddIngredient("5XQ23", new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Red, Availability.Released, 30554, false, 0d, 0, 0d, 0d, 1, "Solid"));
            AddIngredient("7G038", new IngredientInfo(IngredientType.Base, 0.97, ColorGroup.Clear, Availability.Released, 30557, false, 0d, 0, 0d, 0d, 1, "Thinner"));
            AddIngredient("8T459", new IngredientInfo(IngredientType.Base, 0.86, ColorGroup.Clear, Availability.Released, 30560, false, 0d, 0, 0d, 0d, 1, "Additive"));
            AddIngredient("P20009320(J)", new IngredientInfo(IngredientType.Base, 0.88, ColorGroup.Clear, Availability.Released, 30563, false, 0d, 0, 0d, 0d, 1, "Additive"));
            // P50AE-AJS-1979 and P50AE-AJS-2302 are MicaEffect rows mapped to themselves with
            // factor 1.
            AddIngredient("P50AE-AJS-1979", new IngredientInfo(IngredientType.MicaEffect, 1.03, ColorGroup.BlueDark, Availability.Released, 30581, false, 0d, 0, 0d, 0d, 1, "Blue Pearl"));
            AddIngredient("P50AE-AJS-2302", new IngredientInfo(IngredientType.MicaEffect, 1.17, ColorGroup.BlueDark, Availability.Released, 30584, false, 0d, 0, 0d, 0d, 1, "Blue Pearl"));
            AddIngredient("P50AE-CJS-1935", new IngredientInfo(IngredientType.Base, 0.96, ColorGroup.Clear, Availability.Released, 30587, false, 0d, 0, 0d, 0d, 1, "Additive"));
            // The one row in this method typed IngredientType.Paper. It has no identity
            // conversion. The conversion list reaches it only from C6S028A with factor 1, and
            // Toners._P50AE_CJS_2339 holds the key.
            AddIngredient("P50AE-CJS-2339", new IngredientInfo(IngredientType.Paper, 1.03, ColorGroup.Clear, Availability.Released, 30590, false, 0d, 0, 0d, 0d, 1, "flop control"));
            // The P50AE-RJS and P50AE-YJS pearl rows here are each mapped to themselves with
            // factor 1.
            AddIngredient("P50AE-RJS-1910", new IngredientInfo(IngredientType.MicaEffect, 1.04, ColorGroup.Red, Availability.Released, 30593, false, 0d, 0, 0d, 0d, 1, "Red Pearl"));
            AddIngredient("P50AE-RJS-1928", new IngredientInfo(IngredientType.MicaEffect, 1.04, ColorGroup.Red, Availability.Released, 30596, false, 0d, 0, 0d, 0d, 1, "Red Pearl"));
            AddIngredient("P50AE-YJS-1909", new IngredientInfo(IngredientType.MicaEffect, 1.04, ColorGroup.Yellow, Availability.Released, 30599, false, 0d, 0, 0d, 0d, 1, "Yellow Pearl"));
            AddIngredient("P50AE-YJS-1911", new IngredientInfo(IngredientType.MicaEffect, 1.04, ColorGroup.Yellow, Availability.Released, 30602, false, 0d, 0, 0d, 0d, 1, "Yellow Pearl"));
            // The P50AE-ZJS Effect rows split two ways in the conversion list. 1882, 1883, 1885,
            // 1904 and 1931 are reached from B6A484, B6A288, B6A281, B6A100 and B6A471 with factor
            // 2.5. 1884, 1887, 1907, 1930 and 2379 are mapped to themselves with factor 1.
            AddIngredient("P50AE-ZJS-1882", new IngredientInfo(IngredientType.Effect, 1.06, ColorGroup.None, Availability.Released, 30605, false, 0d, 0, 0d, 0d, 1, "Metallic"));
            AddIngredient("P50AE-ZJS-1883", new IngredientInfo(IngredientType.Effect, 1.05, ColorGroup.None, Availability.Released, 30608, false, 0d, 0, 0d, 0d, 1, "Metallic"));
            AddIngredient("P50AE-ZJS-1884", new IngredientInfo(IngredientType.Effect, 1.06, ColorGroup.None, Availability.Released, 30611, false, 0d, 0, 0d, 0d, 1, "Metallic"));
            AddIngredient("P50AE-ZJS-1885", new IngredientInfo(IngredientType.Effect, 1.05, ColorGroup.None, Availability.Released, 30614, false, 0d, 0, 0d, 0d, 1, "Metallic"));
            AddIngredient("P50AE-ZJS-1887", new IngredientInfo(IngredientType.Effect, 1.05, ColorGroup.None, Availability.Released, 30617, false, 0d, 0, 0d, 0d, 1, "Metallic"));
            AddIngredient("P50AE-ZJS-1904", new IngredientInfo(IngredientType.Effect, 1.06, ColorGroup.None, Availability.Released, 30620, false, 0d, 0, 0d, 0d, 1, "Stapa Metallux 214"));
            AddIngredient("P50AE-ZJS-1907", new IngredientInfo(IngredientType.Effect, 1.05, ColorGroup.None, Availability.Released, 30623, false, 0d, 0, 0d, 0d, 1, "Metallic"));
            AddIngredient("P50AE-ZJS-1930", new IngredientInfo(IngredientType.Effect, 1.05, ColorGroup.None, Availability.Released, 30626, false, 0d, 0, 0d, 0d, 1, "Metallic"));
            AddIngredient("P50AE-ZJS-1931", new IngredientInfo(IngredientType.Effect, 1.05, ColorGroup.None, Availability.Released, 30629, false, 0d, 0, 0d, 0d, 1, "Metallic"));
            AddIngredient("P50AE-ZJS-2379", new IngredientInfo(IngredientType.Effect, 1.17, ColorGroup.None, Availability.Released, 30632, false, 0d, 0, 0d, 0d, 1, "Metallic"));
            // 5PA70, 5PB76 and 5PB36 are each mapped to themselves with factor 1.
            AddIngredient("5PA70", new IngredientInfo(IngredientType.MicaEffect, 3.1, ColorGroup.Yellow, Availability.Released, 30650, false, 0d, 0, 0d, 0d, 1, "yellow"));
            AddIngredient("5PB76", new IngredientInfo(IngredientType.MicaEffect, 3.15, ColorGroup.White, Availability.Released, 32763, false, 0d, 0, 0d, 0d, 1, "WC8108-SW"));
            AddIngredient("5PB36", new IngredientInfo(IngredientType.MicaEffect, 1.056, ColorGroup.Red, Availability.Released, 38699, false, 0d, 0, 0d, 0d, 1, "Red Pearl"));
            // Last row. P50AE-ZJS-1908 is reached only from B6A205 with factor 2.5 and has no
            // identity entry of its own in the conversion list.
            AddIngredient("P50AE-ZJS-1908", new IngredientInfo(IngredientType.Effect, 0.97, ColorGroup.None, Availability.Released, 41046, false, 0d, 0, 0d, 0d, 1, "Sparkle Silver E 2107 AR"));
        }

        /// <summary>
        /// Initializes the conversion factors for the FdP groups / sizes.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each AddConversionFactor call in this array initializer runs, in listed order,
            // before Contains is evaluated. So every mapping is attempted even if an earlier call
            // returns false. The bool results form a bool[], which Enumerable.Contains from
            // System.Linq scans for false. For example, if one call returned false and the rest
            // true, Contains(false) would be true and the throw below would run only after all
            // other mappings had been added. Most entries map a key to itself with factor 1.
            // B6A-to-effect pairs use 2.5, B6P and B6A-to-5A pairs use 8.3333333333, and other B6
            // codes, B9200 and C6S028A use 1. Every call passes true as the fourth argument.
            if (new[]
            { 
                AddConversionFactor("20016085", "20016085", 1, true)
                , AddConversionFactor("2A802", "2A802", 1, true)
                , AddConversionFactor("2A903", "2A903", 1, true)
                , AddConversionFactor("2AB21", "2AB21", 1, true)
                , AddConversionFactor("2AC77", "2AC77", 1, true)
                , AddConversionFactor("2G055", "2G055", 1, true)
                , AddConversionFactor("2G061", "2G061", 1, true)
                , AddConversionFactor("2M007", "2M007", 1, true)
                , AddConversionFactor("2M012", "2M012", 1, true)
                , AddConversionFactor("2M098", "2M098", 1, true)
                , AddConversionFactor("2Z054", "2Z054", 1, true)
                , AddConversionFactor("3Z072", "3Z072", 1, true)
                , AddConversionFactor("3Z115", "3Z115", 1, true)
                , AddConversionFactor("3Z123", "3Z123", 1, true)
                , AddConversionFactor("3ZK29", "3ZK29", 1, true)
                , AddConversionFactor("468594", "468594", 1, true)
                , AddConversionFactor("468791", "468791", 1, true)
                , AddConversionFactor("475343", "475343", 1, true)
                , AddConversionFactor("475367", "475367", 1, true)
                , AddConversionFactor("4W589", "4W589", 1, true)
                , AddConversionFactor("4WC01", "4WC01", 1, true)
                , AddConversionFactor("50AE-YJS-2238", "50AE-YJS-2238", 1, true)
                , AddConversionFactor("50AE-ZJS-1881", "50AE-ZJS-1881", 1, true)
                , AddConversionFactor("50AE-ZJS-1918", "50AE-ZJS-1918", 1, true)
                , AddConversionFactor("50AE-ZJS-1919", "50AE-ZJS-1919", 1, true)
                , AddConversionFactor("50AE-ZJS-1920", "50AE-ZJS-1920", 1, true)
                , AddConversionFactor("50AE-ZJS-2015", "50AE-ZJS-2015", 1, true)
                , AddConversionFactor("50AE-ZJS-2016", "50AE-ZJS-2016", 1, true)
                , AddConversionFactor("50AE-ZJS-2017", "50AE-ZJS-2017", 1, true)
                , AddConversionFactor("50AE-ZJS-2024", "50AE-ZJS-2024", 1, true)
                , AddConversionFactor("50AE-ZJS-2025", "50AE-ZJS-2025", 1, true)
                , AddConversionFactor("50AE-ZJS-2189", "50AE-ZJS-2189", 1, true)
                , AddConversionFactor("50AE-ZJS-2238", "50AE-ZJS-2238", 1, true)
                , AddConversionFactor("50AE-ZJS-2249", "50AE-ZJS-2249", 1, true)
                , AddConversionFactor("50AE-ZJS-2250", "50AE-ZJS-2250", 1, true)
                , AddConversionFactor("50AE-ZJS-2259", "50AE-ZJS-2259", 1, true)
                , AddConversionFactor("50AE-ZJS-2260", "50AE-ZJS-2260", 1, true)
                , AddConversionFactor("50AE-ZJS-2343", "50AE-ZJS-2343", 1, true)
                , AddConversionFactor("521114", "521114", 1, true)
                , AddConversionFactor("528194", "528194", 1, true)
                , AddConversionFactor("538311", "538311", 1, true)
                , AddConversionFactor("5A056", "5A056", 1, true)
                , AddConversionFactor("5A162", "5A162", 1, true)
                , AddConversionFactor("5AB92", "5AB92", 1, true)
                , AddConversionFactor("5AD71", "5AD71", 1, true)
                , AddConversionFactor("5AE12", "5AE12", 1, true)
                , AddConversionFactor("5P102", "5P102", 1, true)
                , AddConversionFactor("5P178", "5P178", 1, true)
                , AddConversionFactor("5P442", "5P442", 1, true)
                , AddConversionFactor("5P616", "5P616", 1, true)
                , AddConversionFactor("5P618", "5P618", 1, true)
                , AddConversionFactor("5P619", "5P619", 1, true)
                , AddConversionFactor("5P629", "5P629", 1, true)
                , AddConversionFactor("5P687", "5P687", 1, true)
                , AddConversionFactor("5P705", "5P705", 1, true)
                , AddConversionFactor("5P710", "5P710", 1, true)
                , AddConversionFactor("5P711", "5P711", 1, true)
                , AddConversionFactor("5P713", "5P713", 1, true)
                , AddConversionFactor("5P744", "5P744", 1, true)
                , AddConversionFactor("5P768", "5P768", 1, true)
                , AddConversionFactor("5P779", "5P779", 1, true)
                , AddConversionFactor("5P838", "5P838", 1, true)
                , AddConversionFactor("5P858", "5P858", 1, true)
                , AddConversionFactor("5P874", "5P874", 1, true)
                , AddConversionFactor("5P900", "5P900", 1, true)
                , AddConversionFactor("5P911", "5P911", 1, true)
                , AddConversionFactor("5P914", "5P914", 1, true)
                , AddConversionFactor("5P915", "5P915", 1, true)
                , AddConversionFactor("5P916", "5P916", 1, true)
                , AddConversionFactor("5P973", "5P973", 1, true)
                , AddConversionFactor("5P998", "5P998", 1, true)
                , AddConversionFactor("5PA00", "5PA00", 1, true)
                , AddConversionFactor("5PA35", "5PA35", 1, true)
                , AddConversionFactor("5PA40", "5PA40", 1, true)
                , AddConversionFactor("5PA59", "5PA59", 1, true)
                , AddConversionFactor("5PA63", "5PA63", 1, true)
                , AddConversionFactor("5PA70", "5PA70", 1, true)
                , AddConversionFactor("5PA80", "5PA80", 1, true)
                , AddConversionFactor("5PA86", "5PA86", 1, true)
                , AddConversionFactor("5PA91", "5PA91", 1, true)
                , AddConversionFactor("5PA92", "5PA92", 1, true)
                , AddConversionFactor("5PA96", "5PA96", 1, true)
                , AddConversionFactor("5PB01", "5PB01", 1, true)
                , AddConversionFactor("5PB07", "5PB07", 1, true)
                , AddConversionFactor("5PB18", "5PB18", 1, true)
                , AddConversionFactor("5PB19", "5PB19", 1, true)
                , AddConversionFactor("5PB20", "5PB20", 1, true)
                , AddConversionFactor("5PB21", "5PB21", 1, true)
                , AddConversionFactor("5PB22", "5PB22", 1, true)
                , AddConversionFactor("5PB23", "5PB23", 1, true)
                , AddConversionFactor("5PB24", "5PB24", 1, true)
                , AddConversionFactor("5PB25", "5PB25", 1, true)
                , AddConversionFactor("5PB26", "5PB26", 1, true)
                , AddConversionFactor("5PB27", "5PB27", 1, true)
                , AddConversionFactor("5PB28", "5PB28", 1, true)
                , AddConversionFactor("5PB34", "5PB34", 1, true)
                , AddConversionFactor("5PB35", "5PB35", 1, true)
                , AddConversionFactor("5PB36", "5PB36", 1, true)
                , AddConversionFactor("5PB37", "5PB37", 1, true)
                , AddConversionFactor("5PB38", "5PB38", 1, true)
                , AddConversionFactor("5PB39", "5PB39", 1, true)
                , AddConversionFactor("5PB40", "5PB40", 1, true)
                , AddConversionFactor("5PB44", "5PB44", 1, true)
                , AddConversionFactor("5PB45", "5PB45", 1, true)
                , AddConversionFactor("5PB46", "5PB46", 1, true)
                , AddConversionFactor("5PB47", "5PB47", 1, true)
                , AddConversionFactor("5PB48", "5PB48", 1, true)
                , AddConversionFactor("5PB49", "5PB49", 1, true)
                , AddConversionFactor("5PB50", "5PB50", 1, true)
                , AddConversionFactor("5PB51", "5PB51", 1, true)
                , AddConversionFactor("5PB76", "5PB76", 1, true)
                , AddConversionFactor("5XQ23", "5XQ23", 1, true)
                , AddConversionFactor("7A003", "7A003", 1, true)
                , AddConversionFactor("7E002", "7E002", 1, true)
                , AddConversionFactor("7E003", "7E003", 1, true)
                , AddConversionFactor("7E010", "7E010", 1, true)
                , AddConversionFactor("7E019", "7E019", 1, true)
                , AddConversionFactor("7E022", "7E022", 1, true)
                , AddConversionFactor("7G038", "7G038", 1, true)
                , AddConversionFactor("7K001", "7K001", 1, true)
                , AddConversionFactor("7K002", "7K002", 1, true)
                , AddConversionFactor("7K004", "7K004", 1, true)
                , AddConversionFactor("7K008", "7K008", 1, true)
                , AddConversionFactor("7K009", "7K009", 1, true)
                , AddConversionFactor("7R003", "7R003", 1, true)
                , AddConversionFactor("7R005", "7R005", 1, true)
                , AddConversionFactor("822AE-CJS-12891", "822AE-CJS-12891", 1, true)
                , AddConversionFactor("822AE-CJS-12892", "822AE-CJS-12892", 1, true)
                , AddConversionFactor("822AE-CJS-61056", "822AE-CJS-61056", 1, true)
                , AddConversionFactor("822AE-EJS-60423", "822AE-EJS-60423", 1, true)
                , AddConversionFactor("8E193", "8E193", 1, true)
                , AddConversionFactor("8E232", "8E232", 1, true)
                , AddConversionFactor("8H030", "8H030", 1, true)
                , AddConversionFactor("8H033", "8H033", 1, true)
                , AddConversionFactor("8H112", "8H112", 1, true)
                , AddConversionFactor("8H282", "8H282", 1, true)
                , AddConversionFactor("8HD79", "8HD79", 1, true)
                , AddConversionFactor("8S264", "8S264", 1, true)
                , AddConversionFactor("8T459", "8T459", 1, true)
                , AddConversionFactor("8T620", "8T620", 1, true)
                , AddConversionFactor("906AE-EJS-0277", "906AE-EJS-0277", 1, true)
                , AddConversionFactor("B6A074", "50AE-ZJS-1912", 2.5, true)
                , AddConversionFactor("B6A100", "P50AE-ZJS-1904", 2.5, true)
                , AddConversionFactor("B6A205", "P50AE-ZJS-1908", 2.5, true)
                , AddConversionFactor("B6A281", "P50AE-ZJS-1885", 2.5, true)
                , AddConversionFactor("B6A282", "50AE-ZJS-1913", 2.5, true)
                , AddConversionFactor("B6A285", "50AE-ZJS-1914", 2.5, true)
                , AddConversionFactor("B6A288", "P50AE-ZJS-1883", 2.5, true)
                , AddConversionFactor("B6A384", "50AE-ZJS-1934", 2.5, true)
                , AddConversionFactor("B6A389", "50AE-ZJS-1886", 2.5, true)
                , AddConversionFactor("B6A471", "P50AE-ZJS-1931", 2.5, true)
                , AddConversionFactor("B6A484", "P50AE-ZJS-1882", 2.5, true)
                , AddConversionFactor("B6A565", "50AE-ZJS-1888", 2.5, true)
                , AddConversionFactor("B6A676", "5A676", 8.3333333333, true)
                , AddConversionFactor("B6A677", "5A677", 8.3333333333, true)
                , AddConversionFactor("B6A678", "5A678", 8.3333333333, true)
                , AddConversionFactor("B6A692", "5A692", 8.3333333333, true)
                , AddConversionFactor("B6A704", "5A704", 8.3333333333, true)
                , AddConversionFactor("B6A731", "5A731", 8.3333333333, true)
                , AddConversionFactor("B6A746", "5A746", 8.3333333333, true)
                , AddConversionFactor("B6A798", "5A798", 8.3333333333, true)
                , AddConversionFactor("B6B155", "P20016047(D)", 1, true)
                , AddConversionFactor("B6B160", "P20016048(D)", 1, true)
                , AddConversionFactor("B6B177", "P20016049", 1, true)
                , AddConversionFactor("B6B189", "P20016050(D)", 1, true)
                , AddConversionFactor("B6B283", "P20016051(D)", 1, true)
                , AddConversionFactor("B6D047", "P20005218(D)", 1, true)
                , AddConversionFactor("B6D127", "P20016052(D)", 1, true)
                , AddConversionFactor("B6G043", "P20016053(D)", 1, true)
                , AddConversionFactor("B6G093", "P20006201(D)", 1, true)
                , AddConversionFactor("B6G166", "P20016056(D)", 1, true)
                , AddConversionFactor("B6G169", "P20016057(J)", 1, true)
                , AddConversionFactor("B6G214", "P20016058(D)", 1, true)
                , AddConversionFactor("B6G528", "P20016059(D)", 1, true)
                , AddConversionFactor("B6P009", "5P009", 8.3333333333, true)
                , AddConversionFactor("B6P010", "5P010", 8.3333333333, true)
                , AddConversionFactor("B6P014", "5P014", 8.3333333333, true)
                , AddConversionFactor("B6P022", "5P022", 8.3333333333, true)
                , AddConversionFactor("B6P023", "5P023", 8.3333333333, true)
                , AddConversionFactor("B6P024", "5P024", 8.3333333333, true)
                , AddConversionFactor("B6P027", "5P027", 8.3333333333, true)
                , AddConversionFactor("B6P031", "5P031", 8.3333333333, true)
                , AddConversionFactor("B6P037", "5P037", 8.3333333333, true)
                , AddConversionFactor("B6P038", "5P038", 8.3333333333, true)
                , AddConversionFactor("B6P047", "5P047", 8.3333333333, true)
                , AddConversionFactor("B6P048", "5P048", 8.3333333333, true)
                , AddConversionFactor("B6P049", "5P049", 8.3333333333, true)
                , AddConversionFactor("B6P056", "5P056", 8.3333333333, true)
                , AddConversionFactor("B6P058", "5P058", 8.3333333333, true)
                , AddConversionFactor("B6P059", "5P059", 8.3333333333, true)
                , AddConversionFactor("B6P084", "5P084", 8.3333333333, true)
                , AddConversionFactor("B6P085", "5P085", 8.3333333333, true)
                , AddConversionFactor("B6P086", "5P086", 8.3333333333, true)
                , AddConversionFactor("B6P101", "5P101", 8.3333333333, true)
                , AddConversionFactor("B6P103", "5P103", 8.3333333333, true)
                , AddConversionFactor("B6P190", "5P190", 8.3333333333, true)
                , AddConversionFactor("B6P191", "5P191", 8.3333333333, true)
                , AddConversionFactor("B6P216", "5P216", 8.3333333333, true)
                , AddConversionFactor("B6P295", "5P295", 8.3333333333, true)
                , AddConversionFactor("B6P332", "5P332", 8.3333333333, true)
                , AddConversionFactor("B6P347", "5P347", 8.3333333333, true)
                , AddConversionFactor("B6R040", "P20016060(D)", 1, true)
                , AddConversionFactor("B6R115", "P20016061(D)", 1, true)
                , AddConversionFactor("B6R132", "P20016062(D)", 1, true)
                , AddConversionFactor("B6R284", "P20017110(D)", 1, true)
                , AddConversionFactor("B6R297", "P20016063(D)", 1, true)
                , AddConversionFactor("B6R367", "P20016064(D)", 1, true)
                , AddConversionFactor("B6R456", "P20016065(D)", 1, true)
                , AddConversionFactor("B6R570", "P20016066", 1, true)
                , AddConversionFactor("B6R613", "P20016067(D)", 1, true)
                , AddConversionFactor("B6R854", "P20016068(D)", 1, true)
                , AddConversionFactor("B6S047", "P20016069(J)", 1, true)
                , AddConversionFactor("B6T070", "P20016070(J)", 1, true)
                , AddConversionFactor("B6T126", "P20016071(J)", 1, true)
                , AddConversionFactor("B6T193", "P20016072", 1, true)
                , AddConversionFactor("B6V058", "P20016073(D)", 1, true)
                , AddConversionFactor("B6Z054", "P20016075(J)", 1, true)
                , AddConversionFactor("B6Z110", "P20016076(J)", 1, true)
                , AddConversionFactor("B9200", "P20016077(J)", 1, true)
                , AddConversionFactor("C6S028A", "P50AE-CJS-2339", 1, true)
                , AddConversionFactor("C9260", "C9260", 1, true)
                , AddConversionFactor("P20003594(D)", "P20003594(D)", 1, true)
                , AddConversionFactor("P20003896(D)", "P20003896(D)", 1, true)
                , AddConversionFactor("P20009320(J)", "P20009320(J)", 1, true)
                , AddConversionFactor("P20009355(D)", "P20009355(D)", 1, true)
                , AddConversionFactor("P20016055(J)", "P20016055(J)", 1, true)
                , AddConversionFactor("P20016074(J)", "P20016074(J)", 1, true)
                , AddConversionFactor("P20016084", "P20016084", 1, true)
                , AddConversionFactor("P20016085", "P20016085", 1, true)
                , AddConversionFactor("P20016086(D)", "P20016086(D)", 1, true)
                , AddConversionFactor("P20016087(D)", "P20016087(D)", 1, true)
                , AddConversionFactor("P20021968", "P20021968", 1, true)
                , AddConversionFactor("P20024782(D)", "P20024782(D)", 1, true)
                , AddConversionFactor("P20024783(D)", "P20024783(D)", 1, true)
                , AddConversionFactor("P20024784(D)", "P20024784(D)", 1, true)
                , AddConversionFactor("P20024827(D)", "P20024827(D)", 1, true)
                , AddConversionFactor("P20024828(D)", "P20024828(D)", 1, true)
                , AddConversionFactor("P20024829(D)", "P20024829(D)", 1, true)
                , AddConversionFactor("P20024832(D)", "P20024832(D)", 1, true)
                , AddConversionFactor("P20024833(D)", "P20024833(D)", 1, true)
                , AddConversionFactor("P20024834(D)", "P20024834(D)", 1, true)
                , AddConversionFactor("P20024835(D)", "P20024835(D)", 1, true)
                , AddConversionFactor("P20024837(D)", "P20024837(D)", 1, true)
                , AddConversionFactor("P20024838(D)", "P20024838(D)", 1, true)
                , AddConversionFactor("P20025990(D)", "P20025990(D)", 1, true)
                , AddConversionFactor("P20026045(D)", "P20026045(D)", 1, true)
                , AddConversionFactor("P20026063(D)", "P20026063(D)", 1, true)
                , AddConversionFactor("P50AE-ADG-2234", "P50AE-ADG-2234", 1, true)
                , AddConversionFactor("P50AE-AJS-1979", "P50AE-AJS-1979", 1, true)
                , AddConversionFactor("P50AE-AJS-2302", "P50AE-AJS-2302", 1, true)
                , AddConversionFactor("P50AE-BDG-10151", "P50AE-BDG-10151", 1, true)
                , AddConversionFactor("P50AE-BDG-1872", "P50AE-BDG-1872", 1, true)
                , AddConversionFactor("P50AE-BDG-1995", "P50AE-BDG-1995", 1, true)
                , AddConversionFactor("P50AE-CDG-1849", "P50AE-CDG-1849", 1, true)
                , AddConversionFactor("P50AE-CDG-1856", "P50AE-CDG-1856", 1, true)
                , AddConversionFactor("P50AE-CDG-1857", "P50AE-CDG-1857", 1, true)
                , AddConversionFactor("P50AE-CDG-2207", "P50AE-CDG-2207", 1, true)
                , AddConversionFactor("P50AE-CJS-1847", "P50AE-CJS-1847", 1, true)
                , AddConversionFactor("P50AE-CJS-1871", "P50AE-CJS-1871", 1, true)
                , AddConversionFactor("P50AE-CJS-1906", "P50AE-CJS-1906", 1, true)
                , AddConversionFactor("P50AE-CJS-1932", "P50AE-CJS-1932", 1, true)
                , AddConversionFactor("P50AE-CJS-1935", "P50AE-CJS-1935", 1, true)
                , AddConversionFactor("P50AE-CJS-1991", "P50AE-CJS-1991", 1, true)
                , AddConversionFactor("P50AE-CJS-2277", "P50AE-CJS-2277", 1, true)
                , AddConversionFactor("P50AE-CJS-2278", "P50AE-CJS-2278", 1, true)
                , AddConversionFactor("P50AE-RDG-1921", "P50AE-RDG-1921", 1, true)
                , AddConversionFactor("P50AE-RDG-1922", "P50AE-RDG-1922", 1, true)
                , AddConversionFactor("P50AE-RDG-2303", "P50AE-RDG-2303", 1, true)
                , AddConversionFactor("P50AE-RJS-1910", "P50AE-RJS-1910", 1, true)
                , AddConversionFactor("P50AE-RJS-1928", "P50AE-RJS-1928", 1, true)
                , AddConversionFactor("P50AE-XDG-1859", "P50AE-XDG-1859", 1, true)
                , AddConversionFactor("P50AE-YJS-1909", "P50AE-YJS-1909", 1, true)
                , AddConversionFactor("P50AE-YJS-1911", "P50AE-YJS-1911", 1, true)
                , AddConversionFactor("P50AE-ZJS-1884", "P50AE-ZJS-1884", 1, true)
                , AddConversionFactor("P50AE-ZJS-1887", "P50AE-ZJS-1887", 1, true)
                , AddConversionFactor("P50AE-ZJS-1907", "P50AE-ZJS-1907", 1, true)
                , AddConversionFactor("P50AE-ZJS-1930", "P50AE-ZJS-1930", 1, true)
                , AddConversionFactor("P50AE-ZJS-2379", "P50AE-ZJS-2379", 1, true)
                , AddConversionFactor("P50-CJS-363", "P50-CJS-363", 1, true)
                , AddConversionFactor("P50-XS-271", "P50-XS-271", 1, true)
                , AddConversionFactor("P822AE-CJS-61131", "P822AE-CJS-61131", 1, true)
                , AddConversionFactor("P822AE-WDG-12356", "P822AE-WDG-12356", 1, true)
                , AddConversionFactor("P822AE-WDG-60865", "P822AE-WDG-60865", 1, true)
                }.Contains(false))
            {
                // Thrown as plain System.Exception, so a caller must catch Exception itself to
                // handle it. The registrations that already succeeded in the array above are not
                // rolled back by this method.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
		#endregion

		#region Sub-classes

		/// <summary>
		/// A nested static class of string constants repeating ingredient and conversion keys, so
		/// code in this assembly can write Toners._5P024 instead of the literal. Despite the class
		/// name, it also holds Base, Effect, MicaEffect and Paper keys such as 475343,
		/// 50AE-ZJS-1912, 5P024 and P50AE-CJS-2339. None of the B6-prefixed codes, B9200 or C6S028A
		/// from the conversion list appears here. The fields are const, so their values are copied
		/// into every use site at compile time, and changing one requires rebuilding the code that
		/// uses it.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// C# identifiers cannot start with a digit, so each name is the key with a leading
			/// underscore. 20016085 and P20016085 further down become _20016085 and _P20016085, two
			/// constants for two separate keys.
			/// </summary>
			internal const string _20016085 = "20016085";
			internal const string _2A802 = "2A802";
			internal const string _2A903 = "2A903";
			internal const string _2AB21 = "2AB21";
			internal const string _2AC77 = "2AC77";
			internal const string _2G055 = "2G055";
			internal const string _2G061 = "2G061";
			internal const string _2M007 = "2M007";
			internal const string _2M012 = "2M012";
			internal const string _2M098 = "2M098";
			internal const string _2Z054 = "2Z054";
			internal const string _3Z072 = "3Z072";
			internal const string _3Z115 = "3Z115";
			internal const string _3Z123 = "3Z123";
			internal const string _3ZK29 = "3ZK29";
			internal const string _468594 = "468594";
			internal const string _468791 = "468791";
			internal const string _475343 = "475343";
			internal const string _475367 = "475367";
			internal const string _4W589 = "4W589";
			internal const string _4WC01 = "4WC01";
			/// <summary>
			/// Hyphens are not allowed in identifiers, so they turn into underscores. 50AE-YJS-2238
			/// becomes _50AE_YJS_2238, which stays distinct from _50AE_ZJS_2238 below.
			/// </summary>
			internal const string _50AE_YJS_2238 = "50AE-YJS-2238";
			internal const string _50AE_ZJS_1881 = "50AE-ZJS-1881";
			internal const string _50AE_ZJS_1886 = "50AE-ZJS-1886";
			internal const string _50AE_ZJS_1888 = "50AE-ZJS-1888";
			/// <summary>
			/// This value is the target of the B6A074 conversion, while the B6A074 string itself
			/// has no constant here. Code that needs the mapped code has to use the literal.
			/// </summary>
			internal const string _50AE_ZJS_1912 = "50AE-ZJS-1912";
			internal const string _50AE_ZJS_1913 = "50AE-ZJS-1913";
			internal const string _50AE_ZJS_1914 = "50AE-ZJS-1914";
			internal const string _50AE_ZJS_1918 = "50AE-ZJS-1918";
			internal const string _50AE_ZJS_1919 = "50AE-ZJS-1919";
			internal const string _50AE_ZJS_1920 = "50AE-ZJS-1920";
			internal const string _50AE_ZJS_1934 = "50AE-ZJS-1934";
			internal const string _50AE_ZJS_2015 = "50AE-ZJS-2015";
			internal const string _50AE_ZJS_2016 = "50AE-ZJS-2016";
			internal const string _50AE_ZJS_2017 = "50AE-ZJS-2017";
			internal const string _50AE_ZJS_2024 = "50AE-ZJS-2024";
			internal const string _50AE_ZJS_2025 = "50AE-ZJS-2025";
			internal const string _50AE_ZJS_2189 = "50AE-ZJS-2189";
			internal const string _50AE_ZJS_2238 = "50AE-ZJS-2238";
			internal const string _50AE_ZJS_2249 = "50AE-ZJS-2249";
			internal const string _50AE_ZJS_2250 = "50AE-ZJS-2250";
			internal const string _50AE_ZJS_2259 = "50AE-ZJS-2259";
			internal const string _50AE_ZJS_2260 = "50AE-ZJS-2260";
			internal const string _50AE_ZJS_2343 = "50AE-ZJS-2343";
			/// <summary>
			/// These digit-only keys are stored as strings like the rest. Comparing them
			/// numerically would not match how they are spelled in InitializeIngredients.
			/// </summary>
			internal const string _521114 = "521114";
			internal const string _528194 = "528194";
			internal const string _538311 = "538311";
			internal const string _5A056 = "5A056";
			internal const string _5A162 = "5A162";
			/// <summary>
			/// The 5A constants from _5A676 to _5A798 hold the targets of B6A676 to B6A798, which
			/// use factor 8.3333333333.
			/// </summary>
			internal const string _5A676 = "5A676";
			internal const string _5A677 = "5A677";
			internal const string _5A678 = "5A678";
			internal const string _5A692 = "5A692";
			internal const string _5A704 = "5A704";
			internal const string _5A731 = "5A731";
			internal const string _5A746 = "5A746";
			internal const string _5A798 = "5A798";
			internal const string _5AB92 = "5AB92";
			internal const string _5AD71 = "5AD71";
			internal const string _5AE12 = "5AE12";
			/// <summary>
			/// The 5P constants mix keys reached from B6P codes with factor 8.3333333333, such as
			/// 5P009, and keys mapped only to themselves, such as 5P178. The constant name does not
			/// show which kind a key is.
			/// </summary>
			internal const string _5P009 = "5P009";
			internal const string _5P010 = "5P010";
			internal const string _5P014 = "5P014";
			internal const string _5P022 = "5P022";
			internal const string _5P023 = "5P023";
			internal const string _5P024 = "5P024";
			internal const string _5P027 = "5P027";
			internal const string _5P031 = "5P031";
			internal const string _5P037 = "5P037";
			internal const string _5P038 = "5P038";
			internal const string _5P047 = "5P047";
			internal const string _5P048 = "5P048";
			internal const string _5P049 = "5P049";
			internal const string _5P056 = "5P056";
			internal const string _5P058 = "5P058";
			internal const string _5P059 = "5P059";
			internal const string _5P084 = "5P084";
			internal const string _5P085 = "5P085";
			internal const string _5P086 = "5P086";
			internal const string _5P101 = "5P101";
			/// <summary>
			/// 5P102 is the one key in the 5P0xx–5P3xx run of this class that is mapped to itself
			/// rather than reached from a B6P code.
			/// </summary>
			internal const string _5P102 = "5P102";
			internal const string _5P103 = "5P103";
			internal const string _5P178 = "5P178";
			internal const string _5P190 = "5P190";
			internal const string _5P191 = "5P191";
			internal const string _5P216 = "5P216";
			internal const string _5P295 = "5P295";
			internal const string _5P332 = "5P332";
			internal const string _5P347 = "5P347";
			internal const string _5P442 = "5P442";
			/// <summary>
			/// 5P616 through 5P998 are all mapped to themselves with factor 1 in the conversion
			/// list.
			/// </summary>
			internal const string _5P616 = "5P616";
			internal const string _5P618 = "5P618";
			internal const string _5P619 = "5P619";
			internal const string _5P629 = "5P629";
			internal const string _5P687 = "5P687";
			internal const string _5P705 = "5P705";
			internal const string _5P710 = "5P710";
			internal const string _5P711 = "5P711";
			internal const string _5P713 = "5P713";
			internal const string _5P744 = "5P744";
			internal const string _5P768 = "5P768";
			internal const string _5P779 = "5P779";
			internal const string _5P838 = "5P838";
			internal const string _5P858 = "5P858";
			internal const string _5P874 = "5P874";
			internal const string _5P900 = "5P900";
			internal const string _5P911 = "5P911";
			internal const string _5P914 = "5P914";
			internal const string _5P915 = "5P915";
			internal const string _5P916 = "5P916";
			internal const string _5P973 = "5P973";
			internal const string _5P998 = "5P998";
			/// <summary>
			/// 5PA and 5PB keys sit together here in string order of their names. Each one has an
			/// identity conversion with factor 1.
			/// </summary>
			internal const string _5PA00 = "5PA00";
			internal const string _5PA35 = "5PA35";
			internal const string _5PA40 = "5PA40";
			internal const string _5PA59 = "5PA59";
			internal const string _5PA63 = "5PA63";
			internal const string _5PA70 = "5PA70";
			internal const string _5PA80 = "5PA80";
			internal const string _5PA86 = "5PA86";
			internal const string _5PA91 = "5PA91";
			internal const string _5PA92 = "5PA92";
			internal const string _5PA96 = "5PA96";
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
			internal const string _5PB34 = "5PB34";
			internal const string _5PB35 = "5PB35";
			internal const string _5PB36 = "5PB36";
			internal const string _5PB37 = "5PB37";
			internal const string _5PB38 = "5PB38";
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
			internal const string _5PB76 = "5PB76";
			/// <summary>
			/// 5XQ23 holds the one Toner key with a 5X prefix in this class.
			/// </summary>
			internal const string _5XQ23 = "5XQ23";
			internal const string _7A003 = "7A003";
			internal const string _7E002 = "7E002";
			internal const string _7E003 = "7E003";
			internal const string _7E010 = "7E010";
			internal const string _7E019 = "7E019";
			internal const string _7E022 = "7E022";
			internal const string _7G038 = "7G038";
			internal const string _7K001 = "7K001";
			internal const string _7K002 = "7K002";
			internal const string _7K004 = "7K004";
			internal const string _7K008 = "7K008";
			internal const string _7K009 = "7K009";
			internal const string _7R003 = "7R003";
			internal const string _7R005 = "7R005";
			/// <summary>
			/// 822AE- keys start with a digit, so they too gain a leading underscore and have their
			/// hyphens turned into underscores.
			/// </summary>
			internal const string _822AE_CJS_12891 = "822AE-CJS-12891";
			internal const string _822AE_CJS_12892 = "822AE-CJS-12892";
			internal const string _822AE_CJS_61056 = "822AE-CJS-61056";
			internal const string _822AE_EJS_60423 = "822AE-EJS-60423";
			internal const string _8E193 = "8E193";
			internal const string _8E232 = "8E232";
			internal const string _8H030 = "8H030";
			internal const string _8H033 = "8H033";
			internal const string _8H112 = "8H112";
			internal const string _8H282 = "8H282";
			internal const string _8HD79 = "8HD79";
			internal const string _8S264 = "8S264";
			internal const string _8T459 = "8T459";
			internal const string _8T620 = "8T620";
			/// <summary>
			/// 906AE-EJS-0277 is mapped to itself with factor 1. Its description in
			/// InitializeIngredients is another code, but only this key string is stored here.
			/// </summary>
			internal const string _906AE_EJS_0277 = "906AE-EJS-0277";
			/// <summary>
			/// C9260 is the first key registered in InitializeIngredients and is mapped to itself
			/// with factor 1.
			/// </summary>
			internal const string _C9260 = "C9260";
			/// <summary>
			/// Parentheses are not allowed in identifiers either, so "(D)" and "(J)" turn into _D_
			/// and _J_. P20003594(D) becomes _P20003594_D_, and a key without a suffix such as
			/// P20016049 keeps no trailing underscore.
			/// </summary>
			internal const string _P20003594_D_ = "P20003594(D)";
			internal const string _P20003896_D_ = "P20003896(D)";
			/// <summary>
			/// _P20005218_D_ through _P20016077_J_ hold toner keys, most of which are targets of B6
			/// codes or B9200 with factor 1, for example B6D047 to P20005218(D).
			/// </summary>
			internal const string _P20005218_D_ = "P20005218(D)";
			internal const string _P20006201_D_ = "P20006201(D)";
			internal const string _P20009320_J_ = "P20009320(J)";
			internal const string _P20009355_D_ = "P20009355(D)";
			internal const string _P20016047_D_ = "P20016047(D)";
			internal const string _P20016048_D_ = "P20016048(D)";
			/// <summary>
			/// P20016049 has no parenthesized suffix, so its constant ends without an underscore.
			/// B6B177 maps to it with factor 1.
			/// </summary>
			internal const string _P20016049 = "P20016049";
			internal const string _P20016050_D_ = "P20016050(D)";
			internal const string _P20016051_D_ = "P20016051(D)";
			internal const string _P20016052_D_ = "P20016052(D)";
			internal const string _P20016053_D_ = "P20016053(D)";
			/// <summary>
			/// P20016055(J) and P20016074(J) are the toner keys in this run that are mapped to
			/// themselves rather than reached from a B6 code.
			/// </summary>
			internal const string _P20016055_J_ = "P20016055(J)";
			internal const string _P20016056_D_ = "P20016056(D)";
			internal const string _P20016057_J_ = "P20016057(J)";
			internal const string _P20016058_D_ = "P20016058(D)";
			internal const string _P20016059_D_ = "P20016059(D)";
			internal const string _P20016060_D_ = "P20016060(D)";
			internal const string _P20016061_D_ = "P20016061(D)";
			internal const string _P20016062_D_ = "P20016062(D)";
			internal const string _P20016063_D_ = "P20016063(D)";
			internal const string _P20016064_D_ = "P20016064(D)";
			internal const string _P20016065_D_ = "P20016065(D)";
			internal const string _P20016066 = "P20016066";
			internal const string _P20016067_D_ = "P20016067(D)";
			internal const string _P20016068_D_ = "P20016068(D)";
			internal const string _P20016069_J_ = "P20016069(J)";
			internal const string _P20016070_J_ = "P20016070(J)";
			internal const string _P20016071_J_ = "P20016071(J)";
			internal const string _P20016072 = "P20016072";
			internal const string _P20016073_D_ = "P20016073(D)";
			internal const string _P20016074_J_ = "P20016074(J)";
			internal const string _P20016075_J_ = "P20016075(J)";
			internal const string _P20016076_J_ = "P20016076(J)";
			internal const string _P20016077_J_ = "P20016077(J)";
			internal const string _P20016084 = "P20016084";
			/// <summary>
			/// Holds the TonerAuxiliary key P20016085, a different entry from _20016085 above
			/// despite the shared digits and description.
			/// </summary>
			internal const string _P20016085 = "P20016085";
			internal const string _P20016086_D_ = "P20016086(D)";
			internal const string _P20016087_D_ = "P20016087(D)";
			internal const string _P20017110_D_ = "P20017110(D)";
			internal const string _P20021968 = "P20021968";
			/// <summary>
			/// The P20024…–P20026… constants hold keys that are each mapped to themselves with
			/// factor 1. No B6 code points at them.
			/// </summary>
			internal const string _P20024782_D_ = "P20024782(D)";
			internal const string _P20024783_D_ = "P20024783(D)";
			internal const string _P20024784_D_ = "P20024784(D)";
			internal const string _P20024827_D_ = "P20024827(D)";
			internal const string _P20024828_D_ = "P20024828(D)";
			internal const string _P20024829_D_ = "P20024829(D)";
			internal const string _P20024832_D_ = "P20024832(D)";
			internal const string _P20024833_D_ = "P20024833(D)";
			internal const string _P20024834_D_ = "P20024834(D)";
			internal const string _P20024835_D_ = "P20024835(D)";
			internal const string _P20024837_D_ = "P20024837(D)";
			internal const string _P20024838_D_ = "P20024838(D)";
			internal const string _P20025990_D_ = "P20025990(D)";
			internal const string _P20026045_D_ = "P20026045(D)";
			internal const string _P20026063_D_ = "P20026063(D)";
			/// <summary>
			/// The P50AE constants hold keys of several types. Some, like P50AE-ZJS-1882, are
			/// reached from B6A codes with factor 2.5, and others, like P50AE-ADG-2234, are mapped
			/// only to themselves.
			/// </summary>
			internal const string _P50AE_ADG_2234 = "P50AE-ADG-2234";
			internal const string _P50AE_AJS_1979 = "P50AE-AJS-1979";
			internal const string _P50AE_AJS_2302 = "P50AE-AJS-2302";
			internal const string _P50AE_BDG_10151 = "P50AE-BDG-10151";
			internal const string _P50AE_BDG_1872 = "P50AE-BDG-1872";
			internal const string _P50AE_BDG_1995 = "P50AE-BDG-1995";
			internal const string _P50AE_CDG_1849 = "P50AE-CDG-1849";
			internal const string _P50AE_CDG_1856 = "P50AE-CDG-1856";
			internal const string _P50AE_CDG_1857 = "P50AE-CDG-1857";
			internal const string _P50AE_CDG_2207 = "P50AE-CDG-2207";
			internal const string _P50AE_CJS_1847 = "P50AE-CJS-1847";
			internal const string _P50AE_CJS_1871 = "P50AE-CJS-1871";
			internal const string _P50AE_CJS_1906 = "P50AE-CJS-1906";
			internal const string _P50AE_CJS_1932 = "P50AE-CJS-1932";
			internal const string _P50AE_CJS_1935 = "P50AE-CJS-1935";
			internal const string _P50AE_CJS_1991 = "P50AE-CJS-1991";
			internal const string _P50AE_CJS_2277 = "P50AE-CJS-2277";
			internal const string _P50AE_CJS_2278 = "P50AE-CJS-2278";
			/// <summary>
			/// Holds the Paper key that only C6S028A reaches in the conversion list, with factor 1.
			/// </summary>
			internal const string _P50AE_CJS_2339 = "P50AE-CJS-2339";
			internal const string _P50AE_RDG_1921 = "P50AE-RDG-1921";
			internal const string _P50AE_RDG_1922 = "P50AE-RDG-1922";
			internal const string _P50AE_RDG_2303 = "P50AE-RDG-2303";
			internal const string _P50AE_RJS_1910 = "P50AE-RJS-1910";
			internal const string _P50AE_RJS_1928 = "P50AE-RJS-1928";
			internal const string _P50AE_XDG_1859 = "P50AE-XDG-1859";
			internal const string _P50AE_YJS_1909 = "P50AE-YJS-1909";
			internal const string _P50AE_YJS_1911 = "P50AE-YJS-1911";
			/// <summary>
			/// _P50AE_ZJS_1882, 1883, 1885, 1904, 1908 and 1931 are targets of B6A484, B6A288,
			/// B6A281, B6A100, B6A205 and B6A471 with factor 2.5. The other P50AE-ZJS constants
			/// here are mapped to themselves.
			/// </summary>
			internal const string _P50AE_ZJS_1882 = "P50AE-ZJS-1882";
			internal const string _P50AE_ZJS_1883 = "P50AE-ZJS-1883";
			internal const string _P50AE_ZJS_1884 = "P50AE-ZJS-1884";
			internal const string _P50AE_ZJS_1885 = "P50AE-ZJS-1885";
			internal const string _P50AE_ZJS_1887 = "P50AE-ZJS-1887";
			internal const string _P50AE_ZJS_1904 = "P50AE-ZJS-1904";
			internal const string _P50AE_ZJS_1907 = "P50AE-ZJS-1907";
			internal const string _P50AE_ZJS_1908 = "P50AE-ZJS-1908";
			internal const string _P50AE_ZJS_1930 = "P50AE-ZJS-1930";
			internal const string _P50AE_ZJS_1931 = "P50AE-ZJS-1931";
			internal const string _P50AE_ZJS_2379 = "P50AE-ZJS-2379";
			/// <summary>
			/// P50-CJS-363 and P50-XS-271 begin with P50- rather than P50AE-, so their constant
			/// names begin _P50_ and sit after the _P50AE_ group.
			/// </summary>
			internal const string _P50_CJS_363 = "P50-CJS-363";
			internal const string _P50_XS_271 = "P50-XS-271";
			/// <summary>
			/// The last three constants hold P822AE keys, each mapped to itself with factor 1 in
			/// the conversion list.
			/// </summary>
			internal const string _P822AE_CJS_61131 = "P822AE-CJS-61131";
			internal const string _P822AE_WDG_12356 = "P822AE-WDG-12356";
			internal const string _P822AE_WDG_60865 = "P822AE-WDG-60865";
		}

        #endregion

        #endregion
    }
}
