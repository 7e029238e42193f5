/*
 * Converts colour formulas between Dalvitia BT 200 and Dalvitia BT LV650, adding product-specific
 * binder handling around the base class's colorant table. ApplyConversion and InvertConversion
 * pass the first layer formula, and the second layer when present, to ApplyFormula or
 * InvertFormula. ApplyFormula strips the four LV650 binder colorants and calls base.Apply. It then
 * sets fixed shares: colour 0.3, B299 0.16 and B200 0.54. InvertFormula strips B299 and B200 and
 * calls base.Invert. AddBinder then sorts the formula into solid, white solid or effect and fills
 * the rest with B606, B608, or B607 with optional EXR.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Converts Dalvitia BT 200 formulas to and from BT LV650. Apply strips the LV650 binders and
    /// adds B299 reducer and B200 binder. Invert removes those and puts back an LV650 binder chosen
    /// by colour type.
    /// </summary>
    public sealed class DalvitiaBT200 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Added at a fixed 0.16 share in ApplyFormula and removed again in InvertFormula before
        /// base.Invert runs.
        /// </summary>
        private static readonly ColorantEntry Reducer = new ColorantEntry("B299", 37);
        /// <summary>
        /// ApplyFormula adds it at 0.54 only when the formula does not already hold it;
        /// InvertFormula always removes it.
        /// </summary>
        private static readonly ColorantEntry Binder = new ColorantEntry("B200", 1);

        /// <summary>
        /// The four LV650 binder colorants. ApplyFormula removes each of them before converting,
        /// AddBinder puts back one or two of them on inversion, and the constructor hands all four
        /// to the base class.
        /// </summary>
        private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
        private static readonly ColorantEntry B607 = new ColorantEntry("B607", 24);
        private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
        private static ColorantEntry EXR = new ColorantEntry("EXR", 46);

        /// <summary>
        /// If any of these names is in an effect formula, AddBinder uses the B607 plus EXR split
        /// instead of B607 alone.
        /// </summary>
        private static readonly List<string> RMtoners = new List<string> { "B681B", "B681D", "B681E" };

        /// <summary>
        /// Passes the source product, the target product, a date and the four LV650 binder entries
        /// to ColorStrengthConversion.
        /// </summary>
        public DalvitiaBT200()
            : base(
                new ProductEntry("Dalvitia BT 200", 92),
                new ProductEntry("Dalvitia BT LV650", 100),
                new DateTime(2011, 7, 7),
                new[] { B606, B607, B608, EXR })
        {
        }

        /// <summary>
        /// Every entry keeps the colorant name on both sides and differs at most in the numbers
        /// passed. B605 is the only entry whose last argument is 400 rather than 100. None lists
        /// B299, B200 or the LV650 binders, which the formula methods handle themselves.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("B605", 48, "B605", 36, 400));
            Add(new ColorantConversion("B610", 51, "B610", 25, 100));
            Add(new ColorantConversion("B611", 2, "B611", 2, 100));
            Add(new ColorantConversion("B615", 3, "B615", 3, 100));
            Add(new ColorantConversion("B616", 4, "B616", 4, 100));
            Add(new ColorantConversion("B617", 26, "B617", 26, 100));
            Add(new ColorantConversion("B620", 30, "B620", 30, 100));
            Add(new ColorantConversion("B621", 5, "B621", 5, 100));
            Add(new ColorantConversion("B622", 6, "B622", 6, 100));
            Add(new ColorantConversion("B623", 7, "B623", 7, 100));
            Add(new ColorantConversion("B624", 27, "B624", 27, 100));
            Add(new ColorantConversion("B625", 8, "B625", 8, 100));
            Add(new ColorantConversion("B626", 9, "B626", 9, 100));
            Add(new ColorantConversion("B631", 11, "B631", 11, 100));
            Add(new ColorantConversion("B640", 28, "B640", 28, 100));
            Add(new ColorantConversion("B641", 13, "B641", 13, 100));
            Add(new ColorantConversion("B642", 12, "B642", 12, 100));
            Add(new ColorantConversion("B644", 15, "B644", 15, 100));
            Add(new ColorantConversion("B645", 29, "B645", 29, 100));
            Add(new ColorantConversion("B646", 31, "B646", 31, 100));
            Add(new ColorantConversion("B647", 32, "B647", 32, 100));
            Add(new ColorantConversion("B648", 47, "B648", 34, 100));
            Add(new ColorantConversion("B651", 16, "B651", 16, 100));
            Add(new ColorantConversion("B652", 17, "B652", 17, 100));
            Add(new ColorantConversion("B661", 18, "B661", 18, 100));
            Add(new ColorantConversion("B662", 20, "B662", 20, 100));
            Add(new ColorantConversion("B663", 33, "B663", 33, 100));
            Add(new ColorantConversion("B671", 23, "B671", 23, 100));
            Add(new ColorantConversion("B672", 10, "B672", 10, 100));
            Add(new ColorantConversion("B681B", 34, "B681B", 38, 100));
            Add(new ColorantConversion("B681D", 35, "B681D", 39, 100));
            Add(new ColorantConversion("B681E", 36, "B681E", 40, 100));
            Add(new ColorantConversion("B681M", 37, "B681M", 41, 100));
            Add(new ColorantConversion("B681P", 38, "B681P", 42, 100));
            Add(new ColorantConversion("B681R", 39, "B681R", 43, 100));
            Add(new ColorantConversion("B681U", 40, "B681U", 44, 100));
            Add(new ColorantConversion("B691M", 41, "B691M", 45, 100));
            Add(new ColorantConversion("B692M", 45, "B692M", 46, 100));
            Add(new ColorantConversion("B694M", 42, "B694M", 47, 100));
            Add(new ColorantConversion("B695S", 44, "B695S", 48, 100));
            Add(new ColorantConversion("B696R", 43, "B696R", 49, 100));
            Add(new ColorantConversion("B627", 52, "B627", 51, 100));
            Add(new ColorantConversion("B628", 53, "B628", 52, 100));
            Add(new ColorantConversion("B632", 54, "B632", 53, 100));
            Add(new ColorantConversion("B649", 55, "B649", 54, 100));
            Add(new ColorantConversion("B653", 57, "B653", 55, 100));
            Add(new ColorantConversion("B664", 58, "B664", 56, 100));
            Add(new ColorantConversion("B673", 59, "B673", 57, 100));
            Add(new ColorantConversion("B697R", 60, "B697R", 58, 100));
        }

        /// <summary>
        /// Changes the layer formulas in place, and imitation itself is never reassigned here. The
        /// first layer is always processed; a missing second layer is skipped.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            ApplyFormula(imitation.FirstLayerFormula);
            if (imitation.SecondLayerFormula != null)
            {
                ApplyFormula(imitation.SecondLayerFormula);
            }
        }

        /// <summary>
        /// Mirrors ApplyConversion, running InvertFormula on the first layer and on the second only
        /// when it is not null.
        /// </summary>
        protected override void InvertConversion(ref Imitation imitation)
        {
            InvertFormula(imitation.FirstLayerFormula);
            if (imitation.SecondLayerFormula != null)
            {
                InvertFormula(imitation.SecondLayerFormula);
            }
        }

        private void ApplyFormula(Formula formula)
        {
            // The LV650 binders are removed first so they are neither passed to base.Apply nor
            // counted in the 0.3 colour share set below.
            formula.Remove(B606.Name);
            formula.Remove(B607.Name);
            formula.Remove(B608.Name);
            formula.Remove(EXR.Name);
            base.Apply(formula);
            // Scales the converted colorants to a 0.3 total; the reducer then brings the sum to
            // 0.46, the total the binder step works from.
            Normalize(formula, 0.3);
            formula.AddColorant(Reducer.Name, Reducer.Number, 0.16);
            if (!formula.ColorantExists(Binder.Name))
            {
                // The rescale below brings every colorant, reducer included, to a 0.46 total
                // whatever the sum was, so B200 at 0.54 makes the layer total 1.0. Example: colour
                // 0.3 plus B299 0.16 gives a sum of 0.46, and each share stays as it is.
                double concentrationSum = formula.GetSumConcentrations();
                foreach (var colorant in formula.Colorants)
                {
                    colorant.Concentration = (colorant.Concentration / concentrationSum) * 0.46;
                }
                formula.AddColorant(Binder.Name, Binder.Number, 0.54);
            }

            // When B200 was already in the formula, the binder step is skipped and the total is
            // 0.46. This call then scales every share by 1/0.46, about 2.17, so B299 ends near
            // 0.348.
            Normalize(formula, 1.0);
        }

        /// <summary>
        /// Removing B299 and B200 before base.Invert and AddBinder keeps them out of the 0.77
        /// colour share that AddBinder builds.
        /// </summary>
        private void InvertFormula(Formula formula)
        {
            formula.Remove(Reducer.Name);
            formula.Remove(Binder.Name);
            base.Invert(formula);
            AddBinder(formula);
        }

        /// <summary>
        /// Every formula lands in exactly one branch, because IsSolid is true exactly when a
        /// formula is neither effect nor white solid. The checks run after scaling to 0.77, so each
        /// branch fills the remaining share up to 1.0. A formula that is both white solid and
        /// effect gets B608, since the white test comes first.
        /// </summary>
        internal static void AddBinder(Formula formula)
        {
            Normalize(formula, 0.77);
            if (IsSolid(formula))
            {
                formula.AddColorant(B606.Name, B606.Number, 0.23);
            }
            else if (IsWhiteSolid(formula))
            {
                formula.AddColorant(B608.Name, B608.Number, 0.23);
            }
            else if (IsEffect(formula))
            {
                if (ContainsRMToners(formula))
                {
                    // With RM toners, the colour share drops from 0.77 to 0.56 so that B607 at
                    // 0.24 and EXR at 0.2 complete 1.0.
                    Normalize(formula, 0.56);
                    formula.AddColorant(B607.Name, B607.Number, 0.24);
                    formula.AddColorant(EXR.Name, EXR.Number, 0.2);
                }
                else
                {
                    // Without RM toners, the colour share becomes 0.7 and B607 takes 0.3.
                    Normalize(formula, 0.7);
                    formula.AddColorant(B607.Name, B607.Number, 0.3);
                }
            }
        }

        /// <summary>
        /// Returns true at the first colorant found in the pearl list; a formula with no colorants
        /// returns false.
        /// </summary>
        internal static bool IsEffect(IFormula formula)
        {
            foreach (var colorant in formula.Colorants)
            {
                // Effect detection uses the MetallicPearls list of DalvitiaBTLV650T.
                if (DalvitiaBTLV650T.MetallicPearls.Contains(colorant.ColorantName))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Called after the 0.77 normalize in AddBinder, the 0.385 limit is half of 0.77, so B610
        /// must make up more than half the colour share. The &amp;&amp; short-circuit means
        /// Concentration is read only when B610 is present.
        /// </summary>
        internal static bool IsWhiteSolid(Formula formula)
        {
            return formula.ColorantExists("B610") && formula.Concentration("B610") > 0.385;
        }

        internal static bool IsSolid(Formula formula)
        {
            // A formula with no pearl colorant counts as solid if B610 is absent or at or below
            // 0.385.
            return !IsEffect(formula) && !IsWhiteSolid(formula);
        }

        /// <summary>
        /// Compares names against RMtoners with case-sensitive string equality and returns at the
        /// first hit.
        /// </summary>
        internal static bool ContainsRMToners(IFormula formula)
        {
            foreach (var colorant in formula.Colorants)
            {
                if (RMtoners.Contains(colorant.ColorantName))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
