/*
 * Describes one product to its ZENBEZAProduct base class. The constructor passes the product's
 * number, display name and code and registers a formulation-settings type. Two property overrides
 * return fixed answers. Two protected overrides fill an ingredient table and a conversion-factor
 * table through the base methods AddIngredient and AddConversionFactor. Neither Initialize method
 * is called from this class, so the base decides when they run. Both tables are keyed by strings:
 * the ingredient calls take their keys from the nested Toners constants, while the
 * conversion-factor calls spell them out as literals and throw once, after all are added, if any
 * registration returns false.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false), from System.Runtime.InteropServices, hides this type from COM even if the
    /// assembly as a whole is COM-visible, because the type-level attribute overrides the assembly
    /// default. Because the class is sealed, no other product can derive from it and override its
    /// tables or fixed properties.
    /// </summary>
    [ComVisible(false)]
    public sealed class Interpon600Como : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only this assembly can create the product. The number
        /// 300, the display name and the code are handed to ZENBEZAProduct unchanged.
        /// </summary>
        internal Interpon600Como()
            : base(300, "Interpon 600 Como", "IN600C")
        {
            // Pairs the IFormulationSettings interface with the settings type named as the second
            // type argument. Only type arguments are passed, never an instance, so this line
            // builds no settings object itself; when and how one is created is left to
            // RegisterServiceByType and whatever later resolves the service. Because the call sits
            // in the constructor body, the pairing is in place once construction finishes, before
            // any outside code can hold a reference to the product.
            RegisterServiceByType<IFormulationSettings, Interpon600ComoFormulationSettings>();
        }

        /// <summary>
        /// tells if the product is a derived product
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // The getter returns the literal true on every read, and no field or argument can
            // change it. Every instance of this product gives the same answer to any code that
            // branches on the flag.
            get { return true; }
        }

        /// <summary>
        /// tells when the product was introduced
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on every read from three fixed integers. The three-argument
            // constructor sets the time of day to midnight and leaves Kind as Unspecified. Because
            // DateTime comparisons compare ticks and ignore Kind, comparing this value with a UTC
            // or local value applies no time-zone conversion.
            get { return new DateTime(2016, 09, 23); }
        }

        /// <summary>
        /// Adds each ingredient with one AddIngredient call per Toners key, in the order written.
        /// Every IngredientInfo follows the same argument layout: an IngredientType, a number
        /// written as 1.00 or 1.20, a ColorGroup member or the literal 0, Availability.Available,
        /// an integer, false, four zeros, a 0 or a 1, and a description string. Removing a Toners
        /// constant breaks compilation at its call here. A changed constant value silently changes
        /// the key that is passed. Whether a repeated key is rejected or overwritten depends on
        /// AddIngredient, not on this method.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // This first block is typed Pigment and carries ColorGroup Black, Red or Yellow. Each
            // call sets its own group, so moving a line elsewhere in the list does not change the
            // group. The integer argument starts here at its lowest value and rises strictly from
            // each call to the next, down to the last call in the method. No code here checks that
            // order or whether the values are unique.
            AddIngredient(Toners._EN0039, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 1570, false, 0, 0, 0, 0, 0, "BAYFERROX 306"));
            AddIngredient(Toners._EN1048, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 1571, false, 0, 0, 0, 0, 0, "BAYFERROX 303 T"));
            // The four red entries from ER0016 to ER5006 get ColorGroup.Red only through this
            // explicit argument. Nothing in the shown code derives a group from a key's letters,
            // so a key's prefix and its group can disagree without any error.
            AddIngredient(Toners._ER0016, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1572, false, 0, 0, 0, 0, 0, "BAYFERROX 130 BM"));
            AddIngredient(Toners._ER0028, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1573, false, 0, 0, 0, 0, 0, "P.RED 101 IRON OXIDE BAYFERROX 110M"));
            AddIngredient(Toners._ER1001, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1574, false, 0, 0, 0, 0, 0, "P.RED 101 IRON OXIDE BAYFERROX 130M"));
            AddIngredient(Toners._ER5006, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1575, false, 0, 0, 0, 0, 0, "BAYFERROX 180"));
            // The yellow entries up to EY1075 use the same layout as the entries above. Across the
            // method, every call passes false and then four zeros in the same positions. Only the
            // type, the 1.00 or 1.20 number, the group, the integer, the final 0 or 1 and the
            // description change from line to line.
            AddIngredient(Toners._EY0017, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1576, false, 0, 0, 0, 0, 0, "P.YELLOW 42 IRON OXIDE BAYFERROX 3920"));
            AddIngredient(Toners._EY0037, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1577, false, 0, 0, 0, 0, 0, "COLORTHERM YELLOW 3950"));
            AddIngredient(Toners._EY0054, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1578, false, 0, 0, 0, 0, 0, "BAYFERROX 910"));
            AddIngredient(Toners._EY1037, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1579, false, 0, 0, 0, 0, 0, "BAYFERROX YELLOW 420"));
            AddIngredient(Toners._EY1075, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1580, false, 0, 0, 0, 0, 0, "COLORTHERM 10"));
            // Flake entries begin here and run through MX1215. Where the pigment calls name a
            // ColorGroup member, these calls pass the literal 0. C# converts a constant 0
            // implicitly to any enum type, so the argument is whichever ColorGroup member has the
            // value zero. A flake that needs a real group must name that member explicitly.
            AddIngredient(Toners._MA1323, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1581, false, 0, 0, 0, 0, 0, "BLITZ ALUMINIUM POWDER STABIL 7634"));
            AddIngredient(Toners._MA2000, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1582, false, 0, 0, 0, 0, 0, "STANDART ALUMINIUM POWDER SPECIAL PCR 214"));
            AddIngredient(Toners._MA2106, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1583, false, 0, 0, 0, 0, 0, "STANDART ALUMINIUM POWDER SPECIAL PCR 212"));
            // From here the integer no longer rises by one: it skips ahead, and further gaps
            // appear throughout the list. The values are passed exactly as written, and this
            // method checks them neither for gaps nor for clashes with other products.
            AddIngredient(Toners._MA2112, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1588, false, 0, 0, 0, 0, 0, "STANDART ALUMINIUM POWER SPECIAL PCR 501"));
            AddIngredient(Toners._MA2114, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1589, false, 0, 0, 0, 0, 0, "STANDART ALUMINIUM POWDER SPECIAL PC 20"));
            AddIngredient(Toners._MA2115, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1590, false, 0, 0, 0, 0, 0, "PP/1170"));
            AddIngredient(Toners._MA2120, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1591, false, 0, 0, 0, 0, 0, "SILVET 790-30-E1"));
            AddIngredient(Toners._MA2169, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1592, false, 0, 0, 0, 0, 0, "STANDART ALUMINIUM POWDER SPECIAL PCR 181"));
            AddIngredient(Toners._MA3022, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1593, false, 0, 0, 0, 0, 0, "POWDERSAFE 1080-01 SILVER"));
            AddIngredient(Toners._MA3023, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1594, false, 0, 0, 0, 0, 0, "SILBERCOTE PC 6802X ALUMINIUM PIGMENT"));
            AddIngredient(Toners._MA3026, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1595, false, 0, 0, 0, 0, 0, "Silbercote PC3101X"));
            AddIngredient(Toners._MA3027, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1599, false, 0, 0, 0, 0, 0, "SILBERCOTE PC 8602X ALUMINIUM PIGMENT"));
            AddIngredient(Toners._MA3034, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1603, false, 0, 0, 0, 0, 0, "BLITZ ALUMINIUM DEPUVAL 3081"));
            AddIngredient(Toners._MA3059, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1604, false, 0, 0, 0, 0, 0, "POWDAL 2900"));
            // Plain MA3085 is registered here. The separate keys MA3085 PCS5000 and MA3085 Bonded
            // appear further down. Each is its own Toners constant with its own string value, so
            // the three get separate IngredientInfo objects. Editing this line changes none of the
            // other two, even though those two share the same description text.
            AddIngredient(Toners._MA3085, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1605, false, 0, 0, 0, 0, 0, "STANDART ALUMINIUM POWDER PCS 5000"));
            // MA3087 is paired in the same way with MA3087 PCS3500 and SE MA3087 later in the
            // method. Each of the three keys carries its own arguments, so a change meant for all
            // of them has to be made on all three lines.
            AddIngredient(Toners._MA3087, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1606, false, 0, 0, 0, 0, 0, "STANDART ALUMINIUM POWDER PCS 3500"));
            AddIngredient(Toners._MA3091, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1607, false, 0, 0, 0, 0, 0, "AL. POWDER NON-L BLITZ DEPUVAL 8080 DEDUSTED"));
            AddIngredient(Toners._MA3099, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1608, false, 0, 0, 0, 0, 0, "AL. POWDER NON-L STANDART PCS 1500"));
            AddIngredient(Toners._MA3135, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1609, false, 0, 0, 0, 0, 0, "STANDART ALUMINIUM POWDER PCS 1000"));
            AddIngredient(Toners._MA3214, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1610, false, 0, 0, 0, 0, 0, "STANDART ALUMINIUM POWDER PCU 3500"));
            AddIngredient(Toners._MA3219, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1611, false, 0, 0, 0, 0, 0, "POWDERSAFE 5080-02 SILVER"));
            AddIngredient(Toners._MA3262, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1615, false, 0, 0, 0, 0, 0, "POWDERSAFE 1080-02 SILVER"));
            AddIngredient(Toners._MA3271, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1619, false, 0, 0, 0, 0, 0, "POWDERSAFE 2080-02 SILVER"));
            AddIngredient(Toners._MA3295, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1620, false, 0, 0, 0, 0, 0, "NON-L STANDART ALUMINIUM POWDER PCR 1100"));
            AddIngredient(Toners._MA3296, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1621, false, 0, 0, 0, 0, 0, "ALUMINIUM PELLETS ALUDUR VP 69339/G"));
            AddIngredient(Toners._MA3298, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1622, false, 0, 0, 0, 0, 0, "ALUMINIUM PIGMENT SILVET 210-30 E1"));
            // MA3301 also has two later companions: the MA3301 variant with a trade name in its
            // key, and SE MA3301. All three are flakes, but none of them depends on the others'
            // entries.
            AddIngredient(Toners._MA3301, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1623, false, 0, 0, 0, 0, 0, "POWDAL 2900 VP/13214"));
            AddIngredient(Toners._MA3305, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1624, false, 0, 0, 0, 0, 0, "ALUMINIUM POWDER POWDAL 2600 VP/13492"));
            AddIngredient(Toners._MA5077, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1625, false, 0, 0, 0, 0, 0, "STANDART ALUMINIUM POWDER PCU 5000"));
            // The MB entries are typed Flake just like the MA entries above. The IngredientType
            // comes only from the first IngredientInfo argument, so these keys fall in the Flake
            // group only because each call says so.
            AddIngredient(Toners._MB1170, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1626, false, 0, 0, 0, 0, 0, "STANDART RESIST CT RICH PALE GOLD"));
            AddIngredient(Toners._MB1171, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1627, false, 0, 0, 0, 0, 0, "STANDART RESIST CT COPPER"));
            AddIngredient(Toners._MB1172, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1631, false, 0, 0, 0, 0, 0, "STANDART RESIST CT RICH GOLD"));
            AddIngredient(Toners._MB1291, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1637, false, 0, 0, 0, 0, 0, "STANDART BRONZE POWDER ROTOFLEX BRILLIANT RICH PALE GOLD"));
            AddIngredient(Toners._MB1297, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1638, false, 0, 0, 0, 0, 0, "STANDART BRONZE POWDER RESIST AT RICH PALE GOLD"));
            AddIngredient(Toners._MB3131, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1639, false, 0, 0, 0, 0, 0, "BLITZ GOLDBRONZE POWDER G 7778 STABILIZED RICH PALE GOLD"));
            AddIngredient(Toners._MB5024, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1640, false, 0, 0, 0, 0, 0, "BRONZE POWDER BLITZ G7778 PALE GOLD (STABILIZED)"));
            // MX1215 closes the flake block. Every entry from MA1323 to here passes
            // IngredientType.Flake and the literal 0 for the group.
            AddIngredient(Toners._MX1215, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 1641, false, 0, 0, 0, 0, 0, "STAY/STEEL 316L Flake Standard Grade"));
            // Pigment entries resume with the blue group. The list is ordered by the alphabetical
            // order of the keys up to YY1912, not by ingredient type. As a result, Pigment, Flake
            // and Pearl calls appear in interleaved blocks rather than together.
            AddIngredient(Toners._PB0104, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Blue, Availability.Available, 1642, false, 0, 0, 0, 0, 0, "P.BLUE 28 CO/AL ARTIC BLUE 3"));
            AddIngredient(Toners._PB0282, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Blue, Availability.Available, 1643, false, 0, 0, 0, 0, 0, "ULTRAMARINE BLUE EP-62"));
            AddIngredient(Toners._PB1284, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Blue, Availability.Available, 1644, false, 0, 0, 0, 0, 0, "ULTRAMARINE BLUE 24"));
            AddIngredient(Toners._PB1570, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Blue, Availability.Available, 1645, false, 0, 0, 0, 0, 0, "PS 22-10336 PK Pigment Blue"));
            AddIngredient(Toners._PG0620, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Green, Availability.Available, 1646, false, 0, 0, 0, 0, 0, "NUBICROM 02"));
            AddIngredient(Toners._PG1103, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Green, Availability.Available, 1652, false, 0, 0, 0, 0, 0, "COLORTHERM GREEN GN-M"));
            AddIngredient(Toners._PG1586, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Green, Availability.Available, 1654, false, 0, 0, 0, 0, 0, "PS 22-5500 PK TURQUOISE"));
            // PN0534 is typed Pigment and grouped as Black, although the blocks before it grouped
            // by key letters differently. The group argument here follows no letter pattern.
            AddIngredient(Toners._PN0534, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 1655, false, 0, 0, 0, 0, 0, "P.BLACK 26 PS 24-3060PK PIGMENT BLACK"));
            // PQ0724 and PR0745 are typed Pigment, with the Orange and Red groups, even though the
            // PX keys that follow are typed Pearl. The type argument alone decides which block an
            // entry belongs to, whatever the key prefix or description suggests.
            AddIngredient(Toners._PQ0724, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Orange, Availability.Available, 1656, false, 0, 0, 0, 0, 0, "MICA (PEARL'D) PYRISMA M40-58 SW AMBERCUP ORANGE"));
            AddIngredient(Toners._PQ1730, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Orange, Availability.Available, 1657, false, 0, 0, 0, 0, 0, "XIRALLIC F60-50 SW FIRESIDE COPPER"));
            AddIngredient(Toners._PR0745, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1658, false, 0, 0, 0, 0, 0, "MICA (PEARL'D) PYRISMA T40-26 SW COLOR SPACE MAGENTA"));
            // The two PT entries here pass ColorGroup.White. A third White pigment, PT0082,
            // appears after the alphabetical block with a much larger integer. Code that collects
            // White pigments finds all three, no matter where they sit in this list.
            AddIngredient(Toners._PT0347, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.White, Availability.Available, 1659, false, 0, 0, 0, 0, 0, "KRONOS 2090"));
            AddIngredient(Toners._PT0637, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.White, Availability.Available, 1660, false, 0, 0, 0, 0, 0, "KRONOS 2360"));
            // The violet entries PV0050 and PV1611 are the last pigments before the Pearl block.
            // Two further violet pigments, YV0047 and YV0177, follow much later, along with
            // YV0616.
            AddIngredient(Toners._PV0050, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Violet, Availability.Available, 1661, false, 0, 0, 0, 0, 0, "ULTRAMARINE VIOLET 11"));
            AddIngredient(Toners._PV1611, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Violet, Availability.Available, 1662, false, 0, 0, 0, 0, 0, "MANGANESE VIOLET VM41"));
            // Pearl entries begin here and run through PX5005. Like the flakes, these calls pass
            // the literal 0 for the group. Later in the method, only three pearl entries name
            // ColorGroup.Neutral instead: the PX0784 and PX1300 variants with trade names in their
            // keys, and PX2099 Bonded. Those three are the only pearl calls that name a group
            // member.
            AddIngredient(Toners._PX0138, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1669, false, 0, 0, 0, 0, 0, "IRIODIN 163 SHIMMER PEARL"));
            AddIngredient(Toners._PX0140, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1670, false, 0, 0, 0, 0, 0, "IRIODIN 111 RUTILE FINE SATIN"));
            // PX0154 appears again later as PX0154 Bonded, with the same description text but 1.20
            // in place of 1.00 and 1 in place of 0 before the description. The two keys are
            // independent entries, not one ingredient with two settings.
            AddIngredient(Toners._PX0154, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1671, false, 0, 0, 0, 0, 0, "IRIODIN 9111 RUTILE FINE SATIN WR"));
            AddIngredient(Toners._PX0167, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1672, false, 0, 0, 0, 0, 0, "IRIODIN 530 GLITTER BRONZE"));
            AddIngredient(Toners._PX0169, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1673, false, 0, 0, 0, 0, 0, "IRIODIN 9500 BRONZE WR"));
            AddIngredient(Toners._PX0184, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1674, false, 0, 0, 0, 0, 0, "IRIODIN 9163 SHIMMER PEARL WR"));
            AddIngredient(Toners._PX0192, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1675, false, 0, 0, 0, 0, 0, "IRIODIN 205 RUTILE PLATINUM GOLD"));
            AddIngredient(Toners._PX0206, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1676, false, 0, 0, 0, 0, 0, " IRIODIN 9121 LUSTRE SATIN WR"));
            AddIngredient(Toners._PX0212, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1677, false, 0, 0, 0, 0, 0, "IRIODIN 9444 MOSS GREEN WR"));
            AddIngredient(Toners._PX0213, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1680, false, 0, 0, 0, 0, 0, "IRIODIN 9602 SILVER-GREY WRII"));
            AddIngredient(Toners._PX0215, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1686, false, 0, 0, 0, 0, 0, "IRIODIN 9502 RED-BROWN WR"));
            AddIngredient(Toners._PX0216, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1687, false, 0, 0, 0, 0, 0, "MICA (PEARL'D) IRIODIN 9504 RED WR"));
            AddIngredient(Toners._PX0217, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1688, false, 0, 0, 0, 0, 0, "IRIODIN 9505 RED VIOLET WR II"));
            AddIngredient(Toners._PX0237, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1689, false, 0, 0, 0, 0, 0, "IRIODIN 600 BLACK MICA"));
            AddIngredient(Toners._PX0329, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1690, false, 0, 0, 0, 0, 0, "XIRALLIC T60-23 SW GALAXY BLUE"));
            AddIngredient(Toners._PX0411, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1691, false, 0, 0, 0, 0, 0, "EFFECT PIGMENT EXT COLORSTREAM T20-01 WNT VIOLA FANTASY"));
            AddIngredient(Toners._PX0540, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1692, false, 0, 0, 0, 0, 0, "MICA (PEARL'D) IRIOIDIN 9211 RUTILE FINE RED WR"));
            AddIngredient(Toners._PX0545, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1693, false, 0, 0, 0, 0, 0, "MIRAVAL 5411 MAGIC WHITE"));
            AddIngredient(Toners._PX0547, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1694, false, 0, 0, 0, 0, 0, "MIRAVAL 5420 MAGIC GOLD"));
            AddIngredient(Toners._PX0556, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1695, false, 0, 0, 0, 0, 0, "EFFECT PIGMENT COLORSTREAM T20 03 WNT TROPIC SUNRISE"));
            AddIngredient(Toners._PX0627, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1700, false, 0, 0, 0, 0, 0, "IRIODIN 9300 GOLD PEARL WR"));
            AddIngredient(Toners._PX0633, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1703, false, 0, 0, 0, 0, 0, "MICA (PEARL'D) EXTERIOR MEARLIN MICRO WHITE 139M"));
            AddIngredient(Toners._PX0668, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1704, false, 0, 0, 0, 0, 0, "IRIODIN 9612 SILVERGREY FINE SATIN SW"));
            AddIngredient(Toners._PX0686, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1705, false, 0, 0, 0, 0, 0, "FP-480 OPACITY PIGMENT"));
            AddIngredient(Toners._PX0694, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1706, false, 0, 0, 0, 0, 0, "IRIODIN 97217 RUTILE COPPER PEARL SW"));
            AddIngredient(Toners._PX0707, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1707, false, 0, 0, 0, 0, 0, "PIGMENT MIX IM460"));
            AddIngredient(Toners._PX0776, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1708, false, 0, 0, 0, 0, 0, "SILVER WHITE SERIES KC119"));
            AddIngredient(Toners._PX0780, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1709, false, 0, 0, 0, 0, 0, "KC103 KUNCAI"));
            // PX0784 has two later companions: a variant whose key adds a suffix, and SE PX0784.
            // The suffixed variant passes ColorGroup.Neutral, while this line and the SE line pass
            // 0.
            AddIngredient(Toners._PX0784, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1710, false, 0, 0, 0, 0, 0, "EXTERIOR GLITTER PEARL KC9161-WR"));
            AddIngredient(Toners._PX0786, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1711, false, 0, 0, 0, 0, 0, "EXTERIOR POLAR WHITE KC9119-WR"));
            AddIngredient(Toners._PX0788, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1712, false, 0, 0, 0, 0, 0, "KUNCAI KC502 MK"));
            AddIngredient(Toners._PX1082, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1719, false, 0, 0, 0, 0, 0, "EXTERIOR MEARLIN BRASS 2329X"));
            AddIngredient(Toners._PX1187, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1721, false, 0, 0, 0, 0, 0, "IRIODIN 235 RUTILE GREEN PEARL "));
            AddIngredient(Toners._PX1217, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1722, false, 0, 0, 0, 0, 0, "IRIODIN 153 FLASH PEARL"));
            AddIngredient(Toners._PX1220, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1723, false, 0, 0, 0, 0, 0, "IRIODIN 225 RUTILE BLUE PEARL"));
            AddIngredient(Toners._PX1221, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1724, false, 0, 0, 0, 0, 0, "IRIODIN 303 ROYAL GOLD"));
            AddIngredient(Toners._PX1222, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1725, false, 0, 0, 0, 0, 0, "IRIODIN 355 GLITTER GOLD"));
            AddIngredient(Toners._PX1223, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1726, false, 0, 0, 0, 0, 0, "IRIODIN 500 BRONZE"));
            AddIngredient(Toners._PX1224, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1727, false, 0, 0, 0, 0, 0, "IRIODIN 522 RED-BROWN SATIN"));
            AddIngredient(Toners._PX1234, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1728, false, 0, 0, 0, 0, 0, "IRIODIN 9225 RUTILE BLUE PEARL WR"));
            AddIngredient(Toners._PX1237, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1729, false, 0, 0, 0, 0, 0, " IRIODIN 9205 RUTILE PLATINUM GOLD WR"));
            // PX1300 reappears later under a longer key and as SE PX1300. As with PX0784, only the
            // longer-key variant names ColorGroup.Neutral.
            AddIngredient(Toners._PX1300, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1731, false, 0, 0, 0, 0, 0, "IRIODIN 323 ROYAL GOLD SATIN"));
            AddIngredient(Toners._PX1314, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1737, false, 0, 0, 0, 0, 0, "IRIODIN 502 RED BROWN"));
            AddIngredient(Toners._PX1335, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1738, false, 0, 0, 0, 0, 0, "MEARLIN MAGNAPEARL 1000"));
            AddIngredient(Toners._PX1336, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1739, false, 0, 0, 0, 0, 0, "MEARLIN SPARKLE GOLD 9212P"));
            AddIngredient(Toners._PX1428, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1740, false, 0, 0, 0, 0, 0, "IRIODIN 9323 ROYAL GOLD SATIN WR"));
            AddIngredient(Toners._PX1430, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1741, false, 0, 0, 0, 0, 0, "IRIODIN 9522 RED-BROWN SATIN WR"));
            // PX1432 returns later as PX1432 Bonded, with 1.00 unchanged and the description
            // shortened. The word Bonded in a key does not in itself bring the 1.20 value that
            // some other Bonded entries pass.
            AddIngredient(Toners._PX1432, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1742, false, 0, 0, 0, 0, 0, "IRIODIN 9520 BRONZE SATIN WR"));
            AddIngredient(Toners._PX1516, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1743, false, 0, 0, 0, 0, 0, "IRIODIN 201 RUTILE FINE GOLD"));
            AddIngredient(Toners._PX1559, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1744, false, 0, 0, 0, 0, 0, "IRIODIN 9201 RUTILE FINE GOLD WR"));
            AddIngredient(Toners._PX1593, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1745, false, 0, 0, 0, 0, 0, "IRIODIN 9440 COLIBRI BLUE-GREEN WR"));
            AddIngredient(Toners._PX1700, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1746, false, 0, 0, 0, 0, 0, "IRIODIN 9605 BLUE SHADE SILVER SW"));
            AddIngredient(Toners._PX1726, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1754, false, 0, 0, 0, 0, 0, "IRIODIN 9307 STAR GOLD SW"));
            AddIngredient(Toners._PX2010, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1756, false, 0, 0, 0, 0, 0, "MIRAVAL 5422 MAGIC RED"));
            AddIngredient(Toners._PX2024, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1757, false, 0, 0, 0, 0, 0, "COLORSTREAM T20-02 WNT ARCTIC FIRE"));
            AddIngredient(Toners._PX2040, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1758, false, 0, 0, 0, 0, 0, "COLORSTREAM T10-05 PACIFIC LAGOON"));
            // PX2099 and the later PX2099 Bonded pass the same description string. A lookup by
            // description cannot tell them apart; only the Toners key, passed as the first
            // argument, separates them.
            AddIngredient(Toners._PX2099, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1759, false, 0, 0, 0, 0, 0, "EXTERIOR STERLING SILVER KC9103-WR"));
            AddIngredient(Toners._PX5005, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 1760, false, 0, 0, 0, 0, 0, "IRIODIN 121 RUTILE LUSTRE SATIN"));
            // Pigment entries resume with the PY yellows. In the alphabetical block these are the
            // last P-prefixed keys, and the Y-prefixed keys follow.
            AddIngredient(Toners._PY0559, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1761, false, 0, 0, 0, 0, 0, "PYRISMA T40-20 SW COLOR SPACE YELLOW"));
            AddIngredient(Toners._PY0727, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1762, false, 0, 0, 0, 0, 0, "SICOPAL YELLOW EH1437"));
            AddIngredient(Toners._PY1226, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1763, false, 0, 0, 0, 0, 0, "SICOTAN YELLOW L1010"));
            AddIngredient(Toners._PY1316, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1764, false, 0, 0, 0, 0, 0, "SICOTAN YELLOW L1912"));
            AddIngredient(Toners._PY1525, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1772, false, 0, 0, 0, 0, 0, "SICOTAN YELLOW L1910"));
            AddIngredient(Toners._PY1574, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1773, false, 0, 0, 0, 0, 0, "SICOTAN YELLOW L 2110"));
            AddIngredient(Toners._PY1964, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1774, false, 0, 0, 0, 0, 0, "P.YELLOW 53 NI/SB/TI HEUCODUR YELLOW G9082"));
            AddIngredient(Toners._PY5018, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1775, false, 0, 0, 0, 0, 0, "PS 10401 PIGMENT YELLOW"));
            // The Y-prefixed pigments begin with three blue entries. Each later block in this
            // stretch uses a single group per prefix: YC is Black, YG is Green, YQ is Orange, YR
            // is Red, YV is Violet and YY is Yellow, as the calls below show.
            AddIngredient(Toners._YB0307, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Blue, Availability.Available, 1776, false, 0, 0, 0, 0, 0, "HELIOGEN BLUE P6907"));
            AddIngredient(Toners._YB1160, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Blue, Availability.Available, 1777, false, 0, 0, 0, 0, 0, "PALIOGEN BLUE L6470"));
            AddIngredient(Toners._YB1326, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Blue, Availability.Available, 1778, false, 0, 0, 0, 0, 0, "Heliogen Blue P 7090 (old K 7090)"));
            // The YC black entries follow. YC1550 reappears after the alphabetical block as
            // KMA_YC1550, with its own key, a much larger integer, 1 before the description, and
            // the key text repeated as its description.
            AddIngredient(Toners._YC0053, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 1779, false, 0, 0, 0, 0, 0, "LAMP BLACK 101"));
            AddIngredient(Toners._YC0224, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 1780, false, 0, 0, 0, 0, 0, "PALIOGEN BLACK L 0086"));
            AddIngredient(Toners._YC0687, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 1781, false, 0, 0, 0, 0, 0, "BLACK PEARLS 430"));
            AddIngredient(Toners._YC1001, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 1790, false, 0, 0, 0, 0, 0, "PRINTEX G BEADS"));
            AddIngredient(Toners._YC1511, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 1791, false, 0, 0, 0, 0, 0, "PRINTEX 95 BEADS"));
            AddIngredient(Toners._YC1550, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 1792, false, 0, 0, 0, 0, 0, "PRINTEX 300 BEADS"));
            AddIngredient(Toners._YC1991, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 1793, false, 0, 0, 0, 0, 0, "PALIOGEN BLACK EH0788"));
            AddIngredient(Toners._YG0157, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Green, Availability.Available, 1794, false, 0, 0, 0, 0, 0, "P.GREEN 36 HELIOGEN GREEN L9361"));
            AddIngredient(Toners._YG0436, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Green, Availability.Available, 1795, false, 0, 0, 0, 0, 0, "P.GREEN 7 SUNFAST GREEN 7 2647600"));
            AddIngredient(Toners._YG1097, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Green, Availability.Available, 1796, false, 0, 0, 0, 0, 0, "VYNAMON GREEN 6Y FW-C"));
            AddIngredient(Toners._YG1452, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Green, Availability.Available, 1797, false, 0, 0, 0, 0, 0, "HELIOGEN GREEN P8730 (Was K8730)"));
            // The YQ orange entries run to YQ1499, and the integer gaps continue as before. These
            // are the last Orange-group entries in the method.
            AddIngredient(Toners._YQ0118, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Orange, Availability.Available, 1798, false, 0, 0, 0, 0, 0, "PERMANENT ORANGE RL 70"));
            AddIngredient(Toners._YQ0144, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Orange, Availability.Available, 1799, false, 0, 0, 0, 0, 0, "NOVOPERM ORANGE HL70"));
            AddIngredient(Toners._YQ0176, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Orange, Availability.Available, 1805, false, 0, 0, 0, 0, 0, "IRGAZIN ORANGE L 2890 HD (OLD CROMOPHTAL ORANGE 2G)"));
            AddIngredient(Toners._YQ1413, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Orange, Availability.Available, 1807, false, 0, 0, 0, 0, 0, "IRGALITE ORANGE L2970 (was IRGALITE ORANGE MOR)"));
            AddIngredient(Toners._YQ1499, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Orange, Availability.Available, 1808, false, 0, 0, 0, 0, 0, "PALIOTOL ORANGE L2930 HD"));
            // The YR block is the longest run of red pigments. Every call in it passes
            // ColorGroup.Red and 0 before the description, so adding a red pigment here means
            // copying that layout with a new key and integer.
            AddIngredient(Toners._YR0101, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1809, false, 0, 0, 0, 0, 0, "HOSTAPERM PINK E"));
            AddIngredient(Toners._YR0129, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1810, false, 0, 0, 0, 0, 0, "PALIOGEN RED L 4120"));
            AddIngredient(Toners._YR0150, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1811, false, 0, 0, 0, 0, 0, "NOVOPERM SCARLET 4RF01"));
            AddIngredient(Toners._YR0175, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1812, false, 0, 0, 0, 0, 0, "CINQUASIA RED L 4100HD (OLD CINQUASIA RED Y RT 759D)"));
            AddIngredient(Toners._YR0371, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1813, false, 0, 0, 0, 0, 0, "CINILEX DPP RED SR2P"));
            AddIngredient(Toners._YR0392, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1814, false, 0, 0, 0, 0, 0, "KENALAKE RED 2RO"));
            AddIngredient(Toners._YR0464, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1815, false, 0, 0, 0, 0, 0, "P.RED 122 BRICOFOR PINK 3BEP"));
            AddIngredient(Toners._YR0573, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1818, false, 0, 0, 0, 0, 0, "CINILEX RED SR3C"));
            AddIngredient(Toners._YR0639, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1823, false, 0, 0, 0, 0, 0, "SINCOL RUBINE 3120-004"));
            AddIngredient(Toners._YR1161, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1824, false, 0, 0, 0, 0, 0, "PALIOGEN RED L3910HD"));
            AddIngredient(Toners._YR1434, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1825, false, 0, 0, 0, 0, 0, "HOSTAPERM SCARLET GO"));
            AddIngredient(Toners._YR1510, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1826, false, 0, 0, 0, 0, 0, "ROSSO C2 RED LAKE C2"));
            AddIngredient(Toners._YR1543, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1827, false, 0, 0, 0, 0, 0, "IRGAZIN RED L 3670 HD (old IRGAZIN RED 2030)"));
            AddIngredient(Toners._YR1934, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 1828, false, 0, 0, 0, 0, 0, "P.RED 57:1 PERMANENT RUBINE L4B01 CN09"));
            // Three violet pigments close the Y-prefixed violets, and the YY yellows follow.
            AddIngredient(Toners._YV0047, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Violet, Availability.Available, 1829, false, 0, 0, 0, 0, 0, "HOSTAPERM VIOLET RL SPECIAL"));
            AddIngredient(Toners._YV0177, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Violet, Availability.Available, 1830, false, 0, 0, 0, 0, 0, "CINQUASIA VIOLET L 5120 (OLD CINQUASIA VIOLET R NRT-201-D)"));
            AddIngredient(Toners._YV0616, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Violet, Availability.Available, 1831, false, 0, 0, 0, 0, 0, "PV FAST VIOLET RL"));
            AddIngredient(Toners._YY0137, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1832, false, 0, 0, 0, 0, 0, "HOSTAPERM YELLOW H3G"));
            AddIngredient(Toners._YY0204, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1840, false, 0, 0, 0, 0, 0, "NOVOPERM YELLOW F2G"));
            AddIngredient(Toners._YY0335, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1841, false, 0, 0, 0, 0, 0, "SUNBRITE YELLOW 17 275-0023"));
            AddIngredient(Toners._YY0530, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1842, false, 0, 0, 0, 0, 0, "CINILEX YELLOW SY1H"));
            AddIngredient(Toners._YY0703, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1843, false, 0, 0, 0, 0, 0, "P.YELLOW 185 TCY18501"));
            AddIngredient(Toners._YY0710, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1844, false, 0, 0, 0, 0, 0, "P.Yellow 139 Cinilex Yellow SY3C"));
            AddIngredient(Toners._YY1073, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1845, false, 0, 0, 0, 0, 0, "PALIOTOL YELLOW L0962HD"));
            AddIngredient(Toners._YY1271, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1846, false, 0, 0, 0, 0, 0, "NOVOPERM YELLOW HR-IN"));
            AddIngredient(Toners._YY1563, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1847, false, 0, 0, 0, 0, 0, "SUNBRITE YELLOW 14 274-1144"));
            // YY1912 is the last key in alphabetical order. Every entry from the top of the method
            // down to here passes 0 in the position before the description.
            AddIngredient(Toners._YY1912, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 1848, false, 0, 0, 0, 0, 0, "IRGALITE YELLOW L 1254 HD (OLD SICO YELLOW FR 1252)"));
            // Filler is the first entry typed IngredientType.Filler, and it passes
            // ColorGroup.Neutral. Its integer is larger than every value above it and smaller than
            // every value after it, so the rising sequence carries on past the end of the
            // alphabetical block. The entries that follow are not in key order.
            AddIngredient(Toners._Filler, new IngredientInfo(IngredientType.Filler, 1.00, ColorGroup.Neutral, Availability.Available, 1985, false, 0, 0, 0, 0, 0, "Group of all Non colored components"));
            // The integers here jump to a far higher range. These five entries, from PT0082 to
            // PG1553, still pass 0 before the description, like every entry above them.
            AddIngredient(Toners._PT0082, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.White, Availability.Available, 29680, false, 0, 0, 0, 0, 0, "Ti pure R960"));
            AddIngredient(Toners._YC0261, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 29682, false, 0, 0, 0, 0, 0, "Black pearls 800"));
            AddIngredient(Toners._YY0234, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 29684, false, 0, 0, 0, 0, 0, "Paliotol yellow L1155"));
            AddIngredient(Toners._YY0321, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 29686, false, 0, 0, 0, 0, 0, "Novoperm yellow F2G PCA"));
            AddIngredient(Toners._PG1553, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Green, Availability.Available, 29687, false, 0, 0, 0, 0, 0, "Green 187B"));
            // From this entry to the end of the method, every call passes 1 rather than 0 in the
            // position before the description. The split follows position in the list alone:
            // entries above pass 0, entries from here on pass 1. The key Black_10_90 joins its
            // parts with an underscore, whereas neighbouring keys such as Black 75_25 use a space.
            AddIngredient(Toners._Black_10_90, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 29697, false, 0, 0, 0, 0, 1, "Black 10:90"));
            AddIngredient(Toners._BlackBase, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 29701, false, 0, 0, 0, 0, 1, "Black Base"));
            AddIngredient(Toners._Blue100, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Blue, Availability.Available, 29703, false, 0, 0, 0, 0, 1, "Blue 100"));
            AddIngredient(Toners._Blue50_50, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Blue, Availability.Available, 29705, false, 0, 0, 0, 0, 1, "Blue 50:50"));
            AddIngredient(Toners._Brown100, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Brown, Availability.Available, 29707, false, 0, 0, 0, 0, 1, "Brown 100"));
            // These two flake keys repeat their own text as the description. They sit apart from
            // the plain MA3085 and MA3087 entries above, so each can differ from its plain
            // counterpart in any argument.
            AddIngredient(Toners._MA3085PCS5000, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 29711, false, 0, 0, 0, 0, 1, "MA3085 PCS5000"));
            AddIngredient(Toners._MA3087PCS3500, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 29713, false, 0, 0, 0, 0, 1, "MA3087 PCS3500"));
            // R.Oxide 100 and the later R.Oxide 50_50 are pigments in the Red group. The constant
            // names replace the dot with an underscore, because a dot cannot appear in a C#
            // identifier. The key itself keeps the dot.
            AddIngredient(Toners._R_Oxide100, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 29715, false, 0, 0, 0, 0, 1, "R.Oxide 100"));
            // The four V Base entries each pass ColorGroup.Black with consecutive odd integers.
            // Nothing in the code ties them together except the shared text of their keys.
            AddIngredient(Toners._VBase1, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 29719, false, 0, 0, 0, 0, 1, "V Base 1"));
            AddIngredient(Toners._VBase2, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 29721, false, 0, 0, 0, 0, 1, "V Base 2"));
            AddIngredient(Toners._VBase3, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 29723, false, 0, 0, 0, 0, 1, "V Base 3"));
            AddIngredient(Toners._VBase4, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 29725, false, 0, 0, 0, 0, 1, "V Base 4"));
            AddIngredient(Toners._YellowOx100, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 29727, false, 0, 0, 0, 0, 1, "Yellow Ox 100"));
            AddIngredient(Toners._Black90_10, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 30254, false, 0, 0, 0, 0, 1, "Black 90:10"));
            AddIngredient(Toners._Brown50_50, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Brown, Availability.Available, 30256, false, 0, 0, 0, 0, 1, "Brown 50:50"));
            AddIngredient(Toners._R_Oxide50_50, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Red, Availability.Available, 30258, false, 0, 0, 0, 0, 1, "R.Oxide 50:50"));
            AddIngredient(Toners._YellowOx50_50, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 30260, false, 0, 0, 0, 0, 1, "Yellow Ox 50:50"));
            AddIngredient(Toners._Black75_25, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 30261, false, 0, 0, 0, 0, 1, "Black 75:25"));
            // The Test Base keys pass the shorter descriptions TB Black and TB White. These keys
            // are among the few whose description does not repeat the key text.
            AddIngredient(Toners._TestBaseBlack, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 30263, false, 0, 0, 0, 0, 1, "TB Black"));
            AddIngredient(Toners._TestBaseWhite, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.White, Availability.Available, 30265, false, 0, 0, 0, 0, 1, "TB White"));
            // Black passes the description Black, and SE Black below passes the same description.
            // The description is therefore not a unique label; only the Toners key differs between
            // the two calls.
            AddIngredient(Toners._Black, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 30275, false, 0, 0, 0, 0, 1, "Black"));
            AddIngredient(Toners._White, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.White, Availability.Available, 30277, false, 0, 0, 0, 0, 1, "White"));
            // This flake variant and the two pearl variants after it repeat their keys as
            // descriptions. The two pearls name ColorGroup.Neutral, which sets them apart from the
            // other pearls registered with 0.
            AddIngredient(Toners._MA3301Powdal2900, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 30279, false, 0, 0, 0, 0, 1, "MA3301 Powdal 2900"));
            AddIngredient(Toners._PX0784KC9161WR, new IngredientInfo(IngredientType.Pearl, 1.00, ColorGroup.Neutral, Availability.Available, 30281, false, 0, 0, 0, 0, 1, "PX0784 KC9161WR"));
            AddIngredient(Toners._PX1300Iriodin323, new IngredientInfo(IngredientType.Pearl, 1.00, ColorGroup.Neutral, Availability.Available, 30283, false, 0, 0, 0, 0, 1, "PX1300 Iriodin 323"));
            // Blue and Yellow are plain pigment keys. Their SE counterparts below pass the very
            // same descriptions, so the two pairs differ only in key and integer.
            AddIngredient(Toners._Blue, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Blue, Availability.Available, 32481, false, 0, 0, 0, 0, 1, "Blue"));
            AddIngredient(Toners._Yellow, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 32482, false, 0, 0, 0, 0, 1, "Yellow"));
            // The SE entries run through SE PX0784. The first five pass descriptions without the
            // SE prefix, repeating those of Black, Blue, Yellow, White and MA3087. The last three
            // keep the prefix. Each call still uses its own Toners key.
            AddIngredient(Toners._SEBlack, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 32491, false, 0, 0, 0, 0, 1, "Black"));
            AddIngredient(Toners._SEBlue, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Blue, Availability.Available, 32492, false, 0, 0, 0, 0, 1, "Blue"));
            AddIngredient(Toners._SEYellow, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 32493, false, 0, 0, 0, 0, 1, "Yellow"));
            AddIngredient(Toners._SEWhite, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.White, Availability.Available, 32494, false, 0, 0, 0, 0, 1, "White"));
            AddIngredient(Toners._SEMA3087, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 32495, false, 0, 0, 0, 0, 1, "MA3087"));
            AddIngredient(Toners._SEMA3301, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 32496, false, 0, 0, 0, 0, 1, "SE MA3301"));
            AddIngredient(Toners._SEPX1300, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 32497, false, 0, 0, 0, 0, 1, "SE PX1300"));
            AddIngredient(Toners._SEPX0784, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 32498, false, 0, 0, 0, 0, 1, "SE PX0784"));
            // Black Bonded, PX2099 Bonded and PX0154 Bonded are the only calls in the method that
            // pass 1.20 instead of 1.00. MA3085 Bonded, PX1432 Bonded and White Bonded keep 1.00,
            // so the word Bonded in a key does not determine that value.
            AddIngredient(Toners._BlackBonded, new IngredientInfo(IngredientType.Pigment, 1.20, ColorGroup.Black, Availability.Available, 32802, false, 0, 0, 0, 0, 1, "Black Bonded (base)"));
            AddIngredient(Toners._PX2099Bonded, new IngredientInfo(IngredientType.Pearl, 1.20, ColorGroup.Neutral, Availability.Available, 32804, false, 0, 0, 0, 0, 1, "EXTERIOR STERLING SILVER KC9103-WR"));
            AddIngredient(Toners._PX0154Bonded, new IngredientInfo(IngredientType.Pearl, 1.20, 0, Availability.Available, 32806, false, 0, 0, 0, 0, 1, "IRIODIN 9111 RUTILE FINE SATIN WR"));
            // MA3085 Bonded repeats the description of MA3085 PCS5000 word for word. It differs
            // from that entry only in its key and integer.
            AddIngredient(Toners._MA3085Bonded, new IngredientInfo(IngredientType.Flake, 1.00, 0, Availability.Available, 32808, false, 0, 0, 0, 0, 1, "MA3085 PCS5000"));
            AddIngredient(Toners._PX1432Bonded, new IngredientInfo(IngredientType.Pearl, 1.00, 0, Availability.Available, 32810, false, 0, 0, 0, 0, 1, "Pearl PX1432"));
            // White Bonded's description, White Bonded Base, differs from its key. It is the last
            // Bonded entry before the KMA keys.
            AddIngredient(Toners._WhiteBonded, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.White, Availability.Available, 32812, false, 0, 0, 0, 0, 1, "White Bonded Base"));
            // The KMA block holds one black pigment, one filler and two colours. KMA_Filler is the
            // second entry typed IngredientType.Filler, and like Filler it passes
            // ColorGroup.Neutral.
            AddIngredient(Toners._KMA_YC1550, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Black, Availability.Available, 33864, false, 0, 0, 0, 0, 1, "KMA_YC1550"));
            AddIngredient(Toners._KMA_Filler, new IngredientInfo(IngredientType.Filler, 1.00, ColorGroup.Neutral, Availability.Available, 33865, false, 0, 0, 0, 0, 1, "KMA_Filler"));
            // KMA_YELLOW and KMA_BLUE carry the highest integers in the list. An entry appended
            // after them keeps the rising order only if its integer is larger than theirs.
            AddIngredient(Toners._KMA_YELLOW, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Yellow, Availability.Available, 38541, false, 0, 0, 0, 0, 1, "KMA_YELLOW"));
            AddIngredient(Toners._KMA_BLUE, new IngredientInfo(IngredientType.Pigment, 1.00, ColorGroup.Blue, Availability.Available, 38542, false, 0, 0, 0, 0, 1, "KMA_BLUE"));
        }

        /// <summary>
        /// Adds one conversion factor per key through AddConversionFactor, which returns a bool.
        /// All the results are kept so the whole list is added before anything is checked. The keys
        /// are literals, not Toners constants, so removing or renaming a constant raises no compile
        /// error here; these strings must be kept in step with the Toners values by hand.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates its elements left to right, so the factors are added
            // in the order written, and a false result does not stop the calls after it. Every
            // call passes 1 and true in its last two arguments. In every call but one the two
            // strings are identical. The exception is the Black 10_90 call, whose first string has
            // a space while its second matches the value of Toners._Black_10_90.
            bool[] flags = new bool[] {
                AddConversionFactor("Black", "Black", 1, true),
				AddConversionFactor("Black 10_90", "Black_10_90", 1, true),
				AddConversionFactor("Black 75_25", "Black 75_25", 1, true),
				AddConversionFactor("Black 90_10", "Black 90_10", 1, true),
				AddConversionFactor("Black Bonded", "Black Bonded", 1, true),
				AddConversionFactor("Blue", "Blue", 1, true),
				AddConversionFactor("Blue 100", "Blue 100", 1, true),
				AddConversionFactor("Blue 50_50", "Blue 50_50", 1, true),
				AddConversionFactor("Brown 100", "Brown 100", 1, true),
				AddConversionFactor("Brown 50_50", "Brown 50_50", 1, true),
				AddConversionFactor("EN0039", "EN0039", 1, true),
				AddConversionFactor("EN1048", "EN1048", 1, true),
				AddConversionFactor("ER0016", "ER0016", 1, true),
				AddConversionFactor("ER0028", "ER0028", 1, true),
				AddConversionFactor("ER1001", "ER1001", 1, true),
				AddConversionFactor("ER5006", "ER5006", 1, true),
				AddConversionFactor("EY0017", "EY0017", 1, true),
				AddConversionFactor("EY0037", "EY0037", 1, true),
				AddConversionFactor("EY0054", "EY0054", 1, true),
				AddConversionFactor("EY1037", "EY1037", 1, true),
				AddConversionFactor("EY1075", "EY1075", 1, true),
				AddConversionFactor("Filler", "Filler", 1, true),
				AddConversionFactor("KMA_BLUE", "KMA_BLUE", 1, true),
				AddConversionFactor("KMA_Filler", "KMA_Filler", 1, true),
				AddConversionFactor("KMA_YC1550", "KMA_YC1550", 1, true),
				AddConversionFactor("KMA_YELLOW", "KMA_YELLOW", 1, true),
				AddConversionFactor("MA1323", "MA1323", 1, true),
				AddConversionFactor("MA2000", "MA2000", 1, true),
				AddConversionFactor("MA2106", "MA2106", 1, true),
				AddConversionFactor("MA2112", "MA2112", 1, true),
				AddConversionFactor("MA2114", "MA2114", 1, true),
				AddConversionFactor("MA2115", "MA2115", 1, true),
				AddConversionFactor("MA2120", "MA2120", 1, true),
				AddConversionFactor("MA2169", "MA2169", 1, true),
				AddConversionFactor("MA3022", "MA3022", 1, true),
				AddConversionFactor("MA3023", "MA3023", 1, true),
				AddConversionFactor("MA3026", "MA3026", 1, true),
				AddConversionFactor("MA3027", "MA3027", 1, true),
				AddConversionFactor("MA3034", "MA3034", 1, true),
				AddConversionFactor("MA3059", "MA3059", 1, true),
				AddConversionFactor("MA3085", "MA3085", 1, true),
				AddConversionFactor("MA3085 Bonded", "MA3085 Bonded", 1, true),
				AddConversionFactor("MA3085 PCS5000", "MA3085 PCS5000", 1, true),
				AddConversionFactor("MA3087", "MA3087", 1, true),
				AddConversionFactor("MA3087 PCS3500", "MA3087 PCS3500", 1, true),
				AddConversionFactor("MA3091", "MA3091", 1, true),
				AddConversionFactor("MA3099", "MA3099", 1, true),
				AddConversionFactor("MA3135", "MA3135", 1, true),
				AddConversionFactor("MA3214", "MA3214", 1, true),
				AddConversionFactor("MA3219", "MA3219", 1, true),
				AddConversionFactor("MA3262", "MA3262", 1, true),
				AddConversionFactor("MA3271", "MA3271", 1, true),
				AddConversionFactor("MA3295", "MA3295", 1, true),
				AddConversionFactor("MA3296", "MA3296", 1, true),
				AddConversionFactor("MA3298", "MA3298", 1, true),
				AddConversionFactor("MA3301", "MA3301", 1, true),
				AddConversionFactor("MA3301 Powdal 2900", "MA3301 Powdal 2900", 1, true),
				AddConversionFactor("MA3305", "MA3305", 1, true),
				AddConversionFactor("MA5077", "MA5077", 1, true),
				AddConversionFactor("MB1170", "MB1170", 1, true),
				AddConversionFactor("MB1171", "MB1171", 1, true),
				AddConversionFactor("MB1172", "MB1172", 1, true),
				AddConversionFactor("MB1291", "MB1291", 1, true),
				AddConversionFactor("MB1297", "MB1297", 1, true),
				AddConversionFactor("MB3131", "MB3131", 1, true),
				AddConversionFactor("MB5024", "MB5024", 1, true),
				AddConversionFactor("MX1215", "MX1215", 1, true),
				AddConversionFactor("PB0104", "PB0104", 1, true),
				AddConversionFactor("PB0282", "PB0282", 1, true),
				AddConversionFactor("PB1284", "PB1284", 1, true),
				AddConversionFactor("PB1570", "PB1570", 1, true),
				AddConversionFactor("PG0620", "PG0620", 1, true),
				AddConversionFactor("PG1103", "PG1103", 1, true),
				AddConversionFactor("PG1553", "PG1553", 1, true),
				AddConversionFactor("PG1586", "PG1586", 1, true),
				AddConversionFactor("PN0534", "PN0534", 1, true),
				AddConversionFactor("PQ0724", "PQ0724", 1, true),
				AddConversionFactor("PQ1730", "PQ1730", 1, true),
				AddConversionFactor("PR0745", "PR0745", 1, true),
				AddConversionFactor("PT0082", "PT0082", 1, true),
				AddConversionFactor("PT0347", "PT0347", 1, true),
				AddConversionFactor("PT0637", "PT0637", 1, true),
				AddConversionFactor("PV0050", "PV0050", 1, true),
				AddConversionFactor("PV1611", "PV1611", 1, true),
				AddConversionFactor("PX0138", "PX0138", 1, true),
				AddConversionFactor("PX0140", "PX0140", 1, true),
				AddConversionFactor("PX0154", "PX0154", 1, true),
				AddConversionFactor("PX0154 Bonded", "PX0154 Bonded", 1, true),
				AddConversionFactor("PX0167", "PX0167", 1, true),
				AddConversionFactor("PX0169", "PX0169", 1, true),
				AddConversionFactor("PX0184", "PX0184", 1, true),
				AddConversionFactor("PX0192", "PX0192", 1, true),
				AddConversionFactor("PX0206", "PX0206", 1, true),
				AddConversionFactor("PX0212", "PX0212", 1, true),
				AddConversionFactor("PX0213", "PX0213", 1, true),
				AddConversionFactor("PX0215", "PX0215", 1, true),
				AddConversionFactor("PX0216", "PX0216", 1, true),
				AddConversionFactor("PX0217", "PX0217", 1, true),
				AddConversionFactor("PX0237", "PX0237", 1, true),
				AddConversionFactor("PX0329", "PX0329", 1, true),
				AddConversionFactor("PX0411", "PX0411", 1, true),
				AddConversionFactor("PX0540", "PX0540", 1, true),
				AddConversionFactor("PX0545", "PX0545", 1, true),
				AddConversionFactor("PX0547", "PX0547", 1, true),
				AddConversionFactor("PX0556", "PX0556", 1, true),
				AddConversionFactor("PX0627", "PX0627", 1, true),
				AddConversionFactor("PX0633", "PX0633", 1, true),
				AddConversionFactor("PX0668", "PX0668", 1, true),
				AddConversionFactor("PX0686", "PX0686", 1, true),
				AddConversionFactor("PX0694", "PX0694", 1, true),
				AddConversionFactor("PX0707", "PX0707", 1, true),
				AddConversionFactor("PX0776", "PX0776", 1, true),
				AddConversionFactor("PX0780", "PX0780", 1, true),
				AddConversionFactor("PX0784", "PX0784", 1, true),
				AddConversionFactor("PX0784 KC9161WR", "PX0784 KC9161WR", 1, true),
				AddConversionFactor("PX0786", "PX0786", 1, true),
				AddConversionFactor("PX0788", "PX0788", 1, true),
				AddConversionFactor("PX1082", "PX1082", 1, true),
				AddConversionFactor("PX1187", "PX1187", 1, true),
				AddConversionFactor("PX1217", "PX1217", 1, true),
				AddConversionFactor("PX1220", "PX1220", 1, true),
				AddConversionFactor("PX1221", "PX1221", 1, true),
				AddConversionFactor("PX1222", "PX1222", 1, true),
				AddConversionFactor("PX1223", "PX1223", 1, true),
				AddConversionFactor("PX1224", "PX1224", 1, true),
				AddConversionFactor("PX1234", "PX1234", 1, true),
				AddConversionFactor("PX1237", "PX1237", 1, true),
				AddConversionFactor("PX1300", "PX1300", 1, true),
				AddConversionFactor("PX1300 Iriodin 323", "PX1300 Iriodin 323", 1, true),
				AddConversionFactor("PX1314", "PX1314", 1, true),
				AddConversionFactor("PX1335", "PX1335", 1, true),
				AddConversionFactor("PX1336", "PX1336", 1, true),
				AddConversionFactor("PX1428", "PX1428", 1, true),
				AddConversionFactor("PX1430", "PX1430", 1, true),
				AddConversionFactor("PX1432", "PX1432", 1, true),
				AddConversionFactor("PX1432 Bonded", "PX1432 Bonded", 1, true),
				AddConversionFactor("PX1516", "PX1516", 1, true),
				AddConversionFactor("PX1559", "PX1559", 1, true),
				AddConversionFactor("PX1593", "PX1593", 1, true),
				AddConversionFactor("PX1700", "PX1700", 1, true),
				AddConversionFactor("PX1726", "PX1726", 1, true),
				AddConversionFactor("PX2010", "PX2010", 1, true),
				AddConversionFactor("PX2024", "PX2024", 1, true),
				AddConversionFactor("PX2040", "PX2040", 1, true),
				AddConversionFactor("PX2099", "PX2099", 1, true),
				AddConversionFactor("PX5005", "PX5005", 1, true),
				AddConversionFactor("PY0559", "PY0559", 1, true),
				AddConversionFactor("PY0727", "PY0727", 1, true),
				AddConversionFactor("PY1226", "PY1226", 1, true),
				AddConversionFactor("PY1316", "PY1316", 1, true),
				AddConversionFactor("PY1525", "PY1525", 1, true),
				AddConversionFactor("PY1574", "PY1574", 1, true),
				AddConversionFactor("PY1964", "PY1964", 1, true),
				AddConversionFactor("PY5018", "PY5018", 1, true),
				AddConversionFactor("R.Oxide 100", "R.Oxide 100", 1, true),
				AddConversionFactor("R.Oxide 50_50", "R.Oxide 50_50", 1, true),
				AddConversionFactor("SE Black", "SE Black", 1, true),
				AddConversionFactor("SE Blue", "SE Blue", 1, true),
				AddConversionFactor("SE MA3087", "SE MA3087", 1, true),
				AddConversionFactor("SE MA3301", "SE MA3301", 1, true),
				AddConversionFactor("SE PX0784", "SE PX0784", 1, true),
				AddConversionFactor("SE PX1300", "SE PX1300", 1, true),
				AddConversionFactor("SE White", "SE White", 1, true),
				AddConversionFactor("SE Yellow", "SE Yellow", 1, true),
				AddConversionFactor("Test Base Black", "Test Base Black", 1, true),
				AddConversionFactor("Test Base White", "Test Base White", 1, true),
				AddConversionFactor("V Base 1", "V Base 1", 1, true),
				AddConversionFactor("V Base 2", "V Base 2", 1, true),
				AddConversionFactor("V Base 3", "V Base 3", 1, true),
				AddConversionFactor("V Base 4", "V Base 4", 1, true),
				AddConversionFactor("White", "White", 1, true),
				AddConversionFactor("White Bonded", "White Bonded", 1, true),
				AddConversionFactor("YB0307", "YB0307", 1, true),
				AddConversionFactor("YB1160", "YB1160", 1, true),
				AddConversionFactor("YB1326", "YB1326", 1, true),
				AddConversionFactor("YC0053", "YC0053", 1, true),
				AddConversionFactor("YC0224", "YC0224", 1, true),
				AddConversionFactor("YC0261", "YC0261", 1, true),
				AddConversionFactor("YC0687", "YC0687", 1, true),
				AddConversionFactor("YC1001", "YC1001", 1, true),
				AddConversionFactor("YC1511", "YC1511", 1, true),
				AddConversionFactor("YC1550", "YC1550", 1, true),
				AddConversionFactor("YC1991", "YC1991", 1, true),
				AddConversionFactor("Yellow", "Yellow", 1, true),
				AddConversionFactor("Yellow Ox 100", "Yellow Ox 100", 1, true),
				AddConversionFactor("Yellow Ox 50_50", "Yellow Ox 50_50", 1, true),
				AddConversionFactor("YG0157", "YG0157", 1, true),
				AddConversionFactor("YG0436", "YG0436", 1, true),
				AddConversionFactor("YG1097", "YG1097", 1, true),
				AddConversionFactor("YG1452", "YG1452", 1, true),
				AddConversionFactor("YQ0118", "YQ0118", 1, true),
				AddConversionFactor("YQ0144", "YQ0144", 1, true),
				AddConversionFactor("YQ0176", "YQ0176", 1, true),
				AddConversionFactor("YQ1413", "YQ1413", 1, true),
				AddConversionFactor("YQ1499", "YQ1499", 1, true),
				AddConversionFactor("YR0101", "YR0101", 1, true),
				AddConversionFactor("YR0129", "YR0129", 1, true),
				AddConversionFactor("YR0150", "YR0150", 1, true),
				AddConversionFactor("YR0175", "YR0175", 1, true),
				AddConversionFactor("YR0371", "YR0371", 1, true),
				AddConversionFactor("YR0392", "YR0392", 1, true),
				AddConversionFactor("YR0464", "YR0464", 1, true),
				AddConversionFactor("YR0573", "YR0573", 1, true),
				AddConversionFactor("YR0639", "YR0639", 1, true),
				AddConversionFactor("YR1161", "YR1161", 1, true),
				AddConversionFactor("YR1434", "YR1434", 1, true),
				AddConversionFactor("YR1510", "YR1510", 1, true),
				AddConversionFactor("YR1543", "YR1543", 1, true),
				AddConversionFactor("YR1934", "YR1934", 1, true),
				AddConversionFactor("YV0047", "YV0047", 1, true),
				AddConversionFactor("YV0177", "YV0177", 1, true),
				AddConversionFactor("YV0616", "YV0616", 1, true),
				AddConversionFactor("YY0137", "YY0137", 1, true),
				AddConversionFactor("YY0204", "YY0204", 1, true),
				AddConversionFactor("YY0234", "YY0234", 1, true),
				AddConversionFactor("YY0321", "YY0321", 1, true),
				AddConversionFactor("YY0335", "YY0335", 1, true),
				AddConversionFactor("YY0530", "YY0530", 1, true),
				AddConversionFactor("YY0703", "YY0703", 1, true),
				AddConversionFactor("YY0710", "YY0710", 1, true),
				AddConversionFactor("YY1073", "YY1073", 1, true),
				AddConversionFactor("YY1271", "YY1271", 1, true),
				AddConversionFactor("YY1563", "YY1563", 1, true),
				AddConversionFactor("YY1912", "YY1912", 1, true) };

            // Enumerable.Contains scans the whole array, so a single false anywhere triggers the
            // throw. For example, if the tenth call returned false, the calls after it still ran
            // and their factors were added; only then is the exception thrown, and this method
            // removes none of those registrations. The message speaks of duplicates, but any false
            // result from AddConversionFactor leads here. The plain System.Exception type offers
            // callers nothing narrower to catch.
            if (flags.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// low-tech enumeration of toners in this product. Makes for easy compile time errors if a toner is removed
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each const string is compiled into every place that uses it. AddIngredient receives
            /// the string value, not the member name. Changing a value therefore changes the key
            /// sent to the base, while the call sites stay unchanged and still compile.
            /// </summary>
            internal const string _Black = "Black";
            internal const string _Black75_25 = "Black 75_25";
            internal const string _Black90_10 = "Black 90_10";
            /// <summary>
            /// Black Base is used as an ingredient key. No string in the conversion-factor list
            /// matches this value.
            /// </summary>
            internal const string _BlackBase = "Black Base";
            internal const string _BlackBonded = "Black Bonded";
            /// <summary>
            /// This is the only value that joins its parts with an underscore where similar keys
            /// use a space. The conversion-factor call for it passes Black 10_90 as its first
            /// string and this exact value as its second.
            /// </summary>
            internal const string _Black_10_90 = "Black_10_90";
            internal const string _Blue = "Blue";
            internal const string _Blue100 = "Blue 100";
            internal const string _Blue50_50 = "Blue 50_50";
            internal const string _Brown100 = "Brown 100";
            internal const string _Brown50_50 = "Brown 50_50";
            internal const string _EN0039 = "EN0039";
            internal const string _EN1048 = "EN1048";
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
            /// Filler and KMA_Filler further down are the two keys that InitializeIngredients types
            /// as IngredientType.Filler.
            /// </summary>
            internal const string _Filler = "Filler";
            /// <summary>
            /// The four KMA values are upper and mixed case exactly as written. Any string
            /// comparison against them uses these exact spellings.
            /// </summary>
            internal const string _KMA_BLUE = "KMA_BLUE";
            internal const string _KMA_Filler = "KMA_Filler";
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
            internal const string _MA3085 = "MA3085";
            /// <summary>
            /// A suffixed value such as MA3085 Bonded or MA3085 PCS5000 is a separate key from
            /// MA3085. Each needs its own AddIngredient call and its own conversion-factor literal.
            /// </summary>
            internal const string _MA3085Bonded = "MA3085 Bonded";
            internal const string _MA3085PCS5000 = "MA3085 PCS5000";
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
            internal const string _MA3301 = "MA3301";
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
            internal const string _PT0082 = "PT0082";
            internal const string _PT0347 = "PT0347";
            internal const string _PT0637 = "PT0637";
            internal const string _PV0050 = "PV0050";
            internal const string _PV1611 = "PV1611";
            internal const string _PX0138 = "PX0138";
            internal const string _PX0140 = "PX0140";
            internal const string _PX0154 = "PX0154";
            /// <summary>
            /// PX0154 Bonded shares its description with PX0154 but is a separate key, and one of
            /// the three that pass 1.20.
            /// </summary>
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
            internal const string _PX0784 = "PX0784";
            /// <summary>
            /// The suffix here is part of the key string, so this constant and _PX0784 name
            /// different ingredients, each with its own group argument.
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
            internal const string _PX1223 = "PX1223";
            internal const string _PX1224 = "PX1224";
            internal const string _PX1234 = "PX1234";
            internal const string _PX1237 = "PX1237";
            internal const string _PX1300 = "PX1300";
            internal const string _PX1300Iriodin323 = "PX1300 Iriodin 323";
            internal const string _PX1314 = "PX1314";
            internal const string _PX1335 = "PX1335";
            internal const string _PX1336 = "PX1336";
            internal const string _PX1428 = "PX1428";
            internal const string _PX1430 = "PX1430";
            internal const string _PX1432 = "PX1432";
            /// <summary>
            /// PX1432 Bonded follows the same separate-key pattern as the other Bonded values.
            /// </summary>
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
            /// <summary>
            /// PX2099 Bonded is used as an ingredient key. No string in the conversion-factor list
            /// matches this value.
            /// </summary>
            internal const string _PX2099Bonded = "PX2099 Bonded";
            internal const string _PX5005 = "PX5005";
            internal const string _PY0559 = "PY0559";
            internal const string _PY0727 = "PY0727";
            internal const string _PY1226 = "PY1226";
            internal const string _PY1316 = "PY1316";
            internal const string _PY1525 = "PY1525";
            internal const string _PY1574 = "PY1574";
            internal const string _PY1964 = "PY1964";
            internal const string _PY5018 = "PY5018";
            /// <summary>
            /// The constant names use an underscore where the values use a dot. Code that builds
            /// keys from these names would produce R_Oxide 100 rather than the real key, so the
            /// value must be used as written.
            /// </summary>
            internal const string _R_Oxide100 = "R.Oxide 100";
            internal const string _R_Oxide50_50 = "R.Oxide 50_50";
            /// <summary>
            /// The SE values add a prefix and a space to an existing key, and each is a distinct
            /// string. SE Black and Black therefore never collide, even though their ingredient
            /// descriptions are the same.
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
            /// The Test Base values are the keys. The ingredient descriptions TB Black and TB White
            /// are separate text that nothing here links back to these keys.
            /// </summary>
            internal const string _TestBaseBlack = "Test Base Black";
            internal const string _TestBaseWhite = "Test Base White";
            /// <summary>
            /// The four V Base values differ only in their final digit. A typo in that digit would
            /// swap two keys with no error, because each is a valid string.
            /// </summary>
            internal const string _VBase1 = "V Base 1";
            internal const string _VBase2 = "V Base 2";
            internal const string _VBase3 = "V Base 3";
            internal const string _VBase4 = "V Base 4";
            internal const string _White = "White";
            internal const string _WhiteBonded = "White Bonded";
            internal const string _YB0307 = "YB0307";
            internal const string _YB1160 = "YB1160";
            internal const string _YB1326 = "YB1326";
            internal const string _YC0053 = "YC0053";
            internal const string _YC0224 = "YC0224";
            internal const string _YC0261 = "YC0261";
            internal const string _YC0687 = "YC0687";
            internal const string _YC1001 = "YC1001";
            internal const string _YC1511 = "YC1511";
            internal const string _YC1550 = "YC1550";
            internal const string _YC1991 = "YC1991";
            /// <summary>
            /// Yellow, Yellow Ox 100 and Yellow Ox 50_50 are three distinct keys, and all three are
            /// placed in the Yellow group by their AddIngredient calls.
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
            /// The order of these constants does not matter. The order of registration comes only
            /// from the order of the calls in InitializeIngredients and
            /// InitializeConversionFactors.
            /// </summary>
            internal const string _YY1912 = "YY1912";
        }
    }
}
