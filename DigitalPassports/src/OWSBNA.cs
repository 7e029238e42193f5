/*
 * Defines the derived product numbered 194 in the OW SB NA family, together with its settings
 * subclass. The constructor registers OWSBNAFormulationSettings as the IFormulationSettings
 * service. The two protected initializers register sixteen ingredients and sixteen identity
 * conversion factors, and the conversion step fails as a whole if any registration is refused. The
 * settings subclass keeps the family defaults except for the two subset names and the binder
 * ingredient, which it overrides.
 */
using System;
using System.Linq;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// OW SB NA product.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]    
    public sealed class OWSBNA : ZENBEZAProduct
    {
        #region COMPONENT ID CONSTANTS
        /// <summary>
        /// IDs of all the toners in the product.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The sixteen IDs are the same strings that InitializeIngredients and
            /// InitializeConversionFactors pass as literals, and OWSBNAFamily.Toners repeats the
            /// same set.
            /// </summary>
            internal const string _5A100 = "5A100";
            internal const string _5A335 = "5A335";
            internal const string _5AC80 = "5AC80";
            internal const string _5AE33 = "5AE33";
            internal const string _5AE35 = "5AE35";
            internal const string _5PA09 = "5PA09";
            internal const string _5XA25 = "5XA25";
            internal const string _5XE41 = "5XE41";
            internal const string _5XJ33 = "5XJ33";
            internal const string _6S028 = "6S028";
            internal const string _KV1113 = "KV1113";
            internal const string _KV1348 = "KV1348";
            internal const string _KV2340 = "KV2340";
            internal const string _KV4110 = "KV4110";
            internal const string _KV4119 = "KV4119";
            internal const string _KV7014 = "KV7014";
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Hide the default constructor.
        /// </summary>
        internal OWSBNA() : base(194, "OW SB NA","OWSBNA")
        {
            // Maps IFormulationSettings to OWSBNAFormulationSettings for this product, while the
            // family registers the base OWSBNAFamilyFormulationSettings, so this product sees its
            // own subset and binder overrides. The number 194 given to base is the one GetOWSBNA
            // looks up through GetDerivedProduct.
            RegisterServiceByType<IFormulationSettings, OWSBNAFormulationSettings>();
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Indicates that this is the primary derived product.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The date the product was introduced.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2021, 3, 5);
            }
        }
        #endregion

        #region INITIALIZE
        /// <summary>
        /// Initialize the ingredients included in the product.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each entry's arguments equal those of the same key in
            // OWSBNAFamily.InitializeIngredients except the integer after Availability.Both, which
            // is one higher here (40488 for 5AE33 against 40487 in the family), so these values
            // run even from 40488 to 40518 in steps of two.
            AddIngredient("5AE33", new IngredientInfo(IngredientType.Metallic, 1.4, ColorGroup.None, Availability.Both, 40488, false, 0d, 0, 0d, 0d, 1d, "SILVERSHINE S 1500"));
            AddIngredient("5AC80", new IngredientInfo(IngredientType.Metallic, 0.9, ColorGroup.None, Availability.Both, 40490, false, 0d, 0, 0d, 0d, 1d, "Metalure L-51007 MA"));
            AddIngredient("5A100", new IngredientInfo(IngredientType.Metallic, 1.6, ColorGroup.None, Availability.Both, 40492, false, 0d, 0, 0d, 0d, 1d, "STAPA Metallux 214"));
            AddIngredient("5AE35", new IngredientInfo(IngredientType.Metallic, 1.6, ColorGroup.None, Availability.Both, 40494, false, 0d, 0, 0d, 0d, 1d, "STAPA METALLUX 1520"));
            AddIngredient("5A335", new IngredientInfo(IngredientType.Metallic, 1.65, ColorGroup.None, Availability.Both, 40496, false, 0d, 0, 0d, 0d, 1d, "SPARKLE SILVER PREMIER 331AR"));
            AddIngredient("5PA09", new IngredientInfo(IngredientType.EtsS, 3.1, ColorGroup.Blue, Availability.Both, 40498, false, 0d, 0, 0d, 0d, 1d, "KC 9225 WR Exterior Blue Pearl"));
            AddIngredient("6S028", new IngredientInfo(IngredientType.Other, 1.9, ColorGroup.White, Availability.Both, 40500, false, 0d, 0, 0d, 0d, 1d, "SILICA"));
            AddIngredient("5XJ33", new IngredientInfo(IngredientType.T, 0.95, ColorGroup.Blue, Availability.Both, 40502, false, 0d, 0, 0d, 0d, 1d, "5XJ33 BLUE PASTE"));
            AddIngredient("5XE41", new IngredientInfo(IngredientType.T, 0.98, ColorGroup.Red, Availability.Both, 40504, false, 0d, 0, 0d, 0d, 1d, "5XE41 CARBIZOLE VIOLET"));
            AddIngredient("5XA25", new IngredientInfo(IngredientType.T, 1.02, ColorGroup.Red6, Availability.Both, 40506, false, 0d, 0, 0d, 0d, 1d, "Trans Red Oxide"));
            AddIngredient("KV4119", new IngredientInfo(IngredientType.T, 1.04, ColorGroup.Red6, Availability.Both, 40508, false, 0d, 0, 0d, 0d, 1d, "KV4119 BLACK"));
            AddIngredient("KV4110", new IngredientInfo(IngredientType.T, 1.03, ColorGroup.NearBlack, Availability.Both, 40510, false, 0d, 0, 0d, 0d, 1d, "KV4110"));
            AddIngredient("KV1348", new IngredientInfo(IngredientType.T, 1.7, ColorGroup.Orange, Availability.Both, 40512, false, 0d, 0, 0d, 0d, 1d, "KV-1348"));
            AddIngredient("KV2340", new IngredientInfo(IngredientType.T, 1.89, ColorGroup.Violet, Availability.Both, 40514, false, 0d, 0, 0d, 0d, 1d, "KV-2340"));
            AddIngredient("KV1113", new IngredientInfo(IngredientType.T, 1.42, ColorGroup.Orange, Availability.Both, 40516, false, 0d, 0, 0d, 0d, 1d, "KV1113"));
            AddIngredient("KV7014", new IngredientInfo(IngredientType.T, 1.02, ColorGroup.YellowGreen, Availability.Both, 40518, false, 0d, 0, 0d, 0d, 1d, "KV-7014"));

        }

        /// <summary>
        /// Initialize the conversion factors included in the product.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs while the array initializer is built, left to
            // right, before Contains looks at any result, so a refused registration does not stop
            // the later ones. Each call maps a key to itself with factor 1, for example 5A100 to
            // 5A100, and the keys are the same sixteen registered in InitializeIngredients.
            if ((new[]
                {
                    AddConversionFactor("5A100", "5A100", 1d, true),
                    AddConversionFactor("5A335", "5A335", 1d, true),
                    AddConversionFactor("5AC80", "5AC80", 1d, true),
                    AddConversionFactor("5AE33", "5AE33", 1d, true),
                    AddConversionFactor("5AE35", "5AE35", 1d, true),
                    AddConversionFactor("5PA09", "5PA09", 1d, true),
                    AddConversionFactor("5XA25", "5XA25", 1d, true),
                    AddConversionFactor("5XE41", "5XE41", 1d, true),
                    AddConversionFactor("5XJ33", "5XJ33", 1d, true),
                    AddConversionFactor("6S028", "6S028", 1d, true),
                    AddConversionFactor("KV1113", "KV1113", 1d, true),
                    AddConversionFactor("KV1348", "KV1348", 1d, true),
                    AddConversionFactor("KV2340", "KV2340", 1d, true),
                    AddConversionFactor("KV4110", "KV4110", 1d, true),
                    AddConversionFactor("KV4119", "KV4119", 1d, true),
                    AddConversionFactor("KV7014", "KV7014", 1d, true)
                }.Contains(false)))
            {
                // Reached when at least one call returned false. If KV4110 were already
                // registered, its false makes Contains(false) true, and this is raised only after
                // all sixteen calls have run, including KV4119 and KV7014. Callers get a plain
                // System.Exception, not a product-specific type.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion
    }

    /// <summary>
    /// Generates the OW SB NA Family settings instance.
    /// </summary>
    internal sealed class OWSBNAFormulationSettings : OWSBNAFamilyFormulationSettings
    {
        /// <summary>
        /// Returned as is by DefaultSubsetKM in place of the empty string that
        /// OWSBNAFamilyFormulationSettings returns.
        /// </summary>
        private string defaultSubsetKM;
        /// <summary>
        /// Plays the same role for DefaultSubsetSSM.
        /// </summary>
        private string defaultSubsetSSM;

        /// <summary>
        /// The extension context.
        /// </summary>
        public override object Context { get; set; }

        /// <summary>
        /// The default subset for the product.
        /// </summary>
        public override string DefaultSubsetKM
        {
            get
            {
                return defaultSubsetKM;
            }
        }

        /// <summary>
        /// The default subset for the product.
        /// </summary>
        public override string DefaultSubsetSSM
        {
            get
            {
                return defaultSubsetSSM;
            }
        }

        /// <summary>
        /// The binder ingredient for the product.
        /// </summary>
        public override string BinderIngredient
        {
            get
            {
                // String.Empty equals the "" the base returns, so BinderIngredient gives the same
                // result for this product and for the family.
                return String.Empty;
            }
        }
    }
}
