/*
 * Defines the HT800 product of the Digital Passports family as a ZENBEZAProduct: its identity, a
 * fixed introduction date, its ingredient table and an identity conversion factor for each
 * ingredient. The nested Toners class holds the 49 ingredient keys, and InitializeIngredients and
 * InitializeConversionFactors each use every key exactly once, so the two tables cover the same
 * set. The constructor also maps IFormulationSettings to HT800FormulationSettings.
 * HT800FamilyFactory builds one HT800 in its static constructor and passes it to every factory
 * instance as the family's only derived product.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// The <see cref="ZENBEZAProduct"/> for Digital Passports family HT800.
    /// </summary>
    [ComVisible(false)]
    public sealed class HT800 : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so code outside this assembly cannot construct it and reaches it through
        /// HT800FamilyFactory, for example via GetHT800. The enum value cast to int becomes the
        /// product number, and the enum member's ToString() supplies both string arguments.
        /// Renaming the Digital_PassportsProducts.HT800 member therefore changes both strings,
        /// while GetHT800 keeps finding the product by the member's numeric value.
        /// </summary>
        internal HT800()
            : base((int)Digital_PassportsProducts.HT800, 
            Digital_PassportsProducts.HT800.ToString(),
            Digital_PassportsProducts.HT800.ToString())
        {
            // Maps the IFormulationSettings service to HT800FormulationSettings, which adds its
            // own Context storage, DefaultSubsetKM, DefaultSubsetSSM and BinderIngredient on top
            // of HT800FamilyFormulationSettings.
            RegisterServiceByType<IFormulationSettings, HT800FormulationSettings>();
        }


        #region IColorFormulationEngineComponent Members

        /// <summary>
        /// Determines whether this product is derived from a primary product.
        /// </summary>
        /// <value>
        /// Always return <c>true</c> because this product is a derived product of Digital Passports family.
        /// </value>
        public override bool IsPrimaryDerived
        {
            // A constant true, which matches HT800 being listed among HT800FamilyFactory's derived
            // products rather than being the family product itself.
            get { return true; }
        }
        #endregion

        #region Product

        /// <summary>
        /// Gets the date of when the product was initially introduced.
        /// </summary>
        /// <value>
        /// The introduction date of the product.
        /// </value>
        /// <returns>
        /// Returns the <see cref="DateTime" /> of when the product was initially introduced.
        /// </returns>
        public override DateTime IntroductionDate
        {
            // Builds a new DateTime on each read. No DateTimeKind is given, so its Kind is
            // Unspecified, and DateTime comparisons against UTC or local values use the raw ticks.
            get { return new DateTime(2019, 10, 17); }
        }

        /// <summary>Initializes the ingredients.</summary>
        protected override void InitializeIngredients()
        {
            // Binders
            AddIngredient(Toners._8T459, new IngredientInfo(IngredientType.Binder, 0.86, ColorGroup.HueNeutral, Availability.Available, 29451, false, 0.000, 0, 0.000, 0.000, 1.000, "DISPARLON NS-5500"));
            // Each AddIngredient call keys one IngredientInfo by a Toners constant. Within a
            // section the entries mostly differ only in the second and fifth positional arguments
            // and the trailing name, while the type and ColorGroup arguments set the category.
            AddIngredient(Toners._6S085, new IngredientInfo(IngredientType.Binder, 2.10, ColorGroup.HueNeutral, Availability.Available, 29452, false, 0.000, 0, 0.000, 0.000, 1.000, "NIPSIL E-220A"));
            AddIngredient(Toners._4W999, new IngredientInfo(IngredientType.Binder, 2.20, ColorGroup.HueNeutral, Availability.Available, 29453, false, 0.000, 0, 0.000, 0.000, 1.000, "FLUO HT"));

            // Metalic paste
            AddIngredient(Toners._5AE88, new IngredientInfo(IngredientType.Metalic, 1.300, ColorGroup.None, Availability.Available, 29454, false, 0.000, 0, 0.000, 0.000, 1.000, "AL-PASTE TR-4070"));
            // Metallic entries pass ColorGroup.None. Every other ingredient type here names a
            // group: HueNeutral for binders, curatives and resins, and a hue for effects and
            // pearls.
            AddIngredient(Toners._5AD71, new IngredientInfo(IngredientType.Metalic, 1.600, ColorGroup.None, Availability.Available, 29455, false, 0.000, 0, 0.000, 0.000, 1.000, "FD-5060 (AL-PASTE)"));
            AddIngredient(Toners._5AF36, new IngredientInfo(IngredientType.Metalic, 1.300, ColorGroup.None, Availability.Available, 29456, false, 0.000, 0, 0.000, 0.000, 1.000, "PV-H5060"));
            AddIngredient(Toners._5AF01, new IngredientInfo(IngredientType.Metalic, 1.300, ColorGroup.None, Availability.Available, 29457, false, 0.000, 0, 0.000, 0.000, 1.000, "TR-5060"));

            // Effect Raw Materials
            AddIngredient(Toners._5Z110, new IngredientInfo(IngredientType.Effect, 1.040, ColorGroup.Black, Availability.Available, 29458, false, 0.000, 0, 0.000, 0.000, 1.000, "CARBON BLACK FW-200"));
            // Effect colorants carry their hue in the ColorGroup argument, and one group can hold
            // several toners. For example, Black covers _5Z110, _5Z357, _5Z114, _5XQ70 and _5UD21
            // among the Effect entries.
            AddIngredient(Toners._5Z357, new IngredientInfo(IngredientType.Effect, 1.200, ColorGroup.Black, Availability.Available, 29459, false, 0.000, 0, 0.000, 0.000, 1.000, "CARBON BLACK MA-100"));
            AddIngredient(Toners._5Z114, new IngredientInfo(IngredientType.Effect, 1.170, ColorGroup.Black, Availability.Available, 29460, false, 0.000, 0, 0.000, 0.000, 1.000, "CARBON SPECIAL BLACK 100"));
            AddIngredient(Toners._5T081, new IngredientInfo(IngredientType.Effect, 2.250, ColorGroup.White, Availability.Available, 29461, false, 0.000, 0, 0.000, 0.000, 1.000, "TiO2 R-902"));
            AddIngredient(Toners._5B484, new IngredientInfo(IngredientType.Effect, 1.170, ColorGroup.Blue, Availability.Available, 29462, false, 0.000, 0, 0.000, 0.000, 1.000, "HOSTAPERM BLUE BT-617-D"));
            AddIngredient(Toners._5G797, new IngredientInfo(IngredientType.Effect, 1.050, ColorGroup.Blue, Availability.Available, 29463, false, 0.000, 0, 0.000, 0.000, 1.000, "PALIOGEN BLUE L 6495F"));
            AddIngredient(Toners._5R187, new IngredientInfo(IngredientType.Effect, 1.040, ColorGroup.Red, Availability.Available, 29464, false, 0.000, 0, 0.000, 0.000, 1.000, "PALIOGEN RED L 3910HD"));
            AddIngredient(Toners._5R853, new IngredientInfo(IngredientType.Effect, 0.950, ColorGroup.Red, Availability.Available, 29465, false, 0.000, 0, 0.000, 0.000, 1.000, "PALIOGEN RED L 3875"));
            AddIngredient(Toners._5G453, new IngredientInfo(IngredientType.Effect, 1.110, ColorGroup.Yellow, Availability.Available, 29466, false, 0.000, 0, 0.000, 0.000, 1.000, "HOSTAPERM YELLOW H4G"));
            AddIngredient(Toners._5D125, new IngredientInfo(IngredientType.Effect, 1.020, ColorGroup.Violet, Availability.Available, 29467, false, 0.000, 0, 0.000, 0.000, 1.000, "Cromophtal Violet D 5700"));
            AddIngredient(Toners._5G254, new IngredientInfo(IngredientType.Effect, 1.180, ColorGroup.Yellow, Availability.Available, 29468, false, 0.000, 0, 0.000, 0.000, 1.000, "PALIOTOL YELLOW Mango L 1820"));
            AddIngredient(Toners._5D127, new IngredientInfo(IngredientType.Effect, 0.950, ColorGroup.Violet, Availability.Available, 29469, false, 0.000, 0, 0.000, 0.000, 1.000, "HOSTAPERM VIOLET RL-NF"));
            AddIngredient(Toners._5B413, new IngredientInfo(IngredientType.Effect, 0.950, ColorGroup.Blue, Availability.Available, 29470, false, 0.000, 0, 0.000, 0.000, 1.000, "DCC BLUE A3RN"));
            // Has the same trailing name as _5Z110 but a different key and second argument (0.970
            // against 1.040), so that name does not identify an ingredient; only the Toners key
            // does.
            AddIngredient(Toners._5XQ70, new IngredientInfo(IngredientType.Effect, 0.970, ColorGroup.Black, Availability.Available, 29471, false, 0.000, 0, 0.000, 0.000, 1.000, "CARBON BLACK FW-200"));
            AddIngredient(Toners._5R613, new IngredientInfo(IngredientType.Effect, 0.970, ColorGroup.Red, Availability.Available, 29472, false, 0.000, 0, 0.000, 0.000, 1.000, "COLORANT-RED L 4025"));
            AddIngredient(Toners._5G093, new IngredientInfo(IngredientType.Effect, 1.010, ColorGroup.Yellow, Availability.Available, 29473, false, 0.000, 0, 0.000, 0.000, 1.000, "COLORANT-YELLOW L 2040"));
            AddIngredient(Toners._5UD60, new IngredientInfo(IngredientType.Effect, 1.050, ColorGroup.Blue, Availability.Available, 29474, false, 0.000, 0, 0.000, 0.000, 1.000, "SSAP BLUE 230"));
            AddIngredient(Toners._5UD28, new IngredientInfo(IngredientType.Effect, 1.000, ColorGroup.Yellow, Availability.Available, 29475, false, 0.000, 0, 0.000, 0.000, 1.000, "SSAP YELLOW 105"));
            AddIngredient(Toners._5XA23, new IngredientInfo(IngredientType.Effect, 0.870, ColorGroup.Violet, Availability.Available, 30758, false, 0.000, 0, 0.000, 0.000, 1.000, "NSP-CZ 704(D) VIOLET"));

            // HT800 Raw materials - XRC
            AddIngredient(Toners._8HD34, new IngredientInfo(IngredientType.Binder, 1.060, ColorGroup.HueNeutral, Availability.Available, 30760, false, 0.000, 0, 0.000, 0.000, 1.000, "BYK-3560"));
            // The section headings are only comments. This block holds Binder, Curative, Resin and
            // Effect entries, and the IngredientType argument, not the heading, classifies each
            // one.
            AddIngredient(Toners._4WC22, new IngredientInfo(IngredientType.Binder, 0.870, ColorGroup.HueNeutral, Availability.Available, 30762, false, 0.000, 0, 0.000, 0.000, 1.000, "HPA-457A"));
            AddIngredient(Toners._KD300000301, new IngredientInfo(IngredientType.Binder, 0.870, ColorGroup.HueNeutral, Availability.Available, 31582, false, 0.000, 0, 0.000, 0.000, 1.000, "TX-F SOLVENT MIXTURE"));
            AddIngredient(Toners._KD300001278, new IngredientInfo(IngredientType.Binder, 0.920, ColorGroup.HueNeutral, Availability.Available, 31584, false, 0.000, 0, 0.000, 0.000, 1.000, "HT 802(TX-F) B/MIXTURE"));
            // Curative entries are the only ones with a non-zero ninth argument: 0.500 here and at
            // _KD300001250, and 0.300 for _4W519. Every other entry passes 0.000 there.
            AddIngredient(Toners._KD300000302, new IngredientInfo(IngredientType.Curative, 0.910, ColorGroup.HueNeutral, Availability.Available, 31586, false, 0.000, 0, 0.500, 0.000, 1.000, "TX-F ADD/MIXTURE"));
            // This is the only entry with a non-zero tenth argument (0.500). The other Resin
            // entry, _KD300001256, passes 0.000, so that value is set per ingredient and not by
            // type.
            AddIngredient(Toners._KD11020000R, new IngredientInfo(IngredientType.Resin, 0.99, ColorGroup.HueNeutral, Availability.Available, 31588, false, 0.000, 0, 0.000, 0.500, 1.000, "20% CAB-381-2BP"));
            AddIngredient(Toners._KD300001222, new IngredientInfo(IngredientType.Binder, 0.880, ColorGroup.HueNeutral, Availability.Available, 31590, false, 0.000, 0, 0.000, 0.000, 1.000, "DBTL 10%"));
            AddIngredient(Toners._KD300001250, new IngredientInfo(IngredientType.Curative, 0.900, ColorGroup.HueNeutral, Availability.Available, 31592, false, 0.000, 0, 0.500, 0.000, 1.000, "DC-56 20%(IN IBAC)"));
            AddIngredient(Toners._KF000040543, new IngredientInfo(IngredientType.Binder, 0.890, ColorGroup.HueNeutral, Availability.Available, 31595, false, 0.000, 0, 0.000, 0.000, 1.000, "A/T 800(TX-F) THINNER"));
            // Effect entries also appear outside the Effect Raw Materials heading, here and as
            // _5UD54 and _5UD21 below.
            AddIngredient(Toners._KD300000899, new IngredientInfo(IngredientType.Effect, 0.870, ColorGroup.Blue, Availability.Available, 31597, false, 0.000, 0, 0.000, 0.000, 1.000, "ANT-DY-BLUE SAPPHIRE"));

            // HT800 Raw materials
            AddIngredient(Toners._5AD45, new IngredientInfo(IngredientType.Metalic, 1.200, ColorGroup.None, Availability.Available, 32760, false, 0.000, 0, 0.000, 0.000, 1.000, "AL-PASTE BP 4660"));
            AddIngredient(Toners._5UD54, new IngredientInfo(IngredientType.Effect, 1.000, ColorGroup.Violet, Availability.Available, 32762, false, 0.000, 0, 0.000, 0.000, 1.000, "SAP VIOLET 190"));
            // Pearl entries appear only in this last section. Their second arguments range from
            // 3.300 to 3.700, higher than any other entry's, the next highest being 2.250 for
            // _5T081.
            AddIngredient(Toners._5P189, new IngredientInfo(IngredientType.Pearl, 3.700, ColorGroup.Red, Availability.Available, 32771, false, 0.000, 0, 0.000, 0.000, 1.000, "IRIODIN 522 RED-BROWN SATIN"));
            AddIngredient(Toners._5AF99, new IngredientInfo(IngredientType.Metalic, 1.700, ColorGroup.None, Availability.Available, 32773, false, 0.000, 0, 0.000, 0.000, 1.000, "ALUMINUM PIGMENT PASTE ZXAP 2120"));
            AddIngredient(Toners._5P047, new IngredientInfo(IngredientType.Pearl, 3.300, ColorGroup.White, Availability.Available, 32775, false, 0.000, 0, 0.000, 0.000, 1.000, "IRIODIN 9111 RUTILE FINE SATIN WR"));
            AddIngredient(Toners._5AE29, new IngredientInfo(IngredientType.Metalic, 1.038, ColorGroup.None, Availability.Available, 32777, false, 0.000, 0, 0.000, 0.000, 1.000, "DECOMAT 3504-10"));
            AddIngredient(Toners._4W519, new IngredientInfo(IngredientType.Curative, 0.900, ColorGroup.HueNeutral, Availability.Available, 32779, false, 0.000, 0, 0.300, 0.000, 1.000, "CERAFAK-110"));
            AddIngredient(Toners._KD300001277, new IngredientInfo(IngredientType.Binder, 1.100, ColorGroup.HueNeutral, Availability.Available, 32781, false, 0.000, 0, 0.000, 0.000, 1.000, "RAU-AT1201-03"));
            // Shares its trailing name with _5AF99 above but passes 1.600 instead of 1.700,
            // another case of one name under two keys.
            AddIngredient(Toners._KA000301498, new IngredientInfo(IngredientType.Metalic, 1.600, ColorGroup.None, Availability.Available, 32783, false, 0.000, 0, 0.000, 0.000, 1.000, "ALUMINUM PIGMENT PASTE ZXAP 2120"));
            AddIngredient(Toners._KF900010107, new IngredientInfo(IngredientType.Binder, 0.990, ColorGroup.HueNeutral, Availability.Available, 34570, false, 0.000, 0, 0.000, 0.000, 1.000, "POLY HARD MF-40"));
            AddIngredient(Toners._KD300001256, new IngredientInfo(IngredientType.Resin, 0.920, ColorGroup.HueNeutral, Availability.Available, 34572, false, 0.000, 0, 0.000, 0.000, 1.000, "HT801(TX-F) B-MIXTURE"));
            AddIngredient(Toners._5PA25, new IngredientInfo(IngredientType.Pearl, 3.300, ColorGroup.Black, Availability.Available, 34574, false, 0.000, 0, 0.000, 0.000, 1.000, "CHAOS ULTRA BLACK C-119M"));
            // The last of 49 entries, one per Toners constant. Both this table and the conversion
            // factors list the same 49 keys, so a new toner needs its constant, an entry here and
            // a matching AddConversionFactor call.
            AddIngredient(Toners._5UD21, new IngredientInfo(IngredientType.Effect, 1.1, ColorGroup.Black, Availability.Available, 42710, false, 0.000, 0, 0.000, 0.000, 1.000, "Black tinter"));
        }

        /// <summary>Initializes the conversion factors.</summary>
        /// <exception cref="System.Exception">
        /// Duplicate conversion factor found.
        /// </exception>
        protected override void InitializeConversionFactors()
        {
            // Starts true so that it stays true only if every AddConversionFactor call below
            // returns true. A single false result is enough to raise the exception at the end.
            bool wasAdded = true;

            // Ingredients
            wasAdded &= AddConversionFactor(Toners._4W519, Toners._4W519, 1.0000, true);
            // Every factor maps a toner to itself with 1.0000 and true. The non-short-circuit &=
            // on bool still calls AddConversionFactor after an earlier false, so all 49
            // registrations are attempted before the check. Rewriting these as wasAdded = wasAdded
            // && ... would skip every call after the first false.
            wasAdded &= AddConversionFactor(Toners._4W999, Toners._4W999, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._4WC22, Toners._4WC22, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5AD45, Toners._5AD45, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5AD71, Toners._5AD71, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5AE29, Toners._5AE29, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5AE88, Toners._5AE88, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5AF01, Toners._5AF01, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5AF36, Toners._5AF36, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5AF99, Toners._5AF99, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5B413, Toners._5B413, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5B484, Toners._5B484, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5D125, Toners._5D125, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5D127, Toners._5D127, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5G093, Toners._5G093, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5G254, Toners._5G254, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5G453, Toners._5G453, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5G797, Toners._5G797, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5P047, Toners._5P047, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5P189, Toners._5P189, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5PA25, Toners._5PA25, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5R187, Toners._5R187, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5R613, Toners._5R613, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5R853, Toners._5R853, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5T081, Toners._5T081, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5UD21, Toners._5UD21, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5UD28, Toners._5UD28, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5UD54, Toners._5UD54, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5UD60, Toners._5UD60, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5XA23, Toners._5XA23, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5XQ70, Toners._5XQ70, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5Z110, Toners._5Z110, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5Z114, Toners._5Z114, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._5Z357, Toners._5Z357, 1.0000, true);

            // XRC
            wasAdded &= AddConversionFactor(Toners._6S085, Toners._6S085, 1.0000, true);
            // This group and the one above are split by the key's first character, 4 or 5 above
            // and 6, 8 or K here, each in ordinal order. The split does not follow the sections of
            // InitializeIngredients, where _6S085 and _8T459 are listed under binders.
            wasAdded &= AddConversionFactor(Toners._8HD34, Toners._8HD34, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._8T459, Toners._8T459, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._KA000301498, Toners._KA000301498, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._KD11020000R, Toners._KD11020000R, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._KD300000301, Toners._KD300000301, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._KD300000302, Toners._KD300000302, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._KD300000899, Toners._KD300000899, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._KD300001222, Toners._KD300001222, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._KD300001250, Toners._KD300001250, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._KD300001256, Toners._KD300001256, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._KD300001277, Toners._KD300001277, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._KD300001278, Toners._KD300001278, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._KF000040543, Toners._KF000040543, 1.0000, true);
            wasAdded &= AddConversionFactor(Toners._KF900010107, Toners._KF900010107, 1.0000, true);

            // Runs only after all 49 calls. It does not say which toner returned false, so finding
            // it means checking each AddConversionFactor result.
            if (!wasAdded)
            {
                // Throws a plain System.Exception, so a catch clause must target Exception itself
                // to handle it.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        /// <summary>Established HT800 product number constants.</summary>
        internal static class Toners
        {
            /// <summary>
            /// Each value is its identifier without the leading underscore, which is needed because
            /// a C# identifier cannot start with a digit. Because these are const fields, the
            /// strings are embedded at every use at compile time.
            /// </summary>
            internal const string _4W519 = "4W519";
            internal const string _4W999 = "4W999";
            internal const string _4WC22 = "4WC22";
            internal const string _5AD45 = "5AD45";
            internal const string _5AD71 = "5AD71";
            internal const string _5AE29 = "5AE29";
            internal const string _5AE88 = "5AE88";
            internal const string _5AF01 = "5AF01";
            internal const string _5AF36 = "5AF36";
            internal const string _5AF99 = "5AF99";
            internal const string _5B413 = "5B413";
            internal const string _5B484 = "5B484";
            internal const string _5D125 = "5D125";
            internal const string _5D127 = "5D127";
            internal const string _5G093 = "5G093";
            internal const string _5G254 = "5G254";
            internal const string _5G453 = "5G453";
            internal const string _5G797 = "5G797";
            internal const string _5P047 = "5P047";
            internal const string _5P189 = "5P189";
            internal const string _5PA25 = "5PA25";
            internal const string _5R187 = "5R187";
            internal const string _5R613 = "5R613";
            internal const string _5R853 = "5R853";
            internal const string _5T081 = "5T081";
            internal const string _5UD21 = "5UD21";
            internal const string _5UD28 = "5UD28";
            internal const string _5UD54 = "5UD54";
            internal const string _5UD60 = "5UD60";
            internal const string _5XA23 = "5XA23";
            internal const string _5XQ70 = "5XQ70";
            internal const string _5Z110 = "5Z110";
            internal const string _5Z114 = "5Z114";
            internal const string _5Z357 = "5Z357";
            internal const string _6S085 = "6S085";
            internal const string _8HD34 = "8HD34";
            internal const string _8T459 = "8T459";
            internal const string _KA000301498 = "KA000301498";
            internal const string _KD11020000R = "KD11020000R";
            internal const string _KD300000301 = "KD300000301";
            internal const string _KD300000302 = "KD300000302";
            internal const string _KD300000899 = "KD300000899";
            internal const string _KD300001222 = "KD300001222";
            internal const string _KD300001250 = "KD300001250";
            internal const string _KD300001256 = "KD300001256";
            internal const string _KD300001277 = "KD300001277";
            internal const string _KD300001278 = "KD300001278";
            internal const string _KF000040543 = "KF000040543";
            /// <summary>
            /// The 49 constants are in ordinal order, and each appears once in
            /// InitializeIngredients and once in InitializeConversionFactors.
            /// </summary>
            internal const string _KF900010107 = "KF900010107";
        }

    }
}
