/*
 * Defines one derived product with number 80, name "Dalvitia BT LV451" and code "B451", and binds
 * its own formulation settings type as the IFormulationSettings service. The two Initialize
 * overrides fill the base product's tables. InitializeIngredients adds 18 ingredient codes, and
 * InitializeConversionFactors gives each of those same 18 codes an identity factor of 1. The
 * nested Toners class repeats the 18 codes as string constants.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// The constructor is internal, so instances are created inside this assembly; the family
    /// factory's static constructor creates the one instance it lists as derived.
    /// </summary>
    [ComVisible(false)]
    public sealed class DalvitiaBTLV451 : ZENBEZAProduct
    {
        /// <summary>
        /// 80 is the derived-product number that GetDalvitiaBTLV451 looks up in the family factory.
        /// </summary>
        internal DalvitiaBTLV451()
            : base(80, "Dalvitia BT LV451", "B451")
        {
            // Maps IFormulationSettings to DalvitiaBTLV451FormulationSettings in this product's
            // service registration. That type supplies binder N010 and a "B451" default KM subset.
            RegisterServiceByType<IFormulationSettings, DalvitiaBTLV451FormulationSettings>();
        }

        /// <summary>
        /// The family factory lists this as its only derived product, and here it is flagged as the
        /// primary one.
        /// </summary>
        public override Boolean IsPrimaryDerived
        {
            get { return true; }
        }
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2009, 07, 28); }
        }

        /// <summary>
        /// Three entries are of type Binder with ColorGroup.Variable (N010, N020, N030); the other
        /// 15 are toners. The integer after Availability runs from 1 to 22 with 7, 13, 19 and 20
        /// unused, so it is not a dense index. Every entry has the same trailing arguments (false,
        /// 0.0, 0, 0.0, 0.0, 1.0).
        /// </summary>
        protected override void InitializeIngredients()
        {
            AddIngredient("N650", new IngredientInfo(IngredientType.Toner, 1.12, ColorGroup.Green, Availability.Measured, 1,
                false, 0.0, 0, 0.0, 0.0, 1.0, "B/S Phthalo Green"));
            AddIngredient("N670", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Violet, Availability.Measured, 2,
                false, 0.0, 0, 0.0, 0.0, 1.0, "R/S PCN Blue"));
            AddIngredient("N720", new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Magenta, Availability.Measured, 3,
                false, 0.0, 0, 0.0, 0.0, 1.0, "QA Magenta Y"));
            AddIngredient("N435", new IngredientInfo(IngredientType.Toner, 1.507, ColorGroup.YellowRed, Availability.Measured, 4,
                false, 0.0, 0, 0.0, 0.0, 1.0, "Yellow Iron Oxide"));
            AddIngredient("N450", new IngredientInfo(IngredientType.Toner, 1.14, ColorGroup.YellowRed, Availability.Measured, 5,
                false, 0.0, 0, 0.0, 0.0, 1.0, "Quinphthalone Yellow"));
            AddIngredient("N455", new IngredientInfo(IngredientType.Toner, 2.04, ColorGroup.YellowRed, Availability.Measured, 6,
                false, 0.0, 0, 0.0, 0.0, 1.0, "Bi Vanadate Yellow"));
            AddIngredient("N230", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Red, Availability.Measured, 8,
                false, 0.0, 0, 0.0, 0.0, 1.0, "DPP Red"));
            AddIngredient("N020", new IngredientInfo(IngredientType.Binder, 1.578, ColorGroup.Variable, Availability.Measured, 9,
                false, 0.0, 0, 0.0, 0.0, 1.0, "Semigloss binder"));
            AddIngredient("N235", new IngredientInfo(IngredientType.Toner, 1.906, ColorGroup.Red, Availability.Measured, 10,
                false, 0.0, 0, 0.0, 0.0, 1.0, "Red Iron Oxide"));
            // N010, the gloss binder, is the code that DalvitiaBTLV451FormulationSettings returns
            // as BinderIngredient.
            AddIngredient("N010", new IngredientInfo(IngredientType.Binder, 1.318, ColorGroup.Variable, Availability.Measured, 11,
                false, 0.0, 0, 0.0, 0.0, 1.0, "Gloss binder"));
            AddIngredient("N760", new IngredientInfo(IngredientType.Toner, 1.027, ColorGroup.Magenta, Availability.Measured, 12,
                false, 0.0, 0, 0.0, 0.0, 1.0, "Carbazole Violet"));
            AddIngredient("N320", new IngredientInfo(IngredientType.Toner, 1.08, ColorGroup.Red, Availability.Measured, 14,
                false, 0.0, 0, 0.0, 0.0, 1.0, "Benzimid. Orange"));
            AddIngredient("N110", new IngredientInfo(IngredientType.Toner, 2.04, ColorGroup.White, Availability.Measured, 15,
                false, 0.0, 0, 0.0, 0.0, 1.0, "Titanium Dioxide"));
            AddIngredient("N540", new IngredientInfo(IngredientType.Toner, 1.15, ColorGroup.Green, Availability.Measured, 16,
                false, 0.0, 0, 0.0, 0.0, 1.0, "Y/S Phthalo Green"));
            AddIngredient("N560", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Violet, Availability.Measured, 17,
                false, 0.0, 0, 0.0, 0.0, 1.0, "G/S Phthalo Blue"));
            AddIngredient("N160", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Black, Availability.Measured, 18,
                false, 0.0, 0, 0.0, 0.0, 1.0, "Carbon Black"));
            AddIngredient("N030", new IngredientInfo(IngredientType.Binder, 1.26, ColorGroup.Variable, Availability.Measured, 21,
                false, 0.0, 0, 0.0, 0.0, 1.0, "Matt binder"));
            AddIngredient("N430", new IngredientInfo(IngredientType.Toner, 1.1, ColorGroup.YellowRed, Availability.Measured, 22,
                false, 0.0, 0, 0.0, 0.0, 1.0, "Isoindoline Yellow"));
        }

        /// <summary>
        /// The array initializer evaluates all 18 AddConversionFactor calls before Contains runs. A
        /// false result therefore does not stop the later calls from being attempted. Each factor
        /// maps a code to itself with value 1, listed in ascending code order.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            if (new Boolean[]
                    {
                        AddConversionFactor("N010", "N010", 1),
                        AddConversionFactor("N020", "N020", 1),
                        AddConversionFactor("N030", "N030", 1),
                        AddConversionFactor("N110", "N110", 1),
                        AddConversionFactor("N160", "N160", 1),
                        AddConversionFactor("N230", "N230", 1),
                        AddConversionFactor("N235", "N235", 1),
                        AddConversionFactor("N320", "N320", 1),
                        AddConversionFactor("N430", "N430", 1),
                        AddConversionFactor("N435", "N435", 1),
                        AddConversionFactor("N450", "N450", 1),
                        AddConversionFactor("N455", "N455", 1),
                        AddConversionFactor("N540", "N540", 1),
                        AddConversionFactor("N560", "N560", 1),
                        AddConversionFactor("N650", "N650", 1),
                        AddConversionFactor("N670", "N670", 1),
                        AddConversionFactor("N720", "N720", 1),
                        AddConversionFactor("N760", "N760", 1)
                    }.Contains(false))
            {
                // One false result among the 18 aborts initialization with a plain Exception,
                // after all factors have already been attempted.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Lists the same 18 codes as InitializeIngredients in ascending order, binders N010, N020
        /// and N030 included.
        /// </summary>
        internal static class Toners
        {
            internal const String _N010 = "N010";
            internal const String _N020 = "N020";
            internal const String _N030 = "N030";
            internal const String _N110 = "N110";
            internal const String _N160 = "N160";
            internal const String _N230 = "N230";
            internal const String _N235 = "N235";
            internal const String _N320 = "N320";
            internal const String _N430 = "N430";
            internal const String _N435 = "N435";
            internal const String _N450 = "N450";
            internal const String _N455 = "N455";
            internal const String _N540 = "N540";
            internal const String _N560 = "N560";
            internal const String _N650 = "N650";
            internal const String _N670 = "N670";
            internal const String _N720 = "N720";
            internal const String _N760 = "N760";
        }
    }
}
