/*
 * Defines one derived product of the 484 WB-AY family, built with number 750, which registers its
 * own formulation settings and fills the base class's tables through two overrides.
 * InitializeIngredients adds seventeen ingredient codes. InitializeConversionFactors maps each of
 * those same seventeen codes to itself with factor 1. The nested Toners class holds the same
 * seventeen codes as constants. The family's base paint collection creates an instance of this
 * class to read its number and name.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents the DORLETRA Protect 484 WB-AY
    /// </summary>
    [ComVisible(false)]
    public sealed class DORLETRAProtect484WB_AY : ZENBEZAProduct
    {
        /// <summary>
        /// Creates a new instance of a <c>DORLETRA Protect 484 WB-AY</c> object.
        /// </summary>
        internal DORLETRAProtect484WB_AY()
            : base(750, "DORLETRA Protect 484 WB-AY", "484")
        {
            // Because this runs in the constructor, every instance, including the one the family's
            // base paint collection creates, ties DORLETRAProtect484WB_AYFormulationSettings to
            // IFormulationSettings.
            this.RegisterServiceByType<IFormulationSettings, DORLETRAProtect484WB_AYFormulationSettings>();
        }

        #region Public Properties
        /// <summary>
        /// Defines product as true derived product.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                // The value is constant for every instance; no state of the product affects it.
                return true;
            }
        }
        /// <summary>
        /// A new date-only DateTime is built on each read, so its time part is always midnight.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2019, 07, 05); } }
        #endregion

        #region Ingredients and Subsets

        /// <summary>
        /// The codes added here are the keys used again by InitializeConversionFactors, the Toners
        /// constants and the family's subsets and base paint rules. Only 484-C3 and EX9 are typed
        /// Extender; 484-C1 is typed Binder. The numeric arguments are passed as given.
        /// </summary>
        protected override void InitializeIngredients()
        {
            //Metalic
            AddIngredient("BH9", new IngredientInfo(IngredientType.Binder, 1.2000, ColorGroup.BlueMetallic, Availability.SpecialOrder, 22982, false, 0, 0, 0, 0, 11.88, "Blue"));
            // CH9 and CL9 share ColorGroup.B and differ in their first numeric value and text.
            // Likewise RH9 and RX9 share ColorGroup.R, and YH9, YS8, YS9 and YX9 share
            // ColorGroup.YellowMetallic.
            AddIngredient("CH9", new IngredientInfo(IngredientType.Binder, 1.1700, ColorGroup.B, Availability.SpecialOrder, 22983, false, 0, 0, 0, 0, 6.12, "Black Strong"));
            AddIngredient("CL9", new IngredientInfo(IngredientType.Binder, 1.0400, ColorGroup.B, Availability.SpecialOrder, 22984, false, 0, 0, 0, 0, 5.34, "Black Weak"));
            AddIngredient("GH9", new IngredientInfo(IngredientType.Binder, 1.2800, ColorGroup.G, Availability.SpecialOrder, 22985, false, 0, 0, 0, 0, 13.54, "Green"));
            AddIngredient("MH9", new IngredientInfo(IngredientType.Binder, 1.1100, ColorGroup.M, Availability.SpecialOrder, 22986, false, 0, 0, 0, 0, 26.46, "Magenta"));
            AddIngredient("OH9", new IngredientInfo(IngredientType.Binder, 1.0500, ColorGroup.O, Availability.SpecialOrder, 22987, false, 0, 0, 0, 0, 31.86, "Orange"));
            AddIngredient("RH9", new IngredientInfo(IngredientType.Binder, 1.1900, ColorGroup.R, Availability.SpecialOrder, 22988, false, 0, 0, 0, 0, 28.87, "Red"));
            AddIngredient("RX9", new IngredientInfo(IngredientType.Binder, 1.8700, ColorGroup.R, Availability.SpecialOrder, 22989, false, 0, 0, 0, 0, 9.82, "Oxide Red"));
            AddIngredient("VH9", new IngredientInfo(IngredientType.Binder, 1.0600, ColorGroup.V, Availability.SpecialOrder, 22990, false, 0, 0, 0, 0, 15.09, "Violet"));
            AddIngredient("WX9", new IngredientInfo(IngredientType.Binder, 1.8500, ColorGroup.WhiteMetallic, Availability.SpecialOrder, 22991, false, 0, 0, 0, 0, 10.78, "White"));
            AddIngredient("YH9", new IngredientInfo(IngredientType.Binder, 1.2500, ColorGroup.YellowMetallic, Availability.SpecialOrder, 22992, false, 0, 0, 0, 0, 43.93, "Yellow"));
            AddIngredient("YS8", new IngredientInfo(IngredientType.Binder, 1.1200, ColorGroup.YellowMetallic, Availability.SpecialOrder, 22993, false, 0, 0, 0, 0, 29.88, "Orange Yellow"));
            AddIngredient("YS9", new IngredientInfo(IngredientType.Binder, 1.1500, ColorGroup.YellowMetallic, Availability.SpecialOrder, 22994, false, 0, 0, 0, 0, 25.93, "Yellow Strong"));
            AddIngredient("YX9", new IngredientInfo(IngredientType.Binder, 1.7500, ColorGroup.YellowMetallic, Availability.SpecialOrder, 22995, false, 0, 0, 0, 0, 7.36, "Oxide Yellow"));
            // The ids from BH9 up to 484-C3 run consecutively from 22982 to 22997, while EX9 uses
            // 28878. 484-C3 and EX9 share ColorGroup.RX and the value 1.1400.
            AddIngredient("484-C1", new IngredientInfo(IngredientType.Binder, 1.1900, ColorGroup.WhiteMetallic, Availability.SpecialOrder, 22996, false, 0, 0, 0, 0, 3.539, "FW Convertor"));
            AddIngredient("484-C3", new IngredientInfo(IngredientType.Extender, 1.1400, ColorGroup.RX, Availability.SpecialOrder, 22997, false, 0, 0, 0, 0, 4.026, "Trans convertor"));
            AddIngredient("EX9", new IngredientInfo(IngredientType.Extender, 1.1400, ColorGroup.RX, Availability.SpecialOrder, 28878, false, 0, 0, 0, 0, 4.821, "Extender"));

        }

        protected override void InitializeConversionFactors()
        {
            // Failures are collected in this flag instead of throwing at the first one, so every
            // call below is still attempted before a single exception reports that at least one
            // code was refused.
            var duplicateRecorded = false;

            // Each call maps a code to itself with factor 1. A false result from
            // AddConversionFactor is what this method reads as a duplicate.
            if (!this.AddConversionFactor("484-C1", "484-C1", 1, true))
                duplicateRecorded = true;
            if (!this.AddConversionFactor("484-C3", "484-C3", 1, true))
                duplicateRecorded = true;
            if (!this.AddConversionFactor("BH9", "BH9", 1, true))
                duplicateRecorded = true;
            if (!this.AddConversionFactor("CH9", "CH9", 1, true))
                duplicateRecorded = true;
            if (!this.AddConversionFactor("CL9", "CL9", 1, true))
                duplicateRecorded = true;
            // EX9 sits here in alphabetical order rather than ingredient order. Order has no
            // effect on the check, since each failure only sets the flag.
            if (!this.AddConversionFactor("EX9", "EX9", 1, true))
                duplicateRecorded = true;
            if (!this.AddConversionFactor("GH9", "GH9", 1, true))
                duplicateRecorded = true;
            if (!this.AddConversionFactor("MH9", "MH9", 1, true))
                duplicateRecorded = true;
            if (!this.AddConversionFactor("OH9", "OH9", 1, true))
                duplicateRecorded = true;
            if (!this.AddConversionFactor("RH9", "RH9", 1, true))
                duplicateRecorded = true;
            if (!this.AddConversionFactor("RX9", "RX9", 1, true))
                duplicateRecorded = true;
            if (!this.AddConversionFactor("VH9", "VH9", 1, true))
                duplicateRecorded = true;
            if (!this.AddConversionFactor("WX9", "WX9", 1, true))
                duplicateRecorded = true;
            if (!this.AddConversionFactor("YH9", "YH9", 1, true))
                duplicateRecorded = true;
            if (!this.AddConversionFactor("YS8", "YS8", 1, true))
                duplicateRecorded = true;
            if (!this.AddConversionFactor("YS9", "YS9", 1, true))
                duplicateRecorded = true;
            if (!this.AddConversionFactor("YX9", "YX9", 1, true))
                duplicateRecorded = true;

            // The exception is a plain System.Exception whose message names no code, so finding
            // the clashing entry means checking the calls above.
            if (duplicateRecorded)
                throw new Exception("Duplicate conversion factor found.");
        }

        #endregion
        #region Unsupported Ingredients
        /// <summary>
        /// Seventeen constants matching the codes added above. It has no 410-C3 entry, and the
        /// family's base paint rules read the family's own Toners class rather than this one.
        /// </summary>
        internal static class Toners
        {
            internal const string _BH9 = "BH9";
            internal const string _CH9 = "CH9";
            internal const string _CL9 = "CL9";
            internal const string _GH9 = "GH9";
            internal const string _MH9 = "MH9";
            internal const string _OH9 = "OH9";
            internal const string _RH9 = "RH9";
            internal const string _RX9 = "RX9";
            internal const string _VH9 = "VH9";
            internal const string _WX9 = "WX9";
            internal const string _YH9 = "YH9";
            internal const string _YS8 = "YS8";
            internal const string _YS9 = "YS9";
            internal const string _YX9 = "YX9";
            internal const string _484_C1 = "484-C1";
            internal const string _484_C3 = "484-C3";
            internal const string _EX9 = "EX9";
        }
        #endregion
    }
}
