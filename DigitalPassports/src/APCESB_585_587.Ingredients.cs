/*
 * Fills the product's ingredient catalogue. The overriding InitializeIngredients makes one
 * inherited AddIngredient call per row, and each call pairs a string key with a freshly built
 * IngredientInfo of twelve positional arguments. The method has no branches, loops, locals or
 * fields, so control runs the calls once from top to bottom. Rows come in runs that share an
 * argument shape: short B6-keyed AESheet, MetallicDE and EffectPigment rows first, then Mixing and
 * None rows with digit-led keys, then rows keyed with P-, 5- and hyphenated codes. The whole
 * number passed right after Availability.Internal climbs strictly from the first call to the last,
 * and that is the one ordering this listing keeps throughout.
 */
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    public sealed partial class APCESB_585_587 : ZENBEZAProduct
    {
        /// <summary>
        /// Inicializa los componentes del producto
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The IngredientInfo arguments run in this order: an IngredientType, a fractional
            // value, a ColorGroup, an Availability, a whole number, a bool, five further numbers
            // and a description string. Every call in this method passes Availability.Internal,
            // false and 0 in the fourth, sixth and seventh places, so only the other slots vary.
            // Down to B6Z054, the rows also share AESheet and the values 4, 0, 0 and 1 in the
            // eighth to eleventh places. Comparing a new row with its neighbour therefore shows
            // quickly whether an argument has slipped one position.
            AddIngredient("B6B177", new IngredientInfo(IngredientType.AESheet, 1,  ColorGroup.Blue, Availability.Internal, 3, false, 0, 4, 0, 0, 1, "Palomarblue B-4806"));
            // Here the fifth argument climbs by one per row (3, 4, 5 and on), but later rows leave
            // gaps, so no step of one is kept. To preserve the strictly rising order seen across
            // the method, a row slotted in between two others needs a fifth argument greater than
            // the row above and smaller than the row below. For example, a row placed between
            // B6B257 (4) and B6B189 (5) has no whole number left to take.
            AddIngredient("B6B257", new IngredientInfo(IngredientType.AESheet, 1,  ColorGroup.Blue, Availability.Internal, 4, false, 0, 4, 0, 0, 1, "Heliogenblau L 6989 F"));
            AddIngredient("B6B189", new IngredientInfo(IngredientType.AESheet, 1,  ColorGroup.Blue, Availability.Internal, 5, false, 0, 4, 0, 0, 1, "Sunfastblue 248-0615"));
            AddIngredient("B6B155", new IngredientInfo(IngredientType.AESheet, 1,  ColorGroup.Blue, Availability.Internal, 6, false, 0, 4, 0, 0, 1, "Heliogenblau L 6700 F"));
            AddIngredient("B6B160", new IngredientInfo(IngredientType.AESheet, 1,  ColorGroup.Blue, Availability.Internal, 7, false, 0, 4, 0, 0, 1, "Paliogenblau L 6480"));  
            // ColorGroup.Magenta appears on only four rows in this method: B6D047, B6D127, and the
            // P-keyed rows P20005218(D) and P20016052(D) further down, which carry the same two
            // descriptions. The colour group is always passed explicitly. Nothing here derives it
            // from the key text, so a change to one of these rows leaves the rows that share its
            // description unchanged.
            AddIngredient("B6D047", new IngredientInfo(IngredientType.AESheet, 1,  ColorGroup.Magenta, Availability.Internal, 8, false, 0, 4, 0, 0, 1, "Hostapermbraun HFR-01"));
            AddIngredient("B6D127", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Magenta, Availability.Internal, 9, false, 0, 4, 0, 0, 1, "Hostapermviolett RL-NF"));
            // The fifth argument jumps from 9 to 11 here, leaving 10 unused. The same happens at
            // 29, 37 and 59 below. Gaps like these do not break the rising order, which only needs
            // each value to exceed the one on the previous row.
            AddIngredient("B6G214", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Yellow, Availability.Internal, 11, false, 0, 4, 0, 0, 1, "Sicotransgelb L 1916"));
            // This is the first row whose second argument is not the bare literal 1. The integer
            // literal 1 used above converts implicitly to the same floating value as 1.0, so a row
            // written with 1 and one written with 1.00 or 1.000 pass identical values. The
            // trailing zero in 1.010 adds nothing either.
            AddIngredient("B6G093", new IngredientInfo(IngredientType.AESheet, 1.010, ColorGroup.Yellow, Availability.Internal, 12, false, 0, 4, 0, 0, 1, "Irgazingelb 2RLT"));
            AddIngredient("B6G169", new IngredientInfo(IngredientType.AESheet, 1.030, ColorGroup.Yellow, Availability.Internal, 13, false, 0, 4, 0, 0, 1, "Hostapermgelb H3G"));
            AddIngredient("B6G528", new IngredientInfo(IngredientType.AESheet, 1.350, ColorGroup.Yellow, Availability.Internal, 14, false, 0, 4, 0, 0, 1, "Irgacolorgelb 14247"));
            AddIngredient("B6R115", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Red, Availability.Internal, 15, false, 0, 4, 0, 0, 1, "Sicotransrot L 2817"));
            AddIngredient("B6R570", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Red, Availability.Internal, 16, false, 0, 4, 0, 0, 1, "Hostapermrosa EB tr."));
            AddIngredient("B6R297", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Red, Availability.Internal, 17, false, 0, 4, 0, 0, 1, "Cromophtalrot A2B"));
            AddIngredient("B6R367", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Red, Availability.Internal, 18, false, 0, 4, 0, 0, 1, "Perrindo Marroon 179"));
            AddIngredient("B6R456", new IngredientInfo(IngredientType.AESheet, 1.030, ColorGroup.Red, Availability.Internal, 19, false, 0, 4, 0, 0, 1, "Irgazin DPP Rot BO"));
            AddIngredient("B6R256", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Red, Availability.Internal, 20, false, 0, 4, 0, 0, 1, "Quindo Magenta RV-6843"));
            AddIngredient("B6S047", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Red, Availability.Internal, 21, false, 0, 4, 0, 0, 1, "Novopermorange HL70"));
            // The three White rows here pass second arguments above 1 (1.420, 1.150 and 1.150).
            // Further down, P20016070(J), P20016071(J) and P20016072 repeat these descriptions
            // with the same 1.42, 1.150 and 1.150, written with different numbers of decimals but
            // with equal values.
            AddIngredient("B6T070", new IngredientInfo(IngredientType.AESheet, 1.420, ColorGroup.White, Availability.Internal, 22, false, 0, 4, 0, 0, 1, "Kronos 2160"));
            AddIngredient("B6T126", new IngredientInfo(IngredientType.AESheet, 1.150, ColorGroup.White, Availability.Internal, 23, false, 0, 4, 0, 0, 1, "Titandioxid MT 500 HD"));
            AddIngredient("B6T193", new IngredientInfo(IngredientType.AESheet, 1.150, ColorGroup.White, Availability.Internal, 24, false, 0, 4, 0, 0, 1, "Titandioxid MT 700 HD"));
            AddIngredient("B6V077", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Green, Availability.Internal, 25, false, 0, 4, 0, 0, 1, "Heliogengrün L 8730"));
            AddIngredient("B6V058", new IngredientInfo(IngredientType.AESheet, 1.030, ColorGroup.Green, Availability.Internal, 26, false, 0, 4, 0, 0, 1, "Monastralgrün 6Y-L"));
            // B6Z110 shares its description and its second argument of 1 with P20016076(J) and
            // P50AE-BDG-1995 further down. Those two rows pass 0 in the eighth place where this
            // row passes 4, so matching descriptions do not imply matching argument lists.
            AddIngredient("B6Z110", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Black, Availability.Internal, 27, false, 0, 4, 0, 0, 1, "Farbruss FW 200"));
            // B6Z054 here and B6Z054D further down are unrelated string keys as far as this method
            // goes. The later row is IngredientType.AESheet too, but it passes 1.019 as its second
            // argument and 1249 as its fifth. Editing either row leaves the other as it is.
            AddIngredient("B6Z054", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Black, Availability.Internal, 28, false, 0, 4, 0, 0, 1, ""));
            // C6S028A is the only row in the method built with IngredientType.Extention. It keeps
            // the 4, 0, 0, 1 tail of the AESheet rows above but switches to ColorGroup.Multicolor.
            // The similar key C6S028, registered much later as a Mixing row, is a separate string
            // with its own arguments.
            AddIngredient("C6S028A", new IngredientInfo(IngredientType.Extention, 1, ColorGroup.Multicolor, Availability.Internal, 30, false, 0, 4, 0, 0, 1, "Matt agency"));
            // This starts the MetallicDE run. Every MetallicDE row in the method uses
            // ColorGroup.Multicolor. From B6A206 through B6A100, the second argument stays at
            // 0.970 and the eighth argument moves from the 4 used by the AESheet rows to 6, while
            // the fifth argument keeps rising.
            AddIngredient("B6A206", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 31, false, 0, 6, 0, 0, 1, "Sparkle Silver E1745 AR"));
            AddIngredient("B6A074", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 32, false, 0, 6, 0, 0, 1, "Sparkle Silver E 5000 AR"));
            AddIngredient("B6A283", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 33, false, 0, 6, 0, 0, 1, "Alpate 8160 N AR"));
            AddIngredient("B6A377", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 34, false, 0, 6, 0, 0, 1, "Sparkle Silver E 1757 AR"));
            AddIngredient("B6A169", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 35, false, 0, 6, 0, 0, 1, "Stapa Mobilux R197"));
            AddIngredient("B6A087", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 36, false, 0, 6, 0, 0, 1, "Stapa Mobilux R187"));
            AddIngredient("B6A375", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 38, false, 0, 6, 0, 0, 1, "Alpate 7678 NS "));
            AddIngredient("B6A288", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 39, false, 0, 6, 0, 0, 1, "Alpate 7670 NS"));
            AddIngredient("B6A281", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 40, false, 0, 6, 0, 0, 1, "Alpate 7640 NS"));
            AddIngredient("B6A471", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 41, false, 0, 6, 0, 0, 1, "Stapa Metallux 2156"));
            AddIngredient("B6A298", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 42, false, 0, 6, 0, 0, 1, "Sparkle Silver 313 AR"));
            AddIngredient("B6A100", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 43, false, 0, 6, 0, 0, 1, "Stapa Metallux 214"));
            // This starts the EffectPigment run. From B6P047 through B6A704, every row passes
            // 1.015 as its second argument, while the ColorGroup changes row by row (White,
            // Yellow, Red, Blue and Green in turn). The colour is an explicit argument and is not
            // tied to the run.
            AddIngredient("B6P047", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.White, Availability.Internal, 44, false, 0, 0, 0, 0, 1, "Iriodin 9111 Rutile Fine Satin WR"));
            AddIngredient("B6P024", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.White, Availability.Internal, 45, false, 0, 6, 0, 0, 1, "Iriodin 9103 WR Sterling Silver"));
            AddIngredient("B6P010", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Yellow, Availability.Internal, 46, false, 0, 6, 0, 0, 1, "Iriodin 9205 WR Rutile Platinum Gold"));
            AddIngredient("B6P033", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Yellow, Availability.Internal, 47, false, 0, 6, 0, 0, 1, "Exterior Mearlin Super Gold 239Z"));
            AddIngredient("B6P028", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Red, Availability.Internal, 48, false, 0, 6, 0, 0, 1, "Exterior Mearlin Super Copper 359Z"));
            AddIngredient("B6P009", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Red, Availability.Internal, 49, false, 0, 6, 0, 0, 1, "Iriodin 9504 Red WR"));
            AddIngredient("B6P048", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Red, Availability.Internal, 50, false, 0, 0, 0, 0, 1, "Iriodin 9215 Rutile Red Pearl WR"));
            AddIngredient("B6P049", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Red, Availability.Internal, 51, false, 0, 6, 0, 0, 1, "Iriodin 9219 Rutile Lilac Pearl WR"));
            AddIngredient("B6P056", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Blue, Availability.Internal, 52, false, 0, 6, 0, 0, 1, "Iriodin 9221 WR Rutile Fine Blue"));
            AddIngredient("B6P022", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Blue, Availability.Internal, 53, false, 0, 6, 0, 0, 1, "Iriodin 9225 Rutile Blue Pearl WR"));
            AddIngredient("B6P038", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Green, Availability.Internal, 54, false, 0, 6, 0, 0, 1, "Iriodin 9235 Rutile Green Pearl WR"));
            // B6A678 shares its B6A prefix with the MetallicDE rows above, yet it is registered as
            // IngredientType.EffectPigment with 1.015, like the pigment rows around it. The type
            // is an explicit argument on each row, so the key prefix alone does not tell which
            // IngredientType a row carries.
            AddIngredient("B6A678", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Red, Availability.Internal, 55, false, 0, 6, 0, 0, 1, "Xirallic F60-51 SW Radiant Red"));
            AddIngredient("B6A704", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Blue, Availability.Internal, 56, false, 0, 6, 0, 0, 1, "Xirallic T60-23 SW Galaxy Blue"));
            // AESheet rows reappear here after the effect pigments. Past this point, rows of
            // different IngredientType interleave, because the listing follows the rising fifth
            // argument (57, 58, 60...) rather than grouping by type.
            AddIngredient("B6R157", new IngredientInfo(IngredientType.AESheet, 1.020, ColorGroup.Red, Availability.Internal, 57, false, 0, 4, 0, 0, 1, "Hostaperm Scharlach GO"));
            AddIngredient("B6R583", new IngredientInfo(IngredientType.AESheet, 0.990, ColorGroup.Red, Availability.Internal, 58, false, 0, 4, 0, 0, 1, "Irgazin DPP Scharlach EK"));
            AddIngredient("B6G166", new IngredientInfo(IngredientType.AESheet, 1.040, ColorGroup.Yellow, Availability.Internal, 60, false, 0, 4, 0, 0, 1, "Paliotolgelb L 2140 HD"));
            AddIngredient("B6A493", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 61, false, 0, 6, 0, 0, 1, "Alpate 2006009"));
            AddIngredient("B6G043", new IngredientInfo(IngredientType.AESheet, 1.110, ColorGroup.Yellow, Availability.Internal, 62, false, 0, 4, 0, 0, 1, "Ferroxide Y3048 "));
            AddIngredient("B6R045", new IngredientInfo(IngredientType.AESheet, 1.400, ColorGroup.Red, Availability.Internal, 63, false, 0, 4, 0, 0, 1, "Red Pigment"));
            AddIngredient("B6B157", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Blue, Availability.Internal, 68, false, 0, 4, 0, 0, 1, "Heliogenblau L 7101 F"));
            AddIngredient("B6A484", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 69, false, 0, 6, 0, 0, 1, "Stapa Metallux 2154"));
            // B6P139 and the later B6P190, B6P191, B6P106, B6P131, B6P184 and B6P255 pass
            // identical arguments: EffectPigment, 1.015, Multicolor, 6, 0, 0, 1 and the
            // description "Mica". Only the key and the fifth argument tell them apart. The
            // lower-case "mica" on nearby rows is a different string from "Mica" under an ordinal
            // comparison.
            AddIngredient("B6P139", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Multicolor, Availability.Internal, 70, false, 0, 6, 0, 0, 1, "Mica"));
            AddIngredient("B6P086", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Multicolor, Availability.Internal, 71, false, 0, 6, 0, 0, 0, "mica"));
            AddIngredient("B6P014", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Red, Availability.Internal, 72, false, 0, 6, 0, 0, 1, "Iriodin 9524 Red Satin WR"));
            AddIngredient("B6P027", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.White, Availability.Internal, 73, false, 0, 6, 0, 0, 1, "Iriodin 9121 Rutile Lustre Satin WR"));
            AddIngredient("B6R854", new IngredientInfo(IngredientType.AESheet, 0.940, ColorGroup.Red, Availability.Internal, 74, false, 0, 4, 0, 0, 1, "BTR Novopermorange"));
            AddIngredient("B6P030", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Blue, Availability.Internal, 76, false, 0, 6, 0, 0, 1, "Exterior Mearlin Super Blue 639Z"));
            AddIngredient("B6R132", new IngredientInfo(IngredientType.AESheet, 1.110, ColorGroup.Red, Availability.Internal, 77, false, 0, 4, 0, 0, 1, "Sicotransrot L 2915 D"));
            AddIngredient("B6A676", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.White, Availability.Internal, 80, false, 0, 6, 0, 0, 1, "Xirallic T60-10 SW Crystal Silver"));
            AddIngredient("B6G290", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Yellow, Availability.Internal, 81, false, 0, 4, 0, 0, 1, "Fanchon Fast Yellow Y5688"));
            // B6R613 and P20016067(D) are the only two rows in the method that pass 1.1 in the
            // eleventh place; every other row passes 1 or 0 there. Both also pass 0.95 as the
            // second argument and carry the same description, so the two rows stay alike in those
            // slots.
            AddIngredient("B6R613", new IngredientInfo(IngredientType.AESheet, 0.950, ColorGroup.Red, Availability.Internal, 82, false, 0, 4, 0, 0, 1.1, "Irgazin DPP Rubin tr."));
            AddIngredient("B6B153", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Blue, Availability.Internal, 83, false, 0, 4, 0, 0, 1, "Palomarblue B-4707"));
            AddIngredient("B6B283", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Blue, Availability.Internal, 84, false, 0, 4, 0, 0, 1, "Palomarblue B-4900"));
            AddIngredient("B6A385", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 85, false, 0, 6, 0, 0, 1, "Alpate 7995NS"));
            // B6A260 and B6A092 carry the identical description "ALUMINUM" and identical arguments
            // apart from the key and the fifth argument (86 and 89). B6A384 differs only in its
            // longer description, so a lookup by description would not single out one of these
            // rows.
            AddIngredient("B6A260", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 86, false, 0, 6, 0, 0, 1, "ALUMINUM"));
            AddIngredient("B6A205", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 87, false, 0, 6, 0, 0, 1, "Sparkle Silver E 2107 AR"));
            AddIngredient("B6A282", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 88, false, 0, 6, 0, 0, 1, "Alpate Miraglow 7620 NS"));
            AddIngredient("B6A092", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 89, false, 0, 6, 0, 0, 1, "ALUMINUM"));
            AddIngredient("B6A384", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 90, false, 0, 6, 0, 0, 1, "ALUMINUM DISPERSION"));
            AddIngredient("B6A389", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 91, false, 0, 6, 0, 0, 1, "Paliocrom Gold L 2000"));
            // B9200 breaks the B6 key pattern but keeps the AESheet shape, with a second argument
            // of 1.800 and White. The later row P20016077(J) repeats the description "White" with
            // the same 1.800 and, like the other rows in its block, passes 0 in the eighth place
            // instead of 4.
            AddIngredient("B9200", new IngredientInfo(IngredientType.AESheet, 1.800, ColorGroup.White, Availability.Internal, 92, false, 0, 4, 0, 0, 1, "White"));
            AddIngredient("B6A285", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 93, false, 0, 6, 0, 0, 1, "Sparkle Silver 5245 AR"));
            AddIngredient("B6P023", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Red, Availability.Internal, 94, false, 0, 6, 0, 0, 1, "Iriodin 9502 Red-Brown WR"));
            AddIngredient("B6P031", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Red, Availability.Internal, 95, false, 0, 6, 0, 0, 1, "Iriodin 9522 Red-Brown Satin WR"));
            AddIngredient("B6P059", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Yellow, Availability.Internal, 96, false, 0, 6, 0, 0, 1, "Iriodin 9303 Royal Gold WR"));
            AddIngredient("B6P077", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Multicolor, Availability.Internal, 97, false, 0, 6, 0, 0, 1, "Green Mica"));
            AddIngredient("B6P084", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Yellow, Availability.Internal, 98, false, 0, 6, 0, 0, 1, "Iriodin 9323 WR Royal Gold Satin"));
            AddIngredient("B6P101", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Red, Availability.Internal, 99, false, 0, 6, 0, 0, 1, "Iriodin 9211 WR Rutile Fine Russet"));
            AddIngredient("B6P103", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Multicolor, Availability.Internal, 100, false, 0, 6, 0, 0, 1, "mica"));
            AddIngredient("B6P104", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Multicolor, Availability.Internal, 101, false, 0, 6, 0, 0, 1, "mica"));
            AddIngredient("B6P190", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Multicolor, Availability.Internal, 102, false, 0, 6, 0, 0, 1, "Mica"));
            AddIngredient("B6P191", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Multicolor, Availability.Internal, 103, false, 0, 6, 0, 0, 1, "Mica"));
            AddIngredient("B6P041", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.White, Availability.Internal, 105, false, 0, 6, 0, 0, 1, "Exterior Mearlin Fine Pearl 139 V"));
            AddIngredient("B6P046", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.White, Availability.Internal, 106, false, 0, 6, 0, 0, 1, "Exterior Mearlin Bright Silver 139Z"));
            AddIngredient("B6P029", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Blue, Availability.Internal, 107, false, 0, 6, 0, 0, 1, "Exterior Mearlin Fine Blue 639V"));
            AddIngredient("B6P037", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Blue, Availability.Internal, 108, false, 0, 6, 0, 0, 1, "Exterior Mearlin Hi Lite Blue 639Y"));
            AddIngredient("B6P057", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Green, Availability.Internal, 109, false, 0, 6, 0, 0, 1, "Iriodin 9444 Moss Green WR"));
            AddIngredient("B6P058", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Yellow, Availability.Internal, 110, false, 0, 6, 0, 0, 1, "Iriodin 9201 WR Rutile Fine Yellow"));
            AddIngredient("B6P076", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Green, Availability.Internal, 111, false, 0, 6, 0, 0, 1, "Exterior Mearlin Blue Green 7289Z"));
            AddIngredient("B6P085", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Green, Availability.Internal, 112, false, 0, 6, 0, 0, 1, "Iriodin 9231 Rutile Fine Green WR"));
            AddIngredient("B6P106", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Multicolor, Availability.Internal, 113, false, 0, 6, 0, 0, 1, "Mica"));
            AddIngredient("B6P131", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Multicolor, Availability.Internal, 114, false, 0, 6, 0, 0, 1, "Mica"));
            AddIngredient("B6P184", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Multicolor, Availability.Internal, 115, false, 0, 6, 0, 0, 1, "Mica"));
            AddIngredient("B6P255", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Multicolor, Availability.Internal, 116, false, 0, 6, 0, 0, 1, "Mica"));
            AddIngredient("B6A677", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Yellow, Availability.Internal, 117, false, 0, 6, 0, 0, 1, "Xirallic T60-20 SW Sunbeam Gold"));
            AddIngredient("B6A731", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Green, Availability.Internal, 118, false, 0, 6, 0, 0, 1, "Xirrallic T60-24 SW ST Green"));
            AddIngredient("B6R192", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Red, Availability.Internal, 119, false, 0, 4, 0, 0, 1, "Quindoviolett RV-6926"));
            // C9255 is the first Mixing row. It uses ColorGroup.Other, as every Mixing row in the
            // method does, and passes 1 in the eighth place. The converter rows C9999 through
            // C9275 further down pass the same 1, which no other rows in the method use in that
            // slot.
            AddIngredient("C9255", new IngredientInfo(IngredientType.Mixing, 0.942, ColorGroup.Other, Availability.Internal, 120, false, 0, 1, 0, 0, 1, "CL60 Converter (PES/CAB)"));                     
            AddIngredient("B6A263", new IngredientInfo(IngredientType.MetallicDE, 0.965, ColorGroup.Multicolor, Availability.Internal, 121, false, 0, 6, 0, 0, 1, "Sparkle silver 7005 AR"));
            AddIngredient("B6A470", new IngredientInfo(IngredientType.MetallicDE, 0.970, ColorGroup.Multicolor, Availability.Internal, 122, false, 0, 6, 0, 0, 1, "Alpate TCR 3010"));
            AddIngredient("B6A692", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Red, Availability.Internal, 124, false, 0, 6, 0, 0, 1, " XirallicT60-5  SW Fire cooper"));
            AddIngredient("B6A798", new IngredientInfo(IngredientType.EffectPigment, 1.015, ColorGroup.Red, Availability.Internal, 125, false, 0, 6, 0, 0, 1, "Xirallic T60-21  SW Soland red "));
            AddIngredient("B6B306", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Blue, Availability.Internal, 126, false, 0, 4, 0, 0, 1, "Heliogenblau L 6930"));
            AddIngredient("B6R284", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Red, Availability.Internal, 127, false, 0, 4, 0, 0, 1, "Paliogenrot L 3885"));
            // The fifth argument jumps here from 127 to 1243. From this row on, the eleventh
            // argument varies row by row: B6G163 passes 0, B6R040 passes 1, B6S204D passes 0, and
            // B6Z054D and B9238 pass 1. From B6P216 down to C8H201A, every row passes 0 in that
            // slot.
            AddIngredient("B6G163", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Yellow, Availability.Internal, 1243, false, 0, 4, 0, 0, 0, "Irgazingelb 5GLT"));
            AddIngredient("B6R040", new IngredientInfo(IngredientType.AESheet, 1.360, ColorGroup.Red, Availability.Internal, 1244, false, 0, 4, 0, 0, 1, "Bayferroxred  140 M"));
            AddIngredient("B6S204D", new IngredientInfo(IngredientType.AESheet, 0.978, ColorGroup.Orange, Availability.Internal, 1245, false, 0, 4, 0, 0, 0, "Irgazine DPP Orange Ra"));
            AddIngredient("B6Z054D", new IngredientInfo(IngredientType.AESheet, 1.019, ColorGroup.Black, Availability.Internal, 1249, false, 0, 4, 0, 0, 1, "Russ Printex G"));
            AddIngredient("B9238", new IngredientInfo(IngredientType.AESheet, 1.310, ColorGroup.White, Availability.Internal, 1252, false, 0, 4, 0, 0, 1, "White Masterbatch"));
            // B6P216 begins a stretch in which every row passes 0 as the eleventh argument. The
            // stretch runs unbroken through all the Mixing, None and AESheet rows down to C8H201A,
            // so any row added inside this range with 1 there would be the only one.
            AddIngredient("B6P216", new IngredientInfo(IngredientType.EffectPigment, 1.011, ColorGroup.Blue, Availability.Internal, 1253, false, 0, 6, 0, 0, 0, "Pyrisma Blue T40-23"));
            AddIngredient("B6P330", new IngredientInfo(IngredientType.EffectPigment, 1.008, ColorGroup.White, Availability.Internal, 1256, false, 0, 6, 0, 0, 0, "Iriodin 9602 silver-grey sw"));
            AddIngredient("B6P347", new IngredientInfo(IngredientType.EffectPigment, 1.014, ColorGroup.Red, Availability.Internal, 1258, false, 0, 6, 0, 0, 0, "Iriodin 9525 red violet sw"));
            AddIngredient("B6P329", new IngredientInfo(IngredientType.EffectPigment, 1.010, ColorGroup.Green, Availability.Internal, 1260, false, 0, 6, 0, 0, 0, "iriodin ultra rutile green sw"));
            AddIngredient("B6P513", new IngredientInfo(IngredientType.EffectPigment, 1.014, ColorGroup.Orange, Availability.Internal, 1261, false, 0, 6, 0, 0, 0, "Mearlin Exterior CFS Fine Orange 3303v"));
            AddIngredient("B6P332", new IngredientInfo(IngredientType.EffectPigment, 1.008, ColorGroup.Purple, Availability.Internal, 1264, false, 0, 6, 0, 0, 0, "Iriodin 9223 Rutile Fine Lilac SW"));
            AddIngredient("B6P295", new IngredientInfo(IngredientType.EffectPigment, 1.000, ColorGroup.Red, Availability.Internal, 1266, false, 0, 6, 0, 0, 0, "Iriodin 9507 Scarab Red SW"));
            AddIngredient("B6P344", new IngredientInfo(IngredientType.EffectPigment, 1.011, ColorGroup.Purple, Availability.Internal, 1268, false, 0, 6, 0, 0, 0, "Iriodin 9505 Red-Violet SW"));
            AddIngredient("B6P767", new IngredientInfo(IngredientType.EffectPigment, 1.020, ColorGroup.Blue, Availability.Internal, 1269, false, 0, 6, 0, 0, 0, "Iriodin 97225 Ultra Rutile Blue SW"));
            // In the Mixing run from C9999 to 8H033, the eighth argument follows the description
            // groups. The converter rows C9999 to C9275 take 1. C1F020, 2Z054, 3Z072 and C1F020B
            // take 3. C2U002, C2U002B and C9994 take 2. C9983, C9204 and C8H117 take 0. 2U002
            // takes 2, Z2G061 takes 3, 3T020 and 8H112 take 0, and 8H033 takes 3.
            AddIngredient("C9999", new IngredientInfo(IngredientType.Mixing, 0.999, ColorGroup.Other, Availability.Internal, 1272, false, 0, 1, 0, 0, 0, "CL60 Converter (PES)"));
            AddIngredient("C9260", new IngredientInfo(IngredientType.Mixing, 0.980, ColorGroup.Other, Availability.Internal, 1273, false, 0, 1, 0, 0, 0, "CL60 Converter (PES/Wax)"));
            AddIngredient("C9293", new IngredientInfo(IngredientType.Mixing, 0.936, ColorGroup.Other, Availability.Internal, 1276, false, 0, 1, 0, 0, 0, "CL60 Converter Alu toner"));
            AddIngredient("C9271", new IngredientInfo(IngredientType.Mixing, 0.924, ColorGroup.Other, Availability.Internal, 1277, false, 0, 1, 0, 0, 0, "CL60 Converter Mica toner"));
            AddIngredient("C9903", new IngredientInfo(IngredientType.Mixing, 0.955, ColorGroup.Other, Availability.Internal, 1280, false, 0, 1, 0, 0, 0, "CL60 BB-converter for bc"));
            AddIngredient("C9275", new IngredientInfo(IngredientType.Mixing, 0.936, ColorGroup.Other, Availability.Internal, 1282, false, 0, 1, 0, 0, 0, "CL60 Converter Silver"));
            AddIngredient("C1F020", new IngredientInfo(IngredientType.Mixing, 1.004, ColorGroup.Other, Availability.Internal, 1284, false, 0, 3, 0, 0, 0, "CL60 CAB 551-0.01 (46%)"));
            // Keys such as 2Z054 and 3Z072 begin with a digit rather than a letter. This method
            // never looks inside a key, so digits, letters, hyphens and parentheses, as used
            // further down, are all just characters of the string handed to AddIngredient.
            AddIngredient("2Z054", new IngredientInfo(IngredientType.Mixing, 1.050, ColorGroup.Other, Availability.Internal, 1286, false, 0, 3, 0, 0, 0, "Tego Addbond LTW"));
            AddIngredient("3Z072", new IngredientInfo(IngredientType.Mixing, 1.040, ColorGroup.Other, Availability.Internal, 1287, false, 0, 3, 0, 0, 0, "Setal 173 VS-60"));
            AddIngredient("C1F020B", new IngredientInfo(IngredientType.Mixing, 0.976, ColorGroup.Other, Availability.Internal, 1290, false, 0, 3, 0, 0, 0, "CLBS CL60 CAB 551-0.01 (40%)"));
            AddIngredient("C2U002", new IngredientInfo(IngredientType.Mixing, 1.004, ColorGroup.Other, Availability.Internal, 1292, false, 0, 2, 0, 0, 0, "OLU CL60 ESTA ADDITIVE"));
            AddIngredient("C2U002B", new IngredientInfo(IngredientType.Mixing, 1.004, ColorGroup.Other, Availability.Internal, 1293, false, 0, 2, 0, 0, 0, "NTM DALDARA ADITIVO ESTA"));
            AddIngredient("C9994", new IngredientInfo(IngredientType.Mixing, 0.919, ColorGroup.Other, Availability.Internal, 1295, false, 0, 2, 0, 0, 0, "SOLU CL60 Flow additive"));
            AddIngredient("C9983", new IngredientInfo(IngredientType.Mixing, 0.915, ColorGroup.Other, Availability.Internal, 1297, false, 0, 0, 0, 0, 0, "SO CAB 381.20/0.1 (15%)"));
            AddIngredient("C9204", new IngredientInfo(IngredientType.Mixing, 0.880, ColorGroup.Other, Availability.Internal, 1299, false, 0, 0, 0, 0, 0, "OLU CL60 Wax / CAB blend"));
            AddIngredient("C8H117", new IngredientInfo(IngredientType.Mixing, 0.882, ColorGroup.Other, Availability.Internal, 1301, false, 0, 0, 0, 0, 0, "SOLU WETT DC PA 56 (10% XN)"));
            AddIngredient("2U002", new IngredientInfo(IngredientType.Mixing, 1.100, ColorGroup.Other, Availability.Internal, 1307, false, 0, 2, 0, 0, 0, "UREA RESINS"));
            AddIngredient("Z2G061", new IngredientInfo(IngredientType.Mixing, 1.100, ColorGroup.Other, Availability.Internal, 1309, false, 0, 3, 0, 0, 0, "RES POL BUR 168 SS-80"));
            AddIngredient("3T020", new IngredientInfo(IngredientType.Mixing, 0.980, ColorGroup.Other, Availability.Internal, 1311, false, 0, 0, 0, 0, 0, "HIXOTROPIC ALKYD RESINS"));
            // 8H112 and 8H033 share the description "SUBSTANCES (OTHER)" but differ in the second
            // argument (0.980 and 0.910) and in the eighth argument (0 and 3). The description
            // therefore does not fix the other values, and each row has to be read as a whole.
            AddIngredient("8H112", new IngredientInfo(IngredientType.Mixing, 0.980, ColorGroup.Other, Availability.Internal, 1313, false, 0, 0, 0, 0, 0, "SUBSTANCES (OTHER)"));
            AddIngredient("8H033", new IngredientInfo(IngredientType.Mixing, 0.910, ColorGroup.Other, Availability.Internal, 1316, false, 0, 3, 0, 0, 0, "SUBSTANCES (OTHER)"));
            // B6R138, B6G036, B6R810 and B6RB03 take fifth arguments from 1506 to 1509, well after
            // the 1316 of the row above. They return to the AESheet shape with 4 in the eighth
            // place but keep 0 in the eleventh place, in line with the stretch that began at
            // B6P216.
            AddIngredient("B6R138", new IngredientInfo(IngredientType.AESheet, 0.950, ColorGroup.Red, Availability.Internal, 1506, false, 0, 4, 0, 0, 0, "Cinilex red ST"));
            AddIngredient("B6G036", new IngredientInfo(IngredientType.AESheet, 1.030, ColorGroup.Yellow, Availability.Internal, 1507, false, 0, 4, 0, 0, 0, "Symuler fast yellow 4192"));
            AddIngredient("B6R810", new IngredientInfo(IngredientType.AESheet, 1.000, ColorGroup.Red, Availability.Internal, 1508, false, 0, 4, 0, 0, 0, "Cinilex Red SR3C"));
            AddIngredient("B6RB03", new IngredientInfo(IngredientType.AESheet, 1.025, ColorGroup.Red, Availability.Internal, 1509, false, 0, 4, 0, 0, 0, "Cinilex Red SRC1C"));
            // B6A565 is an EffectPigment row with ColorGroup.Orange and a second argument of
            // 0.966. That is below the 1.015 shared by the earlier B6P effect rows, so this run
            // does not hold a single value in that slot.
            AddIngredient("B6A565", new IngredientInfo(IngredientType.EffectPigment, 0.966, ColorGroup.Orange, Availability.Internal, 1511, false, 0, 6, 0, 0, 0, "PALIOCROM ORANGE L2800"));
            // The run starting at 2A903, whose fifth arguments begin at 4001, mixes
            // IngredientType.None and IngredientType.Mixing under generic descriptions such as
            // Resin, Additive, Solvent, Melamine, Mica, Pigment and Aluminium. The Mixing rows all
            // use ColorGroup.Other, while the None rows here use a colour group such as
            // Multicolor, White, Blue, Gray or Black.
            AddIngredient("2A903", new IngredientInfo(IngredientType.None, 1.005, ColorGroup.Multicolor, Availability.Internal, 4001, false, 0, 0, 0, 0, 0, "Resin"));
            AddIngredient("2G055", new IngredientInfo(IngredientType.None, 1.110, ColorGroup.Multicolor, Availability.Internal, 4002, false, 0, 0, 0, 0, 0, "Resin"));
            AddIngredient("8S222", new IngredientInfo(IngredientType.Mixing, 1.040, ColorGroup.Other, Availability.Internal, 4003, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("8H030", new IngredientInfo(IngredientType.Mixing, 0.870, ColorGroup.Other, Availability.Internal, 4004, false, 0, 3, 0, 0, 0, "Additive"));
            // The second arguments in this run spread widely. T0568 passes 2.700, 7L057 later
            // passes 0.770 and 5Z365 passes 4.700. Nothing in this method checks that range; each
            // literal is handed to the IngredientInfo constructor exactly as written.
            AddIngredient("T0568", new IngredientInfo(IngredientType.None, 2.700, ColorGroup.White, Availability.Internal, 4005, false, 0, 0, 0, 0, 0, "Pigment"));
            AddIngredient("8H078", new IngredientInfo(IngredientType.Mixing, 0.815, ColorGroup.Other, Availability.Internal, 4006, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("3Z652", new IngredientInfo(IngredientType.None, 1.040, ColorGroup.Multicolor, Availability.Internal, 4008, false, 0, 0, 0, 0, 0, "Resin"));
            AddIngredient("2E006", new IngredientInfo(IngredientType.None, 1.000, ColorGroup.Multicolor, Availability.Internal, 4009, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("8X093", new IngredientInfo(IngredientType.Mixing, 1.070, ColorGroup.Other, Availability.Internal, 4010, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("8H140", new IngredientInfo(IngredientType.Mixing, 1.060, ColorGroup.Other, Availability.Internal, 4011, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("2M218", new IngredientInfo(IngredientType.None, 1.180, ColorGroup.Multicolor, Availability.Internal, 4012, false, 0, 0, 0, 0, 0, "Melamine"));
            AddIngredient("2D263", new IngredientInfo(IngredientType.None, 1.100, ColorGroup.Multicolor, Availability.Internal, 4013, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("5P612", new IngredientInfo(IngredientType.None, 2.800, ColorGroup.Blue, Availability.Internal, 4014, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("8H068", new IngredientInfo(IngredientType.Mixing, 0.950, ColorGroup.Other, Availability.Internal, 4015, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("2A884", new IngredientInfo(IngredientType.None, 1.060, ColorGroup.Multicolor, Availability.Internal, 4016, false, 0, 0, 0, 0, 0, "Resin"));
            AddIngredient("8HB91", new IngredientInfo(IngredientType.Mixing, 1.040, ColorGroup.Other, Availability.Internal, 4017, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("8H134", new IngredientInfo(IngredientType.Mixing, 0.860, ColorGroup.Other, Availability.Internal, 4018, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("4WA98", new IngredientInfo(IngredientType.None, 0.880, ColorGroup.Multicolor, Availability.Internal, 4019, false, 0, 0, 0, 0, 0, "Resin"));
            AddIngredient("8EC22", new IngredientInfo(IngredientType.Mixing, 0.840, ColorGroup.Other, Availability.Internal, 4020, false, 0, 0, 0, 0, 0, "Additive"));
            // 5A929 is the first ColorGroup.Gray row. Every Gray row in the method is
            // IngredientType.None with the description "Aluminium". The reverse does not hold,
            // because the 50AE-ZJS rows near the end also read "Aluminium" but are MetallicDE with
            // Multicolor.
            AddIngredient("5A929", new IngredientInfo(IngredientType.None, 1.430, ColorGroup.Gray, Availability.Internal, 4021, false, 0, 0, 0, 0, 0, "Aluminium"));
            // 8H732 passes 2.650, the largest second argument of any Mixing row in the method. The
            // next largest are 6S022 with 2.000 and 6S028 with 1.900. All the other Mixing rows
            // stay near 1.
            AddIngredient("8H732", new IngredientInfo(IngredientType.Mixing, 2.650, ColorGroup.Other, Availability.Internal, 4022, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("2A871", new IngredientInfo(IngredientType.None, 0.990, ColorGroup.Multicolor, Availability.Internal, 4023, false, 0, 0, 0, 0, 0, "Resin"));
            AddIngredient("2A909", new IngredientInfo(IngredientType.None, 1.000, ColorGroup.Multicolor, Availability.Internal, 4024, false, 0, 0, 0, 0, 0, "Resin"));
            AddIngredient("8H214", new IngredientInfo(IngredientType.Mixing, 1.010, ColorGroup.Other, Availability.Internal, 4025, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("T0649", new IngredientInfo(IngredientType.Mixing, 1.080, ColorGroup.Other, Availability.Internal, 4026, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("8H482", new IngredientInfo(IngredientType.Mixing, 1.040, ColorGroup.Other, Availability.Internal, 4027, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("8H491", new IngredientInfo(IngredientType.Mixing, 0.980, ColorGroup.Other, Availability.Internal, 4028, false, 0, 0, 0, 0, 0, "Additive"));
            // Rows described "Solvent" are split between IngredientType.None (7Z007, 7L057, 7K001
            // and others) and IngredientType.Mixing (7E003, 7E022, 7E010, 7E005). The type is
            // chosen per row and does not follow the description, so copying a neighbour's
            // description does not settle its type.
            AddIngredient("7Z007", new IngredientInfo(IngredientType.None, 1.000, ColorGroup.Multicolor, Availability.Internal, 4029, false, 0, 0, 0, 0, 0, "Solvent"));
            AddIngredient("5Z365", new IngredientInfo(IngredientType.None, 4.700, ColorGroup.Black, Availability.Internal, 4030, false, 0, 0, 0, 0, 0, "Pigment"));
            AddIngredient("6T286", new IngredientInfo(IngredientType.None, 2.750, ColorGroup.Multicolor, Availability.Internal, 4031, false, 0, 0, 0, 0, 0, ""));
            AddIngredient("2W229", new IngredientInfo(IngredientType.None, 1.040, ColorGroup.Multicolor, Availability.Internal, 4032, false, 0, 0, 0, 0, 0, "Resin"));
            AddIngredient("8H287", new IngredientInfo(IngredientType.Mixing, 1.000, ColorGroup.Other, Availability.Internal, 4033, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("7L057", new IngredientInfo(IngredientType.None, 0.770, ColorGroup.Multicolor, Availability.Internal, 4034, false, 0, 0, 0, 0, 0, "Solvent"));
            AddIngredient("5P947", new IngredientInfo(IngredientType.None, 3.900, ColorGroup.Blue, Availability.Internal, 4035, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("2A301", new IngredientInfo(IngredientType.None, 1.030, ColorGroup.Multicolor, Availability.Internal, 4036, false, 0, 0, 0, 0, 0, "Resin"));
            AddIngredient("8H884", new IngredientInfo(IngredientType.Mixing, 0.973, ColorGroup.Other, Availability.Internal, 4037, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("8S115", new IngredientInfo(IngredientType.Mixing, 0.920, ColorGroup.Other, Availability.Internal, 4038, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("8M096", new IngredientInfo(IngredientType.None, 0.964, ColorGroup.Multicolor, Availability.Internal, 4039, false, 0, 0, 0, 0, 0, "Melamine"));
            AddIngredient("5Z960", new IngredientInfo(IngredientType.None, 1.570, ColorGroup.Black, Availability.Internal, 4040, false, 0, 0, 0, 0, 0, "Pigment"));
            AddIngredient("C1F015A", new IngredientInfo(IngredientType.Mixing, 0.960, ColorGroup.Other, Availability.Internal, 4041, false, 0, 0, 0, 0, 0, "Binder"));
            AddIngredient("C9221", new IngredientInfo(IngredientType.Mixing, 0.980, ColorGroup.Other, Availability.Internal, 4042, false, 0, 0, 0, 0, 0, "Binder"));
            // From 7K001 down to 5A678, the second argument never decreases while the fifth
            // argument rises by one per row. For example, 0.792, 0.803, 0.810 and 0.810 sit beside
            // 4043, 4044, 4045 and 4046. A row inserted here keeps both orders only if its second
            // argument falls between those of the rows around it.
            AddIngredient("7K001", new IngredientInfo(IngredientType.None, 0.792, ColorGroup.Multicolor, Availability.Internal, 4043, false, 0, 0, 0, 0, 0, "Solvent"));
            AddIngredient("7A011", new IngredientInfo(IngredientType.None, 0.803, ColorGroup.Multicolor, Availability.Internal, 4044, false, 0, 0, 0, 0, 0, "Solvent"));
            AddIngredient("7K002", new IngredientInfo(IngredientType.None, 0.810, ColorGroup.Multicolor, Availability.Internal, 4045, false, 0, 0, 0, 0, 0, "Solvent"));
            AddIngredient("7A003", new IngredientInfo(IngredientType.None, 0.810, ColorGroup.Multicolor, Availability.Internal, 4046, false, 0, 0, 0, 0, 0, "Solvent"));
            // The value 5 in the eighth place appears only on rows described "Solvent": 7R003,
            // 7E003, 7E002, 7E022, 7E038, 7E019, 7E010 and 7E005. Not every Solvent row uses it;
            // 7R005, 7R006, 7A009 and others pass 0 instead.
            AddIngredient("7R003", new IngredientInfo(IngredientType.None, 0.870, ColorGroup.Multicolor, Availability.Internal, 4047, false, 0, 5, 0, 0, 0, "Solvent"));
            // C8H201, 8H201 and C8H201A, the last row of this run, all pass 6 in the eighth place.
            // Their second arguments differ (0.877, 0.950 and 0.914), so the shared digits in the
            // keys do not carry shared values.
            AddIngredient("C8H201", new IngredientInfo(IngredientType.Mixing, 0.877, ColorGroup.Other, Availability.Internal, 4048, false, 0, 6, 0, 0, 0, "Additive"));
            AddIngredient("7R005", new IngredientInfo(IngredientType.None, 0.880, ColorGroup.Multicolor, Availability.Internal, 4049, false, 0, 0, 0, 0, 0, "Solvent"));
            AddIngredient("7E003", new IngredientInfo(IngredientType.Mixing, 0.881, ColorGroup.Other, Availability.Internal, 4050, false, 0, 5, 0, 0, 0, "Solvent"));
            AddIngredient("C8H117A", new IngredientInfo(IngredientType.Mixing, 0.888, ColorGroup.Other, Availability.Internal, 4051, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("7R006", new IngredientInfo(IngredientType.None, 0.895, ColorGroup.Multicolor, Availability.Internal, 4052, false, 0, 0, 0, 0, 0, "Solvent"));
            AddIngredient("5A322", new IngredientInfo(IngredientType.None, 0.900, ColorGroup.Gray, Availability.Internal, 4053, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("7E002", new IngredientInfo(IngredientType.None, 0.900, ColorGroup.Multicolor, Availability.Internal, 4054, false, 0, 5, 0, 0, 0, "Solvent"));
            AddIngredient("7G004", new IngredientInfo(IngredientType.None, 0.900, ColorGroup.Multicolor, Availability.Internal, 4055, false, 0, 0, 0, 0, 0, "Resin"));
            AddIngredient("C1F016", new IngredientInfo(IngredientType.Mixing, 0.900, ColorGroup.Other, Availability.Internal, 4056, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("C9908", new IngredientInfo(IngredientType.Mixing, 0.910, ColorGroup.Other, Availability.Internal, 4057, false, 0, 0, 0, 0, 0, "Binder"));
            AddIngredient("C9247", new IngredientInfo(IngredientType.Mixing, 0.929, ColorGroup.Other, Availability.Internal, 4058, false, 0, 0, 0, 0, 0, "Binder"));
            AddIngredient("8E258", new IngredientInfo(IngredientType.Mixing, 0.930, ColorGroup.Other, Availability.Internal, 4059, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("C8T261", new IngredientInfo(IngredientType.Mixing, 0.934, ColorGroup.Other, Availability.Internal, 4060, false, 0, 3, 0, 0, 0, "Additive"));
            AddIngredient("7E022", new IngredientInfo(IngredientType.Mixing, 0.940, ColorGroup.Other, Availability.Internal, 4061, false, 0, 5, 0, 0, 0, "Solvent"));
            AddIngredient("7A009", new IngredientInfo(IngredientType.None, 0.940, ColorGroup.Multicolor, Availability.Internal, 4062, false, 0, 0, 0, 0, 0, "Solvent"));
            AddIngredient("8H201", new IngredientInfo(IngredientType.Mixing, 0.950, ColorGroup.Other, Availability.Internal, 4063, false, 0, 6, 0, 0, 0, "Additive"));
            AddIngredient("7K008", new IngredientInfo(IngredientType.None, 0.950, ColorGroup.Multicolor, Availability.Internal, 4064, false, 0, 0, 0, 0, 0, "Solvent"));
            AddIngredient("8H034", new IngredientInfo(IngredientType.Mixing, 0.950, ColorGroup.Other, Availability.Internal, 4065, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("7E038", new IngredientInfo(IngredientType.None, 0.950, ColorGroup.Multicolor, Availability.Internal, 4066, false, 0, 5, 0, 0, 0, "Solvent"));
            AddIngredient("7G006", new IngredientInfo(IngredientType.None, 0.960, ColorGroup.Multicolor, Availability.Internal, 4067, false, 0, 0, 0, 0, 0, "Solvent"));
            AddIngredient("C8T439", new IngredientInfo(IngredientType.Mixing, 0.964, ColorGroup.Other, Availability.Internal, 4068, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("3Z123", new IngredientInfo(IngredientType.None, 0.970, ColorGroup.Multicolor, Availability.Internal, 4069, false, 0, 0, 0, 0, 0, "Resin"));
            AddIngredient("7E019", new IngredientInfo(IngredientType.None, 0.970, ColorGroup.Multicolor, Availability.Internal, 4070, false, 0, 5, 0, 0, 0, "Solvent"));
            AddIngredient("7E010", new IngredientInfo(IngredientType.Mixing, 0.980, ColorGroup.Other, Availability.Internal, 4071, false, 0, 5, 0, 0, 0, "Solvent"));
            AddIngredient("C6S028", new IngredientInfo(IngredientType.Mixing, 0.983, ColorGroup.Other, Availability.Internal, 4072, false, 0, 0, 0, 0, 0, "Binder"));
            AddIngredient("8B021", new IngredientInfo(IngredientType.Mixing, 0.990, ColorGroup.Other, Availability.Internal, 4073, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("C9216", new IngredientInfo(IngredientType.Mixing, 1.000, ColorGroup.Other, Availability.Internal, 4074, false, 0, 0, 0, 0, 0, "Binder"));
            // T0577 passes 4 in the eighth place. The other T-prefixed keys in this run (T0568,
            // T0649, T0551 and T0520) all pass 0 there, so the prefix does not fix that slot
            // either.
            AddIngredient("T0577", new IngredientInfo(IngredientType.None, 1.010, ColorGroup.Black, Availability.Internal, 4075, false, 0, 4, 0, 0, 0, "Pigment"));
            AddIngredient("8E232", new IngredientInfo(IngredientType.Mixing, 1.010, ColorGroup.Other, Availability.Internal, 4076, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("8H117", new IngredientInfo(IngredientType.Mixing, 1.010, ColorGroup.Other, Availability.Internal, 4077, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("7E005", new IngredientInfo(IngredientType.Mixing, 1.019, ColorGroup.Other, Availability.Internal, 4078, false, 0, 5, 0, 0, 0, "Solvent"));
            AddIngredient("2M007", new IngredientInfo(IngredientType.None, 1.020, ColorGroup.Multicolor, Availability.Internal, 4079, false, 0, 0, 0, 0, 0, "Melamine"));
            AddIngredient("8H185", new IngredientInfo(IngredientType.Mixing, 1.020, ColorGroup.Other, Availability.Internal, 4080, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("8E301", new IngredientInfo(IngredientType.Mixing, 1.020, ColorGroup.Other, Availability.Internal, 4081, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("2M012", new IngredientInfo(IngredientType.None, 1.030, ColorGroup.Multicolor, Availability.Internal, 4082, false, 0, 0, 0, 0, 0, "Melamine"));
            AddIngredient("7Z022", new IngredientInfo(IngredientType.None, 1.030, ColorGroup.Multicolor, Availability.Internal, 4083, false, 0, 0, 0, 0, 0, "Solvent"));
            AddIngredient("2M071", new IngredientInfo(IngredientType.None, 1.030, ColorGroup.Multicolor, Availability.Internal, 4084, false, 0, 0, 0, 0, 0, "Melamine"));
            AddIngredient("8S103", new IngredientInfo(IngredientType.Mixing, 1.038, ColorGroup.Other, Availability.Internal, 4085, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("C9239", new IngredientInfo(IngredientType.Mixing, 1.038, ColorGroup.Other, Availability.Internal, 4086, false, 0, 0, 0, 0, 0, "Binder"));
            AddIngredient("8S108", new IngredientInfo(IngredientType.Mixing, 1.040, ColorGroup.Other, Availability.Internal, 4087, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("8S264", new IngredientInfo(IngredientType.Mixing, 1.040, ColorGroup.Other, Availability.Internal, 4088, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("3Z115", new IngredientInfo(IngredientType.None, 1.050, ColorGroup.Multicolor, Availability.Internal, 4089, false, 0, 0, 0, 0, 0, "Resin"));
            AddIngredient("3Z010", new IngredientInfo(IngredientType.None, 1.060, ColorGroup.Multicolor, Availability.Internal, 4090, false, 0, 0, 0, 0, 0, "Resin"));
            AddIngredient("2M098", new IngredientInfo(IngredientType.None, 1.090, ColorGroup.Multicolor, Availability.Internal, 4091, false, 0, 0, 0, 0, 0, "Melamine"));
            AddIngredient("2G061", new IngredientInfo(IngredientType.None, 1.100, ColorGroup.Multicolor, Availability.Internal, 4092, false, 0, 0, 0, 0, 0, "Resin"));
            AddIngredient("8T261", new IngredientInfo(IngredientType.Mixing, 1.100, ColorGroup.Other, Availability.Internal, 4093, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("2M060", new IngredientInfo(IngredientType.None, 1.120, ColorGroup.Multicolor, Availability.Internal, 4094, false, 0, 0, 0, 0, 0, "Melamine"));
            AddIngredient("8T214", new IngredientInfo(IngredientType.Mixing, 1.130, ColorGroup.Other, Availability.Internal, 4095, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("2M096", new IngredientInfo(IngredientType.None, 1.140, ColorGroup.Multicolor, Availability.Internal, 4096, false, 0, 0, 0, 0, 0, "Melamine"));
            AddIngredient("8U018", new IngredientInfo(IngredientType.Mixing, 1.170, ColorGroup.Other, Availability.Internal, 4097, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("7Z026", new IngredientInfo(IngredientType.None, 1.210, ColorGroup.Multicolor, Availability.Internal, 4098, false, 0, 0, 0, 0, 0, "Solvent"));
            // Here the non-decreasing second argument carries through a long Aluminium run. As an
            // example, 5A206 has 1.380 and 4099, 5A484 has 1.400 and 4100, and 5A285 has 1.450 and
            // 4101. After that come four rows at 1.460 and a block of rows at 1.500, and both
            // columns move in step.
            AddIngredient("5A206", new IngredientInfo(IngredientType.None, 1.380, ColorGroup.Gray, Availability.Internal, 4099, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A484", new IngredientInfo(IngredientType.None, 1.400, ColorGroup.Gray, Availability.Internal, 4100, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A285", new IngredientInfo(IngredientType.None, 1.450, ColorGroup.Gray, Availability.Internal, 4101, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A380", new IngredientInfo(IngredientType.None, 1.460, ColorGroup.Gray, Availability.Internal, 4102, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A263", new IngredientInfo(IngredientType.None, 1.460, ColorGroup.Gray, Availability.Internal, 4103, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A401", new IngredientInfo(IngredientType.None, 1.460, ColorGroup.Gray, Availability.Internal, 4104, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A260", new IngredientInfo(IngredientType.None, 1.460, ColorGroup.Gray, Availability.Internal, 4105, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A283", new IngredientInfo(IngredientType.None, 1.500, ColorGroup.Gray, Availability.Internal, 4106, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A511", new IngredientInfo(IngredientType.None, 1.500, ColorGroup.Gray, Availability.Internal, 4107, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A085", new IngredientInfo(IngredientType.None, 1.500, ColorGroup.Gray, Availability.Internal, 4108, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A205", new IngredientInfo(IngredientType.None, 1.500, ColorGroup.Gray, Availability.Internal, 4109, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A375", new IngredientInfo(IngredientType.None, 1.500, ColorGroup.Gray, Availability.Internal, 4110, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("T0551", new IngredientInfo(IngredientType.None, 1.500, ColorGroup.Gray, Availability.Internal, 4111, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A565", new IngredientInfo(IngredientType.None, 1.500, ColorGroup.Gray, Availability.Internal, 4112, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A384", new IngredientInfo(IngredientType.None, 1.500, ColorGroup.Gray, Availability.Internal, 4113, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A386", new IngredientInfo(IngredientType.None, 1.500, ColorGroup.Gray, Availability.Internal, 4114, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A099", new IngredientInfo(IngredientType.None, 1.500, ColorGroup.Gray, Availability.Internal, 4115, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A169", new IngredientInfo(IngredientType.None, 1.500, ColorGroup.Gray, Availability.Internal, 4116, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A087", new IngredientInfo(IngredientType.None, 1.500, ColorGroup.Gray, Availability.Internal, 4117, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A323", new IngredientInfo(IngredientType.None, 1.500, ColorGroup.Gray, Availability.Internal, 4118, false, 0, 0, 0, 0, 0, "Aluminium"));
            // 5B160 is a Blue "Pigment" row set inside the Aluminium run. Its second argument of
            // 1.550 falls between the 1.500 of 5A323 and the 1.580 of 5A298, so the non-decreasing
            // order survives even though the description and colour differ from the rows around
            // it.
            AddIngredient("5B160", new IngredientInfo(IngredientType.None, 1.550, ColorGroup.Blue, Availability.Internal, 4119, false, 0, 0, 0, 0, 0, "Pigment"));
            AddIngredient("5A298", new IngredientInfo(IngredientType.None, 1.580, ColorGroup.Gray, Availability.Internal, 4120, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A493", new IngredientInfo(IngredientType.None, 1.600, ColorGroup.Gray, Availability.Internal, 4121, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A382", new IngredientInfo(IngredientType.None, 1.600, ColorGroup.Gray, Availability.Internal, 4122, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A166", new IngredientInfo(IngredientType.None, 1.600, ColorGroup.Gray, Availability.Internal, 4123, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A072", new IngredientInfo(IngredientType.None, 1.600, ColorGroup.Gray, Availability.Internal, 4124, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A100", new IngredientInfo(IngredientType.None, 1.600, ColorGroup.Gray, Availability.Internal, 4125, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A092", new IngredientInfo(IngredientType.None, 1.600, ColorGroup.Gray, Availability.Internal, 4126, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A558", new IngredientInfo(IngredientType.None, 1.600, ColorGroup.Gray, Availability.Internal, 4127, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A288", new IngredientInfo(IngredientType.None, 1.600, ColorGroup.Gray, Availability.Internal, 4128, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A559", new IngredientInfo(IngredientType.None, 1.600, ColorGroup.Gray, Availability.Internal, 4129, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A282", new IngredientInfo(IngredientType.None, 1.630, ColorGroup.Gray, Availability.Internal, 4130, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A348", new IngredientInfo(IngredientType.None, 1.640, ColorGroup.Gray, Availability.Internal, 4131, false, 0, 0, 0, 0, 0, "Aluminium"));
            // 5Z110 and 5Z054 are IngredientType.None Black rows with a second argument of 1.800.
            // They are distinct keys from B6Z110 and B6Z054 above, which are AESheet rows with 1
            // and a different fifth argument, so the shared digits link nothing in this method.
            AddIngredient("5Z110", new IngredientInfo(IngredientType.None, 1.800, ColorGroup.Black, Availability.Internal, 4132, false, 0, 0, 0, 0, 0, "Pigment"));
            AddIngredient("5Z054", new IngredientInfo(IngredientType.None, 1.800, ColorGroup.Black, Availability.Internal, 4133, false, 0, 0, 0, 0, 0, "Pigment"));
            AddIngredient("5A470", new IngredientInfo(IngredientType.None, 1.860, ColorGroup.Gray, Availability.Internal, 4134, false, 0, 0, 0, 0, 0, "Aluminium"));
            // 6S028 and 6S022 are Mixing rows with ColorGroup.Other set among None rows. Their
            // second arguments of 1.900 and 2.000 still fall between the 1.860 of 5A470 and the
            // 2.140 of 5V077, so the non-decreasing run stays intact.
            AddIngredient("6S028", new IngredientInfo(IngredientType.Mixing, 1.900, ColorGroup.Other, Availability.Internal, 4135, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("6S022", new IngredientInfo(IngredientType.Mixing, 2.000, ColorGroup.Other, Availability.Internal, 4136, false, 0, 0, 0, 0, 0, "Additive"));
            AddIngredient("5V077", new IngredientInfo(IngredientType.None, 2.140, ColorGroup.Green, Availability.Internal, 4137, false, 0, 0, 0, 0, 0, "Pigment"));
            // From 5P024 onward, most rows are None "Mica" entries with second arguments from
            // 3.000 to 3.800. The ColorGroup jumps around (White, Gray, Blue, Yellow, Black, Red,
            // Green and Orange) while the second argument only stays level or rises, so the colour
            // has no bearing on the order.
            AddIngredient("5P024", new IngredientInfo(IngredientType.None, 3.000, ColorGroup.White, Availability.Internal, 4138, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P086", new IngredientInfo(IngredientType.None, 3.000, ColorGroup.Gray, Availability.Internal, 4139, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P232", new IngredientInfo(IngredientType.None, 3.000, ColorGroup.Blue, Availability.Internal, 4140, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P046", new IngredientInfo(IngredientType.None, 3.100, ColorGroup.White, Availability.Internal, 4141, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P008", new IngredientInfo(IngredientType.None, 3.100, ColorGroup.White, Availability.Internal, 4142, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P010", new IngredientInfo(IngredientType.None, 3.100, ColorGroup.Yellow, Availability.Internal, 4143, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P102", new IngredientInfo(IngredientType.None, 3.100, ColorGroup.Black, Availability.Internal, 4144, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P023", new IngredientInfo(IngredientType.None, 3.200, ColorGroup.Red, Availability.Internal, 4145, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P103", new IngredientInfo(IngredientType.None, 3.200, ColorGroup.Black, Availability.Internal, 4146, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P059", new IngredientInfo(IngredientType.None, 3.200, ColorGroup.Yellow, Availability.Internal, 4147, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P058", new IngredientInfo(IngredientType.None, 3.200, ColorGroup.Yellow, Availability.Internal, 4148, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P057", new IngredientInfo(IngredientType.None, 3.200, ColorGroup.Green, Availability.Internal, 4149, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P183", new IngredientInfo(IngredientType.None, 3.200, ColorGroup.Red, Availability.Internal, 4150, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P022", new IngredientInfo(IngredientType.None, 3.200, ColorGroup.Blue, Availability.Internal, 4151, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P049", new IngredientInfo(IngredientType.None, 3.200, ColorGroup.Blue, Availability.Internal, 4152, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P027", new IngredientInfo(IngredientType.None, 3.200, ColorGroup.White, Availability.Internal, 4153, false, 0, 0, 0, 0, 0, "Mica"));
            // T0520 is a Gray "Aluminium" row placed among the Mica rows. Its second argument of
            // 3.200 matches that of the Mica rows on either side, so a tie of this kind keeps the
            // non-decreasing order as well.
            AddIngredient("T0520", new IngredientInfo(IngredientType.None, 3.200, ColorGroup.Gray, Availability.Internal, 4154, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5P056", new IngredientInfo(IngredientType.None, 3.200, ColorGroup.Blue, Availability.Internal, 4155, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P101", new IngredientInfo(IngredientType.None, 3.200, ColorGroup.Red, Availability.Internal, 4156, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P041", new IngredientInfo(IngredientType.None, 3.240, ColorGroup.White, Availability.Internal, 4157, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P216", new IngredientInfo(IngredientType.None, 3.250, ColorGroup.Blue, Availability.Internal, 4158, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P513", new IngredientInfo(IngredientType.None, 3.300, ColorGroup.Orange, Availability.Internal, 4159, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P191", new IngredientInfo(IngredientType.None, 3.300, ColorGroup.Red, Availability.Internal, 4160, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P190", new IngredientInfo(IngredientType.None, 3.300, ColorGroup.Black, Availability.Internal, 4161, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P038", new IngredientInfo(IngredientType.None, 3.300, ColorGroup.Green, Availability.Internal, 4162, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P030", new IngredientInfo(IngredientType.None, 3.300, ColorGroup.Blue, Availability.Internal, 4163, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P549", new IngredientInfo(IngredientType.None, 3.300, ColorGroup.Red, Availability.Internal, 4164, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P033", new IngredientInfo(IngredientType.None, 3.300, ColorGroup.Yellow, Availability.Internal, 4165, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P077", new IngredientInfo(IngredientType.None, 3.400, ColorGroup.Orange, Availability.Internal, 4166, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P084", new IngredientInfo(IngredientType.None, 3.400, ColorGroup.Yellow, Availability.Internal, 4167, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P037", new IngredientInfo(IngredientType.None, 3.400, ColorGroup.Blue, Availability.Internal, 4168, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P076", new IngredientInfo(IngredientType.None, 3.400, ColorGroup.Green, Availability.Internal, 4169, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P184", new IngredientInfo(IngredientType.None, 3.500, ColorGroup.Red, Availability.Internal, 4170, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P085", new IngredientInfo(IngredientType.None, 3.500, ColorGroup.Green, Availability.Internal, 4171, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P014", new IngredientInfo(IngredientType.None, 3.500, ColorGroup.Red, Availability.Internal, 4172, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P028", new IngredientInfo(IngredientType.None, 3.500, ColorGroup.Black, Availability.Internal, 4173, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P106", new IngredientInfo(IngredientType.None, 3.500, ColorGroup.Green, Availability.Internal, 4174, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P040", new IngredientInfo(IngredientType.None, 3.600, ColorGroup.Red, Availability.Internal, 4175, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P031", new IngredientInfo(IngredientType.None, 3.600, ColorGroup.Red, Availability.Internal, 4176, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P347", new IngredientInfo(IngredientType.None, 3.600, ColorGroup.Blue, Availability.Internal, 4177, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P332", new IngredientInfo(IngredientType.None, 3.700, ColorGroup.Blue, Availability.Internal, 4178, false, 0, 0, 0, 0, 0, "Mica"));
            // 5A704, 5A798, 5A676, 5A677, 5A731, 5A692 and 5A678 are Gray Aluminium rows with
            // second arguments from 3.800 to 4.200. They are far above the 1.380 to 1.640 of the
            // earlier 5A Aluminium rows and are placed by value among the Mica and white Pigment
            // rows.
            AddIngredient("5A704", new IngredientInfo(IngredientType.None, 3.800, ColorGroup.Gray, Availability.Internal, 4179, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5P104", new IngredientInfo(IngredientType.None, 3.800, ColorGroup.Red, Availability.Internal, 4180, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5A798", new IngredientInfo(IngredientType.None, 3.900, ColorGroup.Gray, Availability.Internal, 4181, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A676", new IngredientInfo(IngredientType.None, 3.900, ColorGroup.Gray, Availability.Internal, 4182, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5T070", new IngredientInfo(IngredientType.None, 3.900, ColorGroup.White, Availability.Internal, 4183, false, 0, 0, 0, 0, 0, "Pigment"));
            AddIngredient("5A677", new IngredientInfo(IngredientType.None, 4.000, ColorGroup.Gray, Availability.Internal, 4184, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5A731", new IngredientInfo(IngredientType.None, 4.000, ColorGroup.Gray, Availability.Internal, 4185, false, 0, 0, 0, 0, 0, "Aluminium"));
            AddIngredient("5T076", new IngredientInfo(IngredientType.None, 4.100, ColorGroup.White, Availability.Internal, 4186, false, 0, 0, 0, 0, 0, "Pigment"));
            AddIngredient("5A692", new IngredientInfo(IngredientType.None, 4.200, ColorGroup.Gray, Availability.Internal, 4187, false, 0, 0, 0, 0, 0, "Aluminium"));
            // 5A678 closes the non-decreasing stretch at 4.200. The next row drops back to 1.700,
            // so from here on the second argument follows no order.
            AddIngredient("5A678", new IngredientInfo(IngredientType.None, 4.200, ColorGroup.Gray, Availability.Internal, 4188, false, 0, 0, 0, 0, 0, "Aluminium"));
            // 5G528 is the only AESheet row among the 4001-to-4200 rows. It passes 1.700 with
            // ColorGroup.Yellow and the description "Pigment", and it is where the earlier climb
            // of the second argument stops.
            AddIngredient("5G528", new IngredientInfo(IngredientType.AESheet, 1.700, ColorGroup.Yellow, Availability.Internal, 4189, false, 0, 0, 0, 0, 0, "Pigment"));
            // From 5K396 to 5P344, the second argument rises again (0.875, 0.935, 0.966, 0.981,
            // 1.011, 1.012, 1.240, 3.000, 3.100, 3.300). C8H201A then drops back to 0.914, so this
            // short climb ends with the run.
            AddIngredient("5K396", new IngredientInfo(IngredientType.None, 0.875, ColorGroup.Red, Availability.Internal, 4190, false, 0, 0, 0, 0, 0, "Pigment"));
            // B6D047D and B6R854D add a D suffix to the keys B6D047 and B6R854 above. They are
            // separate strings with different arguments: B6D047 is AESheet Magenta with 1, while
            // B6D047D is None Brown with 0.935.
            AddIngredient("B6D047D", new IngredientInfo(IngredientType.None, 0.935, ColorGroup.Brown, Availability.Internal, 4191, false, 0, 4, 0, 0, 0, "Pigment"));
            AddIngredient("B6A386", new IngredientInfo(IngredientType.None, 0.966, ColorGroup.Gray, Availability.Internal, 4192, false, 0, 6, 0, 0, 0, "Aluminium"));
            AddIngredient("B6R854D", new IngredientInfo(IngredientType.None, 0.981, ColorGroup.Red, Availability.Internal, 4193, false, 0, 4, 0, 0, 0, "Pigment"));
            AddIngredient("B6P549", new IngredientInfo(IngredientType.None, 1.011, ColorGroup.Red, Availability.Internal, 4194, false, 0, 6, 0, 0, 0, "Mica"));
            AddIngredient("B6P045", new IngredientInfo(IngredientType.None, 1.012, ColorGroup.Red, Availability.Internal, 4195, false, 0, 6, 0, 0, 0, "Mica"));
            AddIngredient("B6G303", new IngredientInfo(IngredientType.None, 1.240, ColorGroup.Yellow, Availability.Internal, 4196, false, 0, 4, 0, 0, 0, "Pigment"));
            AddIngredient("5P295", new IngredientInfo(IngredientType.None, 3.000, ColorGroup.Red, Availability.Internal, 4197, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P048", new IngredientInfo(IngredientType.None, 3.100, ColorGroup.Red, Availability.Internal, 4198, false, 0, 0, 0, 0, 0, "Mica"));
            AddIngredient("5P344", new IngredientInfo(IngredientType.None, 3.300, ColorGroup.Red, Availability.Internal, 4199, false, 0, 0, 0, 0, 0, "Mica"));
            // C8H201A is the last row in the 4001-to-4200 sequence. Its fifth argument of 4200 is
            // followed directly by 6085 on the next row, leaving a gap this listing never fills.
            AddIngredient("C8H201A", new IngredientInfo(IngredientType.Mixing, 0.914, ColorGroup.Other, Availability.Internal, 4200, false, 0, 6, 0, 0, 0, "Additve"));
            
            
            // B6P280, B6P744, B6AD73 and B6P921 are the only rows that pass 0.29 and 20.35 in the
            // ninth and tenth places. B6B975 passes 0 and 20.20, and every other row in the method
            // passes 0 and 0 there.
            AddIngredient("B6P280", new IngredientInfo(IngredientType.EffectPigment, 1.000, ColorGroup.Yellow, Availability.Internal, 6085, false, 0, 6, 0.29, 20.35, 1.00, "Iriodin 9307 Star Gold SW"));
            AddIngredient("B6P744", new IngredientInfo(IngredientType.EffectPigment, 1.010, ColorGroup.White, Availability.Internal, 6086, false, 0, 6, 0.29, 20.35, 1.00, "Luxan CFX C001"));
            // B6B975 is the only row whose ninth argument is 0 while its tenth is non-zero
            // (20.20). Every other row that has a non-zero tenth argument pairs it with 0.29.
            AddIngredient("B6B975", new IngredientInfo(IngredientType.AESheet, 0.955, ColorGroup.Blue, Availability.Internal, 6087, false, 0, 4, 0, 20.20, 1.00, "Heliogen Blue L 6950"));
            // The P-keyed AESheet rows from P20016047(D) to P20016070(J) all pass 0 in the eighth
            // place and 1 in the eleventh. Where a description repeats that of a B6 row above, the
            // second argument matches too. For instance, P20016062(D) and B6R132 both pass 1.110,
            // and P20016059(D) and B6G528 both pass 1.350, but the B6 rows carry 4 where these
            // carry 0.
            AddIngredient("P20016047(D)", new IngredientInfo(IngredientType.AESheet, 1.00, ColorGroup.Blue, Availability.Internal, 8177, false, 0, 0, 0, 0, 1.00, "Heliogenblau L 6700 F"));
            AddIngredient("P20016048(D)", new IngredientInfo(IngredientType.AESheet, 1.00, ColorGroup.Blue, Availability.Internal, 8178, false, 0, 0, 0, 0, 1.00, "Paliogenblau L 6480"));
            // P20016049, P20016066 and P20016072 have no parenthesised suffix, while their
            // neighbours end in (D) or (J). This method treats the parentheses as ordinary
            // characters of the key string, so "P20016049" and a form of it with a suffix would be
            // different keys.
            AddIngredient("P20016049", new IngredientInfo(IngredientType.AESheet, 1.00, ColorGroup.Blue, Availability.Internal, 8179, false, 0, 0, 0, 0, 1.00, "Palomarblue B-4806")); 
            AddIngredient("P20016050(D)", new IngredientInfo(IngredientType.AESheet, 1.00, ColorGroup.Blue, Availability.Internal, 8180, false, 0, 0, 0, 0, 1.00, "Sunfastblue 248-0615"));
            AddIngredient("P20016051(D)", new IngredientInfo(IngredientType.AESheet, 1.00, ColorGroup.Blue, Availability.Internal, 8181, false, 0, 0, 0, 0, 1.00, "Palomarblue B-4900"));
            AddIngredient("P20005218(D)", new IngredientInfo(IngredientType.AESheet, 1.00, ColorGroup.Magenta, Availability.Internal, 8182, false, 0, 0, 0, 0, 1.00, "Hostapermbraun HFR-01"));
            AddIngredient("P20016052(D)", new IngredientInfo(IngredientType.AESheet, 1.00, ColorGroup.Magenta, Availability.Internal, 8183, false, 0, 0, 0, 0, 1.00, "Hostapermviolett RL-NF"));
            AddIngredient("P20016057(J)", new IngredientInfo(IngredientType.AESheet, 1.030, ColorGroup.Yellow, Availability.Internal, 8184, false, 0, 0, 0, 0, 1.00, "Hostapermgelb H3G"));
            AddIngredient("P20016053(D)", new IngredientInfo(IngredientType.AESheet, 1.110, ColorGroup.Yellow, Availability.Internal, 8185, false, 0, 0, 0, 0, 1.00, "Ferroxide Y3048"));
            AddIngredient("P20006201(D)", new IngredientInfo(IngredientType.AESheet, 1.01, ColorGroup.Yellow, Availability.Internal, 8186, false, 0, 0, 0, 0, 1.00, "Irgazingelb 2RLT"));
            AddIngredient("P20016056(D)", new IngredientInfo(IngredientType.AESheet, 1.04, ColorGroup.Yellow, Availability.Internal, 8187, false, 0, 0, 0, 0, 1.00, "Paliotolgelb L 2140 HD"));
            AddIngredient("P20016058(D)", new IngredientInfo(IngredientType.AESheet, 1.00, ColorGroup.Yellow, Availability.Internal, 8188, false, 0, 0, 0, 0, 1.00, "Sicotransgelb L 1916"));
            AddIngredient("P20016059(D)", new IngredientInfo(IngredientType.AESheet, 1.350, ColorGroup.Yellow, Availability.Internal, 8189, false, 0, 0, 0, 0, 1.00, "Irgacolorgelb 14247"));
            AddIngredient("P20016060(D)", new IngredientInfo(IngredientType.AESheet, 1.360, ColorGroup.Red, Availability.Internal, 8190, false, 0, 0, 0, 0, 1.00, "Bayferroxred  140 M"));
            AddIngredient("P20016061(D)", new IngredientInfo(IngredientType.AESheet, 1.00, ColorGroup.Red, Availability.Internal, 8191, false, 0, 0, 0, 0, 1.00, "Sicotransrot L 2817"));
            AddIngredient("P20016062(D)", new IngredientInfo(IngredientType.AESheet, 1.110, ColorGroup.Red, Availability.Internal, 8192, false, 0, 0, 0, 0, 1.00, "Sicotransrot L 2915 D"));
            AddIngredient("P20016068(D)", new IngredientInfo(IngredientType.AESheet, 0.94, ColorGroup.Red, Availability.Internal, 8193, false, 0, 0, 0, 0, 1.00, "BTR Novopermorange"));
            AddIngredient("P20017110(D)", new IngredientInfo(IngredientType.AESheet, 1.00, ColorGroup.Red, Availability.Internal, 8194, false, 0, 0, 0, 0, 1.00, "Paliogenrot L 3885"));
            AddIngredient("P20016064(D)", new IngredientInfo(IngredientType.AESheet, 1.000, ColorGroup.Red, Availability.Internal, 8195, false, 0, 0, 0, 0, 1.00, "PERRINDO MAR. R643"));
            AddIngredient("P20016066", new IngredientInfo(IngredientType.AESheet, 1.000, ColorGroup.Red, Availability.Internal, 8196, false, 0, 0, 0, 0, 1.00, "HOSTAPERM ROSA EBTP"));
            // P20016067(D) is the second of only two rows that pass 1.1 in the eleventh place,
            // written here as 1.10. It matches B6R613 in description and in its 0.95 second
            // argument.
            AddIngredient("P20016067(D)", new IngredientInfo(IngredientType.AESheet, 0.95, ColorGroup.Red, Availability.Internal, 8197, false, 0, 0, 0, 0, 1.10, "Irgazin DPP Rubin TR"));
            AddIngredient("P20016063(D)", new IngredientInfo(IngredientType.AESheet, 1.000, ColorGroup.Red, Availability.Internal, 8198, false, 0, 0, 0, 0, 1.00, "Cromophtalrot A2B"));
            AddIngredient("P20016065(D)", new IngredientInfo(IngredientType.AESheet, 1.03, ColorGroup.Red, Availability.Internal, 8199, false, 0, 0, 0, 0, 1.00, "Irgazin DPP Rot BO"));
            AddIngredient("P20016069(J)", new IngredientInfo(IngredientType.AESheet, 1.000, ColorGroup.Red, Availability.Internal, 8200, false, 0, 0, 0, 0, 1.00, "Novopermorange HL70"));
            // P20016077(J) repeats B9200's description "White" and its second argument of 1.800.
            // Its eighth argument is 0, against B9200's 4.
            AddIngredient("P20016077(J)", new IngredientInfo(IngredientType.AESheet, 1.800, ColorGroup.White, Availability.Internal, 8201, false, 0, 0, 0, 0, 1.00, "White"));
            AddIngredient("P20016071(J)", new IngredientInfo(IngredientType.AESheet, 1.150, ColorGroup.White, Availability.Internal, 8202, false, 0, 0, 0, 0, 1.00, "Titandioxid MT 500 HD"));
            AddIngredient("P20016072", new IngredientInfo(IngredientType.AESheet, 1.150, ColorGroup.White, Availability.Internal, 8203, false, 0, 0, 0, 0, 1.00, "Titandioxid MT 700 HD"));
            AddIngredient("P20016073(D)", new IngredientInfo(IngredientType.AESheet, 1.03, ColorGroup.Green, Availability.Internal, 8204, false, 0, 0, 0, 0, 1.00, "HELIOG GR L9360/6YC"));
            AddIngredient("P20016075(J)", new IngredientInfo(IngredientType.AESheet, 1.000, ColorGroup.Black, Availability.Internal, 8205, false, 0, 0, 0, 0, 1.00, "CL60 PRINTEX G"));
            AddIngredient("P20016076(J)", new IngredientInfo(IngredientType.AESheet, 1.000, ColorGroup.Black, Availability.Internal, 8206, false, 0, 0, 0, 0, 1.00, "Farbruss FW 200"));
            // P50AE-BDG-1995 shares its description and a second argument of 1 with P20016076(J)
            // just above and with B6Z110. It writes the numbers as 1 rather than 1.000 and 1.00,
            // which passes the same values.
            AddIngredient("P50AE-BDG-1995", new IngredientInfo(IngredientType.AESheet, 1, ColorGroup.Black, Availability.Internal, 8207, false, 0, 0, 0, 0, 1, "Farbruss FW 200"));
            AddIngredient("P20016070(J)", new IngredientInfo(IngredientType.AESheet, 1.42, ColorGroup.White, Availability.Internal, 8208, false, 0, 0, 0, 0, 1.00, "Kronos 2160"));
            // P20024834(D) and P20024828(D), much further down, carry the same description and the
            // same 1.042. They differ in the eleventh argument (1 here, 0 there) and in the fifth
            // argument (8209 and 14158).
            AddIngredient("P20024834(D)", new IngredientInfo(IngredientType.AESheet, 1.042, ColorGroup.Blue, Availability.Internal, 8209, false, 0, 0, 0, 0, 1, "S05-0000014 Blue DISP FRY HS-71"));
            // This description begins with the text B6B177, which is also the key of the first row
            // in the method. Yet the second argument here is 0.970, while B6B177 passes 1. Nothing
            // in this method links a description to a key.
            AddIngredient("P50AE-ADG-2234", new IngredientInfo(IngredientType.AESheet, 0.970, ColorGroup.Blue, Availability.Internal, 8210, false, 0, 0, 0, 0, 1.00, "B6B177 BLU DISP CL60 PALOMAR BLUE B-4806"));
            AddIngredient("P20024829(D)", new IngredientInfo(IngredientType.AESheet, 0.984, ColorGroup.Blue, Availability.Internal, 8211, false, 0, 0, 0, 0, 1, "S05-0000049 blu DISP FRY HS-72"));
            AddIngredient("P20024832(D)", new IngredientInfo(IngredientType.AESheet, 1.004, ColorGroup.Purple, Availability.Internal, 8212, false, 0, 0, 0, 0, 1, "S05-0000019 Purple DISP FRY HS-81"));
            AddIngredient("P20026063(D)", new IngredientInfo(IngredientType.AESheet, 0.978, ColorGroup.Green, Availability.Internal, 8213, false, 0, 0, 0, 0, 1, "S05-0000056 Green DISP PRM HS-60"));
            AddIngredient("P20024837(D)", new IngredientInfo(IngredientType.AESheet, 1.183, ColorGroup.Yellow, Availability.Internal, 8214, false, 0, 0, 0, 0, 1, "S05-0000095 Yellow INTM FRY 1504 (3/7)"));
            AddIngredient("P20026045(D)", new IngredientInfo(IngredientType.AESheet, 1.072, ColorGroup.Yellow, Availability.Internal, 8215, false, 0, 0, 0, 0, 1, "S05-0000042 Yellow DISP FRY Y-531"));
            AddIngredient("P20024835(D)", new IngredientInfo(IngredientType.AESheet, 1.48, ColorGroup.Red, Availability.Internal, 8216, false, 0, 0, 0, 0, 1, "S05-0000020 Red DISP FRY HS-41"));
            AddIngredient("P20024782(D)", new IngredientInfo(IngredientType.AESheet, 1.058, ColorGroup.Red, Availability.Internal, 8217, false, 0, 0, 0, 0, 1, "S05-0000023\u00A0Red DISP PRM R-06(5/5)"));
            AddIngredient("P20024783(D)", new IngredientInfo(IngredientType.AESheet, 1.017, ColorGroup.Red, Availability.Internal, 8218, false, 0, 0, 0, 0, 1, "S05-0000050 Red DISP FRY 1312"));
            // The fifth argument skips 8219, going from 8218 straight to 8220. As with the earlier
            // gaps, the rising order still holds.
            AddIngredient("P20024784(D)", new IngredientInfo(IngredientType.AESheet, 1.077, ColorGroup.Red, Availability.Internal, 8220, false, 0, 0, 0, 0, 1, "S05-0000010 Red DISP PRM 2301 (6/4)"));
            // P822AE-WDG-12356 and P822AE-WDG-60865 are White AESheet rows whose second arguments,
            // 1.80 and 1.82, differ only in the second decimal. Apart from the key, the fifth
            // argument and the description, every other argument is the same.
            AddIngredient("P822AE-WDG-12356", new IngredientInfo(IngredientType.AESheet, 1.80, ColorGroup.White, Availability.Internal, 8221, false, 0, 0, 0, 0, 1, "DALDARA White Paste"));
            AddIngredient("P822AE-WDG-60865", new IngredientInfo(IngredientType.AESheet, 1.82, ColorGroup.White, Availability.Internal, 8222, false, 0, 0, 0, 0, 1, "Domestic White Paste"));
            AddIngredient("P20024833(D)", new IngredientInfo(IngredientType.AESheet, 1.137, ColorGroup.Green, Availability.Internal, 8223, false, 0, 0, 0, 0, 1, "S05-0000099 Green INTM FRY HS-6101"));
            AddIngredient("P20025990(D)", new IngredientInfo(IngredientType.AESheet, 1.105, ColorGroup.Black, Availability.Internal, 8224, false, 0, 0, 0, 0, 1, "S05-0000011 Black DISP PRM HS-23"));
            AddIngredient("P20024827(D)", new IngredientInfo(IngredientType.AESheet, 1.059, ColorGroup.Black, Availability.Internal, 8225, false, 0, 0, 0, 0, 1, "S05-0000005 Black DISP FRY HS-21-1 (5)"));
            // 5A074, 5A281, 5A389 and 5A471 repeat the descriptions of B6A074, B6A281, B6A389 and
            // B6A471 with the same 0.97. Like those rows they are MetallicDE and Multicolor, but
            // they pass 0 in the eighth place where the B6A rows pass 6. Unlike the earlier 5A
            // Gray rows, they are not IngredientType.None.
            AddIngredient("5A074", new IngredientInfo(IngredientType.MetallicDE, 0.97, ColorGroup.Multicolor, Availability.Internal, 8226, false, 0, 0, 0, 0, 1.00, "Sparkle Silver E 5000 AR"));
            AddIngredient("5A281", new IngredientInfo(IngredientType.MetallicDE, 0.97, ColorGroup.Multicolor, Availability.Internal, 8228, false, 0, 0, 0, 0, 1.00, "Alpate 7640 NS"));
            AddIngredient("5A389", new IngredientInfo(IngredientType.MetallicDE, 0.97, ColorGroup.Multicolor, Availability.Internal, 8229, false, 0, 0, 0, 0, 1.00, "Paliocrom Gold L 2000"));
            AddIngredient("5A471", new IngredientInfo(IngredientType.MetallicDE, 0.97, ColorGroup.Multicolor, Availability.Internal, 8230, false, 0, 0, 0, 0, 1.00, "Stapa Metallux 2156"));
            // The keys 475343, 528194, 521114 and 538311 consist only of digits but are passed as
            // quoted strings. Each description begins with a P-prefixed code instead. They are
            // IngredientType.None rows with ColorGroup.Other, a pairing that none of the earlier
            // None rows used.
            AddIngredient("475343", new IngredientInfo(IngredientType.None, 1.020, ColorGroup.Other, Availability.Internal, 8231, false, 0, 0, 0, 0, 1.00, "P20016689(D) 78071030 TRA SBCC DALDARA MET 6%"));
            AddIngredient("528194", new IngredientInfo(IngredientType.None, 1.020, ColorGroup.Other, Availability.Internal, 8232, false, 0, 0, 0, 0, 1.00, "P20028787(D) 05-10165JLR"));
            AddIngredient("521114", new IngredientInfo(IngredientType.None, 0.990, ColorGroup.Other, Availability.Internal, 8233, false, 0, 0, 0, 0, 1.00, "P20016466(D) 05-10165 tra SBCC DALDARA N"));
            AddIngredient("538311", new IngredientInfo(IngredientType.None, 0.990, ColorGroup.Other, Availability.Internal, 8234, false, 0, 0, 0, 0, 1.00, "P20031553(D) 05-10165N-FC"));
            AddIngredient("822AE-CJS-12891", new IngredientInfo(IngredientType.None, 1.010, ColorGroup.Other, Availability.Internal, 8235, false, 0, 0, 0, 0, 1.00, "AE Matt clear"));
            AddIngredient("822AE-CJS-12892", new IngredientInfo(IngredientType.None, 1.020, ColorGroup.Other, Availability.Internal, 8236, false, 0, 0, 0, 0, 1.00, "AE Clear"));
            AddIngredient("822AE-CJS-61056", new IngredientInfo(IngredientType.None, 1.020, ColorGroup.Other, Availability.Internal, 8237, false, 0, 0, 0, 0, 1.00, "ESC-147 SBCC MATT 20-25%"));
            // The description of P20021968 starts with the text C1F016, which is also the key of
            // an earlier Mixing row. Both pass 0.9 as the second argument, though this row is
            // IngredientType.None and has 1 in the eleventh place where C1F016 has 0.
            AddIngredient("P20021968", new IngredientInfo(IngredientType.None, 0.9, ColorGroup.Other, Availability.Internal, 8238, false, 0, 0, 0, 0, 1.00, "C1F016 TRA CLBS CL60 CAB 381-20(10%)"));
            // Several None rows in this block pass the same second argument as an earlier Mixing
            // row whose description reads alike. P20003896(D) and C1F020 both pass 1.004,
            // P50AE-CJS-1871 and C1F020B both pass 0.976, and P20009355(D) and C9903 both pass
            // 0.955.
            AddIngredient("P20003896(D)", new IngredientInfo(IngredientType.None, 1.004, ColorGroup.Other, Availability.Internal, 8239, false, 0, 0, 0, 0, 1.00, "sol CAB 551-0.01 (46%)"));
            AddIngredient("P50AE-CJS-1871", new IngredientInfo(IngredientType.None, 0.976, ColorGroup.Other, Availability.Internal, 8240, false, 0, 0, 0, 0, 1.00, "sol CAB 551-0.01 (40%) / 10-10666"));
            AddIngredient("P50AE-XDG-1859", new IngredientInfo(IngredientType.None, 0.887, ColorGroup.Other, Availability.Internal, 8241, false, 0, 0, 0, 0, 1.00, "Texaquart 879N  solution"));
            AddIngredient("P20016084", new IngredientInfo(IngredientType.None, 0.880, ColorGroup.Other, Availability.Internal, 8242, false, 0, 0, 0, 0, 1.00, "Blend wax/CAB cl 57"));
            AddIngredient("P50AE-CDG-1856", new IngredientInfo(IngredientType.None, 1.000, ColorGroup.Other, Availability.Internal, 8243, false, 0, 0, 0, 0, 1.00, "converter cl 57 mit C9204  (07-30311)"));
            // 20016085 and P20016085, near the end, are distinct keys with the same description
            // and the same 1.038. This row is IngredientType.None with 0 in the eleventh place,
            // while P20016085 is Mixing with 1, so the two register different values under
            // different keys.
            AddIngredient("20016085", new IngredientInfo(IngredientType.None, 1.038, ColorGroup.Other, Availability.Internal, 8244, false, 0, 0, 0, 0, 0, "Mattpaste für Basislacke  / 60-98066  / C6S028C"));
            AddIngredient("P20016086(D)", new IngredientInfo(IngredientType.None, 0.924, ColorGroup.Other, Availability.Internal, 8245, false, 0, 0, 0, 0, 1.00, "BB-conv. for mica-toner (PES/CAB) ETR033"));
            AddIngredient("P20009355(D)", new IngredientInfo(IngredientType.None, 0.955, ColorGroup.Other, Availability.Internal, 8246, false, 0, 0, 0, 0, 1.00, "BB-converter for bc"));
            AddIngredient("P20003594(D)", new IngredientInfo(IngredientType.None, 0.915, ColorGroup.Other, Availability.Internal, 8247, false, 0, 0, 0, 0, 1.00, "sol CAB 381-20/381-0.1"));
            AddIngredient("P50AE-CDG-1849", new IngredientInfo(IngredientType.None, 0.910, ColorGroup.Other, Availability.Internal, 8248, false, 0, 0, 0, 0, 1.00, "10-10054 TRA CLBS CL60"));
            AddIngredient("P50AE-CDG-1857", new IngredientInfo(IngredientType.None, 0.940, ColorGroup.Other, Availability.Internal, 8249, false, 0, 0, 0, 0, 1.00, "9T30311 TRA CLBS CL60 9T30311"));
            AddIngredient("P50AE-CDG-2207", new IngredientInfo(IngredientType.None, 0.960, ColorGroup.Other, Availability.Internal, 8250, false, 0, 0, 0, 0, 1.00, "Class 57 Base"));
            // P50AE-CJS-1932 and P20016087(D) switch back to IngredientType.Mixing inside a run of
            // None rows. Both pass 0.936, the same second argument as the earlier Mixing rows
            // C9293 and C9275.
            AddIngredient("P50AE-CJS-1932", new IngredientInfo(IngredientType.Mixing, 0.936, ColorGroup.Other, Availability.Internal, 8251, false, 0, 0, 0, 0, 1.00, "BB-converter for bc (silver)"));
            AddIngredient("P20016087(D)", new IngredientInfo(IngredientType.Mixing, 0.936, ColorGroup.Other, Availability.Internal, 8252, false, 0, 0, 0, 0, 1.00, "BB-conv.for insitu alu-toner(alu 70%) ETR038"));
            // The fifth argument jumps to 11333 and then rises in steps of two up to 11373. These
            // MetallicDE rows pass second arguments from 1.2 to 1.74 with 0 in the eighth place,
            // unlike the B6A metallic rows that hold 0.970 and 6.
            AddIngredient("5A056", new IngredientInfo(IngredientType.MetallicDE, 1.59, ColorGroup.Multicolor, Availability.Internal, 11333, false, 0, 0, 0, 0, 1.00, "AN-0620N"));
            AddIngredient("5A160", new IngredientInfo(IngredientType.MetallicDE, 1.47, ColorGroup.Multicolor, Availability.Internal, 11335, false, 0, 0, 0, 0, 1.00, "Sparkle Silver 3000 AR"));
            AddIngredient("5AA26", new IngredientInfo(IngredientType.MetallicDE, 1.6, ColorGroup.Multicolor, Availability.Internal, 11337, false, 0, 0, 0, 0, 1.00, "Sparkle Silver PREMIER J4561"));
            AddIngredient("5AC96", new IngredientInfo(IngredientType.MetallicDE, 1.5, ColorGroup.Multicolor, Availability.Internal, 11339, false, 0, 0, 0, 0, 1.00, "ALUMINUM PASTE STAPA ZP 10742"));
            AddIngredient("5AD30", new IngredientInfo(IngredientType.MetallicDE, 1.5, ColorGroup.Multicolor, Availability.Internal, 11341, false, 0, 0, 0, 0, 1.00, "SILTALLUX 7757"));
            AddIngredient("5AD31", new IngredientInfo(IngredientType.MetallicDE, 1.5, ColorGroup.Multicolor, Availability.Internal, 11343, false, 0, 0, 0, 0, 1.00, "ALUMINUM PASTE STAPA SILTALLUX"));
            AddIngredient("5AD71", new IngredientInfo(IngredientType.MetallicDE, 1.6, ColorGroup.Multicolor, Availability.Internal, 11345, false, 0, 0, 0, 0, 1.00, "FD-5060"));
            AddIngredient("5AE19", new IngredientInfo(IngredientType.MetallicDE, 1.44, ColorGroup.Multicolor, Availability.Internal, 11347, false, 0, 0, 0, 0, 1.00, "ALUMINUM PASTE PR-9866G"));
            AddIngredient("5AE12", new IngredientInfo(IngredientType.MetallicDE, 1.74, ColorGroup.Multicolor, Availability.Internal, 11349, false, 0, 0, 0, 0, 1.00, "SILBERLINE SFB-9012"));
            AddIngredient("5AC18", new IngredientInfo(IngredientType.MetallicDE, 1.6, ColorGroup.Multicolor, Availability.Internal, 11351, false, 0, 0, 0, 0, 1.00, "LX-60075"));
            AddIngredient("5AD20", new IngredientInfo(IngredientType.MetallicDE, 1.4, ColorGroup.Multicolor, Availability.Internal, 11353, false, 0, 0, 0, 0, 1.00, "ALUMINUM PASTE STAPA ZP 10778"));
            AddIngredient("5AD53", new IngredientInfo(IngredientType.MetallicDE, 1.7, ColorGroup.Multicolor, Availability.Internal, 11355, false, 0, 0, 0, 0, 1.00, "MEOXAL F120-30 CWT TAKLAMAKAN G"));
            AddIngredient("5AB55", new IngredientInfo(IngredientType.MetallicDE, 1.2, ColorGroup.Multicolor, Availability.Internal, 11357, false, 0, 0, 0, 0, 1.00, "D462 BL"));
            AddIngredient("5A803", new IngredientInfo(IngredientType.MetallicDE, 1.4, ColorGroup.Multicolor, Availability.Internal, 11359, false, 0, 0, 0, 0, 1.00, "LX-337S"));
            // These 5P EffectPigment rows pass second arguments around 3 (2.75 to 3.35) and 0 in
            // the eighth place. The B6P EffectPigment rows pass about 1 and 6 there, so the two
            // key families have different numeric shapes under the same IngredientType.
            AddIngredient("5P178", new IngredientInfo(IngredientType.EffectPigment, 3.1, ColorGroup.White, Availability.Internal, 11361, false, 0, 0, 0, 0, 1.00, "Iriodin 9119 Polar white wr"));
            // ColorGroup.Turquoise appears here for the first time. It is used on only two more
            // rows, 5A746 and B6A746.
            AddIngredient("5P618", new IngredientInfo(IngredientType.EffectPigment, 3.35, ColorGroup.Turquoise, Availability.Internal, 11363, false, 0, 0, 0, 0, 1.00, "PYRISMA T40-25 SW TURQUOISE"));
            AddIngredient("5P838", new IngredientInfo(IngredientType.EffectPigment, 3.2, ColorGroup.Orange, Availability.Internal, 11365, false, 0, 0, 0, 0, 1.00, "PYRISMA M40-58 SW AMBERCUP ORANGE"));
            AddIngredient("5P900", new IngredientInfo(IngredientType.EffectPigment, 2.75, ColorGroup.Multicolor, Availability.Internal, 11367, false, 0, 0, 0, 0, 1.00, "AX-781B"));
            AddIngredient("5PA63", new IngredientInfo(IngredientType.EffectPigment, 3.1, ColorGroup.Multicolor, Availability.Internal, 11369, false, 0, 0, 0, 0, 1.00, "KC820M5-SW"));
            AddIngredient("5P009", new IngredientInfo(IngredientType.EffectPigment, 3.3, ColorGroup.Red, Availability.Internal, 11371, false, 0, 0, 0, 0, 1.00, "IRIODIN 9504 RED WR"));
            AddIngredient("5P047", new IngredientInfo(IngredientType.EffectPigment, 3.2, ColorGroup.Multicolor, Availability.Internal, 11373, false, 0, 0, 0, 0, 1.00, "Iriodin 9111 rutile fine satin wr"));
            // B6AD73 and B6P921 are the last of the four rows that pass 0.29 and 20.35. Their
            // fifth arguments, 12806 and 12808, break away from the step-of-two run that ended at
            // 11373.
            AddIngredient("B6AD73", new IngredientInfo(IngredientType.EffectPigment, 1.01, ColorGroup.Red, Availability.Internal, 12806, false, 0, 6, 0.29, 20.35, 1.00, "Meoxal F121-51 CWT Atacama Red"));
            AddIngredient("B6P921", new IngredientInfo(IngredientType.EffectPigment, 1.01, ColorGroup.Red, Availability.Internal, 12808, false, 0, 6, 0.29, 20.35, 1.00, "Colorstream F20-51 SW Lava Red"));
            AddIngredient("5P705", new IngredientInfo(IngredientType.EffectPigment, 2.95, ColorGroup.Yellow, Availability.Internal, 12855, false, 0, 0, 0, 0, 1.00, "FWD 205 WR PEARL GOLD"));
            AddIngredient("5P711", new IngredientInfo(IngredientType.EffectPigment, 3.05, ColorGroup.Blue, Availability.Internal, 12857, false, 0, 0, 0, 0, 1.00, "FWD 225 WR PEARL BLUE"));
            AddIngredient("5P713", new IngredientInfo(IngredientType.EffectPigment, 3.15, ColorGroup.Green, Availability.Internal, 12859, false, 0, 0, 0, 0, 1.00, "FWD 235 WR PEARL GREEN"));
            // 5P911 is IngredientType.None with Multicolor, set among EffectPigment rows whose
            // keys share its 5P prefix. Since the type is given per row, the prefix does not
            // decide it.
            AddIngredient("5P911", new IngredientInfo(IngredientType.None, 3.95, ColorGroup.Multicolor, Availability.Internal, 12861, false, 0, 0, 0, 0, 1.00, "ME2025PS"));
            AddIngredient("5P998", new IngredientInfo(IngredientType.EffectPigment, 3.1, ColorGroup.White, Availability.Internal, 12863, false, 0, 0, 0, 0, 1.00, "EXTERIOR POLAR WHITE FWD 151WR"));
            // The MetallicDE rows from 5AE62 to 5AE37 pass second arguments of 1.03 to 1.06, below
            // the 1.2 to 1.74 of the 5A metallic rows a little earlier. Their fifth arguments rise
            // in steps of two from 13790 to 13798.
            AddIngredient("5AE62", new IngredientInfo(IngredientType.MetallicDE, 1.03, ColorGroup.Multicolor, Availability.Internal, 13790, false, 0, 0, 0, 0, 1.00, "XY-1002"));
            AddIngredient("5AA97", new IngredientInfo(IngredientType.MetallicDE, 1.03, ColorGroup.Multicolor, Availability.Internal, 13792, false, 0, 0, 0, 0, 1.00, "SSPJ 9970"));
            AddIngredient("5A847", new IngredientInfo(IngredientType.MetallicDE, 1.06, ColorGroup.Multicolor, Availability.Internal, 13794, false, 0, 0, 0, 0, 1.00, "LX-9806"));
            AddIngredient("5AE68", new IngredientInfo(IngredientType.MetallicDE, 1.05, ColorGroup.Multicolor, Availability.Internal, 13796, false, 0, 0, 0, 0, 1.00, "ALUMINUM PASTE BJY 85"));
            AddIngredient("5AE37", new IngredientInfo(IngredientType.MetallicDE, 1.05, ColorGroup.Multicolor, Availability.Internal, 13798, false, 0, 0, 0, 0, 1.00, "Orange L2854"));
            // The integer literal 3 in the second place converts implicitly to 3.0, just as the
            // bare 1 does on earlier rows, so it passes the same value as 3.0 would.
            AddIngredient("5P442", new IngredientInfo(IngredientType.EffectPigment, 3, ColorGroup.Red, Availability.Internal, 13800, false, 0, 0, 0, 0, 1.00, "Iriodin 97217 Ultra Rutile Copper Pearl"));
            AddIngredient("5P629", new IngredientInfo(IngredientType.EffectPigment, 3.2, ColorGroup.Yellow, Availability.Internal, 13802, false, 0, 0, 0, 0, 1.00, "Pyrisma T40-20 Yellow SW"));
            AddIngredient("5P779", new IngredientInfo(IngredientType.EffectPigment, 3.19, ColorGroup.Red, Availability.Internal, 13804, false, 0, 0, 0, 0, 1.00, "Pyrisma T40-21 Red SW"));
            AddIngredient("5P619", new IngredientInfo(IngredientType.EffectPigment, 3.34, ColorGroup.Blue, Availability.Internal, 13806, false, 0, 0, 0, 0, 1.00, "Pyrisma T40-27 Indigo SW"));
            AddIngredient("5P616", new IngredientInfo(IngredientType.EffectPigment, 3.19, ColorGroup.Purple, Availability.Internal, 13808, false, 0, 0, 0, 0, 1.00, "Pyrisma T40-22 Violet SW"));
            AddIngredient("5PA59", new IngredientInfo(IngredientType.EffectPigment, 3.1, ColorGroup.Green, Availability.Internal, 13810, false, 0, 0, 0, 0, 1.00, "Exterior Green satin Gold KC9327 SW"));
            AddIngredient("5P858", new IngredientInfo(IngredientType.EffectPigment, 3.1, ColorGroup.Green, Availability.Internal, 13812, false, 0, 0, 0, 0, 1.00, "Exterior Green Bright Gold KC9307 SW"));
            // 5A746 and 5AB92 have 5A keys like the metallic and aluminium rows but are registered
            // as EffectPigment, with 3.59 and 3.8. This is another place where the key prefix and
            // the type part ways.
            AddIngredient("5A746", new IngredientInfo(IngredientType.EffectPigment, 3.59, ColorGroup.Turquoise, Availability.Internal, 13814, false, 0, 0, 0, 0, 1.00, "Xirallic T60-25 SW TURQUOISE"));
            AddIngredient("5AB92", new IngredientInfo(IngredientType.EffectPigment, 3.8, ColorGroup.White, Availability.Internal, 13816, false, 0, 0, 0, 0, 1.00, "Xirallic T61-10SW"));
            // P20024828(D) has the same description and 1.042 as P20024834(D) higher up, but
            // passes 0 in the eleventh place where that row passes 1. Its fifth argument of 14158
            // is its own.
            AddIngredient("P20024828(D)", new IngredientInfo(IngredientType.AESheet, 1.042, ColorGroup.Blue, Availability.Internal, 14158, false, 0, 0, 0, 0, 0, "S05-0000014 Blue DISP FRY HS-71"));
            // B6AD53 passes 0.97 with 6, while 5AD53, whose key ends in the same characters,
            // passes 1.7 with 0. The fifth argument leaps from 14158 to 28871 here, and the rising
            // order still holds.
            AddIngredient("B6AD53", new IngredientInfo(IngredientType.MetallicDE, 0.97, ColorGroup.Multicolor, Availability.Internal, 28871, false, 0, 6, 0, 0, 1.00, "Meoxal F120-30 CWT Taklamakan Gold"));
            // B6A746 passes 1.15 with 6, while 5A746 passes 3.59 with 0. Both are EffectPigment
            // with ColorGroup.Turquoise, and they are separate keys.
            AddIngredient("B6A746", new IngredientInfo(IngredientType.EffectPigment, 1.15, ColorGroup.Turquoise, Availability.Internal, 28873, false, 0, 6, 0, 0, 1.00, "Xirallic T60-25 SW Cosmic Turquoise"));
            // P20016085 is the Mixing twin of the None row keyed 20016085. It shares that row's
            // description and 1.038 but passes 1 as the eleventh argument where the other passes
            // 0.
            AddIngredient("P20016085", new IngredientInfo(IngredientType.Mixing, 1.038, ColorGroup.Other, Availability.Internal, 29730, false, 0, 0, 0, 0, 1, "Mattpaste für Basislacke  / 60-98066  / C6S028C"));
            // The B6P rows from B6P296 to B6P292 pass second arguments of 1.009 to 1.1 with 6 in
            // the eighth place. Their fifth arguments rise in uneven steps of two and four (31419,
            // 31421, 31425...). B6P296 and 5P296, the last row of the method, share a description
            // but pass 1.1 and 2.9.
            AddIngredient("B6P296", new IngredientInfo(IngredientType.EffectPigment, 1.1, ColorGroup.White, Availability.Internal, 31419, false, 0, 6, 0, 0, 1.00, "Iriodin 9103 Sterling Silver SW"));
            AddIngredient("B6P306", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.White, Availability.Internal, 31421, false, 0, 6, 0, 0, 1.00, "Iriodin 9111 Rutile Fine Satin SW"));
            AddIngredient("B6P326", new IngredientInfo(IngredientType.EffectPigment, 1.010, ColorGroup.Yellow, Availability.Internal, 31425, false, 0, 6, 0, 0, 1.00, "Iriodin 9323 Royal Gold Satin SW"));
            AddIngredient("B6P325", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.Yellow, Availability.Internal, 31429, false, 0, 6, 0, 0, 1.00, "Iriodin 9201 Rutile Fine Gold SW"));
            AddIngredient("B6P312", new IngredientInfo(IngredientType.EffectPigment, 1.010, ColorGroup.Yellow, Availability.Internal, 31433, false, 0, 6, 0, 0, 1.00, "Iriodin 9303 Royal Gold SW"));
            AddIngredient("B6P384", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.Red, Availability.Internal, 31437, false, 0, 6, 0, 0, 1.00, "Iriodin 9211 Rutile Fine Red SW"));
            AddIngredient("B6P740", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.Red, Availability.Internal, 31441, false, 0, 6, 0, 0, 1.00, "Iriodin 9215 Rutile Red Pearl SW"));
            AddIngredient("B6P294", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.Purple, Availability.Internal, 31445, false, 0, 6, 0, 0, 1.00, "Iriodin 9219 Rutile Lilac Pearl SW"));
            AddIngredient("B6P319", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.Purple, Availability.Internal, 31449, false, 0, 0, 0, 0, 1.00, "Iriodin 9225 Rutile Blue Pearl SW"));
            AddIngredient("B6P307", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.Blue, Availability.Internal, 31453, false, 0, 6, 0, 0, 1.00, "Iriodin 9221 Rutile Fine Blue SW"));
            AddIngredient("B6P320", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.White, Availability.Internal, 31455, false, 0, 6, 0, 0, 1.00, "Iriodin 9121 Rutile Lustre Satin SW"));
            AddIngredient("B6P349", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.Brown, Availability.Internal, 31459, false, 0, 6, 0, 0, 1.00, "Iriodin 9502 Red-Brown SW"));
            AddIngredient("B6P606", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.Yellow, Availability.Internal, 31461, false, 0, 6, 0, 0, 1.00, "Iriodin 9205 Rutile Platinum Gold SW"));
            AddIngredient("B6P588", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.Brown, Availability.Internal, 31465, false, 0, 6, 0, 0, 1.00, "Iriodin 9522 Red-Brown Satin SW"));
            AddIngredient("B6P439", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.Red, Availability.Internal, 31469, false, 0, 6, 0, 0, 1.00, "Iriodin 9524 Red Satin SW"));
            AddIngredient("B6P350", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.Red, Availability.Internal, 31473, false, 0, 6, 0, 0, 1.00, "Iriodin 9504 Red SW"));
            AddIngredient("B6P668", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.Green, Availability.Internal, 31477, false, 0, 6, 0, 0, 1.00, "Iriodin 9231 SW Rutile Fine Green"));
            AddIngredient("B6P293", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.Green, Availability.Internal, 31481, false, 0, 6, 0, 0, 1.00, "Iriodin 9235 Rutile Green Pearl SW"));
            AddIngredient("B6P292", new IngredientInfo(IngredientType.EffectPigment, 1.009, ColorGroup.Green, Availability.Internal, 31485, false, 0, 6, 0, 0, 1.00, "Iriodin 9444 Moss Green SW"));
            // 5PB76 takes 32765 as its fifth argument, a jump of 1280 over B6P292's 31485. This
            // falls between the B6P block and the 50AE-ZJS block.
            AddIngredient("5PB76", new IngredientInfo(IngredientType.EffectPigment, 3.15, ColorGroup.White, Availability.Internal, 32765, false, 0, 0, 0, 0, 1.00, "WC8108-SW"));
            // The 50AE-ZJS rows are identical apart from the key and the fifth argument:
            // MetallicDE, 1.04, Multicolor, 0, 0, 0, 1.00 and "Aluminium". The fifth argument
            // mostly rises in steps of four from 38632, so a copy of this row needs only a new key
            // and a new number.
            AddIngredient("50AE-ZJS-1886", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38632, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            AddIngredient("50AE-ZJS-1888", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38636, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            AddIngredient("50AE-ZJS-1912", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38640, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            AddIngredient("50AE-ZJS-1913", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38644, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            AddIngredient("50AE-ZJS-1914", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38648, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            // The step in the fifth argument is five here (38648 to 38653) instead of four. Like
            // every other gap in the listing, this keeps the values strictly rising.
            AddIngredient("50AE-ZJS-1919", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38653, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            AddIngredient("50AE-ZJS-1934", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38657, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            AddIngredient("50AE-ZJS-2015", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38661, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            AddIngredient("50AE-ZJS-2016", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38665, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            AddIngredient("50AE-ZJS-2017", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38669, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            AddIngredient("50AE-ZJS-2024", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38673, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            AddIngredient("50AE-ZJS-2025", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38677, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            AddIngredient("50AE-ZJS-2189", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38681, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            AddIngredient("50AE-ZJS-2238", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38685, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            AddIngredient("50AE-ZJS-2249", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38689, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            AddIngredient("50AE-ZJS-2250", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38693, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            // 5PB36 is an EffectPigment Red row with 1.056 set between two 50AE-ZJS rows. It sits
            // there because its fifth argument of 38697 falls between theirs.
            AddIngredient("5PB36", new IngredientInfo(IngredientType.EffectPigment, 1.056, ColorGroup.Red, Availability.Internal, 38697, false, 0, 0, 0, 0, 1.00, "Red Pearl"));
            // 50AE-ZJS-1918 comes after 50AE-ZJS-2250 even though its key text sorts earlier. The
            // listing follows the fifth argument (38700), not the order of the key strings.
            AddIngredient("50AE-ZJS-1918", new IngredientInfo(IngredientType.MetallicDE, 1.04, ColorGroup.Multicolor, Availability.Internal, 38700, false, 0, 0, 0, 0, 1.00, "Aluminium"));
            // This last row takes the largest fifth argument in the method, 40933. It shares its
            // description with B6P296 but passes a much larger second argument (2.9 against 1.1)
            // and 0 rather than 6 in the eighth place.
            AddIngredient("5P296", new IngredientInfo(IngredientType.EffectPigment, 2.9, ColorGroup.White, Availability.Internal, 40933, false, 0, 0, 0, 0, 1.00, "Iriodin 9103 Sterling Silver SW"));
        }
    }
}
