/*
 * Defines derived product 211, "666-58 27343", and hooks it into the profile-factory agents. The
 * constructor binds IFormulationSettings to _666_5827343FormulationSettings. InitializeIngredients
 * registers the 24 codes held in Toners with their properties, and InitializeConversionFactors
 * gives each of those codes a factor of 1 to itself. The extension class works in both directions:
 * it registers the family factory with a ColorProductProfileAgent under number 1211, fetches that
 * factory back, and asks it for product 211.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using IngInfo = SELROTEC.DDC.Fractal.IngredientInfo;

namespace JALRILIX.Products
{
    /// <summary>
    /// Product 211, passed with its display name and prefix to ZENBEZAProduct. The 211 must stay
    /// equal to the id that Get_666_5827343 requests from the family factory.
    /// </summary>
    [ComVisible(false)]
    public sealed class _666_5827343 : ZENBEZAProduct
    {
        /// <summary>
        /// The settings type registered here names "K616" as its binder, the same string as
        /// Toners._K616, which is registered below as the Addmix ingredient.
        /// </summary>
        internal _666_5827343() : base(211, "666-58 27343", "666-58")
        {
            RegisterServiceByType<IFormulationSettings, _666_5827343FormulationSettings>();
        }

        public override bool IsPrimaryDerived
        {
            get
            {
                return true;
            }
        }
        public override DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2014, 5, 14);
            }
        }

        /// <summary>
        /// Registers each Toners code once. In every entry the five trailing numbers are zero. The
        /// fifth argument rises through the list with gaps (1, 2, 3 … 29, 32, 33), and _40_15 comes
        /// last with 1984, so the entries follow that argument rather than the order in Toners.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.AddIngredient(Toners._40_4, new IngInfo(IngredientType.Toner, 1.761, ColorGroup.White, Availability.Permanent, 1, false, 0, 0, 0, 0, 0, "White"));
            this.AddIngredient(Toners._40_13, new IngInfo(IngredientType.Toner, 1.321, ColorGroup.Black, Availability.Permanent, 2, false, 0, 0, 0, 0, 0, "Lamp Black"));
            this.AddIngredient(Toners._40_14, new IngInfo(IngredientType.Toner, 1.33, ColorGroup.Black, Availability.Permanent, 3, false, 0, 0, 0, 0, 0, "Carbon Black"));
            this.AddIngredient(Toners._40_21, new IngInfo(IngredientType.Toner, 1.329, ColorGroup.Magenta, Availability.Permanent, 4, false, 0, 0, 0, 0, 0, "Yellow Shade Violet"));
            this.AddIngredient(Toners._40_22, new IngInfo(IngredientType.Toner, 1.306, ColorGroup.BlueCyan, Availability.Permanent, 5, false, 0, 0, 0, 0, 0, "Blue"));
            this.AddIngredient(Toners._40_27, new IngInfo(IngredientType.Toner, 1.308, ColorGroup.BlueCyan, Availability.Permanent, 6, false, 0, 0, 0, 0, 0, "Blue"));
            this.AddIngredient(Toners._40_28, new IngInfo(IngredientType.Toner, 1.272, ColorGroup.BlueCyan, Availability.Permanent, 7, false, 0, 0, 0, 0, 0, "Blue"));
            this.AddIngredient(Toners._40_30, new IngInfo(IngredientType.Toner, 1.301, ColorGroup.Red, Availability.Permanent, 8, false, 0, 0, 0, 0, 0, "Red"));
            this.AddIngredient(Toners._40_33, new IngInfo(IngredientType.Toner, 1.19, ColorGroup.Red, Availability.Permanent, 10, false, 0, 0, 0, 0, 0, "Red"));
            this.AddIngredient(Toners._40_41, new IngInfo(IngredientType.Toner, 1.566, ColorGroup.Yellow, Availability.Permanent, 12, false, 0, 0, 0, 0, 0, "Yellow"));
            this.AddIngredient(Toners._40_44, new IngInfo(IngredientType.Toner, 1.698, ColorGroup.Yellow, Availability.Permanent, 13, false, 0, 0, 0, 0, 0, "Yellow"));
            this.AddIngredient(Toners._40_45, new IngInfo(IngredientType.Toner, 1.248, ColorGroup.Yellow, Availability.Permanent, 14, false, 0, 0, 0, 0, 0, "Yellow"));
            this.AddIngredient(Toners._40_48, new IngInfo(IngredientType.Toner, 1.234, ColorGroup.Yellow, Availability.Permanent, 15, false, 0, 0, 0, 0, 0, "Yellow"));
            this.AddIngredient(Toners._40_55, new IngInfo(IngredientType.Toner, 1.353, ColorGroup.Green, Availability.Permanent, 17, false, 0, 0, 0, 0, 0, "Green"));
            this.AddIngredient(Toners._40_56, new IngInfo(IngredientType.Toner, 1.321, ColorGroup.Green, Availability.Permanent, 18, false, 0, 0, 0, 0, 0, "Green"));
            this.AddIngredient(Toners._40_61, new IngInfo(IngredientType.Toner, 1.162, ColorGroup.Red, Availability.Permanent, 20, false, 0, 0, 0, 0, 0, "Orange"));
            this.AddIngredient(Toners._40_65, new IngInfo(IngredientType.Toner, 1.226, ColorGroup.Red, Availability.Permanent, 22, false, 0, 0, 0, 0, 0, "Orange"));
            this.AddIngredient(Toners._40_67, new IngInfo(IngredientType.Toner, 1.265, ColorGroup.Red, Availability.Permanent, 23, false, 0, 0, 0, 0, 0, "Orange"));
            this.AddIngredient(Toners._40_202, new IngInfo(IngredientType.Toner, 1.327, ColorGroup.Magenta, Availability.Permanent, 25, false, 0, 0, 0, 0, 0, "Violet"));
            this.AddIngredient(Toners._40_306, new IngInfo(IngredientType.Toner, 1.758, ColorGroup.Red, Availability.Permanent, 28, false, 0, 0, 0, 0, 0, "Red"));
            this.AddIngredient(Toners._40_307, new IngInfo(IngredientType.Toner, 1.291, ColorGroup.Magenta, Availability.Permanent, 29, false, 0, 0, 0, 0, 0, "Magenta"));
            // _40_1 is the only entry of type Blank and uses ColorGroup.NA.
            this.AddIngredient(Toners._40_1, new IngInfo(IngredientType.Blank, 1.344, ColorGroup.NA, Availability.Permanent, 32, false, 0, 0, 0, 0, 0, "Blank"));
            // K616 is the only Addmix entry. The formulation settings return the same string as
            // BinderIngredient, so the two must be kept in step.
            this.AddIngredient(Toners._K616, new IngInfo(IngredientType.Addmix, 1.076, ColorGroup.NA, Availability.Permanent, 33, false, 0, 0, 0, 0, 0, "Binder"));
            // _40_15 sits apart from the other two blacks, at the end of the list. It is also the
            // only code whose conversion factor is added with true.
            this.AddIngredient(Toners._40_15, new IngInfo(IngredientType.Toner, 1.306, ColorGroup.Black, Availability.Permanent, 1984, false, 0, 0, 0, 0, 0, "Lamp Black"));

        }
        /// <summary>
        /// Maps each of the 24 codes to itself with factor 1, so no ingredient is converted into
        /// another. The array is built in full before it is checked, so every call runs even if an
        /// earlier one returned false.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            var values = new[]
            {
                AddConversionFactor(Toners._40_1, Toners._40_1, 1, false),
                AddConversionFactor(Toners._40_13, Toners._40_13, 1, false),
                AddConversionFactor(Toners._40_14, Toners._40_14, 1, false),
                AddConversionFactor(Toners._40_15, Toners._40_15, 1, true),
                AddConversionFactor(Toners._40_202, Toners._40_202, 1, false),
                AddConversionFactor(Toners._40_21, Toners._40_21, 1, false),
                AddConversionFactor(Toners._40_22, Toners._40_22, 1, false),
                AddConversionFactor(Toners._40_27, Toners._40_27, 1, false),
                AddConversionFactor(Toners._40_28, Toners._40_28, 1, false),
                AddConversionFactor(Toners._40_30, Toners._40_30, 1, false),
                AddConversionFactor(Toners._40_306, Toners._40_306, 1, false),
                AddConversionFactor(Toners._40_307, Toners._40_307, 1, false),
                AddConversionFactor(Toners._40_33, Toners._40_33, 1, false),
                AddConversionFactor(Toners._40_4, Toners._40_4, 1, false),
                AddConversionFactor(Toners._40_41, Toners._40_41, 1, false),
                AddConversionFactor(Toners._40_44, Toners._40_44, 1, false),
                AddConversionFactor(Toners._40_45, Toners._40_45, 1, false),
                AddConversionFactor(Toners._40_48, Toners._40_48, 1, false),
                AddConversionFactor(Toners._40_55, Toners._40_55, 1, false),
                AddConversionFactor(Toners._40_56, Toners._40_56, 1, false),
                AddConversionFactor(Toners._40_61, Toners._40_61, 1, false),
                AddConversionFactor(Toners._40_65, Toners._40_65, 1, false),
                AddConversionFactor(Toners._40_67, Toners._40_67, 1, false),
                AddConversionFactor(Toners._K616, Toners._K616, 1, false),
            };
            // A single false among the 24 results stops initialization with this exception.
            // Nothing here removes the factors that were already added.
            if (values.Contains(false))
            {
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Both initialization methods draw their codes from these constants, so the two lists name
        /// the same 24 codes. The constants are sorted as text, for example "40-202" before
        /// "40-21", which is not the order of the ingredient list.
        /// </summary>
        internal static class Toners
        {
            internal const string _40_1 = "40-1";
            internal const string _40_13 = "40-13";
            internal const string _40_14 = "40-14";
            internal const string _40_15 = "40-15";
            internal const string _40_202 = "40-202";
            internal const string _40_21 = "40-21";
            internal const string _40_22 = "40-22";
            internal const string _40_27 = "40-27";
            internal const string _40_28 = "40-28";
            internal const string _40_30 = "40-30";
            internal const string _40_306 = "40-306";
            internal const string _40_307 = "40-307";
            internal const string _40_33 = "40-33";
            internal const string _40_4 = "40-4";
            internal const string _40_41 = "40-41";
            internal const string _40_44 = "40-44";
            internal const string _40_45 = "40-45";
            internal const string _40_48 = "40-48";
            internal const string _40_55 = "40-55";
            internal const string _40_56 = "40-56";
            internal const string _40_61 = "40-61";
            internal const string _40_65 = "40-65";
            internal const string _40_67 = "40-67";
            internal const string _K616 = "K616";
        }
    }

    /// <summary>
    /// Extension methods that link this product to the agents. The number 1211 here must match the
    /// attribute, Name and Number of _666_5827343FamilyFactory.
    /// </summary>
    [ComVisible(false)]
    public static class _666_5827343FamilyFactoryExtension
    {
        /// <summary>
        /// Requests derived product 211 from the family factory. Because of the as cast, a result
        /// of another type comes back as null instead of throwing.
        /// </summary>
        public static _666_5827343 Get_666_5827343(this _666_5827343FamilyFactory factory)
        {
            return factory.GetDerivedProduct(211) as _666_5827343;
        }

        /// <summary>
        /// Passes CreateFactory as a delegate together with the metadata for 1211, rather than
        /// passing a built factory instance.
        /// </summary>
        public static void Register_666_5827343FamilyFactory(this JALRILIX.Common.Agents.ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<JALRILIX.Common.Entities.ProductProfileFactory>(new JALRILIX.Common.Entities.ColorProductProfileFactoryMetadata(1211, "666-58 27343 Family"), _666_5827343FamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Looks up profile factory 1211. As in Get_666_5827343, a result of another type comes
        /// back as null.
        /// </summary>
        public static _666_5827343FamilyFactory Get_666_5827343FamilyFactory(this JALRILIX.Common.Agents.ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1211) as _666_5827343FamilyFactory;
        }
    }
}
