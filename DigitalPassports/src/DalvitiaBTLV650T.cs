/*
 * Describes one paint product to the shared product framework. The constructor hands the base type
 * a number, a name and a short code, then registers a conversion handler and a
 * formulation-settings type as services. Two overrides fill the product's tables.
 * InitializeIngredients adds an IngredientInfo record for each toner code.
 * InitializeConversionFactors adds a one-to-one factor for most of those codes and throws if any
 * add returns false. Both tables are keyed by the string constants in the nested Toners class, so
 * each code is spelled in one place, and neither override is called by this class itself.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;

using CERTOLUX = JALRILIX.Products.Customizations.FormulaConversion.DalvitiaBTLV650T_ConversionHandler;


namespace JALRILIX.Products
{
	/// <summary>
	///  The <see cref="DalvitiaBTLV650T"/> class source file. 
	///  Contains implementation of ingredients and conversion factors for this product.
	/// </summary>
	/// <remarks>
	/// Note RegisterServiceByType for the FormulationSettings is set
	/// 
	/// Inside InitCustomRegistrations(), RegisterServiceByType can be customized
	/// 
	/// </remarks>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DalvitiaBTLV650T : ZENBEZAProduct
	{
		/// <summary>
		/// Internal, so only code in the same assembly can create the product. The base constructor
		/// receives the number 101, the name string and the code "T650". Both service registrations
		/// below run only after that base constructor has returned, so nothing it does can see them
		/// yet.
		/// </summary>
		internal DalvitiaBTLV650T()
			: base(101, "Dalvitia BT LV650 T", "T650")
		{
			// Runs the helper that maps FormulaConversionHandlerBase to this product's conversion
			// handler. It is the helper's only caller and runs once per instance, just before the
			// settings mapping.
			InitCustomRegistrations();
			// Maps the IFormulationSettings service to DalvitiaBTLV650TFormulationSettings by
			// type. The settings class is only named here, not instantiated, and both type
			// arguments are fixed at compile time.
			RegisterServiceByType<IFormulationSettings, DalvitiaBTLV650TFormulationSettings>();

		}

		/// <summary>
		/// Calls in constructor to initalize service customizations
		/// </summary>
		private void InitCustomRegistrations()
		{
			// CERTOLUX is the using-alias for DalvitiaBTLV650T_ConversionHandler declared at the
			// top of the file. Conversion requests that resolve FormulaConversionHandlerBase from
			// this product receive that handler.
			this.RegisterServiceByType<JALRILIX.Common.Engines.FormulaConversion.FormulaConversionHandlerBase, CERTOLUX>();
			
		}

		/// <summary>
		/// Product classification. see also <see cref="IIngredients.ClassificationType"/>
		/// </summary>
		public override bool IsPrimaryDerived
		{
			// Has no backing field, so every read on every instance returns the constant false.
			get
			{
				return false;
			}
		}



		/// <summary>
		/// Introduction date, see also <see cref="IProduct.IntroductionDate"/>
		/// </summary>
		public override DateTime IntroductionDate
		{
			// Builds a new DateTime on every read. With the year-month-day constructor, the time
			// of day is midnight and Kind is Unspecified, and DateTime comparisons ignore Kind.
			get { return new DateTime(2012, 07, 19); }
		}

		/// <summary>
		/// Initializes product ingredients
		/// </summary>
		protected override void InitializeIngredients()
		{


			#region Ingredients initialization
			// Each call registers one toner code with an IngredientInfo built from positional
			// arguments. In order, these are: IngredientType flags combined with |, a decimal
			// value (0.977 here, ranging from 0.87 to 4.2 over the list), a ColorGroup, an
			// Availability, an integer that rises through the list, and a bool that is false in
			// every entry. Then come four decimals, of which only the third is ever nonzero, a
			// last decimal and a description. This entry is one of four with that third decimal
			// set (0.5); the others are B603, B604 and EXR.
			AddIngredient(Toners._B602, new IngredientInfo(IngredientType.eBaseDensity | IngredientType.eNotOfferedAsToner, 0.977, ColorGroup.eReducers, Availability.eOfferedNowCore, 1, false, 0, 0, 0.5, 0, 0.8, "Binder"));
			// The last decimal takes only the values 0.8, 1, 1.35 and 0.99 in this list. The value
			// 1.35 appears only on eColor entries such as reds, violets and some yellows. The
			// value 0.8 appears only on entries in ColorGroup.eReducers, and 0.99 appears on every
			// entry from _E87NG to the end.
			AddIngredient(Toners._B611, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.250, ColorGroup.eWhite, Availability.eOfferedNowCore, 2, false, 0, 0, 0, 0, 1, "White"));
			AddIngredient(Toners._B615, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.040, ColorGroup.eBlack, Availability.eOfferedNowCore, 3, false, 0, 0, 0, 0, 1, "Deep black"));
			AddIngredient(Toners._B616, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.029, ColorGroup.eBlack, Availability.eOfferedNowCore, 4, false, 0, 0, 0, 0, 1, "Mixing black"));
			// eJustByContract is used for B621, B626, B672, B631, B644, B652, B661 and B696R.
			// B681B and B612 use eNotOfferedInCoating, and every other entry uses eOfferedNowCore.
			AddIngredient(Toners._B621, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.073, ColorGroup.eRedOrange, Availability.eJustByContract, 5, false, 0, 0, 0, 0, 1.35, "Red maroon transparent"));
			AddIngredient(Toners._B622, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.054, ColorGroup.eRedOrange, Availability.eOfferedNowCore, 6, false, 0, 0, 0, 0, 1.35, "Brilliant red orange"));
			AddIngredient(Toners._B623, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.287, ColorGroup.eRedOrange, Availability.eOfferedNowCore, 7, false, 0, 0, 0, 0, 1, "Red oxide"));
			AddIngredient(Toners._B625, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.074, ColorGroup.eRedOrange, Availability.eOfferedNowCore, 8, false, 0, 0, 0, 0, 1.35, "Brilliant red"));
			AddIngredient(Toners._B626, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.055, ColorGroup.eVioletRed, Availability.eJustByContract, 9, false, 0, 0, 0, 0, 1.35, "Violet red transparent"));
			AddIngredient(Toners._B672, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.052, ColorGroup.eVioletRed, Availability.eJustByContract, 10, false, 0, 0, 0, 0, 1.35, "Bright maroon transparent"));
			AddIngredient(Toners._B631, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.110, ColorGroup.eRedOrange, Availability.eJustByContract, 11, false, 0, 0, 0, 0, 1.35, "Dark orange"));
			AddIngredient(Toners._B642, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.255, ColorGroup.eYellowOrange, Availability.eOfferedNowCore, 12, false, 0, 0, 0, 0, 1, "Bright yellow oxide"));
			AddIngredient(Toners._B641, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.158, ColorGroup.eYellowOrange, Availability.eOfferedNowCore, 13, false, 0, 0, 0, 0, 1.35, "Orange yellow"));
			// The integer argument is not a dense index: it skips 14 before this entry, and later
			// 19, 21, 22, 24, 25 and 57.
			AddIngredient(Toners._B644, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.481, ColorGroup.eYellowOrange, Availability.eJustByContract, 15, false, 0, 0, 0, 0, 1.35, "Bright yellow"));
			// ColorGroup.eUnknown goes to this entry and to B652, B661, B662, B653, B664 and E95G,
			// while B663 and several pearls use eBlue or eGreenBlue instead.
			AddIngredient(Toners._B651, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.079, ColorGroup.eUnknown, Availability.eOfferedNowCore, 16, false, 0, 0, 0, 0, 1, "Green transparent"));
			AddIngredient(Toners._B652, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.056, ColorGroup.eUnknown, Availability.eJustByContract, 17, false, 0, 0, 0, 0, 1, "Dark green transparent"));
			AddIngredient(Toners._B661, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.043, ColorGroup.eUnknown, Availability.eJustByContract, 18, false, 0, 0, 0, 0, 1, "Blue transparent"));
			AddIngredient(Toners._B662, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.062, ColorGroup.eUnknown, Availability.eOfferedNowCore, 20, false, 0, 0, 0, 0, 1, "Bright blue transparent"));
			AddIngredient(Toners._B671, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.027, ColorGroup.eVioletRed, Availability.eOfferedNowCore, 23, false, 0, 0, 0, 0, 1, "Violet blue transparent"));
			AddIngredient(Toners._B617, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.010, ColorGroup.eBlack, Availability.eOfferedNowCore, 26, false, 0, 0, 0, 0, 1, "Mixing black transparent"));
			AddIngredient(Toners._B624, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.050, ColorGroup.eRedOrange, Availability.eOfferedNowCore, 27, false, 0, 0, 0, 0, 1, "Red oxide transparent"));
			AddIngredient(Toners._B640, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.045, ColorGroup.eYellowOrange, Availability.eOfferedNowCore, 28, false, 0, 0, 0, 0, 1, "Bright yellow oxide transparent"));
			AddIngredient(Toners._B645, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.058, ColorGroup.eYellowOrange, Availability.eOfferedNowCore, 29, false, 0, 0, 0, 0, 1, "Bright yellow transparent"));
			AddIngredient(Toners._B620, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.080, ColorGroup.eRedOrange, Availability.eOfferedNowCore, 30, false, 0, 0, 0, 0, 1, "Brown red oxide transparent"));
			AddIngredient(Toners._B646, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.074, ColorGroup.eYellowOrange, Availability.eOfferedNowCore, 31, false, 0, 0, 0, 0, 1, "Dark yellow oxide transparent"));
			AddIngredient(Toners._B647, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.051, ColorGroup.eYellowOrange, Availability.eOfferedNowCore, 32, false, 0, 0, 0, 0, 1, "Yellow"));
			AddIngredient(Toners._B663, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.037, ColorGroup.eBlue, Availability.eOfferedNowCore, 33, false, 0, 0, 0, 0, 1, "Blue"));
			AddIngredient(Toners._B648, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.119, ColorGroup.eYellowOrange, Availability.eOfferedNowCore, 34, false, 0, 0, 0, 0, 1.35, "Light Yellow"));
			// B681B is the only metallic entry flagged eOfferedInUnknownTypeSolvent instead of
			// eNormalSolids. It is also one of five codes, with B602, B603, B604 and EXR, that get
			// an ingredient here but no entry in InitializeConversionFactors.
			AddIngredient(Toners._B681B, new IngredientInfo(IngredientType.eMetallic | IngredientType.eOfferedInUnknownTypeSolvent, 1.085, ColorGroup.eMetallicEffect, Availability.eNotOfferedInCoating, 35, false, 0, 0, 0, 0, 1, "Metallic extra fine"));
			AddIngredient(Toners._B681D, new IngredientInfo(IngredientType.eMetallic | IngredientType.eNormalSolids, 1.078, ColorGroup.eMetallicEffect, Availability.eOfferedNowCore, 36, false, 0, 0, 0, 0, 1, "Metallic fine, bright"));
			AddIngredient(Toners._B681E, new IngredientInfo(IngredientType.eMetallic | IngredientType.eNormalSolids, 1.081, ColorGroup.eMetallicEffect, Availability.eOfferedNowCore, 37, false, 0, 0, 0, 0, 1, "Metallic fine"));
			AddIngredient(Toners._B681M, new IngredientInfo(IngredientType.eMetallic | IngredientType.eNormalSolids, 1.085, ColorGroup.eMetallicEffect, Availability.eOfferedNowCore, 38, false, 0, 0, 0, 0, 1, "Metallic medium coarse, sparkling"));
			AddIngredient(Toners._B681P, new IngredientInfo(IngredientType.eMetallic | IngredientType.eNormalSolids, 1.085, ColorGroup.eMetallicEffect, Availability.eOfferedNowCore, 39, false, 0, 0, 0, 0, 1, "Metallic coarse"));
			AddIngredient(Toners._B681R, new IngredientInfo(IngredientType.eMetallic | IngredientType.eNormalSolids, 1.085, ColorGroup.eMetallicEffect, Availability.eOfferedNowCore, 40, false, 0, 0, 0, 0, 1, "Metallic very coarse"));
			AddIngredient(Toners._B681U, new IngredientInfo(IngredientType.eMetallic | IngredientType.eNormalSolids, 1.087, ColorGroup.eMetallicEffect, Availability.eOfferedNowCore, 41, false, 0, 0, 0, 0, 1, "Metallic glitter"));
			AddIngredient(Toners._B691M, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 1.117, ColorGroup.eWhite, Availability.eOfferedNowCore, 42, false, 0, 0, 0, 0, 1, "Pearl white, medium coarse"));
			AddIngredient(Toners._B692M, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 1.125, ColorGroup.eRedOrange, Availability.eOfferedNowCore, 43, false, 0, 0, 0, 0, 1, "Pearl red, medium coarse"));
			AddIngredient(Toners._B694M, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 1.120, ColorGroup.eYellowOrange, Availability.eOfferedNowCore, 44, false, 0, 0, 0, 0, 1, "Pearl Gold, medium coarse"));
			AddIngredient(Toners._B695S, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 1.125, ColorGroup.eGreenBlue, Availability.eOfferedNowCore, 45, false, 0, 0, 0, 0, 1, "Pearl bright green, very coarse"));
			AddIngredient(Toners._B696R, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 1.121, ColorGroup.eBlue, Availability.eJustByContract, 46, false, 0, 0, 0, 0, 1, "Pearl blue, very coarse"));
			// EXR combines eBaseDensity with eSolvent and has the lowest decimal value in the list
			// (0.87). Its third optional decimal is 0.2, and like B602, B603 and B604 it has no
			// conversion factor.
			AddIngredient(Toners._EXR, new IngredientInfo(IngredientType.eBaseDensity | IngredientType.eSolvent, 0.87, ColorGroup.eReducers, Availability.eOfferedNowCore, 47, false, 0, 0, 0.2, 0, 0.8, "CV Excempt solvent"));
			// B609 carries the single flag eMatReducer with no solids flag. By contrast, every
			// colour, metallic and pearl entry except B681B adds eNormalSolids.
			AddIngredient(Toners._B609, new IngredientInfo(IngredientType.eMatReducer, 1.192, ColorGroup.eReducers, Availability.eOfferedNowCore, 48, false, 0, 0, 0, 0, 0.8, "Matt Reducer"));

			// B605 and, further down, E00 are the two entries flagged eMasterbase. B605 also has
			// eNotOfferedAsToner, as do the three eBaseDensity binders B602, B603 and B604.
			AddIngredient(Toners._B605, new IngredientInfo(IngredientType.eMasterbase | IngredientType.eNotOfferedAsToner, 1.020, ColorGroup.eReducers, Availability.eOfferedNowCore, 49, false, 0, 0, 0, 0, 0.8, "Binder"));
			AddIngredient(Toners._B603, new IngredientInfo(IngredientType.eBaseDensity | IngredientType.eNotOfferedAsToner, 1.004, ColorGroup.eReducers, Availability.eOfferedNowCore, 50, false, 0, 0, 0.23, 0, 0.8, "Binder"));
			AddIngredient(Toners._B604, new IngredientInfo(IngredientType.eBaseDensity | IngredientType.eNotOfferedAsToner, 0.961, ColorGroup.eReducers, Availability.eOfferedNowCore, 51, false, 0, 0, 0.23, 0, 0.8, "Solid White Converter"));
			AddIngredient(Toners._B610, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.797, ColorGroup.eWhite, Availability.eOfferedNowCore, 52, false, 0, 0, 0, 0, 1, "High strenght white"));
			// Descriptions are not unique: this entry repeats the text of B621. Likewise B628,
			// B632, B649, B653, B664, B673 and B697R repeat earlier descriptions, so only the
			// toner code tells such entries apart.
			AddIngredient(Toners._B627, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.072, ColorGroup.eRedOrange, Availability.eOfferedNowCore, 53, false, 0, 0, 0, 0, 1.35, "Red maroon transparent"));
			AddIngredient(Toners._B628, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.055, ColorGroup.eVioletRed, Availability.eOfferedNowCore, 54, false, 0, 0, 0, 0, 1.35, "Violet red transparent"));
			AddIngredient(Toners._B632, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.116, ColorGroup.eRedOrange, Availability.eOfferedNowCore, 55, false, 0, 0, 0, 0, 1.35, "Dark orange"));
			AddIngredient(Toners._B649, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.455, ColorGroup.eYellowOrange, Availability.eOfferedNowCore, 56, false, 0, 0, 0, 0, 1.35, "Bright yellow"));
			AddIngredient(Toners._B653, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.056, ColorGroup.eUnknown, Availability.eOfferedNowCore, 58, false, 0, 0, 0, 0, 1, "Dark green transparent"));
			AddIngredient(Toners._B664, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.056, ColorGroup.eUnknown, Availability.eOfferedNowCore, 59, false, 0, 0, 0, 0, 1, "Blue transparent"));
			AddIngredient(Toners._B673, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.052, ColorGroup.eVioletRed, Availability.eOfferedNowCore, 60, false, 0, 0, 0, 0, 1.35, "Bright maroon transparent"));
			AddIngredient(Toners._B697R, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 1.145, ColorGroup.eBlue, Availability.eOfferedNowCore, 61, false, 0, 0, 0, 0, 1, "Pearl blue, very coarse"));

			// From here the integer argument jumps to 28502 and rises in steps of 19 up to 28806
			// (B612), then continues 28891, 28910, 28929 and 29146. Most entries in this block are
			// pearls with decimal values from 2.1 to 4.2. The exceptions are B612 (1.170) and E00
			// (0.960).
			AddIngredient(Toners._E87NG, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 2.800, ColorGroup.eRedOrange, Availability.eOfferedNowCore, 28502, false, 0, 0, 0, 0, 0.99, "Silver Red pearl"));
			AddIngredient(Toners._E87NM, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 2.100, ColorGroup.eReducers, Availability.eOfferedNowCore, 28521, false, 0, 0, 0, 0, 0.99, "glass flake"));
			AddIngredient(Toners._E91H, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 3.100, ColorGroup.eWhite, Availability.eOfferedNowCore, 28540, false, 0, 0, 0, 0, 0.99, "White sparkle"));
			AddIngredient(Toners._E87NA, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 2.700, ColorGroup.eBlue, Availability.eOfferedNowCore, 28559, false, 0, 0, 0, 0, 0.99, "Red Blue Pearl"));
			AddIngredient(Toners._E92S, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 3.100, ColorGroup.eRedOrange, Availability.eOfferedNowCore, 28578, false, 0, 0, 0, 0, 0.99, "Red pearl"));
			AddIngredient(Toners._E92H, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 4.200, ColorGroup.eRedOrange, Availability.eOfferedNowCore, 28597, false, 0, 0, 0, 0, 0.99, "Radiant Red Pearl"));
			AddIngredient(Toners._E92F, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 3.100, ColorGroup.eRedOrange, Availability.eOfferedNowCore, 28616, false, 0, 0, 0, 0, 0.99, "Red satin pearl"));
			AddIngredient(Toners._E93M, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 3.200, ColorGroup.eYellowOrange, Availability.eOfferedNowCore, 28635, false, 0, 0, 0, 0, 0.99, "Copper pearl"));
			AddIngredient(Toners._E94R, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 3.100, ColorGroup.eYellowOrange, Availability.eOfferedNowCore, 28654, false, 0, 0, 0, 0, 0.99, "Yellow (orange) pearl"));
			AddIngredient(Toners._E94H, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 3.100, ColorGroup.eYellowOrange, Availability.eOfferedNowCore, 28673, false, 0, 0, 0, 0, 0.99, "Gold pearl"));
			AddIngredient(Toners._E87NC, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 3.100, ColorGroup.eYellowOrange, Availability.eOfferedNowCore, 28692, false, 0, 0, 0, 0, 0.99, "Green Gold Pearl"));
			AddIngredient(Toners._E95H, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 3.100, ColorGroup.eGreenBlue, Availability.eOfferedNowCore, 28711, false, 0, 0, 0, 0, 0.99, "Stellar green pearl"));
			AddIngredient(Toners._E95G, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 3.400, ColorGroup.eUnknown, Availability.eOfferedNowCore, 28730, false, 0, 0, 0, 0, 0.99, "Blue Green Pearl"));
			AddIngredient(Toners._E96S, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 3.100, ColorGroup.eBlue, Availability.eOfferedNowCore, 28749, false, 0, 0, 0, 0, 0.99, "Blue pearl"));
			AddIngredient(Toners._E96H, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 3.100, ColorGroup.eBlue, Availability.eOfferedNowCore, 28768, false, 0, 0, 0, 0, 0.99, "Blue pearl"));
			AddIngredient(Toners._E97S, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 3.100, ColorGroup.eVioletRed, Availability.eOfferedNowCore, 28787, false, 0, 0, 0, 0, 0.99, "Violet pearl"));
			// B612 is a B-prefixed colour entry placed inside the E block, with
			// Availability.eNotOfferedInCoating. In InitializeConversionFactors it is the only B
			// code whose fourth argument is true.
			AddIngredient(Toners._B612, new IngredientInfo(IngredientType.eColor | IngredientType.eNormalSolids, 1.170, ColorGroup.eWhite, Availability.eNotOfferedInCoating, 28806, false, 0, 0, 0, 0, 0.99, "Transparent White"));
			AddIngredient(Toners._E92N, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 3.100, ColorGroup.eRedOrange, Availability.eOfferedNowCore, 28891, false, 0, 0, 0, 0, 0.99, "Red pearl"));
			AddIngredient(Toners._E95T, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 3.100, ColorGroup.eGreenBlue, Availability.eOfferedNowCore, 28910, false, 0, 0, 0, 0, 0.99, "Green Pearl"));
			// E00 is flagged eMasterbase alone, without eNormalSolids, and sits in
			// ColorGroup.eReducers.
			AddIngredient(Toners._E00, new IngredientInfo(IngredientType.eMasterbase, 0.960, ColorGroup.eReducers, Availability.eOfferedNowCore, 28929, false, 0, 0, 0, 0, 0.99, "Rheology modifier"));
			AddIngredient(Toners._E96G, new IngredientInfo(IngredientType.ePearlescent | IngredientType.eNormalSolids, 3.100, ColorGroup.eBlue, Availability.eOfferedNowCore, 29146, false, 0, 0, 0, 0, 0.99, "Blue Pearl"));

			#endregion //Ingredients initialization


		}

		/// <summary>
		/// Initializes code conversion factors
		/// </summary>
		#region Conversion factors initialization
		protected override void InitializeConversionFactors()
		{
			// Every AddConversionFactor call runs, in the listed order, while the array
			// initializer is evaluated, before any check. So if one call returns false, all later
			// factors have still been added by the time the exception is thrown. All 70 entries
			// map a code to itself with factor 1, and the fourth argument is true only for B612
			// and the 20 E codes.
			bool[] unique_check = new bool[]{
				AddConversionFactor(Toners._B605, Toners._B605, 1,false),
				AddConversionFactor(Toners._B609, Toners._B609, 1,false),
				AddConversionFactor(Toners._B610, Toners._B610, 1,false),
				AddConversionFactor(Toners._B611, Toners._B611, 1,false),
				AddConversionFactor(Toners._B612, Toners._B612,1, true),
				AddConversionFactor(Toners._B615, Toners._B615, 1,false),
				AddConversionFactor(Toners._B616, Toners._B616, 1,false),
				AddConversionFactor(Toners._B617, Toners._B617, 1,false),
				AddConversionFactor(Toners._B620, Toners._B620, 1,false),
				AddConversionFactor(Toners._B621, Toners._B621, 1,false),
				AddConversionFactor(Toners._B622, Toners._B622, 1,false),
				AddConversionFactor(Toners._B623, Toners._B623, 1,false),
				AddConversionFactor(Toners._B624, Toners._B624, 1,false),
				AddConversionFactor(Toners._B625, Toners._B625, 1,false),
				AddConversionFactor(Toners._B626, Toners._B626, 1,false),
				AddConversionFactor(Toners._B627, Toners._B627, 1,false),
				AddConversionFactor(Toners._B628, Toners._B628, 1,false),
				AddConversionFactor(Toners._B631, Toners._B631, 1,false),
				AddConversionFactor(Toners._B632, Toners._B632, 1,false),
				AddConversionFactor(Toners._B640, Toners._B640, 1,false),
				AddConversionFactor(Toners._B641, Toners._B641, 1,false),
				AddConversionFactor(Toners._B642, Toners._B642, 1,false),
				AddConversionFactor(Toners._B644, Toners._B644, 1,false),
				AddConversionFactor(Toners._B645, Toners._B645, 1,false),
				AddConversionFactor(Toners._B646, Toners._B646, 1,false),
				AddConversionFactor(Toners._B647, Toners._B647, 1,false),
				AddConversionFactor(Toners._B648, Toners._B648, 1,false),
				AddConversionFactor(Toners._B649, Toners._B649, 1,false),
				AddConversionFactor(Toners._B651, Toners._B651, 1,false),
				AddConversionFactor(Toners._B652, Toners._B652, 1,false),
				AddConversionFactor(Toners._B653, Toners._B653, 1,false),
				AddConversionFactor(Toners._B661, Toners._B661, 1,false),
				AddConversionFactor(Toners._B662, Toners._B662, 1,false),
				AddConversionFactor(Toners._B663, Toners._B663, 1,false),
				AddConversionFactor(Toners._B664, Toners._B664, 1,false),
				AddConversionFactor(Toners._B671, Toners._B671, 1,false),
				AddConversionFactor(Toners._B672, Toners._B672, 1,false),
				AddConversionFactor(Toners._B673, Toners._B673, 1,false),
				AddConversionFactor(Toners._B681D, Toners._B681D, 1,false),
				AddConversionFactor(Toners._B681E, Toners._B681E, 1,false),
				AddConversionFactor(Toners._B681M, Toners._B681M, 1,false),
				AddConversionFactor(Toners._B681P, Toners._B681P, 1,false),
				AddConversionFactor(Toners._B681R, Toners._B681R, 1,false),
				AddConversionFactor(Toners._B681U, Toners._B681U, 1,false),
				AddConversionFactor(Toners._B691M, Toners._B691M, 1,false),
				AddConversionFactor(Toners._B692M, Toners._B692M, 1,false),
				AddConversionFactor(Toners._B694M, Toners._B694M, 1,false),
				AddConversionFactor(Toners._B695S, Toners._B695S, 1,false),
				AddConversionFactor(Toners._B696R, Toners._B696R, 1,false),
				AddConversionFactor(Toners._B697R, Toners._B697R, 1,false),
				AddConversionFactor(Toners._E00, Toners._E00, 1, true),
				AddConversionFactor(Toners._E87NA, Toners._E87NA, 1, true),
				AddConversionFactor(Toners._E87NC, Toners._E87NC, 1, true),
				AddConversionFactor(Toners._E87NG, Toners._E87NG, 1, true),
				AddConversionFactor(Toners._E87NM, Toners._E87NM, 1, true),
				AddConversionFactor(Toners._E91H, Toners._E91H, 1, true),
				AddConversionFactor(Toners._E92F, Toners._E92F, 1, true),
				AddConversionFactor(Toners._E92H, Toners._E92H, 1, true),
				AddConversionFactor(Toners._E92N, Toners._E92N, 1, true),
				AddConversionFactor(Toners._E92S, Toners._E92S, 1, true),
				AddConversionFactor(Toners._E93M, Toners._E93M, 1, true),
				AddConversionFactor(Toners._E94H, Toners._E94H, 1, true),
				AddConversionFactor(Toners._E94R, Toners._E94R, 1, true),
				AddConversionFactor(Toners._E95G, Toners._E95G, 1, true),
				AddConversionFactor(Toners._E95H, Toners._E95H, 1, true),
				AddConversionFactor(Toners._E95T, Toners._E95T, 1, true),
				AddConversionFactor(Toners._E96G, Toners._E96G, 1, true),
				AddConversionFactor(Toners._E96H, Toners._E96H, 1, true),
				AddConversionFactor(Toners._E96S, Toners._E96S, 1, true),
				AddConversionFactor(Toners._E97S, Toners._E97S, 1, true),
			};

			// Enumerable.Contains is true as soon as one of the 70 results is false. The check
			// only sees the bools, so it cannot tell which entry failed.
			if (unique_check.Contains(false))
			{
				// Throws the base System.Exception type, so callers can catch it only as
				// Exception. The message text is the only detail it carries, and the failing code
				// is not included.
				throw new Exception("Duplicate conversion factor found.");
			}
		}
		#endregion //Conversion factors array

		/// <summary>
		/// Holds the toner codes as compile-time string constants, one for each of the 75
		/// ingredient entries. Each value is the constant's name without the leading underscore,
		/// e.g. _B681B is "B681B". Both initialization methods pass these constants, so a misspelt
		/// code fails to compile instead of becoming a new key. The nested class is internal, so
		/// the codes are visible only within this assembly.
		/// </summary>
		internal static class Toners
		{

			/// <summary>
			/// B602, B603 and B604 are used only by InitializeIngredients; none of the three has a
			/// conversion factor.
			/// </summary>
			internal const string _B602 = "B602";
			internal const string _B603 = "B603";
			internal const string _B604 = "B604";
			internal const string _B605 = "B605";
			internal const string _B609 = "B609";
			internal const string _B610 = "B610";
			internal const string _B611 = "B611";
			internal const string _B612 = "B612";
			internal const string _B615 = "B615";
			internal const string _B616 = "B616";
			internal const string _B617 = "B617";
			internal const string _B620 = "B620";
			internal const string _B621 = "B621";
			internal const string _B622 = "B622";
			internal const string _B623 = "B623";
			internal const string _B624 = "B624";
			internal const string _B625 = "B625";
			internal const string _B626 = "B626";
			internal const string _B627 = "B627";
			internal const string _B628 = "B628";
			internal const string _B631 = "B631";
			internal const string _B632 = "B632";
			internal const string _B640 = "B640";
			internal const string _B641 = "B641";
			internal const string _B642 = "B642";
			internal const string _B644 = "B644";
			internal const string _B645 = "B645";
			internal const string _B646 = "B646";
			internal const string _B647 = "B647";
			internal const string _B648 = "B648";
			internal const string _B649 = "B649";
			internal const string _B651 = "B651";
			internal const string _B652 = "B652";
			internal const string _B653 = "B653";
			internal const string _B661 = "B661";
			internal const string _B662 = "B662";
			internal const string _B663 = "B663";
			internal const string _B664 = "B664";
			internal const string _B671 = "B671";
			internal const string _B672 = "B672";
			internal const string _B673 = "B673";
			/// <summary>
			/// _B681B is the only metallic code that InitializeConversionFactors does not list.
			/// </summary>
			internal const string _B681B = "B681B";
			internal const string _B681D = "B681D";
			internal const string _B681E = "B681E";
			internal const string _B681M = "B681M";
			internal const string _B681P = "B681P";
			internal const string _B681R = "B681R";
			internal const string _B681U = "B681U";
			internal const string _B691M = "B691M";
			internal const string _B692M = "B692M";
			internal const string _B694M = "B694M";
			internal const string _B695S = "B695S";
			internal const string _B696R = "B696R";
			internal const string _B697R = "B697R";
			/// <summary>
			/// Each E-prefixed code from here on appears once in InitializeIngredients and once in
			/// InitializeConversionFactors, always with true as the fourth conversion-factor
			/// argument.
			/// </summary>
			internal const string _E00 = "E00";
			internal const string _E87NA = "E87NA";
			internal const string _E87NC = "E87NC";
			internal const string _E87NG = "E87NG";
			internal const string _E87NM = "E87NM";
			internal const string _E91H = "E91H";
			internal const string _E92F = "E92F";
			internal const string _E92H = "E92H";
			internal const string _E92N = "E92N";
			internal const string _E92S = "E92S";
			internal const string _E93M = "E93M";
			internal const string _E94H = "E94H";
			internal const string _E94R = "E94R";
			internal const string _E95G = "E95G";
			internal const string _E95H = "E95H";
			internal const string _E95T = "E95T";
			internal const string _E96G = "E96G";
			internal const string _E96H = "E96H";
			internal const string _E96S = "E96S";
			internal const string _E97S = "E97S";
			/// <summary>
			/// _EXR keys only the solvent ingredient entry and has no conversion factor.
			/// </summary>
			internal const string _EXR = "EXR";
		}
	}
}
