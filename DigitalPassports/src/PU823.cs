/*
 * Defines the PU823 product on top of ZENBEZAProduct. The constructor passes 488 and the product
 * name to the base class and registers PU823FormulationSettings as the IFormulationSettings
 * service. InitializeIngredients registers 42 ingredients under string ids, and
 * InitializeConversionFactors maps 42 incoming codes onto those ids, each with factor 1.0 and
 * true. The nested Toners constants are the only link between the two overrides: a conversion
 * target is a plain string that has to equal an id given to AddIngredient, and each of the 42
 * ingredients is the target of exactly one conversion entry.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	/// <summary>
	/// Product definition for PU823.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class PU823 : ZENBEZAProduct
	{
		// create the PU823 engine
		internal PU823()
			: base( 488, "PU823", "PU823" )
		{
			// override the IFormulationSettings with the PU823 specific settings
			RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, PU823FormulationSettings>();
		}

		/// <inheritdoc />
		public override bool IsPrimaryDerived { get { return false; } }

		/// <inheritdoc />
		public override DateTime IntroductionDate { get { return new DateTime( 2019, 3, 20 ); } }

		/// <inheritdoc />
		protected override void InitializeIngredients()
		{
			//--Binder Components-------------------------------------------------------------
			AddIngredient( "P-74229", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Resin, 1.000, SELROTEC.DDC.Fractal.ColorGroup.WWT, SELROTEC.DDC.Fractal.Availability.Available, 18137, false, 0.000, 0u, 0.000, 0.000, 4.06, "Intermediate for PU823" ) );

			//--TPE Toners-------------------------------------------------------------
			AddIngredient( "5B409 P-72781", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.575, SELROTEC.DDC.Fractal.ColorGroup.Inorganic, SELROTEC.DDC.Fractal.Availability.Available, 18138, false, 0.000, 1u, 0.000, 0.000, 11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)" ) );
			// This ingredient is registered as "5B017 P-73267", but the incoming code for it is
			// "TPE-5B017". The link between the two exists only in InitializeConversionFactors.
			AddIngredient( "5B017 P-73267", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.057, SELROTEC.DDC.Fractal.ColorGroup.Inorganic, SELROTEC.DDC.Fractal.Availability.Available, 18139, false, 0.000, 1u, 0.000, 0.000, 7.05, "NON CORE: P-73267 Alpha Blue 3105 (organic)" ) );
			// Unlike most pigments, this one is registered under its TPE- code, and
			// Toners._TPE_5R276 uses that same string.
			AddIngredient( "TPE-5R276", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.105, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 18140, false, 0.000, 1u, 0.000, 0.000, 4.98, "NON CORE: P-72796 Paliogen Red L4120 (organic)" ) );
			// This is the usual pigment layout: the id is the toner code, a space and the
			// P-number, and the incoming code is "TPE-" plus the toner code. Here "TPE-5G005"
			// resolves through Toners._5G005P_72776 to "5G005 P-72776". The value after
			// Availability continues the running sequence, and 18141 is one above the entry before
			// it.
			AddIngredient( "5G005 P-72776", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.813, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Available, 18141, false, 0.000, 1u, 0.000, 0.000, 11.44, "P-72776 Brufasol Yellow E 28100 (inorganic)" ) );
			// It uses the same layout and is reached by "TPE-5R129". Changing the P-number part of
			// this id needs the same change in Toners._5R129P_72779, or that code will point at an
			// id that is not registered.
			AddIngredient( "5R129 P-72779", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.873, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 18142, false, 0.000, 1u, 0.000, 0.000, 4.12, "P-72779 Bayferrox 180 M (inorganic)" ) );
			// This is one of six ColorGroup.Yellow pigments, and it is reached through
			// "TPE-5G402".
			AddIngredient( "5G402 P-72756", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.958, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Available, 18143, false, 0.000, 1u, 0.000, 0.000, 4.23, "P-72756 Heucodur 7 G (inorganic)" ) );
			AddIngredient( "5R042 P-73178", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.132, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 18144, false, 0.000, 1u, 0.000, 0.000, 12.33, "P-73178 Violet 19 HP RED 193D (organic)" ) );
			// This is the second of six pigments registered under a TPE- prefixed id, along with
			// TPE-5R276, TPE-5V193, TPE-5Z110, TPE-5Z070 and TPE-5D058. For these six the incoming
			// code and the registered id are the same string, and each has a matching Toners._TPE_
			// constant.
			AddIngredient( "TPE-5V282", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.057, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Available, 18145, false, 0.000, 1u, 0.000, 0.000, 5.95, "NON CORE: P-73183 Subhasri Green 2501-I (organic)" ) );
			// Its incoming code is "TPE-5B157". The conversion entry refers only to the id string,
			// not to the description text passed as the last argument.
			AddIngredient( "5B157 P-72758", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.098, SELROTEC.DDC.Fractal.ColorGroup.Inorganic, SELROTEC.DDC.Fractal.Availability.Available, 18146, false, 0.000, 1u, 0.000, 0.000, 5.77, "P-72758 Heliogen L 7101 F (organic)" ) );
			AddIngredient( "5R369 P-73223", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.089, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 18147, false, 0.000, 1u, 0.000, 0.000, 15.21, "P-73223 Quindo Magenta 202 (organic)" ) );
			AddIngredient( "TPE-5V193", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 2.031, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Available, 18148, false, 0.000, 1u, 0.000, 0.000, 20.89, "NON CORE: P-72810 Green 223 (inorganic)" ) );
			// As with the other TPE- prefixed ids, renaming it needs the same change in
			// Toners._TPE_5Z110, and with it in what the "TPE-5Z110" entry resolves to.
			AddIngredient( "TPE-5Z110", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.100, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Available, 18149, false, 0.000, 1u, 0.000, 0.000, 6.32, "NON CORE: P-72763 Black FW200 (organic)" ) );
			AddIngredient( "5V015 P-72761", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 2.040, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Available, 18150, false, 0.000, 1u, 0.000, 0.000, 7.57, "P-72761 Colortherm Green GN-M (inorganic)" ) );
			// This is one of two ingredients in ColorGroup.White. The other is the base white
			// HF-016-1008B at the end of the list. This one is reached through "TPE-5T271".
			AddIngredient( "5T271 P-72775", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.797, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Available, 18151, false, 0.000, 1u, 0.000, 0.000, 2.57, "P-72775 TIONO 696 White (inorganic)" ) );
			AddIngredient( "5G862 P-72754", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.935, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Available, 18152, false, 0.000, 1u, 0.000, 0.000, 6.24, "P-72754 Heucodur 6 R (inorganic)" ) );
			// The toner code has a letter pair after the leading digit ("5RB03"). The incoming
			// code keeps it unchanged as "TPE-5RB03", because the prefix is added to the whole
			// code.
			AddIngredient( "5RB03 P-73419", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.174, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 18153, false, 0.000, 1u, 0.000, 0.000, 7.39, "P-73419 Cinilex DPP Red SR1C (organic)" ) );
			// It is reached through "TPE-5Z039". Of the five ingredients in ColorGroup.Black, this
			// one and 5Z373 P-72762 are the two in this section registered in code-plus-P-number
			// form.
			AddIngredient( "5Z039 P-72850", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.130, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Available, 18154, false, 0.000, 1u, 0.000, 0.000, 5.13, "P-72850 Special Black 4 (organic)" ) );
			AddIngredient( "5D170 P-72780", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.072, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Available, 18155, false, 0.000, 1u, 0.000, 0.000, 9.95, "P-72780 Hostaperm Violet RL Spec (organic)" ) );
			// This entry has the sequence value 18156. The TPE-5Z070 entry that follows takes
			// 18157, so the run stays unbroken across the differently named ids.
			AddIngredient( "5G166 P-73176", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.147, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Available, 18156, false, 0.000, 1u, 0.000, 0.000, 11.40, "P-73176 Paliotol Yellow L2140 (organic)" ) );
			// Its conversion entry maps "TPE-5Z070" to this id unchanged, so renaming it means
			// updating Toners as well.
			AddIngredient( "TPE-5Z070", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.890, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Available, 18157, false, 0.000, 1u, 0.000, 0.000, 15.22, "Black (anorganic)" ) );
			// This is one of two ColorGroup.Violet pigments; the other is 5D170 P-72780. Because
			// its id carries the TPE- prefix, the "TPE-5D058" conversion entry maps the code onto
			// itself.
			AddIngredient( "TPE-5D058", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.507, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Available, 18158, false, 0.000, 1u, 0.000, 0.000, 32.35, "NON CORE: P-73617 PS28-5333 Purple (inorganic)" ) );
			AddIngredient( "5V077 P-72759", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.148, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Available, 18159, false, 0.000, 1u, 0.000, 0.000, 5.15, "P-72759 Heliogen L 8730 (organic)" ) );
			// "TPE-5R132" resolves here. ColorGroup.Red holds eight pigments, the largest colour
			// group among the pigments in this list.
			AddIngredient( "5R132 P-72778", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.275, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 18160, false, 0.000, 1u, 0.000, 0.000, 6.89, "P-72778 Sicotrans L 2915D (inorganic)" ) );
			AddIngredient( "5R013 P-72757", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.869, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 18161, false, 0.000, 1u, 0.000, 0.000, 3.77, "P-72757 Bayferrox 130 M (inorganic)" ) );
			// It is reached through "TPE-5G865". The similar code 5G862 is a separate ingredient,
			// so the constants _5G862P_72754 and _5G865P_73177 must not be swapped in the
			// conversion table.
			AddIngredient( "5G865 P-73177", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.553, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Available, 18162, false, 0.000, 1u, 0.000, 0.000, 4.11, "P-73177 Iron Oxide Yellow Y5028R (inorganic)" ) );
			AddIngredient( "5G214 P-73243", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.288, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Available, 18163, false, 0.000, 1u, 0.000, 0.000, 11.47, "P-73243 Sicotrans Yel L1916 (inorganic)" ) );
			AddIngredient( "5R119 P-72777", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.265, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Available, 18164, false, 0.000, 1u, 0.000, 0.000, 7.50, "P-72777 Sicotrans Red L 2715D (inorganic)" ) );
			// This is the only ingredient in ColorGroup.Orange, and its incoming code is
			// "TPE-5S030".
			AddIngredient( "5S030 P-73616", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.936, SELROTEC.DDC.Fractal.ColorGroup.Orange, SELROTEC.DDC.Fractal.Availability.Available, 18165, false, 0.000, 1u, 0.000, 0.000, 33.17, "P-73616 Orange Lyso 6821B (inorganic)" ) );
			// This is the last toner of the section and is reached through "TPE-5Z373". Its value
			// 18166 is followed by 18167 on the first silver toner.
			AddIngredient( "5Z373 P-72762", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.902, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Available, 18166, false, 0.000, 1u, 0.000, 0.000, 7.01, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)" ) );

			//--Silver Toners-------------------------------------------------------------
			AddIngredient( "UP-93-986", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.SpecialCarrier, 1.176, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.Available, 18167, false, 0.000, 1u, 0.000, 0.000, 8.32, "Alu- Stapa Metallux 760CC" ) );
			// Silver toners are registered as SpecialCarrier with ColorGroup.None, so they fall
			// outside the colour group of any pigment.
			AddIngredient( "UP-93-982", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.SpecialCarrier, 1.165, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.Available, 18168, false, 0.000, 1u, 0.000, 0.000, 8.59, "Alu. Silvercoil 3200 CC" ) );
			// It is registered under the plain UP-93 code, so the "UP-93-971" entry maps the code
			// onto itself through Toners._UP_93_971. Five silver toners use this form: UP-93-986,
			// 982, 971, 985 and 979.
			AddIngredient( "UP-93-971", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.SpecialCarrier, 1.151, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.Available, 18169, false, 0.000, 1u, 0.000, 0.000, 4.61, "Alu- Stapa 15 NL" ) );
			// This id must equal Toners._5A659P_73663, which is the target of the "UP-93-978"
			// conversion.
			AddIngredient( "5A659 P-73663", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.SpecialCarrier, 1.249, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.Available, 18170, false, 0.000, 1u, 0.000, 0.000, 23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978" ) );
			// Silver toners in code-plus-P-number form work differently: "UP-93-980" is converted
			// to "5A586 P-72809" through Toners._5A586P_72809. The description ends with the same
			// UP-93 code, but only the conversion table joins the two.
			AddIngredient( "5A586 P-72809", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.SpecialCarrier, 1.165, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.Available, 18171, false, 0.000, 1u, 0.000, 0.000, 5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980" ) );
			// It is reached through "UP-93-981". Together with 5A659, 5A586, 5A283 and 5A150, it
			// is one of five silver toners whose id differs from the incoming code.
			AddIngredient( "5AB31 P-73665", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.SpecialCarrier, 1.165, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.Available, 18172, false, 0.000, 1u, 0.000, 0.000, 9.27, "P-73665 SILVERCOIL 3400 CC UP-93-981" ) );
			AddIngredient( "UP-93-985", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.SpecialCarrier, 1.165, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.Available, 18173, false, 0.000, 1u, 0.000, 0.000, 5.55, "Alu. Silvercoil 1800 CC" ) );
			// It is also kept under its UP-93 code. Its second argument, 1.480, is the largest
			// among the silver toners; the others lie between 1.151 and 1.249.
			AddIngredient( "UP-93-979", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.SpecialCarrier, 1.480, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.Available, 18174, false, 0.000, 1u, 0.000, 0.000, 10.71, "Alu. Silvercoil 7400 CC" ) );
			// "UP-93-987" resolves here. The UP-93 number in this description and the one in the
			// conversion table are written out separately, and nothing in the code ties them
			// together.
			AddIngredient( "5A283 P-73205", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.SpecialCarrier, 1.159, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.Available, 18175, false, 0.000, 1u, 0.000, 0.000, 9.00, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987" ) );
			// This is the last silver toner, at 18176. The base white that follows takes 18177 and
			// closes the run.
			AddIngredient( "5A150 P-73429", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.SpecialCarrier, 1.152, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.Available, 18176, false, 0.000, 1u, 0.000, 0.000, 7.00, "P-73429 SPARKLE SILVER E3166AR UP-93-989" ) );

			//--Required for all Formulations-------------------------------------------------------------
			AddIngredient( "HF-016-1008B", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.000, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Available, 18177, false, 0.000, 1u, 0.000, 0.000, 0.000, "Basislack weiss PE-016 / 036 matt" ) );
			// This ingredient is registered with a different numeric value, 34533, from the
			// sequence 18137 to 18177 used by the other ingredients. It is reached through the
			// incoming code "TPE-5Z114".
			AddIngredient( "5Z114 P-72764", new SELROTEC.DDC.Fractal.IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.000, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Available, 34533, false, 0.000, 0u, 0.000, 0.000, 1.00, "Special Black 100" ) );
		}

		/// <inheritdoc />
		protected override void InitializeConversionFactors()
		{
			// Every AddConversionFactor call runs while the array is built, before Contains is
			// checked. So all mappings are registered even when one of them returns false. A false
			// result reports an incoming code that was already mapped, and the whole product then
			// fails to initialize.
			if( new[]
				{
					AddConversionFactor( "HF-016-1008B", Toners._HF_016_1008B, 1.0, true ),
					AddConversionFactor( "P-74229", Toners._P_74229, 1.0, true ),
					AddConversionFactor( "TPE-5B017", Toners._5B017P_73267, 1.0, true ),
					AddConversionFactor( "TPE-5B157", Toners._5B157P_72758, 1.0, true ),
					AddConversionFactor( "TPE-5B409", Toners._5B409P_72781, 1.0, true ),
					AddConversionFactor( "TPE-5D058", Toners._TPE_5D058, 1.0, true ),
					AddConversionFactor( "TPE-5D170", Toners._5D170P_72780, 1.0, true ),
					AddConversionFactor( "TPE-5G005", Toners._5G005P_72776, 1.0, true ),
					AddConversionFactor( "TPE-5G166", Toners._5G166P_73176, 1.0, true ),
					AddConversionFactor( "TPE-5G214", Toners._5G214P_73243, 1.0, true ),
					AddConversionFactor( "TPE-5G402", Toners._5G402P_72756, 1.0, true ),
					AddConversionFactor( "TPE-5G862", Toners._5G862P_72754, 1.0, true ),
					AddConversionFactor( "TPE-5G865", Toners._5G865P_73177, 1.0, true ),
					AddConversionFactor( "TPE-5R013", Toners._5R013P_72757, 1.0, true ),
					AddConversionFactor( "TPE-5R042", Toners._5R042P_73178, 1.0, true ),
					AddConversionFactor( "TPE-5R119", Toners._5R119P_72777, 1.0, true ),
					AddConversionFactor( "TPE-5R129", Toners._5R129P_72779, 1.0, true ),
					AddConversionFactor( "TPE-5R132", Toners._5R132P_72778, 1.0, true ),
					AddConversionFactor( "TPE-5R276", Toners._TPE_5R276, 1.0, true ),
					AddConversionFactor( "TPE-5R369", Toners._5R369P_73223, 1.0, true ),
					AddConversionFactor( "TPE-5RB03", Toners._5RB03P_73419, 1.0, true ),
					AddConversionFactor( "TPE-5S030", Toners._5S030P_73616, 1.0, true ),
					AddConversionFactor( "TPE-5T271", Toners._5T271P_72775, 1.0, true ),
					AddConversionFactor( "TPE-5V015", Toners._5V015P_72761, 1.0, true ),
					AddConversionFactor( "TPE-5V077", Toners._5V077P_72759, 1.0, true ),
					AddConversionFactor( "TPE-5V193", Toners._TPE_5V193, 1.0, true ),
					AddConversionFactor( "TPE-5V282", Toners._TPE_5V282, 1.0, true ),
					AddConversionFactor( "TPE-5Z039", Toners._5Z039P_72850, 1.0, true ),
					AddConversionFactor( "TPE-5Z070", Toners._TPE_5Z070, 1.0, true ),
					AddConversionFactor( "TPE-5Z110", Toners._TPE_5Z110, 1.0, true ),
					AddConversionFactor( "TPE-5Z114", Toners._5Z114P_72764, 1.0, true ),
					AddConversionFactor( "TPE-5Z373", Toners._5Z373P_72762, 1.0, true ),
					AddConversionFactor( "UP-93-971", Toners._UP_93_971, 1.0, true ),
					AddConversionFactor( "UP-93-978", Toners._5A659P_73663, 1.0, true ),
					AddConversionFactor( "UP-93-979", Toners._UP_93_979, 1.0, true ),
					AddConversionFactor( "UP-93-980", Toners._5A586P_72809, 1.0, true ),
					AddConversionFactor( "UP-93-981", Toners._5AB31P_73665, 1.0, true ),
					AddConversionFactor( "UP-93-982", Toners._UP_93_982, 1.0, true ),
					AddConversionFactor( "UP-93-985", Toners._UP_93_985, 1.0, true ),
					AddConversionFactor( "UP-93-986", Toners._UP_93_986, 1.0, true ),
					AddConversionFactor( "UP-93-987", Toners._5A283P_73205, 1.0, true ),
					AddConversionFactor( "UP-93-989", Toners._5A150P_73429, 1.0, true )
				}.Contains( false ) )
			{
				// A single duplicate stops construction of the product's conversion table. The
				// message does not say which code was repeated.
				throw new Exception( "Duplicate conversion factor found." );
			}
		}

		/// <summary>
		/// These constants must stay identical to the ids passed to AddIngredient, because
		/// conversion factors refer to ingredients only through these strings.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// Silver toner ids combine the paste code and the part number. The UP-93 code that
			/// customers send is mapped onto them in InitializeConversionFactors.
			/// </summary>
			internal const string _5A150P_73429 = "5A150 P-73429";
			/// <summary>
			/// A wrong character in one of these values still compiles, but the conversion entry
			/// that uses it then targets an id that AddIngredient never registered.
			/// InitializeIngredients writes its ids as literals rather than through these
			/// constants, so the two copies of each id have to be kept equal by hand.
			/// </summary>
			internal const string _5A283P_73205 = "5A283 P-73205";
			internal const string _5A586P_72809 = "5A586 P-72809";
			/// <summary>
			/// This is the target of "UP-93-978". The toner code 5A659 does not appear in the
			/// incoming code, so the only links between the two are the conversion table and the
			/// description text.
			/// </summary>
			internal const string _5A659P_73663 = "5A659 P-73663";
			internal const string _5AB31P_73665 = "5AB31 P-73665";
			/// <summary>
			/// This is the target of "TPE-5B017". The value has to match the literal in
			/// InitializeIngredients character for character, including the single space between
			/// the code and the P-number.
			/// </summary>
			internal const string _5B017P_73267 = "5B017 P-73267";
			internal const string _5B157P_72758 = "5B157 P-72758";
			internal const string _5B409P_72781 = "5B409 P-72781";
			internal const string _5D170P_72780 = "5D170 P-72780";
			internal const string _5G005P_72776 = "5G005 P-72776";
			internal const string _5G166P_73176 = "5G166 P-73176";
			internal const string _5G214P_73243 = "5G214 P-73243";
			internal const string _5G402P_72756 = "5G402 P-72756";
			internal const string _5G862P_72754 = "5G862 P-72754";
			internal const string _5G865P_73177 = "5G865 P-73177";
			internal const string _5R013P_72757 = "5R013 P-72757";
			internal const string _5R042P_73178 = "5R042 P-73178";
			internal const string _5R119P_72777 = "5R119 P-72777";
			internal const string _5R129P_72779 = "5R129 P-72779";
			internal const string _5R132P_72778 = "5R132 P-72778";
			internal const string _5R369P_73223 = "5R369 P-73223";
			internal const string _5RB03P_73419 = "5RB03 P-73419";
			internal const string _5S030P_73616 = "5S030 P-73616";
			internal const string _5T271P_72775 = "5T271 P-72775";
			internal const string _5V015P_72761 = "5V015 P-72761";
			internal const string _5V077P_72759 = "5V077 P-72759";
			internal const string _5Z039P_72850 = "5Z039 P-72850";
			/// <summary>
			/// This is the target of "TPE-5Z114". It names the black in the "Required for all
			/// Formulations" group rather than one of the TPE toners, even though its incoming code
			/// has the TPE- form.
			/// </summary>
			internal const string _5Z114P_72764 = "5Z114 P-72764";
			/// <summary>
			/// This is the last of the code-plus-P-number ids; the plain-code and prefixed ids
			/// follow.
			/// </summary>
			internal const string _5Z373P_72762 = "5Z373 P-72762";
			/// <summary>
			/// This is the base white from the "required for all formulations" group. It is mapped
			/// under its own code.
			/// </summary>
			internal const string _HF_016_1008B = "HF-016-1008B";
			/// <summary>
			/// This binder id is also returned by PU823FormulationSettings.BinderIngredient, so
			/// renaming it here means renaming it there as well.
			/// </summary>
			internal const string _P_74229 = "P-74229";
			/// <summary>
			/// Ids with a TPE- prefix are registered under that prefixed form. Their conversion
			/// entry therefore maps the code onto itself.
			/// </summary>
			internal const string _TPE_5D058 = "TPE-5D058";
			/// <summary>
			/// "TPE-5R276" maps onto itself, because this value is the incoming code unchanged.
			/// </summary>
			internal const string _TPE_5R276 = "TPE-5R276";
			internal const string _TPE_5V193 = "TPE-5V193";
			internal const string _TPE_5V282 = "TPE-5V282";
			internal const string _TPE_5Z070 = "TPE-5Z070";
			/// <summary>
			/// This is the target of the "TPE-5Z110" entry. For the six TPE- prefixed constants,
			/// changing a value changes what the incoming code resolves to, so the AddIngredient
			/// literal has to change with it.
			/// </summary>
			internal const string _TPE_5Z110 = "TPE-5Z110";
			/// <summary>
			/// These silver toners keep the plain UP-93 code as their ingredient id, so the
			/// incoming code and the id are the same.
			/// </summary>
			internal const string _UP_93_971 = "UP-93-971";
			/// <summary>
			/// This is the target of "UP-93-979". As with the other plain UP-93 ids, the conversion
			/// entry maps the code onto itself.
			/// </summary>
			internal const string _UP_93_979 = "UP-93-979";
			internal const string _UP_93_982 = "UP-93-982";
			internal const string _UP_93_985 = "UP-93-985";
			/// <summary>
			/// This is the first silver toner registered in InitializeIngredients, with the value
			/// 18167. The constant's text must stay identical to the "UP-93-986" literal there.
			/// </summary>
			internal const string _UP_93_986 = "UP-93-986";
		}
	}
}
