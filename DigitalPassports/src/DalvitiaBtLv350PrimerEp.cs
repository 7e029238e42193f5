#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products {
    [ComVisible(false)]
    public sealed class DalvitiaBTLV350primerEP : ZENBEZAProduct {

        /// <summary>
        /// Internal, so only code in this assembly, such as the family factory, constructs it;
        /// unlike the family, it passes no decode stream to its base.
        /// </summary>
        internal DalvitiaBTLV350primerEP() : 
                base(154, @"Dalvitia BT LV 350 primer EP", @"BT350EP") {
            // Registers the sealed product-specific settings, which derive from the family
            // settings and lower MaxBinderConcentration.
            RegisterServiceByType<IFormulationSettings, DalvitiaBTLV350primerEPFormulationSettings>();
        }

        public override System.Boolean IsPrimaryDerived {
            get {
                return false;
            }
        }
        /// <summary>
        /// Builds a new fixed value on every read instead of caching one.
        /// </summary>
        public override System.DateTime IntroductionDate {
            get {
                return new System.DateTime(2019, 5, 1);
            }
        }
        /// <summary>
        /// Every entry is a Base ingredient with trailing arguments false, 0, 0, 0, 0 and 1. Codes
        /// shared with the family carry different arguments here: 370130 047580 passes 1.0 and
        /// 40343 where the family passes 1.684 and 40334, so editing one list does not change the
        /// other.
        /// </summary>
        protected override void InitializeIngredients() {
            AddIngredient(Toners._B616, new IngredientInfo(IngredientType.Base, 1.029, ColorGroup.Black, Availability.AvailableLimitedAmount, 18359, false, 0, 0, 0, 0, 1, @"Mixing black"));
            AddIngredient(Toners._B617, new IngredientInfo(IngredientType.Base, 1.01, ColorGroup.Black, Availability.AvailableLimitedAmount, 18360, false, 0, 0, 0, 0, 1, @"Mixing black transparent"));
            AddIngredient(Toners._B623, new IngredientInfo(IngredientType.Base, 1.287, ColorGroup.Red, Availability.AvailableLimitedAmount, 18361, false, 0, 0, 0, 0, 1, @"Red oxide"));
            AddIngredient(Toners._B624, new IngredientInfo(IngredientType.Base, 1.05, ColorGroup.Red, Availability.AvailableLimitedAmount, 18362, false, 0, 0, 0, 0, 1, @"Red oxide transparent"));
            AddIngredient(Toners._B642, new IngredientInfo(IngredientType.Base, 1.255, ColorGroup.Yellow, Availability.AvailableLimitedAmount, 18363, false, 0, 0, 0, 0, 1, @"Bright yellow oxide"));
            AddIngredient(Toners._B645, new IngredientInfo(IngredientType.Base, 1.058, ColorGroup.Yellow, Availability.AvailableLimitedAmount, 18364, false, 0, 0, 0, 0, 1, @"Bright yellow transparent"));
            AddIngredient(Toners._B649, new IngredientInfo(IngredientType.Base, 1.455, ColorGroup.Yellow, Availability.AvailableLimitedAmount, 18365, false, 0, 0, 0, 0, 1, @"Bright yellow"));
            // The dark grey toner is the only code added here that gets no entry in
            // InitializeConversionFactors.
            AddIngredient(Toners._370130047582, new IngredientInfo(IngredientType.Base, 1.573, ColorGroup.Grey, Availability.AvailableLimitedAmount, 29267, false, 0, 0, 0, 0, 1, @"BT LV 350 EP Dark Grey"));
            AddIngredient(Toners._B610, new IngredientInfo(IngredientType.Base, 1.797, ColorGroup.White, Availability.AvailableLimitedAmount, 40323, false, 0, 0, 0, 0, 1, @"High strenght white"));
            AddIngredient(Toners._B611, new IngredientInfo(IngredientType.Base, 1.25, ColorGroup.White, Availability.AvailableLimitedAmount, 40333, false, 0, 0, 0, 0, 1, @"Low strenght white"));
            AddIngredient(Toners._370130047580, new IngredientInfo(IngredientType.Base, 1.0, ColorGroup.White, Availability.AvailableLimitedAmount, 40343, false, 0, 0, 0, 0, 1, @"LV350 EP white cogrind"));
            AddIngredient(Toners._370130047581, new IngredientInfo(IngredientType.Base, 1.0, ColorGroup.White, Availability.AvailableLimitedAmount, 40353, false, 0, 0, 0, 0, 1, @"LV350 EP L. grey cogrind"));
            AddIngredient(Toners._370130047583, new IngredientInfo(IngredientType.Base, 1.565, ColorGroup.White, Availability.AvailableLimitedAmount, 40363, false, 0, 0, 0, 0, 1, @"LV350 EP Beige cogrind"));
            AddIngredient(Toners._370102047580, new IngredientInfo(IngredientType.Base, 1.0, ColorGroup.White, Availability.AvailableLimitedAmount, 40373, false, 0, 0, 0, 0, 1, @"LV250 EP white cogrind"));
            AddIngredient(Toners._370102047581, new IngredientInfo(IngredientType.Base, 1.0, ColorGroup.Grey, Availability.AvailableLimitedAmount, 40383, false, 0, 0, 0, 0, 1, @"LV250 EP L.grey cogrind"));
            AddIngredient(Toners._370102047583, new IngredientInfo(IngredientType.Base, 1.0, ColorGroup.Brown, Availability.AvailableLimitedAmount, 40393, false, 0, 0, 0, 0, 1, @"LV250 EP beige cogrind"));
        }
        /// <summary>
        /// Every call runs even after one fails, because the bool |= operator always evaluates its
        /// right side, so the single exception comes only after all fifteen mappings are attempted.
        /// Example: if the third call returns false, anyFailed turns true and stays true through
        /// the remaining twelve calls, and then the check below throws.
        /// </summary>
        protected override void InitializeConversionFactors() {
            var anyFailed = false;
            // Each factor maps a toner to itself with factor 1 and the flag true; a false return
            // from AddConversionFactor is what counts as a failure.
            anyFailed |= !AddConversionFactor(Toners._370102047580, Toners._370102047580, 1, true);
            anyFailed |= !AddConversionFactor(Toners._370102047581, Toners._370102047581, 1, true);
            anyFailed |= !AddConversionFactor(Toners._370102047583, Toners._370102047583, 1, true);
            anyFailed |= !AddConversionFactor(Toners._370130047580, Toners._370130047580, 1, true);
            anyFailed |= !AddConversionFactor(Toners._370130047581, Toners._370130047581, 1, true);
            anyFailed |= !AddConversionFactor(Toners._370130047583, Toners._370130047583, 1, true);
            anyFailed |= !AddConversionFactor(Toners._B610, Toners._B610, 1, true);
            anyFailed |= !AddConversionFactor(Toners._B611, Toners._B611, 1, true);
            anyFailed |= !AddConversionFactor(Toners._B616, Toners._B616, 1, true);
            anyFailed |= !AddConversionFactor(Toners._B617, Toners._B617, 1, true);
            anyFailed |= !AddConversionFactor(Toners._B623, Toners._B623, 1, true);
            anyFailed |= !AddConversionFactor(Toners._B624, Toners._B624, 1, true);
            anyFailed |= !AddConversionFactor(Toners._B642, Toners._B642, 1, true);
            anyFailed |= !AddConversionFactor(Toners._B645, Toners._B645, 1, true);
            anyFailed |= !AddConversionFactor(Toners._B649, Toners._B649, 1, true);
            // Throws a plain Exception rather than a product-specific type; its message speaks of
            // duplicates, but any false return from the calls above leads here.
            if (anyFailed)
                throw new Exception("Duplicate conversion factor found.");
        }
        /// <summary>
        /// Repeats the codes this product needs; an unqualified Toners inside this class resolves
        /// to this nested class, not to the family's class of the same name with equal values.
        /// </summary>
        internal static class Toners {
            internal const string _370102047580 = "370102 047580";
            internal const string _370102047581 = "370102 047581";
            internal const string _370102047583 = "370102 047583";
            internal const string _370130047580 = "370130 047580";
            internal const string _370130047581 = "370130 047581";
            internal const string _370130047582 = "370130 047582";
            internal const string _370130047583 = "370130 047583";
            internal const string _B610 = "B610";
            internal const string _B611 = "B611";
            internal const string _B616 = "B616";
            internal const string _B617 = "B617";
            internal const string _B623 = "B623";
            internal const string _B624 = "B624";
            internal const string _B642 = "B642";
            internal const string _B645 = "B645";
            internal const string _B649 = "B649";
        }

    }

}

#pragma warning restore 1591
