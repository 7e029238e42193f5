/*
 * Sets up product family 1300, "Interpon 600 Como Family" with short code "IN600CF". The static
 * constructor reads an embedded resource once into a shared byte array and shifts its contents.
 * Each instance then passes a MemoryStream over that array to the base constructor inside a
 * DecodeContext, registers a formulation settings service, and hands two ratio-limit sets for five
 * ingredients to SetBoundsForSSM. InitializeIngredients registers ingredient metadata under string
 * keys, and InitializeSubsets groups those keys into named subsets, each with a physical model and
 * one or two extra ingredients. The nested Toners class holds the key strings the subsets use, so
 * keys written as literals elsewhere must match those strings exactly.
 */
#region Namespace Imports

#region ZENBEZA Namespaces
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
#endregion

#region SELROTEC DDC Namespaces
using SELROTEC.DDC.Fractal;
#endregion

#region System Namespaces
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
#endregion

#endregion

namespace JALRILIX.Products
{
	/// <summary>
	/// Product Family Object Model for Interpon 600 COMO Family.
	/// </summary>
	[ComVisible(false)]
	public sealed class Interpon600ComoFamily : ProductFamily
	{
		#region Static Members
		/// <summary>
		/// Product Stream
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Static constructors are required to initialize resources correctly.")]
		private static readonly byte[] ProductStream;

		/// <summary>
		/// Initializes the <see cref="Interpon600ComoFamily"/> class.
		/// </summary>
		static Interpon600ComoFamily()
		{
			// The resource is looked up by its full manifest name. If the file is renamed, or its
			// default namespace prefix changes, the lookup returns null and the type initializer
			// throws below.
			const string resourceName = "1300.product";
			// GetExecutingAssembly resolves to the assembly that contains this class, so the
			// resource must be embedded in that same assembly and not in a caller's. The using
			// block disposes the stream once the copy and the shift are done. ProductStream keeps
			// the bytes as a static field, so every instance shares that one array. A null stream
			// in a using statement is simply not disposed, so the throw below leaves nothing open.
			using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				// A missing resource fails here as a type-initialization error. Any later use of
				// the class then rethrows a TypeInitializationException instead of this message.
				if (stream == null)
				{
					// The message format is kept as is, because callers may log or match on it.
					throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName));
				}
				// The buffer is sized from the stream length, so the resource must be a seekable
				// stream. Its length must also fit in an int-indexed array.
				ProductStream = new byte[stream.Length];
				// Only one Read call is made. The whole resource is expected to arrive in this
				// single call before the shift below runs.
				stream.Read(ProductStream, 0, ProductStream.Length);
				// Shifts everything from offset 8 down to offset 2, which drops the six bytes at
				// offsets 2 to 7. For a 100-byte resource, bytes 8..99 land at 2..93. Bytes 94..99
				// keep their old values, and the array length stays 100. The decoder built in the
				// instance constructor reads this shifted array, so this step must run exactly
				// once and before any instance is created. A static constructor guarantees both.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="Interpon600ComoFamily"/> class.
		/// </summary>
		internal Interpon600ComoFamily()
			: base(1300, "Interpon 600 Como Family", "IN600CF", new DecodeContext(new MemoryStream(ProductStream)))
		{
			// Registers the formulation settings before the limits are set up, so the settings
			// service is available even when the limit setup below throws and is swallowed.
			RegisterServiceByType<IFormulationSettings, Interpon600ComoFamilyFormulationSettings>();
			// Only ProductProfileInitializationException is caught here. Any other exception type
			// thrown while building the limits or inside SetBoundsForSSM passes out of the
			// constructor unchanged, and no instance is created.
			try
			{
				// First limit set passed to SetBoundsForSSM. Each entry is a (min, max) pair under
				// ratio limiting. A zero minimum lets the matcher leave that ingredient out
				// entirely.
				Limits limits = new Limits(Limit.RatioLimited);
				// Capped at 0.95 rather than 1.0, so this ingredient can never make up the whole
				// ratio. At most 95 parts in 100 come from it, which leaves at least 5 for the
				// rest.
				limits.Add("YC1550", new Limit(0, 0.95));
				// PT0637 gets the same range as YC1550: zero is allowed, with a cap of 0.95. Every
				// limit key in both sets is a string literal rather than a Toners constant. A
				// change to Toners._YC1550, Toners._PT0637 or the flake and pearl constants must
				// therefore be copied into these calls by hand.
				limits.Add("PT0637", new Limit(0, 0.95));
				// A maximum of 1.0 leaves this ingredient unbounded within the ratio.
				limits.Add("PX1223", new Limit(0, 1.0));
				// MA3085 gets the same 0 to 1.0 range as PX1223, so the only binding upper limits
				// in this set are the two 0.95 caps.
				limits.Add("MA3085", new Limit(0, 1.0));
				// Every minimum in this set is 0, so a match under it may use none of these five
				// ingredients. The second set below forces two of them in.
				limits.Add("MA3087", new Limit(0, 1.0));

				// Second limit set passed to SetBoundsForSSM. It differs from the first only in
				// the minimums for YC1550 and PT0637.
				Limits basePROCCULoimits = new Limits(Limit.RatioLimited);
				// A minimum of 0.001 forces a non-zero share. In a 1 kg batch that is at least 1
				// g, so this ingredient cannot drop out of a match. The upper cap of 0.95 is the
				// same as in the first set.
				basePROCCULoimits.Add("YC1550", new Limit(0.001, 0.95));
				// PT0637 mirrors YC1550 with a range of 0.001 to 0.95. With both minimums in
				// force, at least 0.002 of the ratio comes from these two together. In a 1 kg
				// batch that is 2 g, 1 g from each.
				basePROCCULoimits.Add("PT0637", new Limit(0.001, 0.95));
				// PX1223 and the two flakes below keep the same 0 to 1.0 range as in the first
				// set, so the two sets agree on every key except YC1550 and PT0637.
				basePROCCULoimits.Add("PX1223", new Limit(0, 1.0));
				basePROCCULoimits.Add("MA3085", new Limit(0, 1.0));
				basePROCCULoimits.Add("MA3087", new Limit(0, 1.0));
				// Both sets must use the same ingredient keys. The keys are product codes, and
				// they must match codes registered in InitializeIngredients. YC1550 and PT0637 are
				// also the two named ingredients that close the "POC Toners" subset.
				SetBoundsForSSM(limits, basePROCCULoimits);
			}
			catch (ProductProfileInitializationException ppie)
			{
				// When IsError is true, the original exception is wrapped in a plain Exception.
				// Callers that catch ProductProfileInitializationException by type no longer see
				// it at the top level and must read InnerException to reach it. The message uses
				// the family number carried by the exception, not the 1300 given to the base
				// constructor.
				if (ppie.IsError)
				{
					// Only exceptions flagged as errors are rethrown, wrapped with the family
					// number. Non-error profile exceptions are swallowed, and construction
					// finishes without the bounds from SetBoundsForSSM being applied.
					throw new Exception(string.Format("Initialization error occurred for family {0}.", ppie.FamilyNumber), ppie);
				}
			}
		}
		#endregion

		#region ProductFamily Methods
		/// <summary>
		/// Initializes the ingredients.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// AddIngredient registers entries that the loaded data does not already name.
			// UpdateIngredient further down overrides entries by code. Each internal number is
			// expected to be unique across both kinds of call.
			AddIngredient(Toners._TestBaseBlack, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 30262, false, 0, (uint)0, 0, 0, 1, "TB Black"));
			// TB White pairs with TB Black above. Both are Toner entries under the test-base keys,
			// in opposite colour groups, with internal numbers 30262 and 30264. No subset defined
			// below lists either key.
			AddIngredient(Toners._TestBaseWhite, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneWhite, Availability.OK, 30264, false, 0, (uint)0, 0, 0, 1, "TB White"));
			// The key is "Blue", through Toners._Blue, while the display name is "Blue base". This
			// entry is separate from "SE Blue", "KMA_BLUE" and "Blue 100", which each have their
			// own key and internal number.
			AddIngredient(Toners._Blue, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneUltramarine, Availability.OK, 32479, false, 0, (uint)0, 0, 0, 1, "Blue base"));
			// Yellow takes 32480, one above Blue's 32479, and sits in ToneYellow. Like Blue, it is
			// a separate entry from "SE Yellow" and "KMA_YELLOW".
			AddIngredient(Toners._Yellow, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 32480, false, 0, (uint)0, 0, 0, 1, "Yellow"));

			// The KMA_ entries are added under their own names. They are separate from the plain
			// YC1550, PT0637, MA3085 and MA3087 entries updated later, and they carry different
			// internal numbers.
			AddIngredient(Toners._KMA_YC1550, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 33859, false, 0, (uint)0, 0, 0, 1, "KMA_YC1550"));
			// Each KMA_ entry copies the type and colour group of the plain code in its name:
			// KMA_YC1550 and YC1550 are black toners, and KMA_PT0637 and PT0637 are white toners.
			// The constructor limits name only the plain codes, so they do not bound these KMA_
			// entries.
			AddIngredient(Toners._KMA_PT0637, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneWhite, Availability.OK, 33860, false, 0, (uint)0, 0, 0, 1, "KMA_PT0637"));
			// KMA_MA3085 and KMA_MA3087 are Flitter entries in ToneNull, matching the plain MA3085
			// and MA3087 flakes updated further down.
			AddIngredient(Toners._KMA_MA3085, new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 33861, false, 0, (uint)0, 0, 0, 1, "KMA_MA3085"));
			AddIngredient(Toners._KMA_MA3087, new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 33862, false, 0, (uint)0, 0, 0, 1, "KMA_MA3087"));
			// The KMA filler is typed as Base in the non-mix group, not as a Toner, so it is kept
			// apart from the coloured ingredients.
			AddIngredient(Toners._KMA_Filler, new IngredientInfo(IngredientType.Base, 1, ColorGroup.ToneNonMix, Availability.OK, 33863, false, 0, (uint)0, 0, 0, 1, "KMA_Filler"));
			// KMA_BLUE and KMA_YELLOW take 38539 and 38540, well past the 33859 to 33863 run of
			// the other KMA_ entries. Their colour groups match the plain Blue and Yellow entries
			// above.
			AddIngredient(Toners._KMA_BLUE, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneUltramarine, Availability.OK, 38539, false, 0, (uint)0, 0, 0, 1, "KMA_BLUE"));
			AddIngredient(Toners._KMA_YELLOW, new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 38540, false, 0, (uint)0, 0, 0, 1, "KMA_YELLOW"));
			
			// Name Updates from Ingredient Specification SFD
			UpdateIngredient("EN0039", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 1570, false, 0, (uint)0, 0, 0, 0, "BAYFERROX 306"));
			// From here on the product-code entries pass 0 in the last argument. The named mixes
			// and bases further down pass 1, the same as the AddIngredient entries above.
			UpdateIngredient("EN1048", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 1571, false, 0, (uint)0, 0, 0, 0, "BAYFERROX 303 T"));
			// EN1048 is the second ToneBlack entry after EN0039. Each product-code update passes
			// its colour group explicitly. In this block the ER codes pass ToneIronRed and the EY
			// codes pass ToneYellow.
			UpdateIngredient("ER0016", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1572, false, 0, (uint)0, 0, 0, 0, "BAYFERROX 130 BM"));
			UpdateIngredient("ER0028", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1573, false, 0, (uint)0, 0, 0, 0, "P.RED 101 IRON OXIDE BAYFERROX 110M"));
			UpdateIngredient("ER1001", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1574, false, 0, (uint)0, 0, 0, 0, "P.RED 101 IRON OXIDE BAYFERROX 130M"));
			UpdateIngredient("ER5006", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1575, false, 0, (uint)0, 0, 0, 0, "BAYFERROX 180"));
			// The EY entries hold consecutive internal numbers 1576 to 1580, directly after the
			// iron reds at 1572 to 1575. Of these, only EY0037 and EY1037 appear in subsets.
			UpdateIngredient("EY0017", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1576, false, 0, (uint)0, 0, 0, 0, "P.YELLOW 42 IRON OXIDE BAYFERROX 3920"));
			UpdateIngredient("EY0037", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1577, false, 0, (uint)0, 0, 0, 0, "COLORTHERM YELLOW 3950"));
			UpdateIngredient("EY0054", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1578, false, 0, (uint)0, 0, 0, 0, "BAYFERROX 910"));
			UpdateIngredient("EY1037", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1579, false, 0, (uint)0, 0, 0, 0, "BAYFERROX YELLOW 420"));
			UpdateIngredient("EY1075", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1580, false, 0, (uint)0, 0, 0, 0, "COLORTHERM 10"));
			// Metallic flakes use the Flitter type with the null colour group. The colour group
			// applies only to Toner entries.
			UpdateIngredient("MA1323", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1581, false, 0, (uint)0, 0, 0, 0, "BLITZ ALUMINIUM POWDER STABIL 7634"));
			UpdateIngredient("MA2000", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1582, false, 0, (uint)0, 0, 0, 0, "STANDART ALUMINIUM POWDER SPECIAL PCR 214"));
			UpdateIngredient("MA2106", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1583, false, 0, (uint)0, 0, 0, 0, "STANDART ALUMINIUM POWDER SPECIAL PCR 212"));
			// The internal numbers skip from 1583 to 1588 here, and later from 1595 to 1599 and
			// from 1611 to 1615. A new number cannot be taken as the previous entry's number plus
			// one. Check every call in this method before choosing one.
			UpdateIngredient("MA2112", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1588, false, 0, (uint)0, 0, 0, 0, "STANDART ALUMINIUM POWER SPECIAL PCR 501"));
			UpdateIngredient("MA2114", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1589, false, 0, (uint)0, 0, 0, 0, "STANDART ALUMINIUM POWDER SPECIAL PC 20"));
			// MA2115's display name is a short grade string rather than a description. It is
			// stored exactly as written.
			UpdateIngredient("MA2115", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1590, false, 0, (uint)0, 0, 0, 0, "PP/1170"));
			UpdateIngredient("MA2120", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1591, false, 0, (uint)0, 0, 0, 0, "SILVET 790-30-E1"));
			UpdateIngredient("MA2169", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1592, false, 0, (uint)0, 0, 0, 0, "STANDART ALUMINIUM POWDER SPECIAL PCR 181"));
			UpdateIngredient("MA3022", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1593, false, 0, (uint)0, 0, 0, 0, "POWDERSAFE 1080-01 SILVER"));
			UpdateIngredient("MA3023", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1594, false, 0, (uint)0, 0, 0, 0, "SILBERCOTE PC 6802X ALUMINIUM PIGMENT"));
			UpdateIngredient("MA3026", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1595, false, 0, (uint)0, 0, 0, 0, "Silbercote PC3101X"));
			UpdateIngredient("MA3027", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1599, false, 0, (uint)0, 0, 0, 0, "SILBERCOTE PC 8602X ALUMINIUM PIGMENT"));
			UpdateIngredient("MA3034", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1603, false, 0, (uint)0, 0, 0, 0, "BLITZ ALUMINIUM DEPUVAL 3081"));
			// MA3059 and MA3301 both carry POWDAL display names. Of the two, only MA3301 is used
			// by subsets, in "Effect in clear" and "POC3".
			UpdateIngredient("MA3059", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1604, false, 0, (uint)0, 0, 0, 0, "POWDAL 2900"));
			// MA3085 and MA3087 are keys in both limit sets in the constructor. Their codes here
			// must stay unchanged, or the limits stop applying to them.
			UpdateIngredient("MA3085", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1605, false, 0, (uint)0, 0, 0, 0, "STANDART ALUMINIUM POWDER PCS 5000"));
			// Besides its place in both limit sets, MA3087 is a member of the "Effect in clear"
			// and "POC Toners" subsets.
			UpdateIngredient("MA3087", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1606, false, 0, (uint)0, 0, 0, 0, "STANDART ALUMINIUM POWDER PCS 3500"));
			UpdateIngredient("MA3091", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1607, false, 0, (uint)0, 0, 0, 0, "AL. POWDER NON-L BLITZ DEPUVAL 8080 DEDUSTED"));
			UpdateIngredient("MA3099", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1608, false, 0, (uint)0, 0, 0, 0, "AL. POWDER NON-L STANDART PCS 1500"));
			UpdateIngredient("MA3135", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1609, false, 0, (uint)0, 0, 0, 0, "STANDART ALUMINIUM POWDER PCS 1000"));
			UpdateIngredient("MA3214", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1610, false, 0, (uint)0, 0, 0, 0, "STANDART ALUMINIUM POWDER PCU 3500"));
			UpdateIngredient("MA3219", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1611, false, 0, (uint)0, 0, 0, 0, "POWDERSAFE 5080-02 SILVER"));
			UpdateIngredient("MA3262", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1615, false, 0, (uint)0, 0, 0, 0, "POWDERSAFE 1080-02 SILVER"));
			UpdateIngredient("MA3271", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1619, false, 0, (uint)0, 0, 0, 0, "POWDERSAFE 2080-02 SILVER"));
			UpdateIngredient("MA3295", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1620, false, 0, (uint)0, 0, 0, 0, "NON-L STANDART ALUMINIUM POWDER PCR 1100"));
			UpdateIngredient("MA3296", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1621, false, 0, (uint)0, 0, 0, 0, "ALUMINIUM PELLETS ALUDUR VP 69339/G"));
			UpdateIngredient("MA3298", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1622, false, 0, (uint)0, 0, 0, 0, "ALUMINIUM PIGMENT SILVET 210-30 E1"));
			UpdateIngredient("MA3301", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1623, false, 0, (uint)0, 0, 0, 0, "POWDAL 2900 VP/13214"));
			UpdateIngredient("MA3305", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1624, false, 0, (uint)0, 0, 0, 0, "ALUMINIUM POWDER POWDAL 2600 VP/13492"));
			UpdateIngredient("MA5077", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1625, false, 0, (uint)0, 0, 0, 0, "STANDART ALUMINIUM POWDER PCU 5000"));
			// The MB entries carry gold, copper and bronze names but are still Flitter entries in
			// ToneNull. The colour group comes only from the argument passed here, so a colour
			// word in a display name does not move an entry into a toner group.
			UpdateIngredient("MB1170", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1626, false, 0, (uint)0, 0, 0, 0, "STANDART RESIST CT RICH PALE GOLD"));
			UpdateIngredient("MB1171", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1627, false, 0, (uint)0, 0, 0, 0, "STANDART RESIST CT COPPER"));
			UpdateIngredient("MB1172", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1631, false, 0, (uint)0, 0, 0, 0, "STANDART RESIST CT RICH GOLD"));
			UpdateIngredient("MB1291", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1637, false, 0, (uint)0, 0, 0, 0, "STANDART BRONZE POWDER ROTOFLEX BRILLIANT RICH PALE GOLD"));
			UpdateIngredient("MB1297", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1638, false, 0, (uint)0, 0, 0, 0, "STANDART BRONZE POWDER RESIST AT RICH PALE GOLD"));
			UpdateIngredient("MB3131", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1639, false, 0, (uint)0, 0, 0, 0, "BLITZ GOLDBRONZE POWDER G 7778 STABILIZED RICH PALE GOLD"));
			UpdateIngredient("MB5024", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1640, false, 0, (uint)0, 0, 0, 0, "BRONZE POWDER BLITZ G7778 PALE GOLD (STABILIZED)"));
			// MX1215 is a steel flake. Like the aluminium and bronze entries, it is typed Flitter
			// with ToneNull.
			UpdateIngredient("MX1215", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 1641, false, 0, (uint)0, 0, 0, 0, "STAY/STEEL 316L Flake Standard Grade"));
			// From PB0104 on, entries return to the Toner type with a real colour group. Every PB
			// code passes ToneUltramarine.
			UpdateIngredient("PB0104", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneUltramarine, Availability.OK, 1642, false, 0, (uint)0, 0, 0, 0, "P.BLUE 28 CO/AL ARTIC BLUE 3"));
			UpdateIngredient("PB0282", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneUltramarine, Availability.OK, 1643, false, 0, (uint)0, 0, 0, 0, "ULTRAMARINE BLUE EP-62"));
			// PB1284 and PB1570 are the two PB codes that subsets use. Both are members of "POC3",
			// "KM" and "All toners".
			UpdateIngredient("PB1284", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneUltramarine, Availability.OK, 1644, false, 0, (uint)0, 0, 0, 0, "ULTRAMARINE BLUE 24"));
			UpdateIngredient("PB1570", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneUltramarine, Availability.OK, 1645, false, 0, (uint)0, 0, 0, 0, "PS 22-10336 PK Pigment Blue"));
			// The PG codes pass ToneChromeGreen. Of the three here, only PG1103 is in a subset.
			// PG1553, registered much later with number 29678, is the other green used by the
			// subsets.
			UpdateIngredient("PG0620", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneChromeGreen, Availability.OK, 1646, false, 0, (uint)0, 0, 0, 0, "NUBICROM 02"));
			UpdateIngredient("PG1103", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneChromeGreen, Availability.OK, 1652, false, 0, (uint)0, 0, 0, 0, "COLORTHERM GREEN GN-M"));
			UpdateIngredient("PG1586", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneChromeGreen, Availability.OK, 1654, false, 0, (uint)0, 0, 0, 0, "PS 22-5500 PK TURQUOISE"));
			// PN0534 is a black Toner entry, so it shares ToneBlack with the EN and YC blacks even
			// though its prefix differs.
			UpdateIngredient("PN0534", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 1655, false, 0, (uint)0, 0, 0, 0, "P.BLACK 26 PS 24-3060PK PIGMENT BLACK"));
			// PQ0724 has a mica description but is typed Toner in ToneOrange, not Pearl. The type
			// is whatever IngredientType argument is passed here. The display name is only a
			// string.
			UpdateIngredient("PQ0724", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneOrange, Availability.OK, 1656, false, 0, (uint)0, 0, 0, 0, "MICA (PEARL'D) PYRISMA M40-58 SW AMBERCUP ORANGE"));
			// PQ1730 is a Xirallic pigment typed Toner in ToneOrange, while PX0329 further down is
			// a Xirallic pigment typed Pearl. The type of an entry cannot be inferred from its
			// description.
			UpdateIngredient("PQ1730", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneOrange, Availability.OK, 1657, false, 0, (uint)0, 0, 0, 0, "XIRALLIC F60-50 SW FIRESIDE COPPER"));
			// PR0745 is another mica-named entry typed Toner, here in ToneIronRed.
			UpdateIngredient("PR0745", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1658, false, 0, (uint)0, 0, 0, 0, "MICA (PEARL'D) PYRISMA T40-26 SW COLOR SPACE MAGENTA"));
			// PT0347 is a white toner that appears in no limit set and no subset, unlike PT0637
			// just below and PT0082 further down.
			UpdateIngredient("PT0347", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneWhite, Availability.OK, 1659, false, 0, (uint)0, 0, 0, 0, "KRONOS 2090"));
			// PT0637 is bounded in the constructor and closes the "POC Toners" subset. Renaming
			// this code breaks both.
			UpdateIngredient("PT0637", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneWhite, Availability.OK, 1660, false, 0, (uint)0, 0, 0, 0, "KRONOS 2360"));
			// The PV codes pass ToneViolet. PV0050 is a member of "KM" and "All toners" but not of
			// "POC3".
			UpdateIngredient("PV0050", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneViolet, Availability.OK, 1661, false, 0, (uint)0, 0, 0, 0, "ULTRAMARINE VIOLET 11"));
			UpdateIngredient("PV1611", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneViolet, Availability.OK, 1662, false, 0, (uint)0, 0, 0, 0, "MANGANESE VIOLET VM41"));
			// Pearl entries use the Pearl type with the null colour group, like the flakes above.
			UpdateIngredient("PX0138", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1669, false, 0, (uint)0, 0, 0, 0, "IRIODIN 163 SHIMMER PEARL"));
			// Every PX product-code entry through PX5005 is a Pearl in ToneNull. Only the two
			// mixed keys "PX0784 KC9161WR" and "PX1300 Iriodin 323" further down put a pearl in
			// ToneNonMix.
			UpdateIngredient("PX0140", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1670, false, 0, (uint)0, 0, 0, 0, "IRIODIN 111 RUTILE FINE SATIN"));
			// The display name of PX0154 is repeated by the separate "PX0154 Bonded" entry near
			// the end of this method.
			UpdateIngredient("PX0154", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1671, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9111 RUTILE FINE SATIN WR"));
			UpdateIngredient("PX0167", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1672, false, 0, (uint)0, 0, 0, 0, "IRIODIN 530 GLITTER BRONZE"));
			UpdateIngredient("PX0169", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1673, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9500 BRONZE WR"));
			UpdateIngredient("PX0184", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1674, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9163 SHIMMER PEARL WR"));
			UpdateIngredient("PX0192", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1675, false, 0, (uint)0, 0, 0, 0, "IRIODIN 205 RUTILE PLATINUM GOLD"));
			// The display name begins with a space. It is kept as written, because names may be
			// compared or shown verbatim.
			UpdateIngredient("PX0206", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1676, false, 0, (uint)0, 0, 0, 0, " IRIODIN 9121 LUSTRE SATIN WR"));
			UpdateIngredient("PX0212", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1677, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9444 MOSS GREEN WR"));
			UpdateIngredient("PX0213", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1680, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9602 SILVER-GREY WRII"));
			UpdateIngredient("PX0215", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1686, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9502 RED-BROWN WR"));
			UpdateIngredient("PX0216", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1687, false, 0, (uint)0, 0, 0, 0, "MICA (PEARL'D) IRIODIN 9504 RED WR"));
			UpdateIngredient("PX0217", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1688, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9505 RED VIOLET WR II"));
			UpdateIngredient("PX0237", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1689, false, 0, (uint)0, 0, 0, 0, "IRIODIN 600 BLACK MICA"));
			// PX0329 is typed Pearl, unlike the Xirallic PQ1730 above, which is a Toner.
			UpdateIngredient("PX0329", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1690, false, 0, (uint)0, 0, 0, 0, "XIRALLIC T60-23 SW GALAXY BLUE"));
			UpdateIngredient("PX0411", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1691, false, 0, (uint)0, 0, 0, 0, "EFFECT PIGMENT EXT COLORSTREAM T20-01 WNT VIOLA FANTASY"));
			UpdateIngredient("PX0540", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1692, false, 0, (uint)0, 0, 0, 0, "MICA (PEARL'D) IRIOIDIN 9211 RUTILE FINE RED WR"));
			UpdateIngredient("PX0545", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1693, false, 0, (uint)0, 0, 0, 0, "MIRAVAL 5411 MAGIC WHITE"));
			UpdateIngredient("PX0547", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1694, false, 0, (uint)0, 0, 0, 0, "MIRAVAL 5420 MAGIC GOLD"));
			UpdateIngredient("PX0556", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1695, false, 0, (uint)0, 0, 0, 0, "EFFECT PIGMENT COLORSTREAM T20 03 WNT TROPIC SUNRISE"));
			UpdateIngredient("PX0627", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1700, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9300 GOLD PEARL WR"));
			UpdateIngredient("PX0633", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1703, false, 0, (uint)0, 0, 0, 0, "MICA (PEARL'D) EXTERIOR MEARLIN MICRO WHITE 139M"));
			UpdateIngredient("PX0668", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1704, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9612 SILVERGREY FINE SATIN SW"));
			UpdateIngredient("PX0686", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1705, false, 0, (uint)0, 0, 0, 0, "FP-480 OPACITY PIGMENT"));
			UpdateIngredient("PX0694", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1706, false, 0, (uint)0, 0, 0, 0, "IRIODIN 97217 RUTILE COPPER PEARL SW"));
			// PX0707's description names a pigment mix, but it is registered as a single Pearl
			// entry like its neighbours.
			UpdateIngredient("PX0707", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1707, false, 0, (uint)0, 0, 0, 0, "PIGMENT MIX IM460"));
			UpdateIngredient("PX0776", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1708, false, 0, (uint)0, 0, 0, 0, "SILVER WHITE SERIES KC119"));
			UpdateIngredient("PX0780", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1709, false, 0, (uint)0, 0, 0, 0, "KC103 KUNCAI"));
			// PX0784 is the plain code used by "Effect in clear". The keys "PX0784 KC9161WR" and
			// "SE PX0784" further down are separate entries with their own numbers and colour
			// groups.
			UpdateIngredient("PX0784", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1710, false, 0, (uint)0, 0, 0, 0, "EXTERIOR GLITTER PEARL KC9161-WR"));
			UpdateIngredient("PX0786", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1711, false, 0, (uint)0, 0, 0, 0, "EXTERIOR POLAR WHITE KC9119-WR"));
			UpdateIngredient("PX0788", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1712, false, 0, (uint)0, 0, 0, 0, "KUNCAI KC502 MK"));
			UpdateIngredient("PX1082", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1719, false, 0, (uint)0, 0, 0, 0, "EXTERIOR MEARLIN BRASS 2329X"));
			// The trailing space in the display name is part of the stored value.
			UpdateIngredient("PX1187", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1721, false, 0, (uint)0, 0, 0, 0, "IRIODIN 235 RUTILE GREEN PEARL "));
			UpdateIngredient("PX1217", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1722, false, 0, (uint)0, 0, 0, 0, "IRIODIN 153 FLASH PEARL"));
			UpdateIngredient("PX1220", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1723, false, 0, (uint)0, 0, 0, 0, "IRIODIN 225 RUTILE BLUE PEARL"));
			UpdateIngredient("PX1221", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1724, false, 0, (uint)0, 0, 0, 0, "IRIODIN 303 ROYAL GOLD"));
			UpdateIngredient("PX1222", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1725, false, 0, (uint)0, 0, 0, 0, "IRIODIN 355 GLITTER GOLD"));
			// PX1223 is limited to at most 1.0 in both sets and appears in the "Test" and "POC
			// Toners" subsets.
			UpdateIngredient("PX1223", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1726, false, 0, (uint)0, 0, 0, 0, "IRIODIN 500 BRONZE"));
			UpdateIngredient("PX1224", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1727, false, 0, (uint)0, 0, 0, 0, "IRIODIN 522 RED-BROWN SATIN"));
			UpdateIngredient("PX1234", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1728, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9225 RUTILE BLUE PEARL WR"));
			// Leading space kept as in the stored name.
			UpdateIngredient("PX1237", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1729, false, 0, (uint)0, 0, 0, 0, " IRIODIN 9205 RUTILE PLATINUM GOLD WR"));
			// PX1300 is the plain code used by "Effect in clear". "PX1300 Iriodin 323" and "SE
			// PX1300" below are separate keys.
			UpdateIngredient("PX1300", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1731, false, 0, (uint)0, 0, 0, 0, "IRIODIN 323 ROYAL GOLD SATIN"));
			UpdateIngredient("PX1314", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1737, false, 0, (uint)0, 0, 0, 0, "IRIODIN 502 RED BROWN"));
			UpdateIngredient("PX1335", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1738, false, 0, (uint)0, 0, 0, 0, "MEARLIN MAGNAPEARL 1000"));
			UpdateIngredient("PX1336", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1739, false, 0, (uint)0, 0, 0, 0, "MEARLIN SPARKLE GOLD 9212P"));
			UpdateIngredient("PX1428", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1740, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9323 ROYAL GOLD SATIN WR"));
			UpdateIngredient("PX1430", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1741, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9522 RED-BROWN SATIN WR"));
			// PX1432 has a "PX1432 Bonded" counterpart near the end of this method. That entry
			// uses its own key, its own number and a short display name.
			UpdateIngredient("PX1432", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1742, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9520 BRONZE SATIN WR"));
			UpdateIngredient("PX1516", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1743, false, 0, (uint)0, 0, 0, 0, "IRIODIN 201 RUTILE FINE GOLD"));
			UpdateIngredient("PX1559", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1744, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9201 RUTILE FINE GOLD WR"));
			UpdateIngredient("PX1593", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1745, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9440 COLIBRI BLUE-GREEN WR"));
			UpdateIngredient("PX1700", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1746, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9605 BLUE SHADE SILVER SW"));
			UpdateIngredient("PX1726", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1754, false, 0, (uint)0, 0, 0, 0, "IRIODIN 9307 STAR GOLD SW"));
			UpdateIngredient("PX2010", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1756, false, 0, (uint)0, 0, 0, 0, "MIRAVAL 5422 MAGIC RED"));
			UpdateIngredient("PX2024", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1757, false, 0, (uint)0, 0, 0, 0, "COLORSTREAM T20-02 WNT ARCTIC FIRE"));
			UpdateIngredient("PX2040", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1758, false, 0, (uint)0, 0, 0, 0, "COLORSTREAM T10-05 PACIFIC LAGOON"));
			// The display name of PX2099 is reused verbatim by the separate "PX2099 Bonded" entry.
			UpdateIngredient("PX2099", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1759, false, 0, (uint)0, 0, 0, 0, "EXTERIOR STERLING SILVER KC9103-WR"));
			UpdateIngredient("PX5005", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 1760, false, 0, (uint)0, 0, 0, 0, "IRIODIN 121 RUTILE LUSTRE SATIN"));
			// The PY codes return to the Toner type in ToneYellow. PY0727 and PY1574 are the two
			// used by subsets, and PY1574 also belongs to "POC Toners".
			UpdateIngredient("PY0559", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1761, false, 0, (uint)0, 0, 0, 0, "PYRISMA T40-20 SW COLOR SPACE YELLOW"));
			UpdateIngredient("PY0727", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1762, false, 0, (uint)0, 0, 0, 0, "SICOPAL YELLOW EH1437"));
			UpdateIngredient("PY1226", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1763, false, 0, (uint)0, 0, 0, 0, "SICOTAN YELLOW L1010"));
			UpdateIngredient("PY1316", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1764, false, 0, (uint)0, 0, 0, 0, "SICOTAN YELLOW L1912"));
			UpdateIngredient("PY1525", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1772, false, 0, (uint)0, 0, 0, 0, "SICOTAN YELLOW L1910"));
			UpdateIngredient("PY1574", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1773, false, 0, (uint)0, 0, 0, 0, "SICOTAN YELLOW L 2110"));
			UpdateIngredient("PY1964", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1774, false, 0, (uint)0, 0, 0, 0, "P.YELLOW 53 NI/SB/TI HEUCODUR YELLOW G9082"));
			UpdateIngredient("PY5018", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1775, false, 0, (uint)0, 0, 0, 0, "PS 10401 PIGMENT YELLOW"));
			// The YB codes pass ToneUltramarine, the same group as the PB blues. YB1326 is a
			// member of "POC3", "KM", "All toners" and "POC Toners".
			UpdateIngredient("YB0307", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneUltramarine, Availability.OK, 1776, false, 0, (uint)0, 0, 0, 0, "HELIOGEN BLUE P6907"));
			UpdateIngredient("YB1160", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneUltramarine, Availability.OK, 1777, false, 0, (uint)0, 0, 0, 0, "PALIOGEN BLUE L6470"));
			UpdateIngredient("YB1326", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneUltramarine, Availability.OK, 1778, false, 0, (uint)0, 0, 0, 0, "Heliogen Blue P 7090 (old K 7090)"));
			// The YC codes pass ToneBlack. Their numbers run from 1779 to 1781 and then jump to
			// 1790 at YC1001.
			UpdateIngredient("YC0053", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 1779, false, 0, (uint)0, 0, 0, 0, "LAMP BLACK 101"));
			UpdateIngredient("YC0224", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 1780, false, 0, (uint)0, 0, 0, 0, "PALIOGEN BLACK L 0086"));
			UpdateIngredient("YC0687", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 1781, false, 0, (uint)0, 0, 0, 0, "BLACK PEARLS 430"));
			UpdateIngredient("YC1001", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 1790, false, 0, (uint)0, 0, 0, 0, "PRINTEX G BEADS"));
			// YC1511 is a member of "POC3", "KM" and "All toners", alongside YC1550 and the later
			// YC0261.
			UpdateIngredient("YC1511", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 1791, false, 0, (uint)0, 0, 0, 0, "PRINTEX 95 BEADS"));
			// YC1550 is one of the two ratio-limited ingredients. It is also the first closing
			// ingredient of the "POC Toners" subset.
			UpdateIngredient("YC1550", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 1792, false, 0, (uint)0, 0, 0, 0, "PRINTEX 300 BEADS"));
			UpdateIngredient("YC1991", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 1793, false, 0, (uint)0, 0, 0, 0, "PALIOGEN BLACK EH0788"));
			// The YG greens use ToneChromeGreen, like the PG codes. YG0436 is the only YG code
			// that the subsets use.
			UpdateIngredient("YG0157", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneChromeGreen, Availability.OK, 1794, false, 0, (uint)0, 0, 0, 0, "P.GREEN 36 HELIOGEN GREEN L9361"));
			UpdateIngredient("YG0436", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneChromeGreen, Availability.OK, 1795, false, 0, (uint)0, 0, 0, 0, "P.GREEN 7 SUNFAST GREEN 7 2647600"));
			UpdateIngredient("YG1097", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneChromeGreen, Availability.OK, 1796, false, 0, (uint)0, 0, 0, 0, "VYNAMON GREEN 6Y FW-C"));
			UpdateIngredient("YG1452", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneChromeGreen, Availability.OK, 1797, false, 0, (uint)0, 0, 0, 0, "HELIOGEN GREEN P8730 (Was K8730)"));
			// The YQ codes pass ToneOrange. YQ0176, YQ1413 and YQ1499 are in "POC3", "KM" and "All
			// toners". YQ0118 and YQ0144 are in no subset.
			UpdateIngredient("YQ0118", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneOrange, Availability.OK, 1798, false, 0, (uint)0, 0, 0, 0, "PERMANENT ORANGE RL 70"));
			UpdateIngredient("YQ0144", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneOrange, Availability.OK, 1799, false, 0, (uint)0, 0, 0, 0, "NOVOPERM ORANGE HL70"));
			UpdateIngredient("YQ0176", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneOrange, Availability.OK, 1805, false, 0, (uint)0, 0, 0, 0, "IRGAZIN ORANGE L 2890 HD (OLD CROMOPHTAL ORANGE 2G)"));
			UpdateIngredient("YQ1413", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneOrange, Availability.OK, 1807, false, 0, (uint)0, 0, 0, 0, "IRGALITE ORANGE L2970 (was IRGALITE ORANGE MOR)"));
			UpdateIngredient("YQ1499", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneOrange, Availability.OK, 1808, false, 0, (uint)0, 0, 0, 0, "PALIOTOL ORANGE L2930 HD"));
			// Every YR code passes ToneIronRed, so that group holds pink, scarlet, rubine and lake
			// pigments as well as iron oxides. Eight of the YR codes appear in the three large
			// subsets. YR0101, YR0150, YR0573, YR1161, YR1543 and YR1934 do not.
			UpdateIngredient("YR0101", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1809, false, 0, (uint)0, 0, 0, 0, "HOSTAPERM PINK E"));
			UpdateIngredient("YR0129", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1810, false, 0, (uint)0, 0, 0, 0, "PALIOGEN RED L 4120"));
			UpdateIngredient("YR0150", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1811, false, 0, (uint)0, 0, 0, 0, "NOVOPERM SCARLET 4RF01"));
			UpdateIngredient("YR0175", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1812, false, 0, (uint)0, 0, 0, 0, "CINQUASIA RED L 4100HD (OLD CINQUASIA RED Y RT 759D)"));
			UpdateIngredient("YR0371", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1813, false, 0, (uint)0, 0, 0, 0, "CINILEX DPP RED SR2P"));
			UpdateIngredient("YR0392", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1814, false, 0, (uint)0, 0, 0, 0, "KENALAKE RED 2RO"));
			UpdateIngredient("YR0464", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1815, false, 0, (uint)0, 0, 0, 0, "P.RED 122 BRICOFOR PINK 3BEP"));
			UpdateIngredient("YR0573", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1818, false, 0, (uint)0, 0, 0, 0, "CINILEX RED SR3C"));
			UpdateIngredient("YR0639", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1823, false, 0, (uint)0, 0, 0, 0, "SINCOL RUBINE 3120-004"));
			UpdateIngredient("YR1161", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1824, false, 0, (uint)0, 0, 0, 0, "PALIOGEN RED L3910HD"));
			UpdateIngredient("YR1434", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1825, false, 0, (uint)0, 0, 0, 0, "HOSTAPERM SCARLET GO"));
			UpdateIngredient("YR1510", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1826, false, 0, (uint)0, 0, 0, 0, "ROSSO C2 RED LAKE C2"));
			UpdateIngredient("YR1543", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1827, false, 0, (uint)0, 0, 0, 0, "IRGAZIN RED L 3670 HD (old IRGAZIN RED 2030)"));
			UpdateIngredient("YR1934", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 1828, false, 0, (uint)0, 0, 0, 0, "P.RED 57:1 PERMANENT RUBINE L4B01 CN09"));
			// The YV codes pass ToneViolet, the group they share with the PV codes. YV0047 and
			// YV0177 are in subsets, and YV0616 is not.
			UpdateIngredient("YV0047", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneViolet, Availability.OK, 1829, false, 0, (uint)0, 0, 0, 0, "HOSTAPERM VIOLET RL SPECIAL"));
			UpdateIngredient("YV0177", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneViolet, Availability.OK, 1830, false, 0, (uint)0, 0, 0, 0, "CINQUASIA VIOLET L 5120 (OLD CINQUASIA VIOLET R NRT-201-D)"));
			UpdateIngredient("YV0616", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneViolet, Availability.OK, 1831, false, 0, (uint)0, 0, 0, 0, "PV FAST VIOLET RL"));
			// The YY codes pass ToneYellow. YY0137, YY0335 and YY1912 are in subsets. YY0234 and
			// YY0321, registered later with higher numbers, are the other two YY members.
			UpdateIngredient("YY0137", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1832, false, 0, (uint)0, 0, 0, 0, "HOSTAPERM YELLOW H3G"));
			UpdateIngredient("YY0204", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1840, false, 0, (uint)0, 0, 0, 0, "NOVOPERM YELLOW F2G"));
			UpdateIngredient("YY0335", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1841, false, 0, (uint)0, 0, 0, 0, "SUNBRITE YELLOW 17 275-0023"));
			UpdateIngredient("YY0530", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1842, false, 0, (uint)0, 0, 0, 0, "CINILEX YELLOW SY1H"));
			UpdateIngredient("YY0703", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1843, false, 0, (uint)0, 0, 0, 0, "P.YELLOW 185 TCY18501"));
			UpdateIngredient("YY0710", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1844, false, 0, (uint)0, 0, 0, 0, "P.Yellow 139 Cinilex Yellow SY3C"));
			UpdateIngredient("YY1073", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1845, false, 0, (uint)0, 0, 0, 0, "PALIOTOL YELLOW L0962HD"));
			UpdateIngredient("YY1271", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1846, false, 0, (uint)0, 0, 0, 0, "NOVOPERM YELLOW HR-IN"));
			UpdateIngredient("YY1563", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1847, false, 0, (uint)0, 0, 0, 0, "SUNBRITE YELLOW 14 274-1144"));
			// YY1912 is the last code listed in each of "POC3", "KM" and "All toners".
			UpdateIngredient("YY1912", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 1848, false, 0, (uint)0, 0, 0, 0, "IRGALITE YELLOW L 1254 HD (OLD SICO YELLOW FR 1252)"));

			
			// The filler code comes from the Toners constant, not a literal, so the subsets that
			// reference Toners._Filler stay in step with this entry. It is typed as Base in the
			// non-mix group.
			UpdateIngredient(Toners._Filler, new IngredientInfo(IngredientType.Base, 1, ColorGroup.ToneNonMix, Availability.OK, 1985, false, 0, (uint)0, 0, 0, 0, "Group of all Non colored components"));
			
			// Sorted Ing#
			UpdateIngredient("PG1553", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneChromeGreen, Availability.OK, 29678, false, 0, (uint)0, 0, 0, 0, "Green 187B"));
			// PT0082 is one of the two closing ingredients of the "POC3", "KM" and "All toners"
			// subsets.
			UpdateIngredient("PT0082", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneWhite, Availability.OK, 29679, false, 0, (uint)0, 0, 0, 0, "Ti pure R960"));
			// YC0261 is a further black that joins YC1511 and YC1550 in "POC3", "KM" and "All
			// toners".
			UpdateIngredient("YC0261", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 29681, false, 0, (uint)0, 0, 0, 0, "Black pearls 800"));
			// YY0234 and YY0321 take 29683 and 29685 and belong to the same three subsets as
			// YC0261.
			UpdateIngredient("YY0234", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 29683, false, 0, (uint)0, 0, 0, 0, "Paliotol yellow L1155"));
			UpdateIngredient("YY0321", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 29685, false, 0, (uint)0, 0, 0, 0, "Novoperm yellow F2G PCA"));
			
			// Named mixes use keys with underscores, for example "Black 10_90", while their
			// display names use colons. Subsets reference the underscore keys through Toners.
			UpdateIngredient("Black 10_90", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 29694, false, 0, (uint)0, 0, 0, 1, "Black 10:90"));
			// Blue 100 and Blue 50_50 are Toner entries in ToneUltramarine whose keys contain
			// spaces. The "Test" subset lists both.
			UpdateIngredient("Blue 100", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneUltramarine, Availability.OK, 29702, false, 0, (uint)0, 0, 0, 1, "Blue 100"));
			UpdateIngredient("Blue 50_50", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneUltramarine, Availability.OK, 29704, false, 0, (uint)0, 0, 0, 1, "Blue 50:50"));
			// The two Brown entries, Brown 100 and Brown 50_50, are the only ones here that pass
			// ToneBrown.
			UpdateIngredient("Brown 100", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBrown, Availability.OK, 29706, false, 0, (uint)0, 0, 0, 1, "Brown 100"));
			// This entry is distinct from the plain MA3085 entry. It has its own key and number,
			// and only the "Test" subset uses it.
			UpdateIngredient("MA3085 PCS5000", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 29710, false, 0, (uint)0, 0, 0, 1, "MA3085 PCS5000"));
			// MA3087 PCS3500 is a member of three subsets: "Test", "POC3" and "Solid Base plus
			// effect sub set". The plain MA3087 entry is used separately.
			UpdateIngredient("MA3087 PCS3500", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 29712, false, 0, (uint)0, 0, 0, 1, "MA3087 PCS3500"));
			// The key contains a dot. The matching constant is Toners._R_Oxide100, which uses an
			// underscore only in the constant's own name.
			UpdateIngredient("R.Oxide 100", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 29714, false, 0, (uint)0, 0, 0, 1, "R.Oxide 100"));
			// The four V Base entries are Toner entries in ToneBlack with the even numbers 29718
			// to 29724, and all four are members of "Test".
			UpdateIngredient("V Base 1", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 29718, false, 0, (uint)0, 0, 0, 1, "V Base 1"));
			UpdateIngredient("V Base 2", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 29720, false, 0, (uint)0, 0, 0, 1, "V Base 2"));
			UpdateIngredient("V Base 3", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 29722, false, 0, (uint)0, 0, 0, 1, "V Base 3"));
			UpdateIngredient("V Base 4", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 29724, false, 0, (uint)0, 0, 0, 1, "V Base 4"));
			// Yellow Ox 100 closes the first run of named mixes at 29726 and sits in ToneYellow,
			// like the EY oxides.
			UpdateIngredient("Yellow Ox 100", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 29726, false, 0, (uint)0, 0, 0, 1, "Yellow Ox 100"));
			
			// Numbers jump from 29726 to 30252 for the second run of ratio mixes. Black 75_25 and
			// Black 90_10 join Black 10_90 in ToneBlack.
			UpdateIngredient("Black 75_25", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 30252, false, 0, (uint)0, 0, 0, 1, "Black 75:25"));
			UpdateIngredient("Black 90_10", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 30253, false, 0, (uint)0, 0, 0, 1, "Black 90:10"));
			UpdateIngredient("Brown 50_50", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBrown, Availability.OK, 30255, false, 0, (uint)0, 0, 0, 1, "Brown 50:50"));
			// R.Oxide 50_50 shares ToneIronRed with R.Oxide 100 and the ER codes.
			UpdateIngredient("R.Oxide 50_50", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneIronRed, Availability.OK, 30257, false, 0, (uint)0, 0, 0, 1, "R.Oxide 50:50"));
			UpdateIngredient("Yellow Ox 50_50", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 30259, false, 0, (uint)0, 0, 0, 1, "Yellow Ox 50:50"));
			
			// Black takes 30274, above the test bases at 30262 and 30264. It is both a member and
			// an extra ingredient of "Test", and of "Solid Base plus effect sub set".
			UpdateIngredient("Black", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 30274, false, 0, (uint)0, 0, 0, 1, "Black"));
			// White is the second extra ingredient of "Solid Base plus effect sub set". It is not
			// in "Test".
			UpdateIngredient("White", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneWhite, Availability.OK, 30276, false, 0, (uint)0, 0, 0, 1, "White"));
			// The key "MA3301 Powdal 2900" contains two spaces. It is a separate entry from the
			// plain MA3301, and only "Solid Base plus effect sub set" uses it.
			UpdateIngredient("MA3301 Powdal 2900", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 30278, false, 0, (uint)0, 0, 0, 1, "MA3301 Powdal 2900"));
			// Unlike the "SE" and "Bonded" pearls, which use the null group, this pearl is put in
			// the non-mix colour group.
			UpdateIngredient("PX0784 KC9161WR", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNonMix, Availability.OK, 30280, false, 0, (uint)0, 0, 0, 1, "PX0784 KC9161WR"));
			// PX1300 Iriodin 323 is the second pearl in ToneNonMix. Both non-mix pearls appear
			// together in "POC3" and in "Solid Base plus effect sub set".
			UpdateIngredient("PX1300 Iriodin 323", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNonMix, Availability.OK, 30282, false, 0, (uint)0, 0, 0, 1, "PX1300 Iriodin 323"));
			
			// New Lay Out Metamericly Matched Fill Series
			UpdateIngredient("SE MA3087", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 32483, false, 0, (uint)0, 0, 0, 1, "SE MA3087"));
			// The eight SE entries take 32483 to 32490, and together they are exactly the members
			// of "SE Subset". Each one names a plain code or colour after the SE prefix but has
			// its own key and number.
			UpdateIngredient("SE MA3301", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 32484, false, 0, (uint)0, 0, 0, 1, "SE MA3301"));
			// SE PX0784 is a Pearl in ToneNull, while the "PX0784 KC9161WR" entry above is in
			// ToneNonMix.
			UpdateIngredient("SE PX0784", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 32485, false, 0, (uint)0, 0, 0, 1, "SE PX0784"));
			UpdateIngredient("SE PX1300", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 32486, false, 0, (uint)0, 0, 0, 1, "SE PX1300"));
			// SE Black and SE White are the two extra ingredients passed for "SE Subset".
			UpdateIngredient("SE Black", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 32487, false, 0, (uint)0, 0, 0, 1, "SE Black"));
			UpdateIngredient("SE White", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneWhite, Availability.OK, 32488, false, 0, (uint)0, 0, 0, 1, "SE White"));
			UpdateIngredient("SE Blue", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneUltramarine, Availability.OK, 32489, false, 0, (uint)0, 0, 0, 1, "SE Blue"));
			UpdateIngredient("SE Yellow", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneYellow, Availability.OK, 32490, false, 0, (uint)0, 0, 0, 1, "SE Yellow"));
			
			// New Special Effect Base and Fill set
			UpdateIngredient("Black Bonded", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneBlack, Availability.OK, 32801, false, 0, (uint)0, 0, 0, 1, "Black Bonded (base)"));
			// The key is the "Bonded" code, but the display name repeats the PX2099 description.
			// Lookups must use the key, not the name.
			UpdateIngredient("PX2099 Bonded", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 32803, false, 0, (uint)0, 0, 0, 1, "EXTERIOR STERLING SILVER KC9103-WR"));
			// PX0154 Bonded repeats the PX0154 display name, so two entries show the same text
			// under different keys and numbers.
			UpdateIngredient("PX0154 Bonded", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 32805, false, 0, (uint)0, 0, 0, 1, "IRIODIN 9111 RUTILE FINE SATIN WR"));
			// MA3085 Bonded displays "MA3085 PCS5000". That is the same text as both the key and
			// the display name of the separate MA3085 PCS5000 entry above.
			UpdateIngredient("MA3085 Bonded", new IngredientInfo(IngredientType.Flitter, 1, ColorGroup.ToneNull, Availability.OK, 32807, false, 0, (uint)0, 0, 0, 1, "MA3085 PCS5000"));
			// PX1432 Bonded uses the short display name "Pearl PX1432" rather than PX1432's
			// description.
			UpdateIngredient("PX1432 Bonded", new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.ToneNull, Availability.OK, 32809, false, 0, (uint)0, 0, 0, 1, "Pearl PX1432"));
			// White Bonded and Black Bonded are the two extra ingredients of "PoC4 Bonded". The
			// six Bonded keys are exactly that subset's members.
			UpdateIngredient("White Bonded", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.ToneWhite, Availability.OK, 32811, false, 0, (uint)0, 0, 0, 1, "White Bonded Base"));
		}

		/// <summary>
		/// Initializes the subsets.
		/// </summary>
		protected override void InitializeSubsets()
		{
			// EN0039 is passed as the extra ingredient here but is not among the listed members.
			DefineSubset("Effect in clear", new string[] { Toners._Filler, Toners._MA3087, Toners._MA3301, Toners._PX0784, Toners._PX1300 }, PhysicalModel.MetallicFull, Toners._EN0039);
			// Combines the single-code pigments with the named mixes and pearls. EN0039 and PT0082
			// are passed after the model.
			DefineSubset("POC3", new string[] { Toners._Filler, Toners._PG1553, Toners._PT0082, Toners._YC0261, Toners._YY0234, Toners._YY0321, Toners._MA3087PCS3500, Toners._PX0784KC9161WR, Toners._PX1300Iriodin323, Toners._EN0039, Toners._ER0016, Toners._ER5006, Toners._EY0037, Toners._EY1037, Toners._MA3301, Toners._PB1284, Toners._PB1570, Toners._PG1103, Toners._PY0727, Toners._PY1574, Toners._YB1326, Toners._YC1511, Toners._YC1550, Toners._YG0436, Toners._YQ0176, Toners._YQ1413, Toners._YQ1499, Toners._YR0129, Toners._YR0175, Toners._YR0371, Toners._YR0392, Toners._YR0464, Toners._YR0639, Toners._YR1434, Toners._YR1510, Toners._YV0047, Toners._YV0177, Toners._YY0137, Toners._YY0335, Toners._YY1912 }, PhysicalModel.MetallicFull, Toners._EN0039, Toners._PT0082);
			// This is the only subset that uses the Kubelka_Munk model. It holds no flake or pearl
			// entries, only coloured toners.
			DefineSubset("KM", new string[] { Toners._PG1553, Toners._PT0082, Toners._YC0261, Toners._YY0234, Toners._YY0321, Toners._EN0039, Toners._ER0016, Toners._ER5006, Toners._EY0037, Toners._EY1037, Toners._PB1284, Toners._PB1570, Toners._PG1103, Toners._PV0050, Toners._PY0727, Toners._PY1574, Toners._YB1326, Toners._YC1511, Toners._YC1550, Toners._YG0436, Toners._YQ0176, Toners._YQ1413, Toners._YQ1499, Toners._YR0129, Toners._YR0175, Toners._YR0371, Toners._YR0392, Toners._YR0464, Toners._YR0639, Toners._YR1434, Toners._YR1510, Toners._YV0047, Toners._YV0177, Toners._YY0137, Toners._YY0335, Toners._YY1912 }, PhysicalModel.Kubelka_Munk, Toners._EN0039, Toners._PT0082);
			// Unlike "KM", this list also includes the MA3085 flake, and it uses MetallicFull.
			DefineSubset("All toners", new string[] { Toners._PG1553, Toners._PT0082, Toners._YC0261, Toners._YY0234, Toners._YY0321, Toners._EN0039, Toners._ER0016, Toners._ER5006, Toners._EY0037, Toners._EY1037, Toners._MA3085, Toners._PB1284, Toners._PB1570, Toners._PG1103, Toners._PV0050, Toners._PY0727, Toners._PY1574, Toners._YB1326, Toners._YC1511, Toners._YC1550, Toners._YG0436, Toners._YQ0176, Toners._YQ1413, Toners._YQ1499, Toners._YR0129, Toners._YR0175, Toners._YR0371, Toners._YR0392, Toners._YR0464, Toners._YR0639, Toners._YR1434, Toners._YR1510, Toners._YV0047, Toners._YV0177, Toners._YY0137, Toners._YY0335, Toners._YY1912 }, PhysicalModel.MetallicFull, Toners._EN0039, Toners._PT0082);
			// Only Black is passed after the model here, while most other subsets pass two
			// ingredients.
			DefineSubset("Test", new string[] { Toners._Black10_90, Toners._Blue100, Toners._Blue50_50, Toners._Brown100, Toners._MA3085PCS5000, Toners._MA3087PCS3500, Toners._R_Oxide100, Toners._VBase1, Toners._VBase2, Toners._VBase3, Toners._VBase4, Toners._YellowOx100, Toners._Black75_25, Toners._Black90_10, Toners._Brown50_50, Toners._R_Oxide50_50, Toners._YellowOx50_50, Toners._Black, Toners._PX1223 }, PhysicalModel.MetallicFull, Toners._Black);
			// Black and White are members here as well as extra ingredients. Apart from "Effect in
			// clear", every subset in this method lists its extra ingredients among its members.
			DefineSubset("Solid Base plus effect sub set", new string[] { Toners._MA3087PCS3500, Toners._Black, Toners._White, Toners._MA3301Powdal2900, Toners._PX0784KC9161WR, Toners._PX1300Iriodin323 }, PhysicalModel.MetallicFull, Toners._Black, Toners._White);
			// Uses only the "SE" series keys. Each one must match an UpdateIngredient key exactly,
			// including the space.
			DefineSubset("SE Subset", new string[] { Toners._SEMA3087, Toners._SEMA3301, Toners._SEPX0784, Toners._SEPX1300, Toners._SEBlack, Toners._SEWhite, Toners._SEBlue, Toners._SEYellow }, PhysicalModel.MetallicFull, Toners._SEBlack, Toners._SEWhite);
			// All six members use the "Bonded" keys registered at the end of
			// InitializeIngredients: two toner bases, three pearls and one flake, with the two
			// bases passed as the extra ingredients.
			DefineSubset("PoC4 Bonded", new string[] { Toners._BlackBonded, Toners._PX2099Bonded, Toners._PX0154Bonded, Toners._MA3085Bonded, Toners._PX1432Bonded, Toners._WhiteBonded }, PhysicalModel.MetallicFull, Toners._BlackBonded, Toners._WhiteBonded);
			// Its members include the five codes named in the constructor limits. It is closed by
			// YC1550 and PT0637, the same two ingredients that carry 0.95 caps and the 0.001
			// minimums.
			DefineSubset("POC Toners", new string[] { Toners._ER0016, Toners._EY1037, Toners._MA3085, Toners._MA3087, Toners._PT0637, Toners._PX1223, Toners._PY1574, Toners._YB1326, Toners._YC1550 }, PhysicalModel.MetallicFull, Toners._YC1550, Toners._PT0637);
		}
		#endregion

		/// <summary>
		/// Key constants for the ingredients of this family. Each value must equal the key used in
		/// AddIngredient or UpdateIngredient. Subsets and limits refer to ingredients only by these
		/// strings, so a mismatch is not caught at compile time.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// _Black appears in "Test" and "Solid Base plus effect sub set", as a member and as an
			/// extra ingredient in both. It is a different key from "Black Bonded", "SE Black" and
			/// "Test Base Black".
			/// </summary>
			internal const string _Black = "Black";
			/// <summary>
			/// The value keeps the underscore form "Black 10_90" that UpdateIngredient uses as its
			/// key, not the "Black 10:90" display name.
			/// </summary>
			internal const string _Black10_90 = "Black 10_90";
			internal const string _Black75_25 = "Black 75_25";
			internal const string _Black90_10 = "Black 90_10";
			internal const string _BlackBonded = "Black Bonded";
			/// <summary>
			/// _Blue is the key of the AddIngredient entry whose display name is "Blue base".
			/// </summary>
			internal const string _Blue = "Blue";
			internal const string _Blue100 = "Blue 100";
			internal const string _Blue50_50 = "Blue 50_50";
			internal const string _Brown100 = "Brown 100";
			internal const string _Brown50_50 = "Brown 50_50";
			/// <summary>
			/// _EN0039 is passed as an extra ingredient in four subsets, more than any other key,
			/// and is a member of three of them.
			/// </summary>
			internal const string _EN0039 = "EN0039";
			/// <summary>
			/// Most product-code entries in InitializeIngredients use string literals such as
			/// "EN1048" instead of these constants. Editing a value here therefore does not change
			/// the registered key, and the two must be kept equal by hand.
			/// </summary>
			internal const string _EN1048 = "EN1048";
			/// <summary>
			/// ER0016 is a member of "POC3", "KM", "All toners" and "POC Toners".
			/// </summary>
			internal const string _ER0016 = "ER0016";
			internal const string _ER0028 = "ER0028";
			internal const string _ER1001 = "ER1001";
			internal const string _ER5006 = "ER5006";
			internal const string _EY0017 = "EY0017";
			internal const string _EY0037 = "EY0037";
			internal const string _EY0054 = "EY0054";
			internal const string _EY1037 = "EY1037";
			internal const string _EY1075 = "EY1075";
			/// <summary>
			/// The data-level filler key. It is separate from KMA_Filler.
			/// </summary>
			internal const string _Filler = "Filler";
			internal const string _KMA_BLUE = "KMA_BLUE";
			/// <summary>
			/// The KMA filler is registered through AddIngredient as a Base entry, and no subset
			/// below lists it. Toners._Filler is the filler used by "Effect in clear" and "POC3".
			/// </summary>
			internal const string _KMA_Filler = "KMA_Filler";
			internal const string _KMA_MA3085 = "KMA_MA3085";
			internal const string _KMA_MA3087 = "KMA_MA3087";
			internal const string _KMA_PT0637 = "KMA_PT0637";
			internal const string _KMA_YC1550 = "KMA_YC1550";
			internal const string _KMA_YELLOW = "KMA_YELLOW";
			internal const string _MA1323 = "MA1323";
			internal const string _MA2000 = "MA2000";
			internal const string _MA2106 = "MA2106";
			internal const string _MA2112 = "MA2112";
			internal const string _MA2114 = "MA2114";
			internal const string _MA2115 = "MA2115";
			internal const string _MA2120 = "MA2120";
			internal const string _MA2169 = "MA2169";
			internal const string _MA3022 = "MA3022";
			internal const string _MA3023 = "MA3023";
			internal const string _MA3026 = "MA3026";
			internal const string _MA3027 = "MA3027";
			internal const string _MA3034 = "MA3034";
			internal const string _MA3059 = "MA3059";
			/// <summary>
			/// _MA3085 is used by "All toners" and "POC Toners". The constructor limits name the
			/// same code through a literal.
			/// </summary>
			internal const string _MA3085 = "MA3085";
			/// <summary>
			/// The value contains a space. It must match the "MA3085 Bonded" key passed to
			/// UpdateIngredient.
			/// </summary>
			internal const string _MA3085Bonded = "MA3085 Bonded";
			/// <summary>
			/// "MA3085 PCS5000" is a key of its own, used only by "Test", and is not the plain
			/// MA3085 code.
			/// </summary>
			internal const string _MA3085PCS5000 = "MA3085 PCS5000";
			/// <summary>
			/// _MA3087 is used by "Effect in clear" and "POC Toners". The constructor limits name
			/// the same code through a literal.
			/// </summary>
			internal const string _MA3087 = "MA3087";
			internal const string _MA3087PCS3500 = "MA3087 PCS3500";
			internal const string _MA3091 = "MA3091";
			internal const string _MA3099 = "MA3099";
			internal const string _MA3135 = "MA3135";
			internal const string _MA3214 = "MA3214";
			internal const string _MA3219 = "MA3219";
			internal const string _MA3262 = "MA3262";
			internal const string _MA3271 = "MA3271";
			internal const string _MA3295 = "MA3295";
			internal const string _MA3296 = "MA3296";
			internal const string _MA3298 = "MA3298";
			/// <summary>
			/// _MA3301 is used by "Effect in clear" and "POC3". The spaced keys "MA3301 Powdal
			/// 2900" and "SE MA3301" are separate constants.
			/// </summary>
			internal const string _MA3301 = "MA3301";
			/// <summary>
			/// The value has two spaces and must match the UpdateIngredient key character for
			/// character.
			/// </summary>
			internal const string _MA3301Powdal2900 = "MA3301 Powdal 2900";
			internal const string _MA3305 = "MA3305";
			internal const string _MA5077 = "MA5077";
			internal const string _MB1170 = "MB1170";
			internal const string _MB1171 = "MB1171";
			internal const string _MB1172 = "MB1172";
			internal const string _MB1291 = "MB1291";
			internal const string _MB1297 = "MB1297";
			internal const string _MB3131 = "MB3131";
			internal const string _MB5024 = "MB5024";
			internal const string _MX1215 = "MX1215";
			internal const string _PB0104 = "PB0104";
			internal const string _PB0282 = "PB0282";
			internal const string _PB1284 = "PB1284";
			internal const string _PB1570 = "PB1570";
			internal const string _PG0620 = "PG0620";
			internal const string _PG1103 = "PG1103";
			internal const string _PG1553 = "PG1553";
			internal const string _PG1586 = "PG1586";
			internal const string _PN0534 = "PN0534";
			internal const string _PQ0724 = "PQ0724";
			internal const string _PQ1730 = "PQ1730";
			internal const string _PR0745 = "PR0745";
			/// <summary>
			/// _PT0082 is an extra ingredient of "POC3", "KM" and "All toners", and a member of
			/// each.
			/// </summary>
			internal const string _PT0082 = "PT0082";
			internal const string _PT0347 = "PT0347";
			/// <summary>
			/// _PT0637 closes "POC Toners". The constructor limits refer to the same code by the
			/// literal "PT0637".
			/// </summary>
			internal const string _PT0637 = "PT0637";
			internal const string _PV0050 = "PV0050";
			internal const string _PV1611 = "PV1611";
			internal const string _PX0138 = "PX0138";
			internal const string _PX0140 = "PX0140";
			internal const string _PX0154 = "PX0154";
			internal const string _PX0154Bonded = "PX0154 Bonded";
			internal const string _PX0167 = "PX0167";
			internal const string _PX0169 = "PX0169";
			internal const string _PX0184 = "PX0184";
			internal const string _PX0192 = "PX0192";
			internal const string _PX0206 = "PX0206";
			internal const string _PX0212 = "PX0212";
			internal const string _PX0213 = "PX0213";
			internal const string _PX0215 = "PX0215";
			internal const string _PX0216 = "PX0216";
			internal const string _PX0217 = "PX0217";
			internal const string _PX0237 = "PX0237";
			internal const string _PX0329 = "PX0329";
			internal const string _PX0411 = "PX0411";
			internal const string _PX0540 = "PX0540";
			internal const string _PX0545 = "PX0545";
			internal const string _PX0547 = "PX0547";
			internal const string _PX0556 = "PX0556";
			internal const string _PX0627 = "PX0627";
			internal const string _PX0633 = "PX0633";
			internal const string _PX0668 = "PX0668";
			internal const string _PX0686 = "PX0686";
			internal const string _PX0694 = "PX0694";
			internal const string _PX0707 = "PX0707";
			internal const string _PX0776 = "PX0776";
			internal const string _PX0780 = "PX0780";
			/// <summary>
			/// _PX0784 is used only by "Effect in clear". The mixed and SE variants have their own
			/// constants.
			/// </summary>
			internal const string _PX0784 = "PX0784";
			/// <summary>
			/// The value is "PX0784 KC9161WR" with one space, the key of the ToneNonMix pearl.
			/// </summary>
			internal const string _PX0784KC9161WR = "PX0784 KC9161WR";
			internal const string _PX0786 = "PX0786";
			internal const string _PX0788 = "PX0788";
			internal const string _PX1082 = "PX1082";
			internal const string _PX1187 = "PX1187";
			internal const string _PX1217 = "PX1217";
			internal const string _PX1220 = "PX1220";
			internal const string _PX1221 = "PX1221";
			internal const string _PX1222 = "PX1222";
			/// <summary>
			/// _PX1223 is a member of "Test" and "POC Toners", and a key in both constructor limit
			/// sets.
			/// </summary>
			internal const string _PX1223 = "PX1223";
			internal const string _PX1224 = "PX1224";
			internal const string _PX1234 = "PX1234";
			internal const string _PX1237 = "PX1237";
			/// <summary>
			/// _PX1300 is used only by "Effect in clear". "PX1300 Iriodin 323" and "SE PX1300" are
			/// separate keys.
			/// </summary>
			internal const string _PX1300 = "PX1300";
			internal const string _PX1300Iriodin323 = "PX1300 Iriodin 323";
			internal const string _PX1314 = "PX1314";
			internal const string _PX1335 = "PX1335";
			internal const string _PX1336 = "PX1336";
			internal const string _PX1428 = "PX1428";
			internal const string _PX1430 = "PX1430";
			internal const string _PX1432 = "PX1432";
			internal const string _PX1432Bonded = "PX1432 Bonded";
			internal const string _PX1516 = "PX1516";
			internal const string _PX1559 = "PX1559";
			internal const string _PX1593 = "PX1593";
			internal const string _PX1700 = "PX1700";
			internal const string _PX1726 = "PX1726";
			internal const string _PX2010 = "PX2010";
			internal const string _PX2024 = "PX2024";
			internal const string _PX2040 = "PX2040";
			internal const string _PX2099 = "PX2099";
			internal const string _PX2099Bonded = "PX2099 Bonded";
			internal const string _PX5005 = "PX5005";
			internal const string _PY0559 = "PY0559";
			internal const string _PY0727 = "PY0727";
			internal const string _PY1226 = "PY1226";
			internal const string _PY1316 = "PY1316";
			internal const string _PY1525 = "PY1525";
			/// <summary>
			/// PY1574 is a member of "POC3", "KM", "All toners" and "POC Toners".
			/// </summary>
			internal const string _PY1574 = "PY1574";
			internal const string _PY1964 = "PY1964";
			internal const string _PY5018 = "PY5018";
			/// <summary>
			/// The value "R.Oxide 100" keeps the dot. The underscore appears only in the constant's
			/// name.
			/// </summary>
			internal const string _R_Oxide100 = "R.Oxide 100";
			internal const string _R_Oxide50_50 = "R.Oxide 50_50";
			/// <summary>
			/// The SE constants hold keys of the form "SE " plus a code or colour, with one space,
			/// matching the UpdateIngredient keys.
			/// </summary>
			internal const string _SEBlack = "SE Black";
			internal const string _SEBlue = "SE Blue";
			internal const string _SEMA3087 = "SE MA3087";
			internal const string _SEMA3301 = "SE MA3301";
			internal const string _SEPX0784 = "SE PX0784";
			internal const string _SEPX1300 = "SE PX1300";
			internal const string _SEWhite = "SE White";
			internal const string _SEYellow = "SE Yellow";
			/// <summary>
			/// These test-base keys contain spaces, while their constant names do not.
			/// </summary>
			internal const string _TestBaseBlack = "Test Base Black";
			/// <summary>
			/// _TestBaseWhite pairs with _TestBaseBlack. Both are used by AddIngredient and by no
			/// subset.
			/// </summary>
			internal const string _TestBaseWhite = "Test Base White";
			/// <summary>
			/// The four V Base values each contain two spaces, "V Base 1" to "V Base 4", and all
			/// four are members of "Test".
			/// </summary>
			internal const string _VBase1 = "V Base 1";
			internal const string _VBase2 = "V Base 2";
			internal const string _VBase3 = "V Base 3";
			internal const string _VBase4 = "V Base 4";
			internal const string _White = "White";
			internal const string _WhiteBonded = "White Bonded";
			internal const string _YB0307 = "YB0307";
			internal const string _YB1160 = "YB1160";
			/// <summary>
			/// YB1326 is a member of "POC3", "KM", "All toners" and "POC Toners".
			/// </summary>
			internal const string _YB1326 = "YB1326";
			internal const string _YC0053 = "YC0053";
			internal const string _YC0224 = "YC0224";
			internal const string _YC0261 = "YC0261";
			internal const string _YC0687 = "YC0687";
			internal const string _YC1001 = "YC1001";
			internal const string _YC1511 = "YC1511";
			/// <summary>
			/// _YC1550 is a member of "POC3", "KM", "All toners" and "POC Toners", and closes "POC
			/// Toners". The constructor limits refer to it by the literal "YC1550".
			/// </summary>
			internal const string _YC1550 = "YC1550";
			internal const string _YC1991 = "YC1991";
			/// <summary>
			/// _Yellow is the key of the AddIngredient entry displayed as "Yellow". It is separate
			/// from "SE Yellow" and "KMA_YELLOW".
			/// </summary>
			internal const string _Yellow = "Yellow";
			internal const string _YellowOx100 = "Yellow Ox 100";
			internal const string _YellowOx50_50 = "Yellow Ox 50_50";
			internal const string _YG0157 = "YG0157";
			internal const string _YG0436 = "YG0436";
			internal const string _YG1097 = "YG1097";
			internal const string _YG1452 = "YG1452";
			internal const string _YQ0118 = "YQ0118";
			internal const string _YQ0144 = "YQ0144";
			internal const string _YQ0176 = "YQ0176";
			internal const string _YQ1413 = "YQ1413";
			internal const string _YQ1499 = "YQ1499";
			internal const string _YR0101 = "YR0101";
			internal const string _YR0129 = "YR0129";
			internal const string _YR0150 = "YR0150";
			internal const string _YR0175 = "YR0175";
			internal const string _YR0371 = "YR0371";
			internal const string _YR0392 = "YR0392";
			internal const string _YR0464 = "YR0464";
			internal const string _YR0573 = "YR0573";
			internal const string _YR0639 = "YR0639";
			internal const string _YR1161 = "YR1161";
			internal const string _YR1434 = "YR1434";
			internal const string _YR1510 = "YR1510";
			internal const string _YR1543 = "YR1543";
			internal const string _YR1934 = "YR1934";
			internal const string _YV0047 = "YV0047";
			internal const string _YV0177 = "YV0177";
			internal const string _YV0616 = "YV0616";
			internal const string _YY0137 = "YY0137";
			internal const string _YY0204 = "YY0204";
			internal const string _YY0234 = "YY0234";
			internal const string _YY0321 = "YY0321";
			internal const string _YY0335 = "YY0335";
			internal const string _YY0530 = "YY0530";
			internal const string _YY0703 = "YY0703";
			internal const string _YY0710 = "YY0710";
			internal const string _YY1073 = "YY1073";
			internal const string _YY1271 = "YY1271";
			internal const string _YY1563 = "YY1563";
			/// <summary>
			/// YY1912 is the last code in the "POC3", "KM" and "All toners" member lists.
			/// </summary>
			internal const string _YY1912 = "YY1912";
		}
	}
}
