/*
 * Describes derived product 705. Its constructor registers a settings type as its
 * IFormulationSettings service, and two overrides report that it is primary derived and give a
 * fixed introduction date. InitializeIngredients registers 29 codes: 24 tinters, 2 binders, and 3
 * entries of type White with an undefined color group. InitializeConversionFactors then maps each
 * of the same 29 codes onto itself with factor 1.0, and throws if any call returns false.
 */
using System;
using System.Linq;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Agents;

namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]    public sealed class SFSBCTopcoatMixingLine : ZENBEZAProduct
    {
        /// <summary>
        /// Unlike Polyester2Family, the base call passes only number, name and abbreviation, with
        /// no decode context.
        /// </summary>
        internal SFSBCTopcoatMixingLine()
            : base(705, "SF SBC Topcoat Mixing Line", "SFSBCTC")
        {
            RegisterServiceByType<IFormulationSettings, SFSBCTopcoatMixingLineFormulationSettings>();
        }

        public override bool IsPrimaryDerived
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// Builds a new DateTime from literals on each call, at midnight with
        /// DateTimeKind.Unspecified.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2019, 5, 21); }
        }

        #region Architecture

        /// <summary>
        /// Codes are added in a mixed order, not sorted. The ids still run consecutively from 18636
        /// to 18664 in that order, one per entry. The numeric arguments after each id are identical
        /// for all entries. Descriptions repeat (several White, Yellow and Black), so only the code
        /// tells entries apart.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.AddIngredient("724-1400", new IngredientInfo(
                IngredientType.Tinter, 1.3700000, ColorGroup.White, Availability.Available,
                18636, false, 0D, 0U, 0D, 0D, 1.0D, "White"));
            this.AddIngredient("724-1433", new IngredientInfo(
                IngredientType.Tinter, 1.030000, ColorGroup.Yellow, Availability.Available,
                18637, false, 0D, 0U, 0D, 0D, 1.0D, "Yellow"));
            this.AddIngredient("722-0001", new IngredientInfo(
                IngredientType.Tinter, 0.984000, ColorGroup.Black, Availability.Available,
                18638, false, 0D, 0U, 0D, 0D, 1.0D, "Black"));
            // 724-1400, 722-0000 and 743-1001 are the three tinters with ColorGroup.White.
            this.AddIngredient("722-0000", new IngredientInfo(
                IngredientType.Tinter, 1.763000, ColorGroup.White, Availability.Available,
                18639, false, 0D, 0U, 0D, 0D, 1.0D, "White"));
            this.AddIngredient("722-0002", new IngredientInfo(
                IngredientType.Tinter, 1.332000, ColorGroup.Yellow, Availability.Available,
                18640, false, 0D, 0U, 0D, 0D, 1.0D, "Yellow"));
            this.AddIngredient("722-0003", new IngredientInfo(
                IngredientType.Tinter, 1.361000, ColorGroup.Red, Availability.Available,
                18641, false, 0D, 0U, 0D, 0D, 1.0D, "Red toner"));
            this.AddIngredient("722-0004", new IngredientInfo(
                IngredientType.Tinter, 0.997000, ColorGroup.Pink, Availability.Available,
                18642, false, 0D, 0U, 0D, 0D, 1.0D, "Violet"));
            // First of two binders, with 743-1031 the other; both use ColorGroup.Clear.
            this.AddIngredient("743-1000", new IngredientInfo(
                IngredientType.Binder, 0.968000, ColorGroup.Clear, Availability.Available,
                18643, false, 0D, 0U, 0D, 0D, 1.0D, "Binder"));
            this.AddIngredient("743-1001", new IngredientInfo(
                IngredientType.Tinter, 1.2070000, ColorGroup.White, Availability.Available,
                18644, false, 0D, 0U, 0D, 0D, 1.0D, "White"));
            this.AddIngredient("743-1002", new IngredientInfo(
                IngredientType.Tinter, 0.967000, ColorGroup.Black, Availability.Available,
                18645, false, 0D, 0U, 0D, 0D, 1.0D, "Black"));
            this.AddIngredient("743-1005", new IngredientInfo(
                IngredientType.Tinter, 0.960000, ColorGroup.Green, Availability.Available,
                18646, false, 0D, 0U, 0D, 0D, 1.0D, "Green"));
            // The only entry whose description is a code-like label rather than a color word.
            this.AddIngredient("743-1006", new IngredientInfo(
                IngredientType.Tinter, 1.027000, ColorGroup.RedPurple, Availability.Available,
                18647, false, 0D, 0U, 0D, 0D, 1.0D, "SBC32206"));
            this.AddIngredient("743-1007", new IngredientInfo(
                IngredientType.Tinter, 0.989000, ColorGroup.Blue, Availability.Available,
                18648, false, 0D, 0U, 0D, 0D, 1.0D, "Blue"));
            this.AddIngredient("743-1009", new IngredientInfo(
                IngredientType.Tinter, 0.984000, ColorGroup.RedPurple, Availability.Available,
                18649, false, 0D, 0U, 0D, 0D, 1.0D, "Reddish violet"));
            this.AddIngredient("743-1011", new IngredientInfo(
                IngredientType.Tinter, 0.972000, ColorGroup.Blue, Availability.Available,
                18650, false, 0D, 0U, 0D, 0D, 1.0D, "Reddish blue"));
            this.AddIngredient("743-1012", new IngredientInfo(
                IngredientType.Tinter, 1.030000, ColorGroup.Yellow, Availability.Available,
                18651, false, 0D, 0U, 0D, 0D, 1.0D, "Yellow"));
            this.AddIngredient("743-1013", new IngredientInfo(
                IngredientType.Tinter, 0.993000, ColorGroup.Red, Availability.Available,
                18652, false, 0D, 0U, 0D, 0D, 1.0D, "Bright red"));
            this.AddIngredient("743-1015", new IngredientInfo(
                IngredientType.Tinter, 1.0690000, ColorGroup.Red, Availability.Available,
                18653, false, 0D, 0U, 0D, 0D, 1.0D, "Red oxide"));
            this.AddIngredient("743-1016", new IngredientInfo(
                IngredientType.Tinter, 0.965000, ColorGroup.RedPurple, Availability.Available,
                18654, false, 0D, 0U, 0D, 0D, 1.0D, "Violet"));
            this.AddIngredient("743-1019", new IngredientInfo(
                IngredientType.Tinter, 0.978000, ColorGroup.Black, Availability.Available,
                18655, false, 0D, 0U, 0D, 0D, 1.0D, "Deep black"));
            // 743-1021, 743-1023 and 743-1025 are the only entries of IngredientType.White, and
            // they use ColorGroup.Undefined instead of a color.
            this.AddIngredient("743-1021", new IngredientInfo(
                IngredientType.White, 0.979000, ColorGroup.Undefined, Availability.Available,
                18656, false, 0D, 0U, 0D, 0D, 1.0D, "Metallic Fine"));
            this.AddIngredient("743-1023", new IngredientInfo(
                IngredientType.White, 0.988000, ColorGroup.Undefined, Availability.Available,
                18657, false, 0D, 0U, 0D, 0D, 1.0D, "Metallic medium"));
            this.AddIngredient("743-1025", new IngredientInfo(
                IngredientType.White, 0.988000, ColorGroup.Undefined, Availability.Available,
                18658, false, 0D, 0U, 0D, 0D, 1.0D, "Metallic coarse"));
            this.AddIngredient("743-1027", new IngredientInfo(
                IngredientType.Tinter, 1.218000, ColorGroup.Yellow, Availability.Available,
                18659, false, 0D, 0U, 0D, 0D, 1.0D, "Bright yellow"));
            this.AddIngredient("743-1028", new IngredientInfo(
                IngredientType.Tinter, 1.0600000, ColorGroup.Yellow, Availability.Available,
                18660, false, 0D, 0U, 0D, 0D, 1.0D, "Reddish Yellow"));
            this.AddIngredient("743-1029", new IngredientInfo(
                IngredientType.Tinter, 1.0100000, ColorGroup.Yellow, Availability.Available,
                18661, false, 0D, 0U, 0D, 0D, 1.0D, "Dark Yellow"));
            this.AddIngredient("743-1030", new IngredientInfo(
                IngredientType.Tinter, 1.045000, ColorGroup.Red, Availability.Available,
                18662, false, 0D, 0U, 0D, 0D, 1.0D, "Dark orange"));
            this.AddIngredient("743-1031", new IngredientInfo(
                IngredientType.Binder, 0.941000, ColorGroup.Clear, Availability.Available,
                18663, false, 0D, 0U, 0D, 0D, 1.0D, "Binder"));
            this.AddIngredient("743-1032", new IngredientInfo(
                IngredientType.Tinter, 1.001000, ColorGroup.Black, Availability.Available,
                18664, false, 0D, 0U, 0D, 0D, 1.0D, "Deep black"));
        }

        #endregion

        protected override void InitializeConversionFactors()
        {
            // All 29 calls run in source order while the array is built, and the array is checked
            // only afterwards. A false result does not stop the later calls. Example: if the
            // 743-1009 call returned false, the array would hold one false among 28 true values,
            // Contains(false) would be true, and the exception would follow.
            bool duplicateFactorFound = new bool[] {
                this.AddConversionFactor("722-0000", "722-0000", 1.0000),
                this.AddConversionFactor("722-0001", "722-0001", 1.0000),
                this.AddConversionFactor("722-0002", "722-0002", 1.0000),
                this.AddConversionFactor("722-0003", "722-0003", 1.0000),
                this.AddConversionFactor("722-0004", "722-0004", 1.0000),
                this.AddConversionFactor("724-1400", "724-1400", 1.0000),
                this.AddConversionFactor("724-1433", "724-1433", 1.0000),
                this.AddConversionFactor("743-1000", "743-1000", 1.0000),
                this.AddConversionFactor("743-1001", "743-1001", 1.0000),
                this.AddConversionFactor("743-1002", "743-1002", 1.0000),
                this.AddConversionFactor("743-1005", "743-1005", 1.0000),
                this.AddConversionFactor("743-1006", "743-1006", 1.0000),
                this.AddConversionFactor("743-1007", "743-1007", 1.0000),
                this.AddConversionFactor("743-1009", "743-1009", 1.0000),
                this.AddConversionFactor("743-1011", "743-1011", 1.0000),
                this.AddConversionFactor("743-1012", "743-1012", 1.0000),
                this.AddConversionFactor("743-1013", "743-1013", 1.0000),
                this.AddConversionFactor("743-1015", "743-1015", 1.0000),
                this.AddConversionFactor("743-1016", "743-1016", 1.0000),
                this.AddConversionFactor("743-1019", "743-1019", 1.0000),
                this.AddConversionFactor("743-1021", "743-1021", 1.0000),
                this.AddConversionFactor("743-1023", "743-1023", 1.0000),
                this.AddConversionFactor("743-1025", "743-1025", 1.0000),
                this.AddConversionFactor("743-1027", "743-1027", 1.0000),
                this.AddConversionFactor("743-1028", "743-1028", 1.0000),
                this.AddConversionFactor("743-1029", "743-1029", 1.0000),
                this.AddConversionFactor("743-1030", "743-1030", 1.0000),
                this.AddConversionFactor("743-1031", "743-1031", 1.0000),
                this.AddConversionFactor("743-1032", "743-1032", 1.0000)
              }.Contains(false);

            if (duplicateFactorFound)
            {
                // No more specific exception type is used, so callers must catch Exception itself
                // to handle this case.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Holds one constant per code, with a leading underscore and the hyphen turned into an
        /// underscore to form an identifier. The methods above use string literals, so a changed
        /// code must be edited in the ingredient list, the factor list and here.
        /// </summary>
        internal static class Toners
        {
            internal const string _722_0000 = "722-0000";
            internal const string _722_0001 = "722-0001";
            internal const string _722_0002 = "722-0002";
            internal const string _722_0003 = "722-0003";
            internal const string _722_0004 = "722-0004";
            internal const string _724_1400 = "724-1400";
            internal const string _724_1433 = "724-1433";
            internal const string _743_1000 = "743-1000";
            internal const string _743_1001 = "743-1001";
            internal const string _743_1002 = "743-1002";
            internal const string _743_1005 = "743-1005";
            internal const string _743_1006 = "743-1006";
            internal const string _743_1007 = "743-1007";
            internal const string _743_1009 = "743-1009";
            internal const string _743_1011 = "743-1011";
            internal const string _743_1012 = "743-1012";
            internal const string _743_1013 = "743-1013";
            internal const string _743_1015 = "743-1015";
            internal const string _743_1016 = "743-1016";
            internal const string _743_1019 = "743-1019";
            internal const string _743_1021 = "743-1021";
            internal const string _743_1023 = "743-1023";
            internal const string _743_1025 = "743-1025";
            internal const string _743_1027 = "743-1027";
            internal const string _743_1028 = "743-1028";
            internal const string _743_1029 = "743-1029";
            internal const string _743_1030 = "743-1030";
            internal const string _743_1031 = "743-1031";
            internal const string _743_1032 = "743-1032";
        }
    }
}
