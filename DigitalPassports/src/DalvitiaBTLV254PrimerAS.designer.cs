#pragma warning disable 109

namespace JALRILIX.Products
{
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;
    using System;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Engines;
    using SELROTEC.DDC.Fractal;
    using static SELROTEC.DDC.Fractal.Model;

    [ComVisible(false)]
    public sealed class DalvitiaBTLV254PrimerAS : ZENBEZAProduct
    {
        /// <summary>
        /// Toners in product.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Ingredient "272357 047580"
            /// </summary>
            internal const string _272357047580 = "272357 047580";
            
            /// <summary>
            /// Ingredient "272357 047581"
            /// </summary>
            internal const string _272357047581 = "272357 047581";
            
            /// <summary>
            /// Ingredient "272357 047583"
            /// </summary>
            internal const string _272357047583 = "272357 047583";
            
            /// <summary>
            /// Ingredient "370102 047580"
            /// </summary>
            internal const string _370102047580 = "370102 047580";
            
            /// <summary>
            /// Ingredient "370102 047581"
            /// </summary>
            internal const string _370102047581 = "370102 047581";
            
            /// <summary>
            /// Ingredient "370102 047583"
            /// </summary>
            internal const string _370102047583 = "370102 047583";
            
            /// <summary>
            /// Ingredient "370130 047580"
            /// </summary>
            internal const string _370130047580 = "370130 047580";
            
            /// <summary>
            /// Ingredient "370130 047581"
            /// </summary>
            internal const string _370130047581 = "370130 047581";
            
            /// <summary>
            /// Ingredient "370130 047583"
            /// </summary>
            internal const string _370130047583 = "370130 047583";
            
            /// <summary>
            /// Ingredient "372255 047581"
            /// </summary>
            internal const string _372255047581 = "372255 047581";
            
            /// <summary>
            /// Ingredient "372255 047583"
            /// </summary>
            internal const string _372255047583 = "372255 047583";
            
            /// <summary>
            /// Ingredient "B610"
            /// </summary>
            internal const string _B610 = "B610";
            
            /// <summary>
            /// Ingredient "B611"
            /// </summary>
            internal const string _B611 = "B611";
        }
        internal DalvitiaBTLV254PrimerAS()
            : base(148, "Dalvitia BT LV 254 Primer AS", "BT254AS")
        {
            this.RegisterServiceByType<IFormulationSettings, DalvitiaBTLV254PrimerASFormulationSettings>();
        }
      
        public override bool IsPrimaryDerived
        {
            get
            {
                return false;
            }
        }

        public override System.DateTime IntroductionDate
        {
            get
            {
                return new System.DateTime(2019, 5, 1);
            }
        }

        protected override void InitializeIngredients()
        {
#pragma warning disable 162
            this.AddIngredient("372255 047581", new IngredientInfo(IngredientType.Inorganic, 1.000000, ColorGroup.Gray, Availability.Stocked, 40051, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "BTLV 251 L. grey cogrind"));
            this.AddIngredient("372255 047583", new IngredientInfo(IngredientType.Inorganic, 1.000000, ColorGroup.Gray, Availability.Stocked, 40061, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "BTLV 251 Beige cogrind"));
            this.AddIngredient("272357 047580", new IngredientInfo(IngredientType.Inorganic, 1.000000, ColorGroup.White, Availability.Stocked, 40072, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "LV254 AS white cogrind"));
            this.AddIngredient("272357 047581", new IngredientInfo(IngredientType.Inorganic, 1.000000, ColorGroup.Gray, Availability.Stocked, 40082, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "LV254 ASL. grey cogrind"));
            this.AddIngredient("272357 047583", new IngredientInfo(IngredientType.Inorganic, 1.000000, ColorGroup.Beige, Availability.Stocked, 40092, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "LV254 as beige cogrind"));
            this.AddIngredient("B610", new IngredientInfo(IngredientType.Inorganic, 1.797000, ColorGroup.White, Availability.Stocked, 40316, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "High strenght white"));
            this.AddIngredient("B611", new IngredientInfo(IngredientType.Inorganic, 1.250000, ColorGroup.White, Availability.Stocked, 40326, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Low strenght white"));
            this.AddIngredient("370130 047580", new IngredientInfo(IngredientType.Inorganic, 1.000000, ColorGroup.White, Availability.Stocked, 40336, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "LV350 EP white cogrind"));
            this.AddIngredient("370130 047581", new IngredientInfo(IngredientType.Inorganic, 1.000000, ColorGroup.White, Availability.Stocked, 40346, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "LV350 EP L. grey cogrind"));
            this.AddIngredient("370130 047583", new IngredientInfo(IngredientType.Inorganic, 1.565000, ColorGroup.White, Availability.Stocked, 40356, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "LV350 EP Beige cogrind"));
            this.AddIngredient("370102 047580", new IngredientInfo(IngredientType.Inorganic, 1.000000, ColorGroup.White, Availability.Stocked, 40366, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "LV250 EP white cogrind"));
            this.AddIngredient("370102 047581", new IngredientInfo(IngredientType.Inorganic, 1.000000, ColorGroup.Gray, Availability.Stocked, 40376, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "LV250 EP L.grey cogrind"));
            this.AddIngredient("370102 047583", new IngredientInfo(IngredientType.Inorganic, 1.000000, ColorGroup.Beige, Availability.Stocked, 40386, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "LV250 EP beige cogrind"));
#pragma warning restore 162
        }

        protected override void InitializeConversionFactors()
        {
#pragma warning disable 162
            if (new[]{this.AddConversionFactor("272357 047580", "272357 047580", 1.000000, true),
                this.AddConversionFactor("272357 047581", "272357 047581", 1.000000, true),
                this.AddConversionFactor("272357 047583", "272357 047583", 1.000000, true),
                this.AddConversionFactor("370102 047580", "370102 047580", 1.000000, true),
                this.AddConversionFactor("370102 047581", "370102 047581", 1.000000, true),
                this.AddConversionFactor("370102 047583", "370102 047583", 1.000000, true),
                this.AddConversionFactor("370130 047580", "370130 047580", 1.000000, true),
                this.AddConversionFactor("370130 047581", "370130 047581", 1.000000, true),
                this.AddConversionFactor("370130 047583", "370130 047583", 1.000000, true),
                this.AddConversionFactor("372255 047581", "372255 047581", 1.000000, true),
                this.AddConversionFactor("372255 047583", "372255 047583", 1.000000, true),
                this.AddConversionFactor("B610", "B610", 1.000000, true),
                this.AddConversionFactor("B611", "B611", 1.000000, true)}.Contains(false)) {
                throw new Exception("Duplicate conversion factor found.");
            }
#pragma warning restore 162
        }
	}
}
