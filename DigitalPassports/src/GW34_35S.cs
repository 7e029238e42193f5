/*
 * Defines the sealed product built with key 501 and the strings GW34-35S and GW34S, whose
 * ingredients use short W and B codes. InitializeIngredients adds 26 entries from the nested
 * Toners class. InitializeConversionFactors links each mapped GW34_35 toner code, read from
 * GW34_35.Toners, to one of these codes with factor 1. The constructor registers
 * GW34_35SFormulationSettings, which sets the KM subset from a product context. Unlike
 * GW34_35FormulationSettings, it does not override the binder and filtering flags. Changing a
 * GW34_35.Toners constant therefore also changes this class.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Products;

namespace JALRILIX.Products
{
    /// <summary>
    /// Hidden from COM and sealed, like GW34_35, so its overrides here are final.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class GW34_35S : ZENBEZAProduct
    {
        /// <summary>
        /// The key 501 must match the one GetGW34_35S passes to GetDerivedProduct. Here the second
        /// string differs from the first, unlike in GW34_35.
        /// </summary>
        internal GW34_35S()
            : base(501, "GW34-35S", "GW34S")
        {
            // The registered settings return an empty BinderIngredient. They set the KM subset to
            // High Gloss subset only when the product given as Context has a subset by that name.
            // DefaultSubsetSSM is never assigned there, so it stays null.
            RegisterServiceByType<IFormulationSettings, GW34_35SFormulationSettings>();
        }

        /// <summary>
        /// False here against true in GW34_35. This product's conversion factors take GW34_35 codes
        /// as their source.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return false;
            }
        }
		
        /// <summary>
        /// Same fixed value as GW34_35.IntroductionDate, rebuilt on each read.
        /// </summary>
        public override System.DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2017, 07, 07);
            }
        }

        /// <summary>
        /// Adds 26 entries keyed by the short codes in Toners, in an order that differs from the
        /// constant list. The integer argument is distinct for each entry but not contiguous.
        /// Several descriptions name the GW34_35 counterpart, such as GW34-148P on W160, and
        /// InitializeConversionFactors maps those two codes to each other.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each enum value is cast to its SELROTEC.DDC.Fractal type, and every entry combines
            // GC and QC with a bitwise OR. The double after the type is the same 1.508 used for
            // GW34-031P in GW34_35, and the other pigment entries copy their counterpart's value
            // the same way.
            AddIngredient(Toners._W002, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.508, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.White), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5994, false, 0.0, 1, 0.0, 0.0, 0.0, "White GW34-031P"));
            AddIngredient(Toners._W100, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.205, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Yellow), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5995, false, 0.0, 1, 0.0, 0.0, 0.0, "GW34-105P oxid yellow"));
            AddIngredient(Toners._W200, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.065, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Orange), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5998, false, 0.0, 1, 0.0, 0.0, 0.0, "orange"));
            AddIngredient(Toners._W220, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.057, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Orange), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5999, false, 0.0, 1, 0.0, 0.0, 0.0, "brilliant orange"));
            AddIngredient(Toners._W311, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.217, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Red), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6000, false, 0.0, 1, 0.0, 0.0, 0.0, "oxide red"));
            AddIngredient(Toners._W330, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.094, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Red), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6001, false, 0.0, 1, 0.0, 0.0, 0.0, "red"));
            AddIngredient(Toners._W320, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.057, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Red), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6002, false, 0.0, 1, 0.0, 0.0, 0.0, "dark red"));
            AddIngredient(Toners._W340, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.08, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Red), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6003, false, 0.0, 1, 0.0, 0.0, 0.0, "wine red"));
            AddIngredient(Toners._W160, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.431, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Yellow), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6066, false, 0.0, 1, 0.0, 0.0, 0.0, "GW34-148P yellow"));
            AddIngredient(Toners._W141, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.071, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Yellow), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6067, false, 0.0, 1, 0.0, 0.0, 0.0, "GW34-177P citrus yellow"));
            AddIngredient(Toners._W130, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.082, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Yellow), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6068, false, 0.0, 1, 0.0, 0.0, 0.0, "GW34-186P signal yellow"));
            AddIngredient(Toners._W125, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.103, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Yellow), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6069, false, 0.0, 1, 0.0, 0.0, 0.0, "GW34-187P yellow orange"));
            AddIngredient(Toners._W360, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.075, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Red), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6071, false, 0.0, 1, 0.0, 0.0, 0.0, "brillany red"));
            AddIngredient(Toners._W400, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.063, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Violet), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6072, false, 0.0, 1, 0.0, 0.0, 0.0, "purple"));
            AddIngredient(Toners._W310, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.069, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Violet), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6073, false, 0.0, 1, 0.0, 0.0, 0.0, "bordeaux"));
            AddIngredient(Toners._W359, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.058, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Magenta), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6074, false, 0.0, 1, 0.0, 0.0, 0.0, "magenta"));
            AddIngredient(Toners._W530, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.057, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Blue), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6075, false, 0.0, 1, 0.0, 0.0, 0.0, "blue"));
            AddIngredient(Toners._W525, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.069, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Blue), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6076, false, 0.0, 1, 0.0, 0.0, 0.0, "medium blue"));
            AddIngredient(Toners._W500, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.069, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Blue), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6077, false, 0.0, 1, 0.0, 0.0, 0.0, "dark blue"));
            AddIngredient(Toners._W600, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.087, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Cyan), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6078, false, 0.0, 1, 0.0, 0.0, 0.0, "blue green"));
            AddIngredient(Toners._W696, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.094, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Green), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6079, false, 0.0, 1, 0.0, 0.0, 0.0, "yellow green"));
            // W920 and W900 both carry the description black and the Black group. Unlike GW34-943P
            // in GW34_35, W920 has 0.0 in its last double slot, so the two products differ on that
            // entry.
            AddIngredient(Toners._W920, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.065, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Black), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6080, false, 0.0, 1, 0.0, 0.0, 0.0, "black"));
            AddIngredient(Toners._W900, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.065, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Black), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6081, false, 0.0, 1, 0.0, 0.0, 0.0, "black"));
            AddIngredient(Toners._B100, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.GlossBinder), 1.117, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Clear), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6082, false, 0.0, 1, 0.0, 0.0, 0.0, "Gloss binder"));
            AddIngredient(Toners._B102, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.GlossBinder), 1.117, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Clear), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6083, false, 0.0, 1, 0.0, 0.0, 0.0, "gloss binder"));
            // The three B codes are all GlossBinder with the Clear group, and each is the target
            // of one binder mapping below.
            AddIngredient(Toners._B124, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.GlossBinder), 1.117, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Clear), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 6084, false, 0.0, 1, 0.0, 0.0, 0.0, "mat binder"));
        }

        /// <summary>
        /// Maps each GW34_35 code to its counterpart here with factor 1 and true as the last
        /// argument in every call. Each of the 26 ingredients above appears exactly once as a
        /// target. Every GW34_35 code except GZ34-0100 and GZ34-0102 appears once as a source.
        /// Sources are qualified as GW34_35.Toners, while the unqualified Toners resolves to this
        /// class's nested constants.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // As in GW34_35, every call runs during array initialization before the check, so one
            // false return does not skip the rest. Each element holds one call's result.
            bool[] source=new bool[]{
            AddConversionFactor(GW34_35.Toners._GW34_031P, Toners._W002, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_105P, Toners._W100, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_148P, Toners._W160, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_177P, Toners._W141, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_186P, Toners._W130, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_187P, Toners._W125, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_201P, Toners._W200, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_252P, Toners._W220, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_311P, Toners._W311, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_324P, Toners._W330, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_355P, Toners._W340, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_359P, Toners._W359, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_36AP, Toners._W320, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_372P, Toners._W360, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_427P, Toners._W400, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_444P, Toners._W310, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_526P, Toners._W500, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_535P, Toners._W530, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_563P, Toners._W525, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_668P, Toners._W600, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_696P, Toners._W696, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_943P, Toners._W920, 1, true),
            AddConversionFactor(GW34_35.Toners._GW34_995P, Toners._W900, 1, true),
            AddConversionFactor(GW34_35.Toners._ZW56_7132, Toners._B100, 1, true),
            AddConversionFactor(GW34_35.Toners._ZW56_7133, Toners._B102, 1, true),
            AddConversionFactor(GW34_35.Toners._ZX56_7504, Toners._B124, 1, true)};

            // Throws if any element is false. When all 26 are true, the method ends with no
            // further work.
            if(source.Contains(false))
            {
                // Nothing undoes the registrations that returned true before this exception leaves
                // the method.
                throw new Exception("Duplicate conversion factor found.");
            }

        }

        /// <summary>
        /// Holds the 26 short codes, listed alphabetically rather than in ingredient order, each
        /// named by its value with a leading underscore. In the current data, every code here has
        /// both an AddIngredient entry and an AddConversionFactor call, and a new code would follow
        /// the same pattern.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// B codes are the binder targets: ZW56-7132 maps to B100, ZW56-7133 to B102 and
            /// ZX56-7504 to B124.
            /// </summary>
            internal const string _B100="B100";
            internal const string _B102="B102";
            internal const string _B124="B124";
            /// <summary>
            /// W codes are the pigment targets. Their numbers are not the GW34_35 numbers; for
            /// example, W160 is mapped from GW34-148P.
            /// </summary>
            internal const string _W002="W002";
            internal const string _W100="W100";
            internal const string _W125="W125";
            internal const string _W130="W130";
            internal const string _W141="W141";
            internal const string _W160="W160";
            internal const string _W200="W200";
            internal const string _W220="W220";
            internal const string _W310="W310";
            internal const string _W311="W311";
            internal const string _W320="W320";
            internal const string _W330="W330";
            internal const string _W340="W340";
            internal const string _W359="W359";
            internal const string _W360="W360";
            internal const string _W400="W400";
            internal const string _W500="W500";
            internal const string _W525="W525";
            internal const string _W530="W530";
            internal const string _W600="W600";
            internal const string _W696="W696";
            /// <summary>
            /// W900 and W920 are the two black targets, mapped from GW34-995P and GW34-943P.
            /// </summary>
            internal const string _W900="W900";
            internal const string _W920="W920";
		}
    }
}
