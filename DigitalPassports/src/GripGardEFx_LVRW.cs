/*
 * Defines one derived product of the family listed by DalvitiaBTLV352TCPremiumFamilyFactory: its
 * number, name and short code, the ingredients it can use, and how incoming codes map onto those
 * ingredients. The constructor registers GripGardEFx_LVRWFormulationSettings for the formulation
 * settings type. InitializeIngredients adds 29 ingredients, and InitializeConversionFactors maps
 * 29 source codes onto them one to one with factor 1.0, throwing if any mapping is refused. The
 * same ingredient codes appear both as Toners constants and as string literals, so a change to a
 * code must be made in both places.
 */
using System;
using System.Linq;

using JALRILIX.Common.Entities;

using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public sealed class GripGardEFx_LVRW : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create the product.
        /// The short code "GGEFRW" matches the prefix of the KM subset name that the settings class
        /// looks for.
        /// </summary>
        internal GripGardEFx_LVRW()
            : base(117, "GripGard EFx-LV RW", "GGEFRW")
        {
            // Registers GripGardEFx_LVRWFormulationSettings against the IFormulationSettings type,
            // which is where this product's binder cap of 0.0001 and its default subset name come
            // from.
            RegisterServiceByType<Common.Engines.IFormulationSettings, GripGardEFx_LVRWFormulationSettings>();
        }

        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// A new DateTime with the same fixed value is built on each read.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2020, 4, 9); } }

        #region secure solutions start numbers 32703
        /// <summary>
        /// Holds the 29 codes used as targets in InitializeConversionFactors; each value is its
        /// field name without the leading underscore. InitializeIngredients writes the same codes
        /// as literals and does not read these constants.
        /// </summary>
        internal static class Toners
        {
            internal const string _B60C = "B60C";
            internal const string _B60M = "B60M";
            internal const string _B60S = "B60S";
            internal const string _S352S = "S352S";
            internal const string _S610 = "S610";
            internal const string _S611 = "S611";
            internal const string _S615 = "S615";
            internal const string _S616 = "S616";
            internal const string _S617 = "S617";
            internal const string _S622 = "S622";
            internal const string _S623 = "S623";
            internal const string _S624 = "S624";
            internal const string _S625 = "S625";
            internal const string _S627 = "S627";
            internal const string _S628 = "S628";
            internal const string _S632 = "S632";
            internal const string _S640 = "S640";
            internal const string _S641 = "S641";
            internal const string _S642 = "S642";
            internal const string _S645 = "S645";
            internal const string _S648 = "S648";
            internal const string _S649 = "S649";
            internal const string _S650M = "S650M";
            internal const string _S651 = "S651";
            internal const string _S653 = "S653";
            internal const string _S662 = "S662";
            internal const string _S664 = "S664";
            internal const string _S671 = "S671";
            internal const string _S673 = "S673";
        }
        #endregion

        /// <summary>
        /// Adds the 29 ingredients, each keyed by its code and given a positional IngredientInfo.
        /// The fifth argument counts up by one per line, from 32703 for S352S, matching the region
        /// label, to 32731 for S673, so inserting a line in the middle shifts every number after
        /// it.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // S352S is the only ConverterIngredient, and it is the only entry with a nonzero value
            // (0.3) in the ninth argument; every other entry has 0.0 there.
            this.AddIngredient("S352S", new IngredientInfo(IngredientType.ConverterIngredient, 1.035, ColorGroup.GarnetBased, Availability.Normal, 32703, false, 0.0, 0, 0.3, 0.0, 0.8, "Converter"));
            // The four EffectIngredient entries (B60S, B60M, B60C and S650M) and the converter
            // share 0.8 as the last number, while the color ingredients below use 1.0 or 1.35.
            this.AddIngredient("B60S", new IngredientInfo(IngredientType.EffectIngredient, 0.931, ColorGroup.GarnetBased, Availability.Normal, 32704, false, 0.0, 0, 0.0, 0.0, 0.8, "Structure Paste Fine"));
            this.AddIngredient("B60M", new IngredientInfo(IngredientType.EffectIngredient, 0.938, ColorGroup.GarnetBased, Availability.Normal, 32705, false, 0.0, 0, 0.0, 0.0, 0.8, "Structure Paste Medium"));
            this.AddIngredient("B60C", new IngredientInfo(IngredientType.EffectIngredient, 0.968, ColorGroup.GarnetBased, Availability.Normal, 32706, false, 0.0, 0, 0.0, 0.0, 0.8, "Structure Paste Coarse"));
            this.AddIngredient("S650M", new IngredientInfo(IngredientType.EffectIngredient, 1.032, ColorGroup.GarnetBased, Availability.Normal, 32707, false, 0.0, 0, 0.0, 0.0, 0.8, "Matting Paste"));
            // The 24 ColorIngredient entries start here, with ColorGroup set per entry; the TiO2
            // whites come first, then the phthalocyan blacks, the red iron group and the rest.
            this.AddIngredient("S610", new IngredientInfo(IngredientType.ColorIngredient, 1.797, ColorGroup.TiO2, Availability.Normal, 32708, false, 0.0, 0, 0.0, 0.0, 1.0, "High strenght white"));
            this.AddIngredient("S611", new IngredientInfo(IngredientType.ColorIngredient, 1.25, ColorGroup.TiO2, Availability.Normal, 32709, false, 0.0, 0, 0.0, 0.0, 1.0, "White"));
            this.AddIngredient("S615", new IngredientInfo(IngredientType.ColorIngredient, 1.04, ColorGroup.Phthalocyan, Availability.Normal, 32710, false, 0.0, 0, 0.0, 0.0, 1.0, "Deep black"));
            this.AddIngredient("S616", new IngredientInfo(IngredientType.ColorIngredient, 1.029, ColorGroup.Phthalocyan, Availability.Normal, 32711, false, 0.0, 0, 0.0, 0.0, 1.0, "Mixing black"));
            this.AddIngredient("S617", new IngredientInfo(IngredientType.ColorIngredient, 1.01, ColorGroup.Phthalocyan, Availability.Normal, 32712, false, 0.0, 0, 0.0, 0.0, 1.0, "Mixing black transparent"));
            // S622 is the first entry to use 1.35 as the last number; the color entries after it
            // mix 1.35 and 1.0 line by line.
            this.AddIngredient("S622", new IngredientInfo(IngredientType.ColorIngredient, 1.054, ColorGroup.RedIron, Availability.Normal, 32713, false, 0.0, 0, 0.0, 0.0, 1.35, "Brilliant red orange"));
            this.AddIngredient("S623", new IngredientInfo(IngredientType.ColorIngredient, 1.287, ColorGroup.RedIron, Availability.Normal, 32714, false, 0.0, 0, 0.0, 0.0, 1.0, "Red oxide"));
            this.AddIngredient("S624", new IngredientInfo(IngredientType.ColorIngredient, 1.05, ColorGroup.RedIron, Availability.Normal, 32715, false, 0.0, 0, 0.0, 0.0, 1.0, "Red oxide transparent"));
            this.AddIngredient("S625", new IngredientInfo(IngredientType.ColorIngredient, 1.074, ColorGroup.RedIron, Availability.Normal, 32716, false, 0.0, 0, 0.0, 0.0, 1.35, "Brilliant red"));
            this.AddIngredient("S627", new IngredientInfo(IngredientType.ColorIngredient, 1.072, ColorGroup.RedIron, Availability.Normal, 32717, false, 0.0, 0, 0.0, 0.0, 1.35, "Red maroon transparent"));
            this.AddIngredient("S628", new IngredientInfo(IngredientType.ColorIngredient, 1.055, ColorGroup.Quinacridone, Availability.Normal, 32718, false, 0.0, 0, 0.0, 0.0, 1.35, "Violet red transparent"));
            this.AddIngredient("S632", new IngredientInfo(IngredientType.ColorIngredient, 1.116, ColorGroup.RedIron, Availability.Normal, 32719, false, 0.0, 0, 0.0, 0.0, 1.35, "Dark orange"));
            this.AddIngredient("S640", new IngredientInfo(IngredientType.ColorIngredient, 1.045, ColorGroup.Iso, Availability.Normal, 32720, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright yellow oxide transparent"));
            this.AddIngredient("S641", new IngredientInfo(IngredientType.ColorIngredient, 1.158, ColorGroup.Iso, Availability.Normal, 32721, false, 0.0, 0, 0.0, 0.0, 1.35, "Orange yellow"));
            this.AddIngredient("S642", new IngredientInfo(IngredientType.ColorIngredient, 1.255, ColorGroup.Iso, Availability.Normal, 32722, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright yellow oxide"));
            this.AddIngredient("S645", new IngredientInfo(IngredientType.ColorIngredient, 1.058, ColorGroup.Iso, Availability.Normal, 32723, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright yellow transparent"));
            this.AddIngredient("S648", new IngredientInfo(IngredientType.ColorIngredient, 1.119, ColorGroup.Iso, Availability.Normal, 32724, false, 0.0, 0, 0.0, 0.0, 1.35, "Light Yellow"));
            this.AddIngredient("S649", new IngredientInfo(IngredientType.ColorIngredient, 1.455, ColorGroup.Iso, Availability.Normal, 32725, false, 0.0, 0, 0.0, 0.0, 1.35, "Bright yellow"));
            this.AddIngredient("S651", new IngredientInfo(IngredientType.ColorIngredient, 1.079, ColorGroup.MultipleOfTen, Availability.Normal, 32726, false, 0.0, 0, 0.0, 0.0, 1.0, "Green transparent"));
            this.AddIngredient("S653", new IngredientInfo(IngredientType.ColorIngredient, 1.056, ColorGroup.MultipleOfTen, Availability.Normal, 32727, false, 0.0, 0, 0.0, 0.0, 1.0, "Dark green transparent"));
            this.AddIngredient("S662", new IngredientInfo(IngredientType.ColorIngredient, 1.062, ColorGroup.MultipleOfTen, Availability.Normal, 32728, false, 0.0, 0, 0.0, 0.0, 1.0, "Bright blue transparent"));
            this.AddIngredient("S664", new IngredientInfo(IngredientType.ColorIngredient, 1.056, ColorGroup.MultipleOfTen, Availability.Normal, 32729, false, 0.0, 0, 0.0, 0.0, 1.0, "Blue transparent"));
            this.AddIngredient("S671", new IngredientInfo(IngredientType.ColorIngredient, 1.027, ColorGroup.Quinacridone, Availability.Normal, 32730, false, 0.0, 0, 0.0, 0.0, 1.0, "Violet blue transparent"));
            this.AddIngredient("S673", new IngredientInfo(IngredientType.ColorIngredient, 1.052, ColorGroup.Quinacridone, Availability.Normal, 32731, false, 0.0, 0, 0.0, 0.0, 1.35, "Bright maroon transparent"));
        }

        /// <summary>
        /// Maps each incoming code to one of this product's ingredients with factor 1.0 and the
        /// flag true. The B6xx and B352S codes map to the matching S codes, while B60C, B60M and
        /// B60S map to themselves.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs while the array is built, so all 29 factors are
            // attempted before Contains checks the results. A single false return from any of them
            // makes the method throw.
            if (new bool[]{
                AddConversionFactor("B352S", Toners._S352S, 1.0, true),
                AddConversionFactor(Toners._B60C, Toners._B60C, 1.0, true),
                AddConversionFactor(Toners._B60M, Toners._B60M, 1.0, true),
                AddConversionFactor(Toners._B60S, Toners._B60S, 1.0, true),
                AddConversionFactor("B610", Toners._S610, 1.0, true),
                AddConversionFactor("B611", Toners._S611, 1.0, true),
                AddConversionFactor("B615", Toners._S615, 1.0, true),
                AddConversionFactor("B616", Toners._S616, 1.0, true),
                AddConversionFactor("B617", Toners._S617, 1.0, true),
                AddConversionFactor("B622", Toners._S622, 1.0, true),
                AddConversionFactor("B623", Toners._S623, 1.0, true),
                AddConversionFactor("B624", Toners._S624, 1.0, true),
                AddConversionFactor("B625", Toners._S625, 1.0, true),
                AddConversionFactor("B627", Toners._S627, 1.0, true),
                AddConversionFactor("B628", Toners._S628, 1.0, true),
                AddConversionFactor("B632", Toners._S632, 1.0, true),
                AddConversionFactor("B640", Toners._S640, 1.0, true),
                AddConversionFactor("B641", Toners._S641, 1.0, true),
                AddConversionFactor("B642", Toners._S642, 1.0, true),
                AddConversionFactor("B645", Toners._S645, 1.0, true),
                AddConversionFactor("B648", Toners._S648, 1.0, true),
                AddConversionFactor("B649", Toners._S649, 1.0, true),
                AddConversionFactor("B650M", Toners._S650M, 1.0, true),
                AddConversionFactor("B651", Toners._S651, 1.0, true),
                AddConversionFactor("B653", Toners._S653, 1.0, true),
                AddConversionFactor("B662", Toners._S662, 1.0, true),
                AddConversionFactor("B664", Toners._S664, 1.0, true),
                AddConversionFactor("B671", Toners._S671, 1.0, true),
                AddConversionFactor("B673", Toners._S673, 1.0, true)
            }.Contains(false))
            {
                // A plain Exception is thrown after all the factors have been attempted. Its
                // message describes the false return as a duplicate factor.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
    }
}
