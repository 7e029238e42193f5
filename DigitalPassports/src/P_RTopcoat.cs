/*
 * Describes one coating product to the base product framework. The constructor passes the
 * product's identity to the base and registers a product-specific formulation settings class. The
 * overridden initializers then fill an ingredient table and a table that maps external codes onto
 * this product's ingredients. The nested constant strings are the shared keys that tie the two
 * tables together, and each registered ingredient is the target of exactly one conversion factor.
 * The base class decides when these initializers run, and the conversion step throws if any
 * mapping is refused.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public sealed class P_RTopcoat : ZENBEZAProduct
    {
        /// <summary>
        /// Ingredient keys are used both by AddIngredient and as conversion targets, so changing a
        /// value here changes the key in both tables at once and keeps them consistent.
        /// </summary>
        internal static class Toners
        {
            internal const string _P_R_2101 = "P&R-2101";
            internal const string _P_R_2102 = "P&R-2102";
            internal const string _P_R_2103 = "P&R-2103";
            internal const string _P_R_2104 = "P&R-2104";
            internal const string _P_R_2105 = "P&R-2105";
            internal const string _P_R_2106 = "P&R-2106";
            internal const string _P_R_2107 = "P&R-2107";
            internal const string _P_R_2108 = "P&R-2108";
            internal const string _P_R_2109 = "P&R-2109";
            internal const string _P_R_2110 = "P&R-2110";
            internal const string _P_R_2111 = "P&R-2111";
            internal const string _P_R_2112 = "P&R-2112";
            internal const string _P_R_2113 = "P&R-2113";
            internal const string _P_R_2114 = "P&R-2114";
            internal const string _P_R_2115 = "P&R-2115";
            internal const string _P_R_2116 = "P&R-2116";
            internal const string _P_R_2117 = "P&R-2117";
            internal const string _P_R_2119 = "P&R-2119";
            internal const string _P_R_2202 = "P&R-2202";

        }

        /// <summary>
        /// Being internal, this constructor can only be called from within this assembly, as the
        /// family factory does. The base receives the numeric id and the long and short names given
        /// here.
        /// </summary>
        internal P_RTopcoat() :
            base(282, "P&R Topcoat", "P&RTC")
        {
            // Makes P_RTopcoatFormulationSettings the class resolved for IFormulationSettings on
            // this product, which supplies its binder flags and its default subset choice.
            RegisterServiceByType<IFormulationSettings, P_RTopcoatFormulationSettings>();
        }

        /// <summary>
        /// Reports that this product is not the primary member of its family.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }
        public override System.DateTime IntroductionDate { get { return new DateTime(2017, 8, 29); } }

        /// <summary>
        /// Builds one IngredientInfo per key: eighteen colorants grouped by hue, and a single
        /// binder. All of them use Availability.Both, and their positional arguments are passed to
        /// IngredientInfo exactly as written.
        /// </summary>
        protected override void InitializeIngredients()
        {
            var tmp_2101 = new IngredientInfo(IngredientType.Colorant, 1.446, ColorGroup.White, Availability.Both, 5311, false, 0, 0, 0, 0, 1.24, "White");
            var tmp_2102 = new IngredientInfo(IngredientType.Colorant, 1.023, ColorGroup.Black, Availability.Both, 5312, false, 0, 0, 0, 0, 1, "Black");
            var tmp_2103 = new IngredientInfo(IngredientType.Colorant, 1.025, ColorGroup.Red, Availability.Both, 5313, false, 0, 0, 0, 0, 1, "Red");
            var tmp_2104 = new IngredientInfo(IngredientType.Colorant, 1.035, ColorGroup.Red, Availability.Both, 5314, false, 0, 0, 0, 0, 1, "Red");
            var tmp_2105 = new IngredientInfo(IngredientType.Colorant, 1.170, ColorGroup.Red, Availability.Both, 5315, false, 0, 0, 0, 0, 1, "Red");
            var tmp_2106 = new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.Red, Availability.Both, 5316, false, 0, 0, 0, 0, 1.22, "Red");
            var tmp_2107 = new IngredientInfo(IngredientType.Colorant, 1.021, ColorGroup.Red, Availability.Both, 5317, false, 0, 0, 0, 0, 1.20, "Red");

            var tmp_2108 = new IngredientInfo(IngredientType.Colorant, 1.035, ColorGroup.Orange, Availability.Both, 5318, false, 0, 0, 0, 0, 1.26, "Orange");
            var tmp_2109 = new IngredientInfo(IngredientType.Colorant, 1.013, ColorGroup.Orange, Availability.Both, 5319, false, 0, 0, 0, 0, 1.65, "Orange");

            
            var tmp_2110 = new IngredientInfo(IngredientType.Colorant, 1.033, ColorGroup.Yellow, Availability.Both, 5320, false, 0, 0, 0, 0, 1.5, "Yellow");
            var tmp_2111 = new IngredientInfo(IngredientType.Colorant, 1.047, ColorGroup.Yellow, Availability.Both, 5321, false, 0, 0, 0, 0, 1.91, "Yellow");
            var tmp_2112 = new IngredientInfo(IngredientType.Colorant, 1.035, ColorGroup.Yellow, Availability.Both, 5322, false, 0, 0, 0, 0, 1.13, "Yellow");
            var tmp_2113 = new IngredientInfo(IngredientType.Colorant, 1.172, ColorGroup.Yellow, Availability.Both, 5323, false, 0, 0, 0, 0, 1, "Yellow");

            var tmp_2114 = new IngredientInfo(IngredientType.Colorant, 1.037, ColorGroup.Green, Availability.Both, 5324, false, 0, 0, 0, 0, 1.2, "Green");
            var tmp_2115 = new IngredientInfo(IngredientType.Colorant, 1.037, ColorGroup.Green, Availability.Both, 5325, false, 0, 0, 0, 0, 1.2, "Green");

            var tmp_2116 = new IngredientInfo(IngredientType.Colorant, 1.027, ColorGroup.Blue, Availability.Both, 5326, false, 0, 0, 0, 0, 1, "Blue");
            var tmp_2117 = new IngredientInfo(IngredientType.Colorant, 1.017, ColorGroup.Blue, Availability.Both, 5328, false, 0, 0, 0, 0, 1.2, "Blue");

            var tmp_2119 = new IngredientInfo(IngredientType.Colorant, 1.018, ColorGroup.Violet, Availability.Both, 5329, false, 0, 0, 0, 0, 1.2, "Violet");

            // This is the only non-colorant entry, a binder in the ClearBase group, and its key is
            // also the target of the FR-2000 conversion factor.
            var tmp_2202 = new IngredientInfo(IngredientType.Binder, 1.017, ColorGroup.ClearBase, Availability.Both, 5330, false, 0, 0, 0, 0, 0.59, "Binder");

            // Each key is paired with the local of the same number, so pairing a key with the
            // wrong local would quietly give one toner another toner's data.
            AddIngredient(Toners._P_R_2101, tmp_2101);
            AddIngredient(Toners._P_R_2102, tmp_2102);
            AddIngredient(Toners._P_R_2103, tmp_2103);
            AddIngredient(Toners._P_R_2104, tmp_2104);
            AddIngredient(Toners._P_R_2105, tmp_2105);
            AddIngredient(Toners._P_R_2106, tmp_2106);
            AddIngredient(Toners._P_R_2107, tmp_2107);

            AddIngredient(Toners._P_R_2108, tmp_2108);
            AddIngredient(Toners._P_R_2109, tmp_2109);

            AddIngredient(Toners._P_R_2110, tmp_2110);
            AddIngredient(Toners._P_R_2111, tmp_2111);
            AddIngredient(Toners._P_R_2112, tmp_2112);
            AddIngredient(Toners._P_R_2113, tmp_2113);

            AddIngredient(Toners._P_R_2114, tmp_2114);
            AddIngredient(Toners._P_R_2115, tmp_2115);

            AddIngredient(Toners._P_R_2116, tmp_2116);
            AddIngredient(Toners._P_R_2117, tmp_2117);

            AddIngredient(Toners._P_R_2119, tmp_2119);

            AddIngredient(Toners._P_R_2202, tmp_2202);


        }
        /// <summary>
        /// Every AddConversionFactor call sits inside an array initializer, so all nineteen run in
        /// order before Contains(false) inspects the results, and one refused entry does not stop
        /// the rest from being registered. Each call maps an external code to one toner key, all
        /// with factor 1 and the flag true. The entries are ordered by external code rather than by
        /// toner key, which is why the XS-401N2 entry for 2109 comes last.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            if (new bool[]
                {
                    AddConversionFactor("FR-2000", Toners._P_R_2202, 1, true),
                    AddConversionFactor("FRS-101", Toners._P_R_2101, 1, true),
                    AddConversionFactor("FRS-201", Toners._P_R_2102, 1, true),
                    AddConversionFactor("FRS-300", Toners._P_R_2103, 1, true),
                    AddConversionFactor("FRS-301", Toners._P_R_2104, 1, true),
                    AddConversionFactor("FRS-302", Toners._P_R_2105, 1, true),
                    AddConversionFactor("FRS-304", Toners._P_R_2106, 1, true),
                    AddConversionFactor("FRS-305", Toners._P_R_2107, 1, true),
                    AddConversionFactor("FRS-401N1", Toners._P_R_2108, 1, true),
                    AddConversionFactor("FRS-500", Toners._P_R_2110, 1, true),
                    AddConversionFactor("FRS-501N", Toners._P_R_2111, 1, true),
                    AddConversionFactor("FRS-503N", Toners._P_R_2112, 1, true),
                    AddConversionFactor("FRS-505", Toners._P_R_2113, 1, true),

                    AddConversionFactor("FRS-601", Toners._P_R_2114, 1, true),
                    AddConversionFactor("FRS-602", Toners._P_R_2115, 1, true),
                    AddConversionFactor("FRS-701", Toners._P_R_2116, 1, true),
                    AddConversionFactor("FRS-704", Toners._P_R_2117, 1, true),
                    AddConversionFactor("FRS-801", Toners._P_R_2119, 1, true),
                    AddConversionFactor("XS-401N2", Toners._P_R_2109, 1, true)
                }.Contains(false))
            {
                // Reached when at least one AddConversionFactor call returned false; the exception
                // does not say which code it was.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
    }

}
