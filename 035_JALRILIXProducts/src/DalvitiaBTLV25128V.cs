#region Imports

using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;

using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

#endregion

#region Product Implementation

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public sealed partial class DalvitiaBTLV25128V : ZENBEZAProduct
    {
        /// <summary>
        /// Passes 94, the display name and "B202" to the base class. "B202" is the same code the
        /// converter is registered under in InitializeIngredients.
        /// </summary>
        internal DalvitiaBTLV25128V()
            : base(94, "Dalvitia BTLV251 28V", "B202")
        {
            // The conversion handler is registered before the formulation settings. Both are
            // registered by type against this product instance during construction.
            InitCustomRegistrations();
            RegisterServiceByType<IFormulationSettings, DalvitiaBTLV25128VFormulationSettings>();
        }

        /// <summary>
        /// Binds FormulaConversionHandlerBase to the conversion handler used by this product, so
        /// conversions resolved through this product use that handler.
        /// </summary>
        private void InitCustomRegistrations()
        {
            RegisterServiceByType<FormulaConversionHandlerBase, DalvitiaBTLV251_28V_ConversionHandler>();
        }

        #region internal static class Toners

        /// <summary>
        /// Each constant's value equals its name without the leading underscore. The letter suffix
        /// in entries such as B681B and B695S is part of the key, so each suffixed variant is a
        /// separate tinter.
        /// </summary>
        internal static class Toners
        {
            internal const string _B202 = "B202";
            internal const string _B209 = "B209";
            internal const string _B299 = "B299";
            internal const string _B605 = "B605";
            internal const string _B610 = "B610";
            internal const string _B611 = "B611";
            internal const string _B615 = "B615";
            internal const string _B616 = "B616";
            internal const string _B617 = "B617";
            internal const string _B620 = "B620";
            internal const string _B621 = "B621";
            internal const string _B622 = "B622";
            internal const string _B623 = "B623";
            internal const string _B624 = "B624";
            internal const string _B625 = "B625";
            internal const string _B626 = "B626";
            internal const string _B627 = "B627";
            internal const string _B628 = "B628";
            internal const string _B631 = "B631";
            internal const string _B632 = "B632";
            internal const string _B640 = "B640";
            internal const string _B641 = "B641";
            internal const string _B642 = "B642";
            internal const string _B644 = "B644";
            internal const string _B645 = "B645";
            internal const string _B646 = "B646";
            internal const string _B647 = "B647";
            internal const string _B648 = "B648";
            internal const string _B649 = "B649";
            internal const string _B651 = "B651";
            internal const string _B652 = "B652";
            internal const string _B653 = "B653";
            internal const string _B661 = "B661";
            internal const string _B662 = "B662";
            internal const string _B663 = "B663";
            internal const string _B664 = "B664";
            internal const string _B671 = "B671";
            internal const string _B672 = "B672";
            internal const string _B673 = "B673";
            internal const string _B681B = "B681B";
            internal const string _B681D = "B681D";
            internal const string _B681E = "B681E";
            internal const string _B681M = "B681M";
            internal const string _B681P = "B681P";
            internal const string _B681R = "B681R";
            internal const string _B681U = "B681U";
            internal const string _B691M = "B691M";
            internal const string _B692M = "B692M";
            internal const string _B694M = "B694M";
            internal const string _B695S = "B695S";
            internal const string _B696R = "B696R";
            internal const string _B697R = "B697R";
        }

        #endregion  

        /// <summary>
        /// A constant false: this product does not report itself as primary-derived.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// A fixed launch date, rebuilt on every read. It does not depend on the current clock or
        /// culture.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2011, 5, 23); }
        }

        /// <summary>
        /// Registers each tinter with the base product, keyed by its code from Toners. Ranking
        /// values increase through this list but are not contiguous; for example, 14, 19, 21, 22,
        /// 24 and 35 are unused. Code that relies on ranking order must not assume the values are
        /// consecutive.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Converter

            AddIngredient(Toners._B202, new IngredientInfo(type: (IngredientType)0xFFF000,
                                                           specificGravity: 1.149d,
                                                           colorGroup: ColorGroup.White,
                                                           availability: Availability.Available,
                                                           ranking: 1,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0.56d,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Converter"));

            // White

            AddIngredient(Toners._B611, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.25d,
                                                           colorGroup: (ColorGroup)0xa4,
                                                           availability: Availability.Available,
                                                           ranking: 2,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "White"));

            AddIngredient(Toners._B615, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.04d,
                                                           colorGroup: ColorGroup.Black,
                                                           availability: Availability.Available,
                                                           ranking: 3,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Deep black"));

            AddIngredient(Toners._B616, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.029d,
                                                           colorGroup: ColorGroup.Black,
                                                           availability: Availability.Available,
                                                           ranking: 4,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Mixing black"));

            // B621 is marked Opaque, as are B626, B672, B631, B644, B652, B661 and B696R. The
            // other tinters are Available.
            AddIngredient(Toners._B621, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.073d,
                                                           colorGroup: ColorGroup.Red,
                                                           availability: Availability.Opaque,
                                                           ranking: 5,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.350d,
                                                           description: "Red maroon transparent"));

            AddIngredient(Toners._B622, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.054d,
                                                           colorGroup: ColorGroup.Red,
                                                           availability: Availability.Available,
                                                           ranking: 6,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.350d,
                                                           description: "Brilliant red orange"));

            AddIngredient(Toners._B623, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.287d,
                                                           colorGroup: ColorGroup.Red,
                                                           availability: Availability.Available,
                                                           ranking: 7,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Red oxide"));

            AddIngredient(Toners._B625, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.074d,
                                                           colorGroup: ColorGroup.Red,
                                                           availability: Availability.Available,
                                                           ranking: 8,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.350d,
                                                           description: "Brilliant red"));

            AddIngredient(Toners._B626, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.055d,
                                                           colorGroup: ColorGroup.Violet,
                                                           availability: Availability.Opaque,
                                                           ranking: 9,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.350d,
                                                           description: "Violet red transparent"));

            AddIngredient(Toners._B672, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.052d,
                                                           colorGroup: ColorGroup.Violet,
                                                           availability: Availability.Opaque,
                                                           ranking: 10,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.350d,
                                                           description: "Bright maroon transparent"));

            AddIngredient(Toners._B631, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.110d,
                                                           colorGroup: ColorGroup.Red,
                                                           availability: Availability.Opaque,
                                                           ranking: 11,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.350d,
                                                           description: "Dark orange"));

            AddIngredient(Toners._B642, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.255d,
                                                           colorGroup: ColorGroup.Yellow,
                                                           availability: Availability.Available,
                                                           ranking: 12,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Bright yellow oxide"));

            AddIngredient(Toners._B641, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.158d,
                                                           colorGroup: ColorGroup.Yellow,
                                                           availability: Availability.Available,
                                                           ranking: 13,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.350d,
                                                           description: "Orange yellow"));

            AddIngredient(Toners._B644, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.481d,
                                                           colorGroup: ColorGroup.Yellow,
                                                           availability: Availability.Opaque,
                                                           ranking: 15,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.350d,
                                                           description: "Bright yellow"));

            AddIngredient(Toners._B651, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.079d,
                                                           colorGroup: ColorGroup.Grey,
                                                           availability: Availability.Available,
                                                           ranking: 16,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Green transparent"));

            AddIngredient(Toners._B652, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.056d,
                                                           colorGroup: ColorGroup.Grey,
                                                           availability: Availability.Opaque,
                                                           ranking: 17,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Dark green transparent"));

            AddIngredient(Toners._B661, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.043d,
                                                           colorGroup: ColorGroup.Grey,
                                                           availability: Availability.Opaque,
                                                           ranking: 18,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Blue transparent"));

            AddIngredient(Toners._B662, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.062d,
                                                           colorGroup: ColorGroup.Grey,
                                                           availability: Availability.Available,
                                                           ranking: 20,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Bright blue transparent"));

            AddIngredient(Toners._B671, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.027d,
                                                           colorGroup: ColorGroup.Violet,
                                                           availability: Availability.Available,
                                                           ranking: 23,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Violet blue transparent"));

            AddIngredient(Toners._B610, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.797d,
                                                           colorGroup: (ColorGroup)0xa4,
                                                           availability: Availability.Available,
                                                           ranking: 25,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "High strenght white"));

            AddIngredient(Toners._B617, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.010d,
                                                           colorGroup: ColorGroup.Black,
                                                           availability: Availability.Available,
                                                           ranking: 26,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Mixing black transparent"));

            AddIngredient(Toners._B624, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.050d,
                                                           colorGroup: ColorGroup.Red,
                                                           availability: Availability.Available,
                                                           ranking: 27,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Red oxide transparent"));

            AddIngredient(Toners._B640, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.045d,
                                                           colorGroup: ColorGroup.Yellow,
                                                           availability: Availability.Available,
                                                           ranking: 28,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Bright yellow oxide transparent"));

            AddIngredient(Toners._B645, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.058d,
                                                           colorGroup: ColorGroup.Yellow,
                                                           availability: Availability.Available,
                                                           ranking: 29,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Bright yellow transparent"));

            AddIngredient(Toners._B620, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.080d,
                                                           colorGroup: ColorGroup.Red,
                                                           availability: Availability.Available,
                                                           ranking: 30,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Brown red oxide transparent"));

            AddIngredient(Toners._B646, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.074d,
                                                           colorGroup: ColorGroup.Yellow,
                                                           availability: Availability.Available,
                                                           ranking: 31,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Dark yellow oxide transparent"));

            AddIngredient(Toners._B647, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.051d,
                                                           colorGroup: ColorGroup.Yellow,
                                                           availability: Availability.Available,
                                                           ranking: 32,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Yellow"));

            AddIngredient(Toners._B663, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.037d,
                                                           colorGroup: ColorGroup.Blue,
                                                           availability: Availability.Available,
                                                           ranking: 33,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Blue"));

            AddIngredient(Toners._B648, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.119d,
                                                           colorGroup: ColorGroup.Yellow,
                                                           availability: Availability.Available,
                                                           ranking: 34,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.350d,
                                                           description: "Light Yellow"));

            // This is the only ingredient of type Binder. Its conversion factor of 4.00 below is
            // the only factor that is not 1.00.
            AddIngredient(Toners._B605, new IngredientInfo(type: IngredientType.Binder,
                                                           specificGravity: 1.020d,
                                                           colorGroup: ColorGroup.White,
                                                           availability: Availability.Available,
                                                           ranking: 36,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 0.80d,
                                                           description: "Binder"));

            // The reducer shares the raw 0xFFF000 type with the converter but uses fpConvertFactor
            // 0.11 instead of 0.56. Its toneStrength is 0.80, the same as the binder and the
            // flatting agent.
            AddIngredient(Toners._B299, new IngredientInfo(type: (IngredientType)0xFFF000,
                                                           specificGravity: 0.909d,
                                                           colorGroup: ColorGroup.White,
                                                           availability: Availability.Available,
                                                           ranking: 37,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0.11d,
                                                           fineness: 0,
                                                           toneStrength: 0.80d,
                                                           description: "Reducer"));

            AddIngredient(Toners._B681B, new IngredientInfo(type: IngredientType.Metallic,
                                                            specificGravity: 1.085d,
                                                            colorGroup: ColorGroup.Metallic,
                                                            availability: Availability.Available,
                                                            ranking: 38,
                                                            centriFlag: false,
                                                            fishPaperColor: 0,
                                                            fishPaperAMT: 0,
                                                            fpConvertFactor: 0,
                                                            fineness: 0,
                                                            toneStrength: 1.0d,
                                                            description: "Metallic extra fine"));

            AddIngredient(Toners._B681D, new IngredientInfo(type: IngredientType.Metallic,
                                                            specificGravity: 1.078d,
                                                            colorGroup: ColorGroup.Metallic,
                                                            availability: Availability.Available,
                                                            ranking: 39,
                                                            centriFlag: false,
                                                            fishPaperColor: 0,
                                                            fishPaperAMT: 0,
                                                            fpConvertFactor: 0,
                                                            fineness: 0,
                                                            toneStrength: 1.0d,
                                                            description: "Metallic fine, bright"));

            AddIngredient(Toners._B681E, new IngredientInfo(type: IngredientType.Metallic,
                                                            specificGravity: 1.081d,
                                                            colorGroup: ColorGroup.Metallic,
                                                            availability: Availability.Available,
                                                            ranking: 40,
                                                            centriFlag: false,
                                                            fishPaperColor: 0,
                                                            fishPaperAMT: 0,
                                                            fpConvertFactor: 0,
                                                            fineness: 0,
                                                            toneStrength: 1.0d,
                                                            description: "Metallic fine"));

            AddIngredient(Toners._B681M, new IngredientInfo(type: IngredientType.Metallic,
                                                            specificGravity: 1.085d,
                                                            colorGroup: ColorGroup.Metallic,
                                                            availability: Availability.Available,
                                                            ranking: 41,
                                                            centriFlag: false,
                                                            fishPaperColor: 0,
                                                            fishPaperAMT: 0,
                                                            fpConvertFactor: 0,
                                                            fineness: 0,
                                                            toneStrength: 1.0d,
                                                            description: "Metallic medium coarse, sparkling"));

            AddIngredient(Toners._B681P, new IngredientInfo(type: IngredientType.Metallic,
                                                            specificGravity: 1.085d,
                                                            colorGroup: ColorGroup.Metallic,
                                                            availability: Availability.Available,
                                                            ranking: 42,
                                                            centriFlag: false,
                                                            fishPaperColor: 0,
                                                            fishPaperAMT: 0,
                                                            fpConvertFactor: 0,
                                                            fineness: 0,
                                                            toneStrength: 1.0d,
                                                            description: "Metallic coarse"));

            AddIngredient(Toners._B681R, new IngredientInfo(type: IngredientType.Metallic,
                                                            specificGravity: 1.085d,
                                                            colorGroup: ColorGroup.Metallic,
                                                            availability: Availability.Available,
                                                            ranking: 43,
                                                            centriFlag: false,
                                                            fishPaperColor: 0,
                                                            fishPaperAMT: 0,
                                                            fpConvertFactor: 0,
                                                            fineness: 0,
                                                            toneStrength: 1.0d,
                                                            description: "Metallic very coarse"));

            AddIngredient(Toners._B681U, new IngredientInfo(type: IngredientType.Metallic,
                                                            specificGravity: 1.087d,
                                                            colorGroup: ColorGroup.Metallic,
                                                            availability: Availability.Available,
                                                            ranking: 44,
                                                            centriFlag: false,
                                                            fishPaperColor: 0,
                                                            fishPaperAMT: 0,
                                                            fpConvertFactor: 0,
                                                            fineness: 0,
                                                            toneStrength: 1.0d,
                                                            description: "Metallic glitter"));

            AddIngredient(Toners._B691M, new IngredientInfo(type: IngredientType.PearlColor,
                                                            specificGravity: 1.117d,
                                                            colorGroup: (ColorGroup)0xa4,
                                                            availability: Availability.Available,
                                                            ranking: 45,
                                                            centriFlag: false,
                                                            fishPaperColor: 0,
                                                            fishPaperAMT: 0,
                                                            fpConvertFactor: 0,
                                                            fineness: 0,
                                                            toneStrength: 1.0d,
                                                            description: "Pearl white, medium coarse"));

            AddIngredient(Toners._B692M, new IngredientInfo(type: IngredientType.PearlColor,
                                                            specificGravity: 1.125d,
                                                            colorGroup: ColorGroup.Red,
                                                            availability: Availability.Available,
                                                            ranking: 46,
                                                            centriFlag: false,
                                                            fishPaperColor: 0,
                                                            fishPaperAMT: 0,
                                                            fpConvertFactor: 0,
                                                            fineness: 0,
                                                            toneStrength: 1.0d,
                                                            description: "Pearl red, medium coarse"));

            AddIngredient(Toners._B694M, new IngredientInfo(type: IngredientType.PearlColor,
                                                            specificGravity: 1.120d,
                                                            colorGroup: ColorGroup.Yellow,
                                                            availability: Availability.Available,
                                                            ranking: 47,
                                                            centriFlag: false,
                                                            fishPaperColor: 0,
                                                            fishPaperAMT: 0,
                                                            fpConvertFactor: 0,
                                                            fineness: 0,
                                                            toneStrength: 1.0d,
                                                            description: "Pearl Gold, medium coarse"));

            AddIngredient(Toners._B695S, new IngredientInfo(type: IngredientType.PearlColor,
                                                            specificGravity: 1.125d,
                                                            colorGroup: ColorGroup.Green,
                                                            availability: Availability.Available,
                                                            ranking: 48,
                                                            centriFlag: false,
                                                            fishPaperColor: 0,
                                                            fishPaperAMT: 0,
                                                            fpConvertFactor: 0,
                                                            fineness: 0,
                                                            toneStrength: 1.0d,
                                                            description: "Pearl bright green, very coarse"));

            AddIngredient(Toners._B696R, new IngredientInfo(type: IngredientType.PearlColor,
                                                            specificGravity: 1.121d,
                                                            colorGroup: ColorGroup.Blue,
                                                            availability: Availability.Opaque,
                                                            ranking: 49,
                                                            centriFlag: false,
                                                            fishPaperColor: 0,
                                                            fishPaperAMT: 0,
                                                            fpConvertFactor: 0,
                                                            fineness: 0,
                                                            toneStrength: 1.0d,
                                                            description: "Pearl blue, very coarse"));

            // The flatting agent is the only ingredient of type Addtive, spelled as the enum
            // declares it, and it gets no conversion factor.
            AddIngredient(Toners._B209, new IngredientInfo(type: IngredientType.Addtive,
                                                           specificGravity: 1.293d,
                                                           colorGroup: ColorGroup.White,
                                                           availability: Availability.Available,
                                                           ranking: 50,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 0.80d,
                                                           description: "Flatting agent"));

            // B627 repeats B621's description and colour group but has a different density and
            // ranking. Both codes are registered separately, so formulas can reference either one.
            AddIngredient(Toners._B627, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.072d,
                                                           colorGroup: ColorGroup.Red,
                                                           availability: Availability.Available,
                                                           ranking: 51,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.350d,
                                                           description: "Red maroon transparent"));

            AddIngredient(Toners._B628, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.055d,
                                                           colorGroup: ColorGroup.Violet,
                                                           availability: Availability.Available,
                                                           ranking: 52,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.350d,
                                                           description: "Violet red transparent"));

            AddIngredient(Toners._B632, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.116d,
                                                           colorGroup: ColorGroup.Red,
                                                           availability: Availability.Available,
                                                           ranking: 53,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.350d,
                                                           description: "Dark orange"));

            AddIngredient(Toners._B649, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.455d,
                                                           colorGroup: ColorGroup.Yellow,
                                                           availability: Availability.Available,
                                                           ranking: 54,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.350d,
                                                           description: "Bright yellow"));

            AddIngredient(Toners._B653, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.056d,
                                                           colorGroup: ColorGroup.Grey,
                                                           availability: Availability.Available,
                                                           ranking: 55,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Dark green transparent"));

            AddIngredient(Toners._B664, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.056d,
                                                           colorGroup: ColorGroup.Grey,
                                                           availability: Availability.Available,
                                                           ranking: 56,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.0d,
                                                           description: "Blue transparent"));

            AddIngredient(Toners._B673, new IngredientInfo(type: IngredientType.Conventional,
                                                           specificGravity: 1.052d,
                                                           colorGroup: ColorGroup.Violet,
                                                           availability: Availability.Available,
                                                           ranking: 57,
                                                           centriFlag: false,
                                                           fishPaperColor: 0,
                                                           fishPaperAMT: 0,
                                                           fpConvertFactor: 0,
                                                           fineness: 0,
                                                           toneStrength: 1.350d,
                                                           description: "Bright maroon transparent"));

            // B697R carries the same description as B696R. It is a distinct key with its own
            // density and ranking.
            AddIngredient(Toners._B697R, new IngredientInfo(type: IngredientType.PearlColor,
                                                            specificGravity: 1.145d,
                                                            colorGroup: ColorGroup.Blue,
                                                            availability: Availability.Available,
                                                            ranking: 58,
                                                            centriFlag: false,
                                                            fishPaperColor: 0,
                                                            fishPaperAMT: 0,
                                                            fpConvertFactor: 0,
                                                            fineness: 0,
                                                            toneStrength: 1.0d,
                                                            description: "Pearl blue, very coarse"));
        }

        /// <summary>
        /// Registers one self-to-self conversion factor per tinter. The binder uses 4.00 and every
        /// other tinter uses 1.00, so only the binder amount is scaled. For example, a factor of
        /// 4.00 turns 10 parts of B605 into 40, while 10 parts of B620 stay at 10. B202, B299 and
        /// B209 are added as ingredients but get no entry here.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Collecting every result into an array first means a single duplicate cannot be
            // missed. A short-circuiting chain of && would stop at the first false and hide any
            // later duplicates. Each entry maps a tinter to itself, so every code used here must
            // appear only once. Adding a second line with the same code makes AddConversionFactor
            // return false and triggers the exception below.
            var results = new bool[]
                          {
                              AddConversionFactor(Toners._B605, Toners._B605, 4.00d, false), // Binder
                              AddConversionFactor(Toners._B610, Toners._B610, 1.00d, false), // White
                              AddConversionFactor(Toners._B611, Toners._B611, 1.00d, false), // White
                              AddConversionFactor(Toners._B615, Toners._B615, 1.00d, false), // Black
                              AddConversionFactor(Toners._B616, Toners._B616, 1.00d, false), // Black
                              AddConversionFactor(Toners._B617, Toners._B617, 1.00d, false), // Black
                              AddConversionFactor(Toners._B620, Toners._B620, 1.00d, false), // Red
                              AddConversionFactor(Toners._B621, Toners._B621, 1.00d, false), // Red
                              AddConversionFactor(Toners._B622, Toners._B622, 1.00d, false), // Red
                              AddConversionFactor(Toners._B623, Toners._B623, 1.00d, false), // Red
                              AddConversionFactor(Toners._B624, Toners._B624, 1.00d, false), // Red
                              AddConversionFactor(Toners._B625, Toners._B625, 1.00d, false), // Red
                              AddConversionFactor(Toners._B626, Toners._B626, 1.00d, false), // Red
                              AddConversionFactor(Toners._B627, Toners._B627, 1.00d, false), // Red
                              AddConversionFactor(Toners._B628, Toners._B628, 1.00d, false), // Red
                              AddConversionFactor(Toners._B631, Toners._B631, 1.00d, false), // Orange
                              AddConversionFactor(Toners._B632, Toners._B632, 1.00d, false), // Orange
                              AddConversionFactor(Toners._B640, Toners._B640, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B641, Toners._B641, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B642, Toners._B642, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B644, Toners._B644, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B645, Toners._B645, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B646, Toners._B646, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B647, Toners._B647, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B648, Toners._B648, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B649, Toners._B649, 1.00d, false), // Yellow
                              AddConversionFactor(Toners._B651, Toners._B651, 1.00d, false), // Green
                              AddConversionFactor(Toners._B652, Toners._B652, 1.00d, false), // Green
                              AddConversionFactor(Toners._B653, Toners._B653, 1.00d, false), // Green
                              AddConversionFactor(Toners._B661, Toners._B661, 1.00d, false), // Blue
                              AddConversionFactor(Toners._B662, Toners._B662, 1.00d, false), // Blue
                              AddConversionFactor(Toners._B663, Toners._B663, 1.00d, false), // Blue
                              AddConversionFactor(Toners._B664, Toners._B664, 1.00d, false), // Blue
                              AddConversionFactor(Toners._B671, Toners._B671, 1.00d, false), // Violet
                              AddConversionFactor(Toners._B672, Toners._B672, 1.00d, false), // Violet
                              AddConversionFactor(Toners._B673, Toners._B673, 1.00d, false), // Violet
                              AddConversionFactor(Toners._B681B, Toners._B681B, 1.00d, false), // Metallic
                              AddConversionFactor(Toners._B681D, Toners._B681D, 1.00d, false), // Metallic
                              AddConversionFactor(Toners._B681E, Toners._B681E, 1.00d, false), // Metallic
                              AddConversionFactor(Toners._B681M, Toners._B681M, 1.00d, false), // Metallic
                              AddConversionFactor(Toners._B681P, Toners._B681P, 1.00d, false), // Metallic
                              AddConversionFactor(Toners._B681R, Toners._B681R, 1.00d, false), // Metallic
                              AddConversionFactor(Toners._B681U, Toners._B681U, 1.00d, false), // Metallic
                              AddConversionFactor(Toners._B691M, Toners._B691M, 1.00d, false), // Pearl White
                              AddConversionFactor(Toners._B692M, Toners._B692M, 1.00d, false), // Pearl Red
                              AddConversionFactor(Toners._B694M, Toners._B694M, 1.00d, false), // Pearl Gold
                              AddConversionFactor(Toners._B695S, Toners._B695S, 1.00d, false), // Pearl Bright Green
                              AddConversionFactor(Toners._B696R, Toners._B696R, 1.00d, false), // Pearl Blue
                              AddConversionFactor(Toners._B697R, Toners._B697R, 1.00d, false)      // Pearl Blue
                          };

            // AddConversionFactor reports each registration with a bool, and this check treats any
            // false as a duplicate key. The whole product then fails to initialise instead of
            // running with a partial or overwritten factor table. Every call in the array runs
            // before this check, so one failure does not stop the later registrations; the
            // exception is only raised once the array is complete.
            if (results.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }
    }
}

#endregion
