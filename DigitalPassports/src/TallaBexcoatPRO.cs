/*
 * Defines one paint product as a sealed ZENBEZAProduct subclass: it registers its services, lists
 * its toners with their mixing data, and maps other codes onto those toners. The constructor
 * passes fixed identity values to the base class, then registers a conversion handler type and a
 * formulation-settings type. The InitializeIngredients and InitializeConversionFactors overrides
 * both key their entries on the string constants of the nested Toners class, so each toner code is
 * spelled in one place and shared by both tables. Conversion setup throws if any single
 * AddConversionFactor call returns false.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using selrotec = SELROTEC.DDC.Fractal;
using JALRILIX.Products.Customizations.FormulaConversion;

namespace JALRILIX.Products
{
	/// <summary>
	/// ComVisible(false) hides this type from COM interop and exported type libraries, even when
	/// the assembly as a whole is marked COM-visible.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class TallaBexcoatPRO : ZENBEZAProduct
	{
		/// <summary>
		/// Passes the product number 130, the display name and the short code "WBPRO" to
		/// ZENBEZAProduct. The constructor is internal and the class is sealed, so instances are only
		/// created inside this assembly and the class cannot be specialised.
		/// </summary>
		internal TallaBexcoatPRO() : base(130, "Daltelor Basecoat PRO", "WBPRO")
		{
            // The product-specific registration runs first and the settings registration second.
            // Both go through the same RegisterServiceByType helper, and each pairs a service type
            // (the first type argument) with the concrete type given for it.
            InitCustomRegistrations();
			// This pairs IFormulationSettings with this product's own
			// TallaBexcoatPROFormulationSettings type. Only the type is named here; no settings
			// values are supplied at this point.
			RegisterServiceByType<IFormulationSettings, TallaBexcoatPROFormulationSettings>();
		}

        #region Initialize Services
        /// <summary>
        /// Called only from the constructor. It pairs TallaBexcoatPRO_ConversionHandler with the
        /// FormulaConversionHandlerBase type, giving this product its own conversion handler type.
        /// Further product-specific service pairings would sit alongside it.
        /// </summary>
        private void InitCustomRegistrations()
        {
            RegisterServiceByType<FormulaConversionHandlerBase, TallaBexcoatPRO_ConversionHandler>();
        }
        #endregion

		#region IProduct Members

		/// <summary>
		/// This is a constant false for this product. It reads no instance state, so it has the
		/// same value on every instance and at every point in the object's life.
		/// </summary>
		public override Boolean IsPrimaryDerived
		{
			get { return false; }
		}

		/// <summary>
		/// Each read builds a new DateTime with DateTimeKind.Unspecified and a midnight time of
		/// day. Comparisons against it should therefore work on dates, not on UTC or local
		/// instants.
		/// </summary>
		public override DateTime IntroductionDate
		{
			get { return new DateTime(2016, 4, 20); }
		}

		/// <summary>
		/// Each entry registers one Toners code with an IngredientInfo built from positional
		/// arguments. In order these are: ingredient type, a numeric value, colour group,
		/// availability, an integer, a flag, four more numeric values, one further numeric value,
		/// and a description. The integer argument differs for every entry in this list. To add a
		/// toner, add a Toners constant, an AddIngredient line here and, if other codes should
		/// convert to it, an AddConversionFactor line below.
		/// </summary>
		protected override void InitializeIngredients()
		{
            #region Toners
            //Toners
			AddIngredient(Toners._6000, new selrotec.IngredientInfo(selrotec.IngredientType.Binder, 0.924, selrotec.ColorGroup.Clear, selrotec.Availability.Available, 1096, false, 0d, 2u, 0.3, 0d, 0.75, "Connector"));
			// 6010 is the only entry typed IngredientType.Additive. It shares the 0.75
			// next-to-last argument used by the first six entries, 6000 through 6840.
			AddIngredient(Toners._6010, new selrotec.IngredientInfo(selrotec.IngredientType.Additive, 0.905, selrotec.ColorGroup.Clear, selrotec.Availability.Available, 1097, false, 0d, 0u, 0d, 0d, 0.75, "Transparancy enhancer"));
			AddIngredient(Toners._6100, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.143, selrotec.ColorGroup.White, selrotec.Availability.Available, 1098, false, 0d, 0u, 0d, 0d, 0.75, "White"));
			AddIngredient(Toners._6200, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.402, selrotec.ColorGroup.White, selrotec.Availability.Available, 1099, false, 0d, 0u, 0d, 0d, 0.75, "White high strength"));
			AddIngredient(Toners._6800, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.974, selrotec.ColorGroup.Black, selrotec.Availability.Available, 1100, false, 0d, 0u, 0d, 0d, 0.75, "Deep black"));
			AddIngredient(Toners._6840, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.978, selrotec.ColorGroup.Black, selrotec.Availability.Available, 1101, false, 0d, 0u, 0d, 0d, 0.75, "Mixing black"));
			// From here the next-to-last argument switches from 0.75 to 1.1. Down the list it
			// steps through 0.75, then 1.1, 1d, 1.1 again and 1.25, following the grouping of the
			// entries rather than their numeric code order.
			AddIngredient(Toners._6110, new selrotec.IngredientInfo(selrotec.IngredientType.Transparent, 0.977, selrotec.ColorGroup.None, selrotec.Availability.Available, 1102, false, 0d, 0u, 0d, 0d, 1.1, "White grey transparant"));
			AddIngredient(Toners._6120, new selrotec.IngredientInfo(selrotec.IngredientType.Transparent, 1.006, selrotec.ColorGroup.None, selrotec.Availability.Available, 1103, false, 0d, 0u, 0d, 0d, 1.1, "White grey transp extra strong"));
			// 6101 is passed Availability.NotAvailable, and so are 6680 and 6960. All three stay
			// registered and keep their conversion factors (Q195, Q679 and Q952M). Their status is
			// carried by the availability argument, not by leaving them out.
			AddIngredient(Toners._6101, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.998, selrotec.ColorGroup.White, selrotec.Availability.NotAvailable, 1104, false, 0d, 0u, 0d, 0d, 1.1, "White transparant"));
			// 6198 is typed Pearl with ColorGroup.Black, although it sits among the tinters and
			// uses their 1.1 value. Its type and group come from these arguments, not from its
			// position in the list.
			AddIngredient(Toners._6198, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.985, selrotec.ColorGroup.Black, selrotec.Availability.Available, 1105, false, 0d, 0u, 0d, 0d, 1.1, "Graphite"));
			AddIngredient(Toners._6233, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.012, selrotec.ColorGroup.Red, selrotec.Availability.Available, 1106, false, 0d, 0u, 0d, 0d, 1.1, "Red (orange)"));
			AddIngredient(Toners._6230, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.964, selrotec.ColorGroup.Red, selrotec.Availability.Available, 1107, false, 0d, 0u, 0d, 0d, 1.1, "Red (orange) transp"));
			AddIngredient(Toners._6232, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.022, selrotec.ColorGroup.Red, selrotec.Availability.Available, 1108, false, 0d, 0u, 0d, 0d, 1.1, "Orange transp"));
			AddIngredient(Toners._6236, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.126, selrotec.ColorGroup.Red, selrotec.Availability.Available, 1109, false, 0d, 0u, 0d, 0d, 1.1, "Red (orange)"));
			AddIngredient(Toners._6203, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.999, selrotec.ColorGroup.Red, selrotec.Availability.Available, 1110, false, 0d, 0u, 0d, 0d, 1.1, "Red (violet) transp"));
			AddIngredient(Toners._6206, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.976, selrotec.ColorGroup.Red, selrotec.Availability.Available, 1111, false, 0d, 0u, 0d, 0d, 1.1, "Red (violet) tramsp"));
			AddIngredient(Toners._6246, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.017, selrotec.ColorGroup.Red, selrotec.Availability.Available, 1112, false, 0d, 0u, 0d, 0d, 1.1, "Orange (red)"));
			AddIngredient(Toners._6248, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.044, selrotec.ColorGroup.Red, selrotec.Availability.Available, 1113, false, 0d, 0u, 0d, 0d, 1.1, "Orange (red) transp"));
			AddIngredient(Toners._6243, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.032, selrotec.ColorGroup.Yellow, selrotec.Availability.Available, 1114, false, 0d, 0u, 0d, 0d, 1.1, "Orange (yellow)"));
			// The entries from 6452 through 6680 pass 1d as the next-to-last argument. 6276 then
			// returns to 1.1 for the violets and the metallics that follow.
			AddIngredient(Toners._6452, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.976, selrotec.ColorGroup.Yellow, selrotec.Availability.Available, 1115, false, 0d, 0u, 0d, 0d, 1d, "Yellow (green) transp"));
			AddIngredient(Toners._6400, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.035d, selrotec.ColorGroup.Yellow, selrotec.Availability.Available, 1116, false, 0d, 0u, 0d, 0d, 1d, "Yellow (orange) transp"));
			AddIngredient(Toners._6434, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.101d, selrotec.ColorGroup.Yellow, selrotec.Availability.Available, 1117, false, 0d, 0u, 0d, 0d, 1d, "Yellow (orange)"));
			AddIngredient(Toners._6435, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.004d, selrotec.ColorGroup.Yellow, selrotec.Availability.Available, 1118, false, 0d, 0u, 0d, 0d, 1d, "Yellow (orange) transp"));
			AddIngredient(Toners._6456, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.004d, selrotec.ColorGroup.Yellow, selrotec.Availability.Available, 1119, false, 0d, 0u, 0d, 0d, 1d, "Yellow (green)"));
			AddIngredient(Toners._6457, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.109d, selrotec.ColorGroup.Yellow, selrotec.Availability.Available, 1120, false, 0d, 0u, 0d, 0d, 1d, "Yellow (green)"));
			AddIngredient(Toners._6545, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.04d, selrotec.ColorGroup.Green, selrotec.Availability.Available, 1121, false, 0d, 0u, 0d, 0d, 1d, "Green (yellow) transp"));
			AddIngredient(Toners._6565, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.013d, selrotec.ColorGroup.Green, selrotec.Availability.Available, 1122, false, 0d, 0u, 0d, 0d, 1d, "Green (blue) transp"));
			AddIngredient(Toners._6654, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.974d, selrotec.ColorGroup.BlueGreen, selrotec.Availability.Available, 1123, false, 0d, 0u, 0d, 0d, 1d, "Blue (green) transp"));
			AddIngredient(Toners._6656, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.97d, selrotec.ColorGroup.Blue, selrotec.Availability.Available, 1124, false, 0d, 0u, 0d, 0d, 1d, "Blue (green) transp"));
			AddIngredient(Toners._6624, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.985d, selrotec.ColorGroup.Blue, selrotec.Availability.Available, 1125, false, 0d, 0u, 0d, 0d, 1d, "Blue (violet) transp"));
			AddIngredient(Toners._6680, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.98d, selrotec.ColorGroup.Blue, selrotec.Availability.NotAvailable, 1126, false, 0d, 0u, 0d, 0d, 1d, "Violet transp"));
			AddIngredient(Toners._6276, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.981d, selrotec.ColorGroup.Violet, selrotec.Availability.Available, 1127, false, 0d, 0u, 0d, 0d, 1.1, "Violet (red) transp"));
			AddIngredient(Toners._6723, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.987d, selrotec.ColorGroup.Violet, selrotec.Availability.Available, 1128, false, 0d, 0u, 0d, 0d, 1.1, "Violet (red) transp"));
			AddIngredient(Toners._6700, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.961d, selrotec.ColorGroup.Violet, selrotec.Availability.Available, 1129, false, 0d, 0u, 0d, 0d, 1.1, "Violet (blue) transp"));
			// 6001 through 6007 are the Metallic entries with ColorGroup.None. 6005 appears after
			// 6007 and uses 1.25, the value of the pearl run that follows, rather than the 1.1 of
			// the other metallics.
			AddIngredient(Toners._6001, new selrotec.IngredientInfo(selrotec.IngredientType.Metallic, 0.978d, selrotec.ColorGroup.None, selrotec.Availability.Available, 1130, false, 0d, 0u, 0d, 0d, 1.1, "Metallic fine bright"));
			AddIngredient(Toners._6002, new selrotec.IngredientInfo(selrotec.IngredientType.Metallic, 0.975d, selrotec.ColorGroup.None, selrotec.Availability.Available, 1131, false, 0d, 0u, 0d, 0d, 1.1, "Metallic fine"));
			AddIngredient(Toners._6003, new selrotec.IngredientInfo(selrotec.IngredientType.Metallic, 0.979d, selrotec.ColorGroup.None, selrotec.Availability.Available, 1132, false, 0d, 0u, 0d, 0d, 1.1, "Metallic sparkle"));
			AddIngredient(Toners._6004, new selrotec.IngredientInfo(selrotec.IngredientType.Metallic, 0.981d, selrotec.ColorGroup.None, selrotec.Availability.Available, 1133, false, 0d, 0u, 0d, 0d, 1.1, "Metallic sparkle coarse"));
			AddIngredient(Toners._6006, new selrotec.IngredientInfo(selrotec.IngredientType.Metallic, 0.98d, selrotec.ColorGroup.None, selrotec.Availability.Available, 1134, false, 0d, 0u, 0d, 0d, 1.1, "Metallic coarse"));
			AddIngredient(Toners._6007, new selrotec.IngredientInfo(selrotec.IngredientType.Metallic, 0.981d, selrotec.ColorGroup.None, selrotec.Availability.Available, 1135, false, 0d, 0u, 0d, 0d, 1.1, "Metallic extra coarse"));
			AddIngredient(Toners._6005, new selrotec.IngredientInfo(selrotec.IngredientType.Metallic, 0.982d, selrotec.ColorGroup.None, selrotec.Availability.Available, 1136, false, 0d, 0u, 0d, 0d, 1.25, "Yellow (orange) metallic"));
			// From 6903 onward the entries are typed Pearl and use 1.25. Their integer argument
			// keeps counting up by one from the tinters above, reaching 1160 at 6970.
			AddIngredient(Toners._6903, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.945d, selrotec.ColorGroup.White, selrotec.Availability.Available, 1137, false, 0d, 0u, 0d, 0d, 1.25, "White sparkle"));
			AddIngredient(Toners._6911, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.992d, selrotec.ColorGroup.White, selrotec.Availability.Available, 1138, false, 0d, 0u, 0d, 0d, 1.25, "White pearl"));
			AddIngredient(Toners._6912, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.994d, selrotec.ColorGroup.White, selrotec.Availability.Available, 1139, false, 0d, 0u, 0d, 0d, 1.25, "White pearl extra fine"));
			AddIngredient(Toners._6910, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.994d, selrotec.ColorGroup.White, selrotec.Availability.Available, 1140, false, 0d, 0u, 0d, 0d, 1.25, "White pearl fine"));
			AddIngredient(Toners._6924, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.995d, selrotec.ColorGroup.Red, selrotec.Availability.Available, 1141, false, 0d, 0u, 0d, 0d, 1.25, "Red (orange) pearl fine"));
			AddIngredient(Toners._6925, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.994d, selrotec.ColorGroup.Red, selrotec.Availability.Available, 1142, false, 0d, 0u, 0d, 0d, 1.25, "Red (orange) pearl"));
			AddIngredient(Toners._6926, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.961d, selrotec.ColorGroup.Red, selrotec.Availability.Available, 1143, false, 0d, 0u, 0d, 0d, 1.25, "Red (orange) sparkle"));
			AddIngredient(Toners._6930, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.991d, selrotec.ColorGroup.Red, selrotec.Availability.Available, 1144, false, 0d, 0u, 0d, 0d, 1.25, "Red (violet) pearl"));
			AddIngredient(Toners._6923, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.994d, selrotec.ColorGroup.Yellow, selrotec.Availability.Available, 1145, false, 0d, 0u, 0d, 0d, 1.25, "Copper (red) pearl fine"));
			AddIngredient(Toners._6920, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.994d, selrotec.ColorGroup.Yellow, selrotec.Availability.Available, 1146, false, 0d, 0u, 0d, 0d, 1.25, "Copper (red) pearl"));
			AddIngredient(Toners._6956, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.995d, selrotec.ColorGroup.Yellow, selrotec.Availability.Available, 1147, false, 0d, 0u, 0d, 0d, 1.25, "Yellow (green) pearl"));
			AddIngredient(Toners._6958, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.945d, selrotec.ColorGroup.Yellow, selrotec.Availability.Available, 1148, false, 0d, 0u, 0d, 0d, 1.25, "Yellow (green) sparkle"));
			AddIngredient(Toners._6957, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.994d, selrotec.ColorGroup.Yellow, selrotec.Availability.Available, 1149, false, 0d, 0u, 0d, 0d, 1.25, "Yellow (green) pearl"));
			AddIngredient(Toners._6942, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.994d, selrotec.ColorGroup.Yellow, selrotec.Availability.Available, 1150, false, 0d, 0u, 0d, 0d, 1.25, "Yellow (orange) pearl"));
			AddIngredient(Toners._6953, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.995d, selrotec.ColorGroup.Green, selrotec.Availability.Available, 1151, false, 0d, 0u, 0d, 0d, 1.25, "Green (yellow) pearl fine"));
			AddIngredient(Toners._6954, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.944d, selrotec.ColorGroup.Green, selrotec.Availability.Available, 1152, false, 0d, 0u, 0d, 0d, 1.25, "Green (yellow) sparkle"));
			AddIngredient(Toners._6960, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.995d, selrotec.ColorGroup.Green, selrotec.Availability.NotAvailable, 1153, false, 0d, 0u, 0d, 0d, 1.25, "Green (blue) pearl"));
			AddIngredient(Toners._6962, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.994d, selrotec.ColorGroup.BlueGreen, selrotec.Availability.Available, 1154, false, 0d, 0u, 0d, 0d, 1.25, "Green (blue) pearl"));
			AddIngredient(Toners._6952, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.995d, selrotec.ColorGroup.Green, selrotec.Availability.Available, 1155, false, 0d, 0u, 0d, 0d, 1.25, "Green (yellow) pearl"));
			AddIngredient(Toners._6950, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.994d, selrotec.ColorGroup.Green, selrotec.Availability.Available, 1156, false, 0d, 0u, 0d, 0d, 1.25, "Green (yellow) pearl"));
			AddIngredient(Toners._6968, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.945d, selrotec.ColorGroup.BlueGreen, selrotec.Availability.Available, 1157, false, 0d, 0u, 0d, 0d, 1.25, "Blue (green) sparkle"));
			AddIngredient(Toners._6964, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.994d, selrotec.ColorGroup.Cyan, selrotec.Availability.Available, 1158, false, 0d, 0u, 0d, 0d, 1.25, "Blue (green) pearl fine"));
			AddIngredient(Toners._6966, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.994d, selrotec.ColorGroup.BlueGreen, selrotec.Availability.Available, 1159, false, 0d, 0u, 0d, 0d, 1.25, "Blue (green) pearl"));
			AddIngredient(Toners._6970, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.994d, selrotec.ColorGroup.Violet, selrotec.Availability.Available, 1160, false, 0d, 0u, 0d, 0d, 1.25, "Violet (blue) pearl"));
			// 6961 comes after the pearl run, out of numeric code order, and its integer 1330
			// breaks the consecutive sequence used above. Its conversion source Q952N is one of
			// three factors given as 1d.
			AddIngredient(Toners._6961, new selrotec.IngredientInfo(selrotec.IngredientType.Pearl, 0.995d, selrotec.ColorGroup.Green, selrotec.Availability.Available, 1330, false, 0d, 0u, 0d, 0d, 1.25, "Green (blue) pearl"));
			// 6106 is registered after the pearls, although its code sits among the whites. Its
			// conversion source, Q196, still appears in the ordered list below.
			AddIngredient(Toners._6106, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.983d, selrotec.ColorGroup.White, selrotec.Availability.Available, 5093, false, 0d, 0u, 0d, 0d, 1.1, "White transparent"));
			// Q878NW is typed Metallic with Availability.SuperCoat. Its next-to-last argument is
			// 3000d, outside the 0.75 to 1.25 range of the other entries, and no
			// AddConversionFactor entry refers to it.
			AddIngredient(Toners._Q878NW, new selrotec.IngredientInfo(selrotec.IngredientType.Metallic, 1.029, selrotec.ColorGroup.None, selrotec.Availability.SuperCoat, 29176, false, 0d, 0u, 0d, 0d, 3000d, "SEC Brilliant Orange"));
			// 6681 repeats the colour group and description of 6680 but is passed
			// Availability.Available. Its conversion source Q680 is listed next to Q679, which
			// maps to 6680.
			AddIngredient(Toners._6681, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.976, selrotec.ColorGroup.Blue, selrotec.Availability.Available, 30778, false, 0d, 0u, 0d, 0d, 1d, "Violet transp."));
			// Q240 and Q878NY use the same string as their toner code and as their conversion
			// source, and both convert with factor 1d. For example, source code Q240 is paired
			// with toner Q240 at factor 1. Both are typed SuperCoat, like Q878NW.
			AddIngredient(Toners._Q240, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 1.0d, selrotec.ColorGroup.Red, selrotec.Availability.SuperCoat, 33183, false, 0d, 0u, 0d, 0d, 1.1, "Red (orange)"));
			AddIngredient(Toners._Q878NY, new selrotec.IngredientInfo(selrotec.IngredientType.Tinter, 0.979d, selrotec.ColorGroup.Yellow, selrotec.Availability.SuperCoat, 33213, false, 0d, 0u, 0d, 0d, 1d, "Yellow (green) transp."));
			#endregion Toners
		}

		/// <summary>
		/// Each AddConversionFactor call pairs a source code (first argument) with one of this
		/// product's toner codes and a numeric factor, and returns a bool. The calls sit in an
		/// array initializer, so C# runs all of them left to right before Contains(false) is
		/// checked. Every pair is therefore attempted even after one fails, and the exception
		/// thrown afterwards does not say which code failed.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Contains here is the LINQ extension from System.Linq; arrays implement
			// ICollection<T>.Contains only explicitly. Example: if a second Q110 line were added
			// and its call returned false, the array would hold one false among the trues,
			// Contains(false) would be true, and the throw would happen after every other pair had
			// been added. The source codes are in ascending order. As listed, no source code and
			// no toner code appears twice. The factors are 0.9525, 0.9199 or 0.889, except Q240,
			// Q878NY and Q952N, which use 1d.
			if (new bool[]
			{
				AddConversionFactor("Q070", Toners._6010, 0.9525, true)
				,AddConversionFactor("Q110", Toners._6100, 0.9199, true)
				,AddConversionFactor("Q120", Toners._6200, 0.889, true)
				,AddConversionFactor("Q140", Toners._6800, 0.9525, true)
				,AddConversionFactor("Q160", Toners._6840, 0.9199, true)
				,AddConversionFactor("Q190", Toners._6110, 0.9525, true)
				,AddConversionFactor("Q191", Toners._6120, 0.9199, true)
				,AddConversionFactor("Q195", Toners._6101, 0.9199, true)
				,AddConversionFactor("Q196", Toners._6106, 0.9199, true)
				,AddConversionFactor("Q198", Toners._6198, 0.9525, true)
				,AddConversionFactor("Q231", Toners._6233, 0.9199, true)
				,AddConversionFactor("Q232", Toners._6230, 0.9525, true)
				,AddConversionFactor("Q235", Toners._6232, 0.889, true)
				,AddConversionFactor("Q239", Toners._6236, 0.889, true)
				,AddConversionFactor("Q240", Toners._Q240, 1d, true)
				,AddConversionFactor("Q271", Toners._6203, 0.9525, true)
				,AddConversionFactor("Q279", Toners._6206, 0.9525, true)
				,AddConversionFactor("Q325", Toners._6246, 0.9199, true)
				,AddConversionFactor("Q328", Toners._6248, 0.9525, true)
				,AddConversionFactor("Q348", Toners._6243, 0.9525, true)
				,AddConversionFactor("Q432", Toners._6452, 0.9525, true)
				,AddConversionFactor("Q436", Toners._6400, 0.9199, true)
				,AddConversionFactor("Q437", Toners._6434, 0.889, true)
				,AddConversionFactor("Q439", Toners._6435, 0.9199, true)
				,AddConversionFactor("Q452", Toners._6456, 0.9199, true)
				,AddConversionFactor("Q455", Toners._6457, 0.889, true)
				,AddConversionFactor("Q550", Toners._6545, 0.9199, true)
				,AddConversionFactor("Q564", Toners._6565, 0.9525, true)
				,AddConversionFactor("Q652", Toners._6654, 0.9525, true)
				,AddConversionFactor("Q671", Toners._6656, 0.9525, true)
				,AddConversionFactor("Q673", Toners._6624, 0.9199, true)
				,AddConversionFactor("Q679", Toners._6680, 0.9525, true)
				,AddConversionFactor("Q680", Toners._6681, 0.9525, true)
				,AddConversionFactor("Q725", Toners._6276, 0.9525, true)
				,AddConversionFactor("Q726", Toners._6723, 0.9525, true)
				,AddConversionFactor("Q766", Toners._6700, 0.9199, true)
				,AddConversionFactor("Q811B", Toners._6001, 0.9525, true)
				,AddConversionFactor("Q811E", Toners._6002, 0.9525, true)
				,AddConversionFactor("Q811J", Toners._6003, 0.9525, true)
				,AddConversionFactor("Q811M", Toners._6004, 0.9525, true)
				,AddConversionFactor("Q811P", Toners._6006, 0.9525, true)
				,AddConversionFactor("Q811R", Toners._6007, 0.9525, true)
				,AddConversionFactor("Q843H", Toners._6005, 0.9525, true)
				,AddConversionFactor("Q878NY", Toners._Q878NY, 1d, true)
				,AddConversionFactor("Q911H", Toners._6903, 0.9525, true)
				,AddConversionFactor("Q911M", Toners._6911, 0.9525, true)
				,AddConversionFactor("Q914C", Toners._6912, 0.9525, true)
				,AddConversionFactor("Q914F", Toners._6910, 0.9525, true)
				,AddConversionFactor("Q922F", Toners._6924, 0.9525, true)
				,AddConversionFactor("Q922M", Toners._6925, 0.9525, true)
				,AddConversionFactor("Q923H", Toners._6926, 0.9525, true)
				,AddConversionFactor("Q925M", Toners._6930, 0.9525, true)
				,AddConversionFactor("Q933F", Toners._6923, 0.9525, true)
				,AddConversionFactor("Q933M", Toners._6920, 0.9525, true)
				,AddConversionFactor("Q941F", Toners._6956, 0.9525, true)
				,AddConversionFactor("Q941H", Toners._6958, 0.9525, true)
				,AddConversionFactor("Q941M", Toners._6957, 0.9525, true)
				,AddConversionFactor("Q943M", Toners._6942, 0.9525, true)
				,AddConversionFactor("Q951F", Toners._6953, 0.9525, true)
				,AddConversionFactor("Q951H", Toners._6954, 0.9525, true)
				,AddConversionFactor("Q952M", Toners._6960, 0.9525, true)
				,AddConversionFactor("Q952N", Toners._6961, 1d, true)
				,AddConversionFactor("Q954G", Toners._6962, 0.9525, true)
				,AddConversionFactor("Q954M", Toners._6952, 0.9525, true)
				,AddConversionFactor("Q954S", Toners._6950, 0.9525, true)
				,AddConversionFactor("Q961H", Toners._6968, 0.9525, true)
				,AddConversionFactor("Q964H", Toners._6964, 0.9525, true)
				,AddConversionFactor("Q964R", Toners._6966, 0.9525, true)
				,AddConversionFactor("Q975S", Toners._6970, 0.9525, true)
			}.Contains(false))
				throw new Exception("Duplicate conversion factor found.");
		}

		/// <summary>
		/// Each toner code is held as a string constant named after the code with a leading
		/// underscore, because a C# identifier cannot start with a digit. Because they are const,
		/// the values are copied into every call site at compile time, so changing one means
		/// recompiling the code that uses it. InitializeIngredients uses every constant here, and
		/// InitializeConversionFactors uses all but _6000 and _Q878NW. Within the assembly, the
		/// class is reached as TallaBexcoatPRO.Toners.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// Values equal the name without the underscore, so the code string and the identifier
			/// can be matched by eye. Keep that pairing when adding a code, or lookups by code
			/// string will not match the constant used here.
			/// </summary>
			internal const string _6000 = "6000";
			internal const string _6001 = "6001";
			internal const string _6002 = "6002";
			internal const string _6003 = "6003";
			internal const string _6004 = "6004";
			internal const string _6005 = "6005";
			internal const string _6006 = "6006";
			internal const string _6007 = "6007";
			internal const string _6010 = "6010";
			internal const string _6100 = "6100";
			internal const string _6101 = "6101";
			internal const string _6106 = "6106";
			internal const string _6110 = "6110";
			internal const string _6120 = "6120";
			internal const string _6198 = "6198";
			internal const string _6200 = "6200";
			internal const string _6203 = "6203";
			internal const string _6206 = "6206";
			internal const string _6230 = "6230";
			internal const string _6232 = "6232";
			internal const string _6233 = "6233";
			internal const string _6236 = "6236";
			internal const string _6243 = "6243";
			internal const string _6246 = "6246";
			internal const string _6248 = "6248";
			internal const string _6276 = "6276";
			internal const string _6400 = "6400";
			internal const string _6434 = "6434";
			internal const string _6435 = "6435";
			internal const string _6452 = "6452";
			internal const string _6456 = "6456";
			internal const string _6457 = "6457";
			internal const string _6545 = "6545";
			internal const string _6565 = "6565";
			internal const string _6624 = "6624";
			internal const string _6654 = "6654";
			internal const string _6656 = "6656";
			internal const string _6680 = "6680";
			internal const string _6681 = "6681";
			internal const string _6700 = "6700";
			internal const string _6723 = "6723";
			internal const string _6800 = "6800";
			internal const string _6840 = "6840";
			internal const string _6903 = "6903";
			internal const string _6910 = "6910";
			internal const string _6911 = "6911";
			internal const string _6912 = "6912";
			internal const string _6920 = "6920";
			internal const string _6923 = "6923";
			internal const string _6924 = "6924";
			internal const string _6925 = "6925";
			internal const string _6926 = "6926";
			internal const string _6930 = "6930";
			internal const string _6942 = "6942";
			internal const string _6950 = "6950";
			internal const string _6952 = "6952";
			internal const string _6953 = "6953";
			internal const string _6954 = "6954";
			internal const string _6956 = "6956";
			internal const string _6957 = "6957";
			internal const string _6958 = "6958";
			internal const string _6960 = "6960";
			internal const string _6961 = "6961";
			internal const string _6962 = "6962";
			internal const string _6964 = "6964";
			internal const string _6966 = "6966";
			internal const string _6968 = "6968";
			internal const string _6970 = "6970";
			/// <summary>
			/// Unlike the numeric codes, these three keep their Q prefix in both name and value.
			/// _Q240 and _Q878NY have the same value as the source codes that convert onto them,
			/// and _Q878NW is used only by InitializeIngredients.
			/// </summary>
			internal const string _Q240 = "Q240";
			internal const string _Q878NW = "Q878NW";
			internal const string _Q878NY = "Q878NY";
		}
		#endregion
	}
}
