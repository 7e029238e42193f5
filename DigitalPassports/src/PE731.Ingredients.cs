/*
 * Registers every PE731 ingredient under a string key. Each entry is built by the local Ingredient
 * helper, which fills in the arguments that are the same for all of them. Each entry is a Toner,
 * Binder or IEN. They include the M-numbered toners, the two ZM26 binders, the ZZ26 whites, the
 * aluminium-type IEN entries and the binder P-74197, which PE731FormulationSettings returns as its
 * BinderIngredient. These keys are the targets named by the conversion-factor table in
 * PE731.Definitions.cs, so a key changed in one place must be changed in the other.
 */
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    public sealed partial class PE731 : ZENBEZAProduct
    {
        #region Lifecycle.

        /// <summary>
        /// Entries are listed in ascending id order, from 11005 to 34296, not by key. The nineteen
        /// M toners take ids 11005 to 11023 in a row, and the ZM26 binders follow with 11024 and
        /// 11025.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The literal 1 for flag converts to the helper's uint parameter. The remark is free
            // text carried into the IngredientInfo, naming a pigment code and whether the pigment
            // is organic or inorganic.
            AddIngredient("M044 P-74079", Ingredient(11005, IngredientType.Toner, den: 2.05, ccg: ColorGroup.White, flag: 1, spr: 2.54, remark: "P-74079 TITAN RUTIL R-706 (inorganic)"));
            AddIngredient("M101 P-94991", Ingredient(11006, IngredientType.Toner, den: 1.11, ccg: ColorGroup.Yellow, flag: 1, spr: 19.21, remark: "P-94991 NOVOPERM GELB 5 GD7 (organic)"));
            AddIngredient("M148 P-74201", Ingredient(11007, IngredientType.Toner, den: 1.80, ccg: ColorGroup.Yellow, flag: 1, spr: 15.58, remark: "P-74201 SICOPAL-GELB L 1100 (inorganic)"));
            AddIngredient("M149 P-74202", Ingredient(11008, IngredientType.Toner, den: 1.16, ccg: ColorGroup.Yellow, flag: 1, spr: 9.40, remark: "P-74202 PIGMENT YELLOW 139 TCY 13902 (inorganic)"));
            AddIngredient("M158 P-74203", Ingredient(11009, IngredientType.Toner, den: 1.40, ccg: ColorGroup.Yellow, flag: 1, spr: 5.36, remark: "P-74203 COLORTHERM YELLOW 10 (inorganic)"));
            AddIngredient("M199 P-74204", Ingredient(11010, IngredientType.Toner, den: 1.68, ccg: ColorGroup.Yellow, flag: 1, spr: 7.37, remark: "P-74204 SICOTAN-GELB L 1010 (inorganic)"));
            AddIngredient("M257 P-94994", Ingredient(11011, IngredientType.Toner, den: 1.05, ccg: ColorGroup.Orange, flag: 1, spr: 20.17, remark: "P-94994 HOSTAPERM-ORANGE GR/M (inorganic)"));
            AddIngredient("M306 P-74206", Ingredient(11012, IngredientType.Toner, den: 1.35, ccg: ColorGroup.Red, flag: 1, spr: 4.94, remark: "P-74206 BAYFERROX 130BM (inorganic)"));
            AddIngredient("M332 P-74207", Ingredient(11013, IngredientType.Toner, den: 1.06, ccg: ColorGroup.Red, flag: 1, spr: 10.85, remark: "P-74207 QUINDO MAGENTA 202 228-6853 (organic)"));
            AddIngredient("M342 P-74208", Ingredient(11014, IngredientType.Toner, den: 1.06, ccg: ColorGroup.Red, flag: 1, spr: 18.45, remark: "P-74208 PALIOGEN-ROT L 3910 HD (organic)"));
            AddIngredient("M3C7 P-94989", Ingredient(11015, IngredientType.Toner, den: 1.27, ccg: ColorGroup.Red, flag: 1, spr: 9.10, remark: "P-94989 Tico Red 645 (organic)"));
            AddIngredient("M427 P-74210", Ingredient(11016, IngredientType.Toner, den: 1.03, ccg: ColorGroup.Violet, flag: 1, spr: 9.38, remark: "P-74210 HOSTAPERM-VIOLETT RL SP. (organic)"));
            AddIngredient("M553 P-74211", Ingredient(11017, IngredientType.Toner, den: 1.05, ccg: ColorGroup.Blue, flag: 1, spr: 6.35, remark: "P-74211 HELIOGEN-BLAU L 6989 F (organic)"));
            AddIngredient("M567 P-74212", Ingredient(11018, IngredientType.Toner, den: 1.07, ccg: ColorGroup.Blue, flag: 1, spr: 8.57, remark: "P-74212 HELIOGEN-BLAU L 6700 F (organic)"));
            AddIngredient("M584 P-74213", Ingredient(11019, IngredientType.Toner, den: 1.57, ccg: ColorGroup.Blue, flag: 1, spr: 21.73, remark: "P-74213 SICOPAL-BLAU K 7210 (inorganic)"));
            AddIngredient("M618 P-74214", Ingredient(11020, IngredientType.Toner, den: 1.13, ccg: ColorGroup.Green, flag: 1, spr: 6.28, remark: "P-74214 HELIOGEN-GRUEN L 8730 (organic)"));
            AddIngredient("M620 P-74215", Ingredient(11021, IngredientType.Toner, den: 1.51, ccg: ColorGroup.Green, flag: 1, spr: 7.63, remark: "P-74215 CHROME OXIDE GREEN GN-M GRANEL (inorganic)"));
            AddIngredient("M970 P-74216", Ingredient(11022, IngredientType.Toner, den: 1.30, ccg: ColorGroup.Black, flag: 1, spr: 6.44, remark: "P-74216 T-SHADE-SCHWARZ 00-6770 (inorganic)"));
            AddIngredient("M994 P-74264", Ingredient(11023, IngredientType.Toner, den: 1.06, ccg: ColorGroup.Black, flag: 1, spr: 4.66, remark: "P-74264 RUSS FARB-FW 200 (organic)"));
            // Both ZM26 entries are Binder with ccg Clear and spr 0, and the only entries with the
            // remark Convertor. The same keys appear in the conversion table with isPreferred:
            // false.
            AddIngredient("ZM26-8031", Ingredient(11024, IngredientType.Binder, den: 1.04, ccg: ColorGroup.Clear, flag: 1, spr: 0, remark: "Convertor"));
            AddIngredient("ZM26-2031", Ingredient(11025, IngredientType.Binder, den: 1.05, ccg: ColorGroup.Clear, flag: 1, spr: 0, remark: "Convertor"));
            // The two white bases share ccg White with the M044 toner but carry flag 0 and spr 0.
            // They have Toners constants but no entry in the conversion-factor table.
            AddIngredient("ZZ26-079H", Ingredient(14177, IngredientType.Toner, den: 1.318, ccg: ColorGroup.White, flag: 0, spr: 0, remark: "Basic white hard"));
            AddIngredient("ZZ26-0079", Ingredient(14193, IngredientType.Toner, den: 1.317, ccg: ColorGroup.White, flag: 0, spr: 0, remark: "Basic white normal"));
            AddIngredient("TPE-5R119", Ingredient(17929, IngredientType.Toner, den: 1.265, ccg: ColorGroup.Red, flag: 0, spr: 8.45, remark: "P-72778 Sicotrans L 2915D (inorganic)"));
            AddIngredient("TPE-5R132", Ingredient(17945, IngredientType.Toner, den: 1.275, ccg: ColorGroup.Red, flag: 0, spr: 3.39, remark: "P-72777 Sicotrans Red L 2715D (inorganic)"));
            // Every IEN entry uses ccg None, while flag and spr vary. The ZZ26-9xxx group further
            // down uses den 1.0 with flag 0 and spr 0.
            AddIngredient("UP-93-980", Ingredient(17961, IngredientType.IEN, den: 1.165, ccg: ColorGroup.None, flag: 0, spr: 4.93, remark: "Alu. Silvercoil 1070 CC"));
            AddIngredient("UP-93-989", Ingredient(17977, IngredientType.IEN, den: 1.152, ccg: ColorGroup.None, flag: 0, spr: 6.43, remark: "Alu- Sparkle Silver 3166AR"));
            AddIngredient("TPE-5B409", Ingredient(24283, IngredientType.Toner, den: 1.575, ccg: ColorGroup.Blue, flag: 1, spr: 11.93, remark: "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
            AddIngredient("UP-93-987", Ingredient(24335, IngredientType.IEN, den: 1.159, ccg: ColorGroup.None, flag: 1, spr: 8.44, remark: "Alu- Alu Paste 8160 N AR"));
            AddIngredient("UP-93-501", Ingredient(24352, IngredientType.IEN, den: 1.000, ccg: ColorGroup.None, flag: 1, spr: 3.85, remark: "Stapa 777 NL"));
            AddIngredient("UP-93-502", Ingredient(24368, IngredientType.IEN, den: 1.000, ccg: ColorGroup.None, flag: 1, spr: 7.12, remark: "Stapa Metallux 212"));
            AddIngredient("UP-93-981", Ingredient(24384, IngredientType.IEN, den: 1.165, ccg: ColorGroup.None, flag: 1, spr: 8.54, remark: "Alu. Silvercoil 3400 CC"));
            AddIngredient("UP-93-978", Ingredient(24425, IngredientType.IEN, den: 1.249, ccg: ColorGroup.None, flag: 1, spr: 23.28, remark: "Alu. Silvercoil 7800 CC"));
            AddIngredient("ZZ26-9230", Ingredient(28375, IngredientType.IEN, den: 1.0, ccg: ColorGroup.None, flag: 0, spr: 0, remark: "ALU STAPA 678"));
            AddIngredient("ZZ26-9017", Ingredient(28391, IngredientType.IEN, den: 1.0, ccg: ColorGroup.None, flag: 0, spr: 0, remark: "Alpate 8160"));
            AddIngredient("ZZ26-9240", Ingredient(28407, IngredientType.IEN, den: 1.0, ccg: ColorGroup.None, flag: 0, spr: 0, remark: "ALU STAPA 2192"));
            AddIngredient("ZZ26-9080", Ingredient(28423, IngredientType.IEN, den: 1.0, ccg: ColorGroup.None, flag: 0, spr: 0, remark: "ALU STAPA R-187"));
            AddIngredient("ZZ26-9220", Ingredient(28439, IngredientType.IEN, den: 1.0, ccg: ColorGroup.None, flag: 0, spr: 0, remark: "ALU STAPA 216"));
            AddIngredient("ZZ26-9210", Ingredient(28455, IngredientType.IEN, den: 1.0, ccg: ColorGroup.None, flag: 0, spr: 0, remark: "ALU STAPA 212"));
            AddIngredient("ZP26-M5S036", Ingredient(30325, IngredientType.Toner, den: 1.04, ccg: ColorGroup.Orange, flag: 1, spr: 14.08, remark: "Orange"));
            // This key is the value of PE731.Toners._P_74197, which PE731FormulationSettings
            // returns as BinderIngredient. Its den is written as 1d and its spr is 1, unlike the
            // spr 0 of the ZM26 binders.
            AddIngredient("P-74197", Ingredient(34296, IngredientType.Binder, den: 1d, ccg: ColorGroup.Clear, flag: 0, spr: 1, remark: "Intermediate for PE731"));
        }

        /// <summary>
        /// Builds an IngredientInfo with Availability.Active and fixed false and 0d values in the
        /// unnamed positions, so only type, den, ccg, flag, spr and remark vary between entries.
        /// The id goes in fifth position, after Availability, not first as in this helper's own
        /// parameter list.
        /// </summary>
        static IngredientInfo Ingredient(int id, IngredientType type, double den, ColorGroup ccg, uint flag, double spr, string remark)
        {
            return new IngredientInfo(type, den, ccg, Availability.Active, id, false, 0d, flag, 0d, 0d, spr, remark);
        }

        #endregion
    }
}
