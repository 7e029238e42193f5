/*
 * Converts imitation formulas between the two Dalvitia products named in the constructor, for the
 * "Texture Small" variant. It shares product 98 with DalvitiaBTLV650InfuseM and differs by using
 * converter B60S. ApplyConversion strips the binder set from each layer, maps colorants with the
 * inherited Apply, calls Normalize with 0.40 and adds B60S at 0.6. InvertConversion removes B60S,
 * maps back with Invert, and lets AddBinder choose a binder set by whether the formula is solid,
 * white solid or effect. CheckIsCompatible accepts an imitation only when B60S is the first
 * converter in its first coat.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// This class performs the conversion of formulas from the
    /// "Dalvitia BTLV650 INF (P98)" ("derived product") to the
    /// "Dalvitia BT LV650 (P100)" ("mother product") and vice-versa.
    /// </summary>
    /// <seealso cref="SELROTEC.TCC.Conversion.IConversionHandler" />
    public sealed class DalvitiaBTLV650InfuseS : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Defines the amount used to compare colorants "NET" and "REAL" concentration.
        /// </summary>
        public const double DELTA = 0.0001;
        /// <summary>
        /// B60S is the converter this handler adds and removes. B60M is the converter of
        /// DalvitiaBTLV650InfuseM, and meeting it first in the first coat makes CheckIsCompatible
        /// return false.
        /// </summary>
        private static readonly ColorantEntry Converter = new ColorantEntry("B60S", 53);
        private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
        private static readonly ColorantEntry B607 = new ColorantEntry("B607", 24);
        private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
        private static readonly ColorantEntry EXR = new ColorantEntry("EXR", 46);
        private static readonly ColorantEntry WrongConverter = new ColorantEntry("B60M", 52);
        /// <summary>
        /// Names checked by ContainsRMToners. B681B is listed here even though the conversion table
        /// has no row for it.
        /// </summary>
        private static readonly List<string> RMtoners = new List<string>(new[] { "B681B", "B681D", "B681E" });

        /// <summary>
        /// This shares product 98 with DalvitiaBTLV650InfuseM. The Specification text and converter
        /// are the only differences.
        /// </summary>
        public DalvitiaBTLV650InfuseS() : base(
            new ProductEntry("Dalvitia BTLV650 INF", 98), // derived product (= the product we can convert from)
            new ProductEntry("Dalvitia BT LV650", 100), // mother product (= the product we convert to)
            DateTime.MinValue, // creation date of this conversion
            B606, B607, B608, EXR)
        {
            // Set in the constructor body after the base constructor has run. DateTime.MinValue is
            // passed above as the creation date.
            this.Specification = "Texture Small";
        }

        /// <summary>
        /// Fills the conversion factors between colors of the "mother" and the "derived" products.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each row pairs a colorant name and number with a name and number on the other
            // product, plus a factor. Names always match, and numbers match up to B696R. From B627
            // on, the second number is two higher (52 and 54). Only B605 uses factor 400.
            Add(new ColorantConversion("B605", 48, "B605", 48, 400.00));
            Add(new ColorantConversion("B610", 51, "B610", 51, 100.00));
            Add(new ColorantConversion("B611", 2, "B611", 2, 100.00));
            Add(new ColorantConversion("B615", 3, "B615", 3, 100.00));
            Add(new ColorantConversion("B616", 4, "B616", 4, 100.00));
            Add(new ColorantConversion("B617", 26, "B617", 26, 100.00));
            Add(new ColorantConversion("B620", 30, "B620", 30, 100.00));
            Add(new ColorantConversion("B621", 5, "B621", 5, 100.00));
            Add(new ColorantConversion("B622", 6, "B622", 6, 100.00));
            Add(new ColorantConversion("B623", 7, "B623", 7, 100.00));
            Add(new ColorantConversion("B624", 27, "B624", 27, 100.00));
            Add(new ColorantConversion("B625", 8, "B625", 8, 100.00));
            Add(new ColorantConversion("B626", 9, "B626", 9, 100.00));
            Add(new ColorantConversion("B631", 11, "B631", 11, 100.00));
            Add(new ColorantConversion("B640", 28, "B640", 28, 100.00));
            Add(new ColorantConversion("B641", 13, "B641", 13, 100.00));
            Add(new ColorantConversion("B642", 12, "B642", 12, 100.00));
            Add(new ColorantConversion("B644", 15, "B644", 15, 100.00));
            Add(new ColorantConversion("B645", 29, "B645", 29, 100.00));
            Add(new ColorantConversion("B646", 31, "B646", 31, 100.00));
            Add(new ColorantConversion("B647", 32, "B647", 32, 100.00));
            Add(new ColorantConversion("B648", 47, "B648", 47, 100.00));
            Add(new ColorantConversion("B651", 16, "B651", 16, 100.00));
            Add(new ColorantConversion("B652", 17, "B652", 17, 100.00));
            Add(new ColorantConversion("B661", 18, "B661", 18, 100.00));
            Add(new ColorantConversion("B662", 20, "B662", 20, 100.00));
            Add(new ColorantConversion("B663", 33, "B663", 33, 100.00));
            Add(new ColorantConversion("B671", 23, "B671", 23, 100.00));
            Add(new ColorantConversion("B672", 10, "B672", 10, 100.00));
            Add(new ColorantConversion("B681D", 35, "B681D", 35, 100.00));
            Add(new ColorantConversion("B681E", 36, "B681E", 36, 100.00));
            Add(new ColorantConversion("B681M", 37, "B681M", 37, 100.00));
            Add(new ColorantConversion("B681P", 38, "B681P", 38, 100.00));
            Add(new ColorantConversion("B681R", 39, "B681R", 39, 100.00));
            Add(new ColorantConversion("B681U", 40, "B681U", 40, 100.00));
            Add(new ColorantConversion("B691M", 41, "B691M", 41, 100.00));
            Add(new ColorantConversion("B692M", 45, "B692M", 45, 100.00));
            Add(new ColorantConversion("B694M", 42, "B694M", 42, 100.00));
            Add(new ColorantConversion("B695S", 44, "B695S", 44, 100.00));
            Add(new ColorantConversion("B696R", 43, "B696R", 43, 100.00));
            Add(new ColorantConversion("B627", 52, "B627", 54, 100.00));
            Add(new ColorantConversion("B628", 53, "B628", 55, 100.00));
            Add(new ColorantConversion("B632", 54, "B632", 56, 100.00));
            Add(new ColorantConversion("B649", 55, "B649", 57, 100.00));
            Add(new ColorantConversion("B653", 57, "B653", 58, 100.00));
            Add(new ColorantConversion("B664", 58, "B664", 59, 100.00));
            Add(new ColorantConversion("B673", 59, "B673", 60, 100.00));
            Add(new ColorantConversion("B697R", 60, "B697R", 61, 100.00));
        }

        /// <summary>
        /// Applies the conversion of one imitation from the "mother" to the "derived" product.
        /// </summary>
        /// <param name="imitation">The imitation whose first layer formula and second layer formula (if not null) conversion is to be applied (in-place).</param>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            // The first layer is always converted. The second layer goes through the same steps
            // only when it is not null.
            this.ApplyFormula(imitation.FirstLayerFormula);
            if (imitation.SecondLayerFormula != null)
                this.ApplyFormula(imitation.SecondLayerFormula);
        }

        /// <summary>
        /// Applies the conversion of one imitation from the "derived" to the "mother" product.
        /// </summary>
        /// <param name="imitation">The (converted) imitation whose first layer formula and second layer formula (if not null) conversion is to be inverted (in-place).</param>
        protected override void InvertConversion(ref Imitation imitation)
        {
            this.InvertFormula(imitation.FirstLayerFormula);
            if (imitation.SecondLayerFormula != null)
                this.InvertFormula(imitation.SecondLayerFormula);
        }

        /// <summary>
        /// Checks first-coat colorants in order, and the first converter seen decides: B60S returns
        /// true, B60M returns false. For example, B60M, B60S returns false. No converter at all
        /// also returns false.
        /// </summary>
        protected override bool CheckIsCompatible(IImitation imitation)
        {
            foreach (var colorant in imitation.Firstcoat.Colorants)
            {
                if (colorant.ColorantName == Converter.Name)
                    return true;
                if (colorant.ColorantName == WrongConverter.Name)
                    return false;
            }
            return false;
        }


        /// <summary>
        /// The order keeps the shares exact. Binders are removed before Apply and Normalize, and
        /// the converter is added after Normalize, so B60S stays at 0.6 next to the 0.40 target,
        /// making 1.0.
        /// </summary>
        private void ApplyFormula(Formula formula)
        {
            // remove all binders
            formula.Remove(B606.Name);
            formula.Remove(B607.Name);
            formula.Remove(B608.Name);
            formula.Remove(EXR.Name);

            Apply(formula);
            Normalize(formula, 0.40);

            // Add converter
            formula.AddColorant(Converter.Name, Converter.Number, 0.6, 0);
        }

        /// <summary>
        /// The converter is removed first so that Invert does not receive it. AddBinder then
        /// supplies a binder set that suits the inverted colours.
        /// </summary>
        private void InvertFormula(Formula formula)
        {
            formula.Remove(Converter.Name);

            Invert(formula);

            // add the correct binder (B606 or B608 or B607+EXR) to all colors
            AddBinder(formula);
        }

        /// <summary>
        /// Calls Normalize with 0.77, then branches: solid gets B606 at 0.23, white solid gets B608
        /// at 0.23, and effect gets B607 at 0.30, or 0.24 with EXR at 0.20 when RM toners are
        /// present. The colours are normalized to 0.70 or 0.56 respectively, so each branch sums to
        /// 1.0. It is private here, so only this class uses it.
        /// </summary>
        private static void AddBinder(Formula formula)
        {
            Normalize(formula, 0.77);

            if (IsSolid(formula)) { formula.AddColorant(B606.Name, B606.Number, 0.23, 0); return; }
            // White solid is checked before effect, so a formula with both a high B610 share and
            // an effect pigment ends up with B608.
            if (IsWhiteSolid(formula)) { formula.AddColorant(B608.Name, B608.Number, 0.23, 0); return; }
            if (IsEffect(formula))
            {
                if (ContainsRMToners(formula))
                {
                    // With RM toners, the colours are shrunk from 0.77 to 0.56 so that B607 (0.24)
                    // and EXR (0.20) fill the rest.
                    Normalize(formula, 0.56);
                    formula.AddColorant(B607.Name, B607.Number, 0.24, 0);
                    formula.AddColorant(EXR.Name, EXR.Number, 0.20, 0);
                }
                else
                {
                    Normalize(formula, 0.70);
                    formula.AddColorant(B607.Name, B607.Number, 0.30, 0);
                }
            }
        }

        /// <summary>
        /// True once any colorant name is found in DalvitiaBTLV650T.MetallicPearls. An empty
        /// formula is not an effect formula.
        /// </summary>
        private static bool IsEffect(IFormula formula)
        {
            foreach (var c in formula.Colorants)
            {
                if (DalvitiaBTLV650T.MetallicPearls.Contains(c.ColorantName))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Requires B610 to be present and strictly above 0.385 after the 0.77 normalize: 0.386
        /// qualifies, 0.385 does not.
        /// </summary>
        private static bool IsWhiteSolid(Formula formula)
        {
            return formula.ColorantExists("B610") && formula.Concentration("B610") > 0.385;
        }

        /// <summary>
        /// A formula with neither an effect pigment nor enough B610, including an empty one, counts
        /// as solid.
        /// </summary>
        private static bool IsSolid(Formula formula)
        {
            return !IsEffect(formula) && !IsWhiteSolid(formula);
        }

        /// <summary>
        /// Only B681B, B681D and B681E count. Any other colorant, including other B681 variants,
        /// leaves the result false.
        /// </summary>
        private static bool ContainsRMToners(IFormula formula)
        {
            foreach (var c in formula.Colorants)
            {
                if (RMtoners.Contains(c.ColorantName))
                    return true;
            }
            return false;
        }

        #region IConversionHandler Interface members

        /// <summary>
        /// Each explicit interface member passes straight through to the inherited member of the
        /// same name.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct { get { return base.MotherProduct; } }
        IProductEntry IConversionHandler.DerivedProduct { get { return base.DerivedProduct; } }
        string IConversionHandler.Specification { get { return base.Specification; } }
        DateTime IConversionHandler.DerivedCreationDate { get { return base.DerivedCreationDate; } }
        IColorantEntry[] IConversionHandler.AdditionalToners { get { return base.AdditionalToners; } }
        IImitation IConversionHandler.Apply(IImitation imitation) { return base.Apply(imitation); }
        IImitation IConversionHandler.Invert(IImitation imitation) { return base.Invert(imitation); }
        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName) { return base.ApplyAll(sourceTonerName); }
        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName) { return base.InvertAll(targetTonerName); }
        List<IColorantConversion> IConversionHandler.GetAll() { return base.GetAll(); }
        bool IConversionHandler.IsCompatible(IImitation imitation) {return base.IsCompatible(imitation);}

        #endregion

    }
}
