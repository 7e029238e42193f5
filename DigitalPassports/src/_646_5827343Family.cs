/*
 * Supplies the product family numbered 1209 and its formulation data. A static constructor reads
 * the embedded resource "1209.product" once into ProductStream, and each instance passes that
 * buffer to the base class as a DecodeContext. The instance constructor then registers the
 * formulation settings type, sets the KM bounds and records pairs of toners in dont.
 * InitializeIngredients and InitializeSubsets are overrides called from the base class. They
 * describe each toner by the string ids in Toners and group them into the "Defense" and "Available
 * toners" subsets.
 */
using System;

using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products
{
    /// <summary>
    /// 646-5827343 <see cref="ProductFamily"/> class.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class _646_5827343Family : ProductFamily
    {
        #region Static Initialization
        /// <summary>
        /// Shared, read-only reference to the resource bytes. The static constructor fills it
        /// before any instance can exist, and every instance wraps the same array in its own
        /// MemoryStream.
        /// </summary>
        private static readonly Byte[] ProductStream;

        /// <summary>
        /// Runs once, before the first use of the type. Any exception thrown here reaches callers
        /// wrapped in a TypeInitializationException, and every later use of the type fails the same
        /// way.
        /// </summary>
        static _646_5827343Family()
        {
            // The number in this resource name matches the family number passed to the base
            // constructor, so a change to one must be made in both.
            string resPath = "1209.product";
            using (System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resPath))
            {
                // GetManifestResourceStream returns null when no resource has this name, so a
                // missing or renamed resource ends up here instead of in the read below.
                if (stream == null)
                {
                    throw new ProductProfileInitializationException(
                        String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resPath), false, null);
                }
                // The buffer is sized to the whole resource, and the shift below works inside this
                // same array.
                ProductStream = new Byte[stream.Length];
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves every byte from index 8 onward back by six places, to index 2, and keeps
                // bytes 0 and 1. Array.Copy handles the overlap as if it copied the source first.
                // The last six bytes keep their old values. Example: with 20 bytes, indices 8–19
                // are copied to indices 2–13, and indices 14–19 are left as they were.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }
        #endregion Static Initialization

        #region Constructors
        /// <summary>
        /// ProductStream is already filled when this runs, because the static constructor always
        /// completes before an instance constructor starts.
        /// </summary>
        internal _646_5827343Family()
            : base(1209, "646-58 27343 Family", "646-58PF", new DecodeContext(new System.IO.MemoryStream(ProductStream)))
        {
            // Ties IFormulationSettings to the settings class in this family, so a lookup of that
            // service returns the fixed values defined there.
            RegisterServiceByType<IFormulationSettings, _646_5827343FamilyFormulationSettings>();

            try
            {
                // One entry for each of the 23 toners in the "Available toners" subset. Every
                // entry passes 0 and 1 to Limit with RuleFlags.Ratio. 40-15 has no entry.
                Limits kbound = new Limits(Limit.RatioLimited);
                kbound.Add(_646_5827343Family.Toners._40_1, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_13, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_14, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_202, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_21, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_22, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_27, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_28, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_30, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_306, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_307, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_33, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_4, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_41, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_44, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_45, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_48, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_55, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_56, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_61, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_65, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._40_67, new Limit(0, 1, RuleFlags.Ratio));
                kbound.Add(_646_5827343Family.Toners._K614, new Limit(0, 1, RuleFlags.Ratio));




                // Has the same 23 keys as kbound. It differs only in the numbers passed to Limit
                // for 40-1 (0 and 0.5), 40-14 (0.4 and 1), 40-61 and 40-65 (0.2 and 1) and K614
                // (0.1 and 0.6).
                Limits mbound = new Limits(Limit.RatioLimited);
                mbound.Add(_646_5827343Family.Toners._40_1, new Limit(0, 0.5, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_13, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_14, new Limit(0.4, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_202, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_21, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_22, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_27, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_28, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_30, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_306, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_307, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_33, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_4, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_41, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_44, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_45, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_48, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_55, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_56, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_61, new Limit(0.2, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_65, new Limit(0.2, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._40_67, new Limit(0, 1, RuleFlags.Ratio));
                mbound.Add(_646_5827343Family.Toners._K614, new Limit(0.1, 0.6, RuleFlags.Ratio));

                // Both sets are handed over in a single call. An exception thrown before this
                // point means neither set is applied.
                this.SetBoundsForKM(kbound, mbound);
            }
            catch (ProductProfileInitializationException productEx)
            {
                // Only an exception whose IsError is true stops construction, rethrown with the
                // family number in the message. When IsError is false, the exception is swallowed
                // and construction goes on to the dont pairs below.
                if (productEx.IsError)
                {
                    throw new Exception(String.Format("Initialization error occurred for family {0}.", productEx.FamilyNumber), productEx);
                }
            }

            #region Limit Constraints
            // Eighteen pairs are added. Each of the blue toners 40-22, 40-27 and 40-28 is paired
            // with each of the yellows 40-41, 40-44, 40-45 and 40-48. Each of the red toners
            // 40-30, 40-33 and 40-306 is paired with each of the greens 40-55 and 40-56. The
            // colour groups come from InitializeIngredients.
            dont.Add(Create(Toners._40_22, Toners._40_41));
            dont.Add(Create(Toners._40_22, Toners._40_44));
            dont.Add(Create(Toners._40_22, Toners._40_45));
            dont.Add(Create(Toners._40_22, Toners._40_48));
            dont.Add(Create(Toners._40_27, Toners._40_41));
            dont.Add(Create(Toners._40_27, Toners._40_44));
            dont.Add(Create(Toners._40_27, Toners._40_45));
            dont.Add(Create(Toners._40_27, Toners._40_48));
            dont.Add(Create(Toners._40_28, Toners._40_41));
            dont.Add(Create(Toners._40_28, Toners._40_44));
            dont.Add(Create(Toners._40_28, Toners._40_45));
            dont.Add(Create(Toners._40_28, Toners._40_48));
            dont.Add(Create(Toners._40_30, Toners._40_55));
            dont.Add(Create(Toners._40_30, Toners._40_56));
            dont.Add(Create(Toners._40_33, Toners._40_55));
            dont.Add(Create(Toners._40_33, Toners._40_56));
            dont.Add(Create(Toners._40_306, Toners._40_55));
            dont.Add(Create(Toners._40_306, Toners._40_56));
            #endregion
        }
        #endregion Constructors

        #region Protected Methods
        /// <summary>
        /// Gives each toner its type, colour group, availability, name and numeric fields. Every
        /// toner is a Colorant except 40-1, which is the Blank, and K614, which is the Binder.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // 40-15 is the only toner added with AddIngredient; all the others go through
            // UpdateIngredient. It is also the only one with 1.0 in the second-to-last numeric
            // field and 41689 in the integer field. It appears in neither subset and has no KM
            // bounds.
            AddIngredient(Toners._40_15, new IngredientInfo(
                IngredientType.Colorant, 1.306,
                ColorGroup.Ks_Black, Availability.Available, 41689, false, 0, 0, 0,
                0, 1.0, "Lamp Black"));
            // For the toners updated below, the integer field after Availability rises from 1 for
            // 40-4 to 33 for K614, in the order of the calls.
            UpdateIngredient(Toners._40_4, new IngredientInfo(
                IngredientType.Colorant, 1.761, ColorGroup.Ks_White,
                Availability.Available, 1, false, 0, 0, 0, 0, 0, "White"));
            UpdateIngredient(Toners._40_13, new IngredientInfo(
                IngredientType.Colorant, 1.321,
                ColorGroup.Ks_Black, Availability.Available, 2, false, 0, 0, 0,
                0, 0, "Lamp Black"));
            UpdateIngredient(Toners._40_14, new IngredientInfo(
                IngredientType.Colorant, 1.330,
                ColorGroup.Ks_Black, Availability.Available, 3, false, 0, 0, 0,
                0, 0, "Carbon Black"));
            UpdateIngredient(Toners._40_21, new IngredientInfo(
                IngredientType.Colorant, 1.329, ColorGroup.Ks_Violet,
                Availability.Available, 4, false, 0, 0, 0, 0, 0, "Yellow Shade Violet"));
            UpdateIngredient(Toners._40_22, new IngredientInfo(
                IngredientType.Colorant, 1.306,
                ColorGroup.Ks_Blue, Availability.Available, 5, false, 0, 0, 0,
                0, 0, "Blue"));
            UpdateIngredient(Toners._40_27, new IngredientInfo(
                IngredientType.Colorant, 1.308,
                ColorGroup.Ks_Blue, Availability.Available, 6, false, 0, 0, 0,
                0, 0, "Blue"));
            UpdateIngredient(Toners._40_28, new IngredientInfo(
                IngredientType.Colorant, 1.272,
                ColorGroup.Ks_Blue, Availability.Available, 7, false, 0, 0, 0,
                0, 0, "Blue"));
            UpdateIngredient(Toners._40_30, new IngredientInfo(
                IngredientType.Colorant, 1.301, ColorGroup.Ks_Red,
                Availability.Available, 8, false, 0, 0, 0, 0, 0, "Red"));
            UpdateIngredient(Toners._40_33, new IngredientInfo(
                IngredientType.Colorant, 1.190,
                ColorGroup.Ks_Red, Availability.Available, 10, false, 0, 0, 0,
                0, 0, "Red"));
            UpdateIngredient(Toners._40_41, new IngredientInfo(
                IngredientType.Colorant, 1.566,
                ColorGroup.Ks_Yellow, Availability.Available, 12, false, 0, 0, 0,
                0, 0, "Yellow"));
            UpdateIngredient(Toners._40_44, new IngredientInfo(
                IngredientType.Colorant, 1.698, ColorGroup.Ks_Yellow,
                Availability.Available, 13, false, 0, 0, 0, 0, 0, "Yellow"));
            UpdateIngredient(Toners._40_45, new IngredientInfo(
                IngredientType.Colorant, 1.248,
                ColorGroup.Ks_Yellow, Availability.Available, 14, false, 0, 0, 0,
                0, 0, "Yellow"));
            UpdateIngredient(Toners._40_48, new IngredientInfo(
                IngredientType.Colorant, 1.234,
                ColorGroup.Ks_Yellow, Availability.Available, 15, false, 0, 0, 0,
                0, 0, "Yellow"));
            UpdateIngredient(Toners._40_55, new IngredientInfo(
                IngredientType.Colorant, 1.353, ColorGroup.Ks_Green,
                Availability.Available, 17, false, 0, 0, 0, 0, 0, "Green"));
            UpdateIngredient(Toners._40_56, new IngredientInfo(
                IngredientType.Colorant, 1.321,
                ColorGroup.Ks_Green, Availability.Available, 18, false, 0, 0, 0,
                0, 0, "Green"));
            UpdateIngredient(Toners._40_61, new IngredientInfo(
                IngredientType.Colorant, 1.162,
                ColorGroup.Ks_Red, Availability.Available, 20, false, 0, 0, 0,
                0, 0, "Orange"));
            UpdateIngredient(Toners._40_65, new IngredientInfo(
                IngredientType.Colorant, 1.226, ColorGroup.Ks_Red,
                Availability.Available, 22, false, 0, 0, 0, 0, 0, "Orange"));
            UpdateIngredient(Toners._40_67, new IngredientInfo(
                IngredientType.Colorant, 1.265, ColorGroup.Ks_Red,
                Availability.Available, 23, false, 0, 0, 0, 0, 0, "Orange"));
            UpdateIngredient(Toners._40_202, new IngredientInfo(
                IngredientType.Colorant, 1.327,
                ColorGroup.Ks_Violet, Availability.Available, 25, false, 0, 0, 0,
                0, 0, "Violet"));
            UpdateIngredient(Toners._40_306, new IngredientInfo(
                IngredientType.Colorant, 1.758, ColorGroup.Ks_Red,
                Availability.Available, 28, false, 0, 0, 0, 0, 0, "Red"));
            UpdateIngredient(Toners._40_307, new IngredientInfo(
                IngredientType.Colorant, 1.291,
                ColorGroup.Ks_Violet, Availability.Available, 29, false, 0, 0, 0,
                0, 0, "Magenta"));
            // 40-1 is the only ingredient of type Blank and has no colour group.
            UpdateIngredient(Toners._40_1, new IngredientInfo(
                IngredientType.Blank, 1.344,
                ColorGroup.Unspecified, Availability.Available, 32, false, 0, 0,
                0, 0, 0, "Blank"));
            // Its id "K614" is the same string that BinderIngredient returns in the formulation
            // settings.
            UpdateIngredient(Toners._K614, new IngredientInfo(
                IngredientType.Binder, 1.034,
                ColorGroup.Unspecified, Availability.Available, 33, false, 0, 0,
                0, 0, 0, "Binder"));
        }
        #endregion Protected Methods

        #region Helper Methods
        /// <summary>
        /// Both subsets use PhysicalModel.KM and pass 40-13 and 40-4 as their last two arguments.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // Holds 18 toners: the "Available toners" list without 40-21, 40-28, 40-44, 40-65 and
            // 40-67.
            DefineSubset("Defense", new[] {
                Toners._40_4, Toners._40_13, Toners._40_14, Toners._40_22,
                Toners._40_27, Toners._40_30, Toners._40_33,
                Toners._40_41, Toners._40_45, Toners._40_48, Toners._40_55, Toners._40_56,
                Toners._40_61,
                Toners._40_202, Toners._40_306, Toners._40_307,
                Toners._40_1, Toners._K614 
            }, PhysicalModel.KM, Toners._40_13, Toners._40_4);


            // The name must match DefaultSubsetKM in the formulation settings exactly, since that
            // property returns the same string. Holds the same 23 toners that have entries in
            // kbound and mbound.
            DefineSubset("Available toners", new[] {
                Toners._40_4, Toners._40_13, Toners._40_14, Toners._40_21, Toners._40_22, 
                Toners._40_27, Toners._40_28,
                Toners._40_30, Toners._40_33, Toners._40_41, Toners._40_44,Toners._40_45, Toners._40_48, Toners._40_55,
                Toners._40_56, Toners._40_61, Toners._40_65, Toners._40_67, Toners._40_202, Toners._40_306, Toners._40_307,
                Toners._40_1, Toners._K614 
            }, PhysicalModel.KM, Toners._40_13, Toners._40_4);
        }
        #endregion Helper Methods

        /// <summary>
        /// Toners used in the ColorFamily.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// blank
            /// </summary>
            internal const String _40_1 = "40-1";

            /// <summary>
            /// Each constant is the string id that the limits, ingredients, subsets and dont pairs
            /// all use for one toner.
            /// </summary>
            internal const String _40_13 = "40-13";

            internal const String _40_14 = "40-14";

            internal const String _40_15 = "40-15";

            internal const String _40_202 = "40-202";

            internal const String _40_21 = "40-21";

            internal const String _40_22 = "40-22";

            internal const String _40_27 = "40-27";

            internal const String _40_28 = "40-28";

            internal const String _40_30 = "40-30";

            internal const String _40_306 = "40-306";

            internal const String _40_307 = "40-307";

            internal const String _40_33 = "40-33";

            internal const String _40_4 = "40-4";

            internal const String _40_41 = "40-41";

            internal const String _40_44 = "40-44";

            internal const String _40_45 = "40-45";

            internal const String _40_48 = "40-48";

            internal const String _40_55 = "40-55";

            internal const String _40_56 = "40-56";

            internal const String _40_61 = "40-61";

            internal const String _40_65 = "40-65";

            internal const String _40_67 = "40-67";

            /// <summary>
            /// The only id without the "40-" prefix, and the binder in InitializeIngredients.
            /// </summary>
            internal const String _K614 = "K614";

        }
    }
}
