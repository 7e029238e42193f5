/*
 * Sets up family 1216. Its base data is decoded from the class's ProductStream bytes through a
 * DecodeContext, and fixed settings are then layered on top. The constructor registers the
 * family's formulation settings type and records six ingredient pairs in the inherited dont
 * collection. InitializeIngredients then redefines all fifteen ingredients by key, with the same
 * values the derived product registers.
 */
using System.IO;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Exceptions;

namespace JALRILIX.Products
{
    #region Class

    [ComVisible(false)]
    public sealed partial class AeroFineM60763Family : ProductFamily
    {
        #region Constructors

        /// <summary>
        /// Internal; the family factory's static constructor builds the one instance all factories
        /// share. Each instance gets its own MemoryStream over ProductStream. The 1216 matches the
        /// factory's Number and the registration number in the extension class.
        /// </summary>
        internal AeroFineM60763Family()
            : base(1216, "AeroFine M 60763 Family", "60763PF", new DecodeContext(new MemoryStream(ProductStream))) 
        {
            // This is the family's own mapping, separate from the product's mapping to
            // AeroFineM60763FormulationSettings.
            RegisterServiceByType<IFormulationSettings, AeroFineM60763FamilyFormulationSettings>();
            
            #region DONTs

            // Going by the color groups set in InitializeIngredients, each pair joins a KBlue
            // colorant (5XN14, 5XN15, 5XN16) with the KWhite 5XN46, or a KViolet colorant (5XN19,
            // 5XN20, 5XN21) with the KYellow 5XN09.
            this.dont.Add(Create("5XN14", "5XN46"));
            this.dont.Add(Create("5XN15", "5XN46"));
            this.dont.Add(Create("5XN16", "5XN46"));
            this.dont.Add(Create("5XN19", "5XN09"));
            this.dont.Add(Create("5XN20", "5XN09"));
            this.dont.Add(Create("5XN21", "5XN09"));

            #endregion
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Redefines the fifteen keys through UpdateIngredient, using string literals equal to the
        /// Toners constants. The arguments repeat the product's AddIngredient list exactly, so to
        /// keep product and family alike, change a value for a key in both classes.
        /// </summary>
        protected override void InitializeIngredients()
        {
            #region Update definitions

            #region 5XNyy Definitions

            // 5XN18 Definition
            UpdateIngredient("5XN18", new IngredientInfo(IngredientType.Colorant, 2.105, ColorGroup.KMagenta, Availability.EMEA, 1, false, 0, 0, 0, 0, 0, ""));
            // 5XN11 Definition
            UpdateIngredient("5XN11", new IngredientInfo(IngredientType.Colorant, 1.162, ColorGroup.KBlue, Availability.EMEA, 2, false, 0, 0, 0, 0, 0, ""));
            // 5XN14 Definition
            UpdateIngredient("5XN14", new IngredientInfo(IngredientType.Colorant, 1.997, ColorGroup.KBlue, Availability.EMEA, 5, false, 0, 0, 0, 0, 0, ""));
            // 5XN15 Definition
            UpdateIngredient("5XN15", new IngredientInfo(IngredientType.Colorant, 1.104, ColorGroup.KBlue, Availability.EMEA, 6, false, 0, 0, 0, 0, 0, ""));
            // 5XN16 Definition
            UpdateIngredient("5XN16", new IngredientInfo(IngredientType.Colorant, 1.188, ColorGroup.KBlue, Availability.EMEA, 7, false, 0, 0, 0, 0, 0, ""));
            // 5XN17 Definition
            UpdateIngredient("5XN17", new IngredientInfo(IngredientType.Colorant, 1.093, ColorGroup.KGreen, Availability.EMEA, 11, false, 0, 0, 0, 0, 0, ""));
            // 5XN19 Definition
            UpdateIngredient("5XN19", new IngredientInfo(IngredientType.Colorant, 1.789, ColorGroup.KViolet, Availability.EMEA, 12, false, 0, 0, 0, 0, 0, ""));
            // 5XN20 Definition
            UpdateIngredient("5XN20", new IngredientInfo(IngredientType.Colorant, 1.254, ColorGroup.KViolet, Availability.EMEA, 13, false, 0, 0, 0, 0, 0, ""));
            // 5XN21 Definition
            UpdateIngredient("5XN21", new IngredientInfo(IngredientType.Colorant, 1.98, ColorGroup.KViolet, Availability.EMEA, 14, false, 0, 0, 0, 0, 0, ""));
            // 5XN09 Definition
            UpdateIngredient("5XN09", new IngredientInfo(IngredientType.Colorant, 1.198, ColorGroup.KYellow, Availability.EMEA, 16, false, 0, 0, 0, 0, 0, ""));
            // 5XN10 Definition
            UpdateIngredient("5XN10", new IngredientInfo(IngredientType.Colorant, 1.154, ColorGroup.KOrange, Availability.EMEA, 17, false, 0, 0, 0, 0, 0, ""));
            // 5XN46 Definition
            UpdateIngredient("5XN46", new IngredientInfo(IngredientType.Colorant, 1.076, ColorGroup.KWhite, Availability.EMEA, 18, false, 0, 0, 0, 0, 0, ""));
            
            // BASE03 Definition
            UpdateIngredient("BASE03", new IngredientInfo(IngredientType.Base, 1.147, ColorGroup.KBase, Availability.EMEA, 19, false, 0, 0, 0, 0, 0, ""));

            // BASE06 Definition
            UpdateIngredient("BASE06", new IngredientInfo(IngredientType.Colorant, 1.195, ColorGroup.KMagenta, Availability.EMEA, 20, false, 0, 0, 0, 0, 0, ""));
            // BASE09 Definition
            UpdateIngredient("BASE09", new IngredientInfo(IngredientType.Colorant, 1.285, ColorGroup.KMagenta, Availability.EMEA, 21, false, 0, 0, 0, 0, 0, ""));

            #endregion

            #endregion
        }

        #endregion

        /// <summary>
        /// Holds the same fifteen keys as AeroFineM60763.Toners, reached here as
        /// AeroFineM60763Family.Toners. Their values equal the literals used in this class.
        /// </summary>
        internal static class Toners
        {
            internal const string _5XN09 = "5XN09";
            internal const string _5XN10 = "5XN10";
            internal const string _5XN11 = "5XN11";
            internal const string _5XN14 = "5XN14";
            internal const string _5XN15 = "5XN15";
            internal const string _5XN16 = "5XN16";
            internal const string _5XN17 = "5XN17";
            internal const string _5XN18 = "5XN18";
            internal const string _5XN19 = "5XN19";
            internal const string _5XN20 = "5XN20";
            internal const string _5XN21 = "5XN21";
            internal const string _5XN46 = "5XN46";
            internal const string _BASE03 = "BASE03";
            internal const string _BASE06 = "BASE06";
            internal const string _BASE09 = "BASE09";
        }
    }

    #endregion
}
