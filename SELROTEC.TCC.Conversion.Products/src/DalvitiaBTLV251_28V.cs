/*
 * Converts formulas between Dalvitia BTLV251 28V and Dalvitia BT LV650 along the same path as
 * DalvitiaBT200. Each layer of the imitation goes to ApplyFormula or InvertFormula, which strip
 * the other product's extra colorants before calling base.Apply or base.Invert. Unlike
 * DalvitiaBT200.ApplyFormula, ApplyFormula here ends without a final normalize to 1.0. Inversion
 * rebuilds the LV650 binder share with AddBinder and its classification helpers, which use the
 * same shares and thresholds as DalvitiaBT200.
 */
using System;
using System.Collections.Generic;

using SELROTEC.TCC.Conversion.Interfaces;
namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Same scheme as DalvitiaBT200, but with B202 binder and a 0.33/0.11 and 0.44/0.56 split.
    /// </summary>
    public sealed class DalvitiaBTLV251_28V : ColorStrengthConversion, IConversionHandler
    {
        public const double DELTA = 0.0001;
        /// <summary>
        /// ApplyFormula adds B299 at a 0.11 share, and InvertFormula removes it.
        /// </summary>
        private static readonly ColorantEntry Reducer = new ColorantEntry("B299", 37);
        /// <summary>
        /// Apply adds B202 only when it is missing; Invert always removes it.
        /// </summary>
        private static readonly ColorantEntry Binder = new ColorantEntry("B202", 1);

        /// <summary>
        /// Stripped before conversion and restored by AddBinder; the constructor passes all four to
        /// the base class.
        /// </summary>
        private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
        private static readonly ColorantEntry B607 = new ColorantEntry("B607", 24);
        private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
        private static readonly ColorantEntry EXR = new ColorantEntry("EXR", 46);

        /// <summary>
        /// Any of these names in an effect formula selects the B607 plus EXR split in AddBinder.
        /// </summary>
        private static readonly List<string> RMtoners = new List<string> { "B681B", "B681D", "B681E" };

        public DalvitiaBTLV251_28V()
            : base(
                new ProductEntry("Dalvitia BTLV251 28V", 94),
                new ProductEntry("Dalvitia BT LV650", 100),
                new DateTime(2011, 7, 12),
                new[] { B606, B607, B608, EXR })
        { }

        /// <summary>
        /// Holds the same name and number pairs as the DalvitiaBT200 table, with B605 the only
        /// entry whose last argument is 400. B299, B202 and the LV650 binders are not listed.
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
        /// The first layer is always processed and the second only when it is set; both formulas
        /// are edited in place.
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
        /// Reverses ApplyConversion layer by layer, with the same null check on the second layer.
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
            // Removing the LV650 binders first keeps them out of base.Apply and out of the 0.33
            // colour share.
            formula.Remove(B606.Name);
            formula.Remove(B607.Name);
            formula.Remove(B608.Name);
            formula.Remove(EXR.Name);
            base.Apply(formula);

            // The 0.33 colour share plus the 0.11 reducer added next gives a 0.44 total before the
            // binder step.
            Normalize(formula, 0.33);

            //Reducer
            formula.AddColorant(Reducer.Name, Reducer.Number, 0.11);

            //Binder
            if (!formula.ColorantExists(Binder.Name))
            {
                // Each colorant, B299 included, is rescaled to a 0.44 total. With 0.33 plus 0.11
                // going in, the sum is already 0.44 and the shares stay the same; B202 at 0.56
                // then brings the layer to 1.0.
                double concentrationSum = formula.GetSumConcentrations();
                foreach (IFormulaColorant colorant in formula.Colorants)
                {
                    colorant.Concentration = (colorant.Concentration / concentrationSum) * 0.44;
                }
                // If B202 was already present, this block is skipped. With no normalize after it,
                // the layer keeps a total of about 0.44 instead of 1.0.
                formula.AddColorant(Binder.Name, Binder.Number, 0.56);
            }
        }

        /// <summary>
        /// B299 and B202 come out before base.Invert so the 0.77 share in AddBinder covers colour
        /// colorants only.
        /// </summary>
        private void InvertFormula(Formula formula)
        {
            formula.Remove(Reducer.Name);
            formula.Remove(Binder.Name);
            base.Invert(formula);
            AddBinder(formula);
        }

        /// <summary>
        /// This matches DalvitiaBT200.AddBinder. The solid, white and effect checks use the shares
        /// after normalizing to 0.77.
        /// </summary>
        internal static void AddBinder(Formula formula)
        {
            // Each branch tops the 0.77 share up to 1.0. Solid gets B606 at 0.23 and white solid
            // gets B608 at 0.23. A formula that is both white solid and effect reaches the B608
            // branch first.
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
                    // RM toner case: colour share 0.56, B607 0.24 and EXR 0.2, for a total of 1.0.
                    Normalize(formula, 0.56);
                    formula.AddColorant(B607.Name, B607.Number, 0.24);
                    formula.AddColorant(EXR.Name, EXR.Number, 0.2);
                }
                else
                {
                    // Other effect formulas: colour 0.7 and B607 0.3.
                    Normalize(formula, 0.7);
                    formula.AddColorant(B607.Name, B607.Number, 0.3);
                }
            }
        }

        /// <summary>
        /// Stops at the first pearl colorant; a formula with no colorants is not an effect.
        /// </summary>
        internal static bool IsEffect(IFormula formula)
        {
            foreach (IFormulaColorant formulaColorant in formula.Colorants)
            {
                // Effect detection uses the MetallicPearls list of DalvitiaBTLV650T.
                if (DalvitiaBTLV650T.MetallicPearls.Contains(formulaColorant.ColorantName))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 0.385 is half of the 0.77 colour share set in AddBinder. The &amp;&amp; short-circuit
        /// means Concentration is read only when B610 exists.
        /// </summary>
        internal static bool IsWhiteSolid(Formula formula)
        {
            return formula.ColorantExists("B610") && formula.Concentration("B610") > (0.385);
        }

        /// <summary>
        /// Solid means no pearl colorant and B610 absent or at most 0.385, so every formula is
        /// solid, white solid or effect.
        /// </summary>
        internal static bool IsSolid(Formula formula)
        {
            return !IsEffect(formula) && !IsWhiteSolid(formula);
        }

        /// <summary>
        /// Matches names against RMtoners with case-sensitive string equality and returns at the
        /// first hit.
        /// </summary>
        internal static bool ContainsRMToners(IFormula formula)
        {
            foreach (IFormulaColorant colorant in formula.Colorants)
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
