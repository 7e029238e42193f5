/*
 * Converts imitation formulas between the two Dalvitia products named in the constructor, one
 * layer at a time. The forward path (ApplyConversion) strips the four binder entries and maps
 * colorants with the inherited Apply, using the table from InitializeConversionFactors. It then
 * calls Normalize with 0.35 and adds reducer B299 at 0.12. Unless B201 is already present, it
 * rescales all amounts to 0.47 and adds B201 at 0.53. The reverse path (InvertConversion) removes
 * B299 and B201, maps back with the inherited Invert, and lets AddBinder pick B606, B608 or B607
 * (with EXR) by classifying the formula.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// This class performs the conversion of formulas from the
    /// "Dalvitia BTLV251 35V (P93)" ("derived product") to the
    /// "Dalvitia BT LV650 (P100)" ("mother product") and vice-versa.
    /// </summary> 
    /// <seealso cref="SELROTEC.TCC.Conversion.IConversionHandler" />
    public sealed class DalvitiaBTLV251_35V : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Defines the amount used to compare colorants "NET" and "REAL" concentration.
        /// </summary>
        public const double DELTA = 0.0001;
        /// <summary>
        /// Reducer and Binder are what the forward path adds and the reverse path removes. B606,
        /// B607, B608 and EXR form the binder set that the forward path strips and AddBinder puts
        /// back.
        /// </summary>
        private static readonly ColorantEntry Reducer = new ColorantEntry("B299", 37);
        private static readonly ColorantEntry Binder = new ColorantEntry("B201", 1);
        private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
        private static readonly ColorantEntry B607 = new ColorantEntry("B607", 24);
        private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
        private static readonly ColorantEntry EXR = new ColorantEntry("EXR", 46);
        /// <summary>
        /// ContainsRMToners checks these names. An effect formula holding any of them gets EXR next
        /// to B607 in AddBinder.
        /// </summary>
        private static readonly List<string> RMtoners = new List<string>(new[] { "B681B", "B681D", "B681E" });

        /// <summary>
        /// The four entries passed last are the same binder set that ApplyFormula strips and
        /// AddBinder adds, so both directions work on one set.
        /// </summary>
        public DalvitiaBTLV251_35V() : base(
            new ProductEntry("Dalvitia BTLV251 35V", 93), // derived product (= the product we can convert from)
            new ProductEntry("Dalvitia BT LV650", 100), // mother product (= the product we convert to)
            new DateTime(2011, 7, 12), // creation date of this conversion
            B606, B607, B608, EXR)
        {
            // no specification for this product (null)
        }

        /// <summary>
        /// Fills the conversion factors between colors of the "mother" and the "derived" products.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each row pairs a colorant name and number with a name and number on the other
            // product, plus a factor. Every row keeps the same name, and some numbers differ, for
            // example B605 is 48 and 36. B605 is the only row with factor 400; all others use 100.
            Add(new ColorantConversion("B605", 48, "B605", 36, 400.00));
            Add(new ColorantConversion("B610", 51, "B610", 25, 100.00));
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
            Add(new ColorantConversion("B648", 47, "B648", 34, 100.00));
            Add(new ColorantConversion("B651", 16, "B651", 16, 100.00));
            Add(new ColorantConversion("B652", 17, "B652", 17, 100.00));
            Add(new ColorantConversion("B661", 18, "B661", 18, 100.00));
            Add(new ColorantConversion("B662", 20, "B662", 20, 100.00));
            Add(new ColorantConversion("B663", 33, "B663", 33, 100.00));
            Add(new ColorantConversion("B671", 23, "B671", 23, 100.00));
            Add(new ColorantConversion("B672", 10, "B672", 10, 100.00));
            Add(new ColorantConversion("B681B", 34, "B681B", 38, 100.00));
            Add(new ColorantConversion("B681D", 35, "B681D", 39, 100.00));
            Add(new ColorantConversion("B681E", 36, "B681E", 40, 100.00));
            Add(new ColorantConversion("B681M", 37, "B681M", 41, 100.00));
            Add(new ColorantConversion("B681P", 38, "B681P", 42, 100.00));
            Add(new ColorantConversion("B681R", 39, "B681R", 43, 100.00));
            Add(new ColorantConversion("B681U", 40, "B681U", 44, 100.00));
            Add(new ColorantConversion("B691M", 41, "B691M", 45, 100.00));
            Add(new ColorantConversion("B692M", 45, "B692M", 46, 100.00));
            Add(new ColorantConversion("B694M", 42, "B694M", 47, 100.00));
            Add(new ColorantConversion("B695S", 44, "B695S", 48, 100.00));
            Add(new ColorantConversion("B696R", 43, "B696R", 49, 100.00));
            Add(new ColorantConversion("B627", 52, "B627", 51, 100.00));
            Add(new ColorantConversion("B628", 53, "B628", 52, 100.00));
            Add(new ColorantConversion("B632", 54, "B632", 53, 100.00));
            Add(new ColorantConversion("B649", 55, "B649", 54, 100.00));
            Add(new ColorantConversion("B653", 57, "B653", 55, 100.00));
            Add(new ColorantConversion("B664", 58, "B664", 56, 100.00));
            Add(new ColorantConversion("B673", 59, "B673", 57, 100.00));
            Add(new ColorantConversion("B697R", 60, "B697R", 58, 100.00));
        }

        /// <summary>
        /// Applies the conversion of one imitation from the "mother" to the "derived" product.
        /// </summary>
        /// <param name="imitation">The imitation whose first layer formula and second layer formula (if not null) conversion is to be applied (in-place).</param>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            // Each layer goes through the full forward steps on its own, so each converted layer
            // carries its own reducer and, where needed, its own B201.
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
        /// Order matters here. The old binders go first, so Apply and Normalize never see them. The
        /// reducer is added before the sum is taken, so it is rescaled together with the colours.
        /// B201 is added last, so it keeps exactly 0.53.
        /// </summary>
        private void ApplyFormula(Formula formula)
        {
            formula.Remove(B606.Name);
            formula.Remove(B607.Name);
            formula.Remove(B608.Name);
            formula.Remove(EXR.Name);

            Apply(formula);
            Normalize(formula, 0.35);

            formula.AddColorant(Reducer.Name, Reducer.Number, 0.12, 0);

            // If B201 is already in the formula, the method stops here. There is no rescaling and
            // no extra binder, and the formula keeps its normalized amounts plus the 0.12 reducer.
            if (formula.ColorantExists(Binder.Name))
                return;

            // Worked example: amounts 0.20 and 0.30 give s = 0.50. They become 0.188 and 0.282,
            // which together make 0.47, and with B201 at 0.53 the layer adds up to 1.0.
            double s = formula.GetSumConcentrations();
            foreach (var c in formula.Colorants)
            {
                c.Concentration = (c.Concentration / s) * 0.47;
            }

            formula.AddColorant(Binder.Name, Binder.Number, 0.53, 0);
        }

        /// <summary>
        /// Reducer and binder are removed before Invert so that only the remaining colorants are
        /// mapped back. AddBinder then rebuilds a binder share from the inverted colours.
        /// </summary>
        private void InvertFormula(Formula formula)
        {
            formula.Remove(Reducer.Name);
            formula.Remove(Binder.Name);

            Invert(formula);

            // add the correct binder (B606 or B608 or B607+EXR) to all colors
            AddBinder(formula);
        }

        /// <summary>
        /// Calls Normalize with 0.77, then adds one binder set chosen by class: solid gets B606 at
        /// 0.23, white solid gets B608 at 0.23, and effect gets B607, plus EXR when RM toners are
        /// present. In every branch the last normalize target and the added amounts sum to 1.0
        /// (0.77 + 0.23, 0.56 + 0.24 + 0.20, 0.70 + 0.30).
        /// </summary>
        internal static void AddBinder(Formula formula)
        {
            Normalize(formula, 0.77);

            if (IsSolid(formula)) { formula.AddColorant(B606.Name, B606.Number, 0.23, 0); return; }
            // A formula that is white solid and also holds an effect pigment fails IsSolid and
            // ends here. So the white-solid rule takes precedence over the effect rule.
            if (IsWhiteSolid(formula)) { formula.AddColorant(B608.Name, B608.Number, 0.23, 0); return; }
            if (IsEffect(formula))
            {
                if (ContainsRMToners(formula))
                {
                    // RM toner case: the colours are normalized again, from 0.77 down to 0.56, to
                    // make room for 0.24 of B607 and 0.20 of EXR.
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
        /// Returns true as soon as any colorant name appears in DalvitiaBTLV650T.MetallicPearls. A
        /// formula with no colorants is not an effect formula.
        /// </summary>
        internal static bool IsEffect(IFormula formula)
        {
            foreach (var c in formula.Colorants)
            {
                if (DalvitiaBTLV650T.MetallicPearls.Contains(c.ColorantName))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Uses a strict comparison. When called from AddBinder, it reads the B610 amount after the
        /// 0.77 normalize: 0.39 counts as white solid, while 0.385 itself does not.
        /// </summary>
        internal static bool IsWhiteSolid(Formula formula)
        {
            return formula.ColorantExists("B610") && formula.Concentration("B610") > 0.385;
        }

        /// <summary>
        /// Solid is the remainder: no effect pigment and not white solid. A formula with neither
        /// trait, including an empty one, counts as solid.
        /// </summary>
        internal static bool IsSolid(Formula formula)
        {
            return !IsEffect(formula) && !IsWhiteSolid(formula);
        }

        /// <summary>
        /// Only the three names in RMtoners count. Other B681 variants such as B681M or B681P
        /// return false.
        /// </summary>
        internal static bool ContainsRMToners(IFormula formula)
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
        /// Each explicit interface member only forwards to the inherited member of the same name.
        /// The real behaviour lives in the base class and in the overrides above.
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
        bool IConversionHandler.IsCompatible(IImitation imitation) { return base.IsCompatible(imitation); }

        #endregion

    }
}
