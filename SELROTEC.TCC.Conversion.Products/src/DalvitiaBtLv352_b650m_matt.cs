/*
 * Converts a single-layer colour formula between two products in the semi-matt "Matt" variant,
 * using a B650M share that depends on how much of the formula is B610 and B649. On the forward
 * path, the first-layer formula loses B606 and B608 and then goes through the inherited
 * Apply(formula). Everything is then rescaled so that the colorants plus a B650M entry add up to
 * 1.0. The inverse path removes B650M, runs the inherited Invert and Normalize, and adds back
 * either B608 or B606 at 0.23. CheckIsCompatible recomputes the B650M share from a finished
 * formula and accepts it only when the share matches the tier the forward path would pick.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    public sealed class DalvitiaBTLV352_B650M_matt : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// B606 and B608 are passed to the base constructor as the additional toners;
        /// ApplySolidFormula strips both, and InvertSolidFormula adds exactly one of them back.
        /// </summary>
        private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
        private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
        /// <summary>
        /// B610 and B649 together form the share called scindentness, which selects how much B650M
        /// is added.
        /// </summary>
        private static readonly ColorantEntry B610 = new ColorantEntry("B610", 51);
        private static readonly ColorantEntry B649 = new ColorantEntry("B649", 551);
        /// <summary>
        /// B650M is added at 0.6 or 0.4 on the forward path and removed first on the inverse path.
        /// </summary>
        private static readonly ColorantEntry B650M = new ColorantEntry("B650M", 320);
        /// <summary>
        /// B352S is used only by CheckIsCompatible, where its presence rejects the formula
        /// outright.
        /// </summary>
        private static readonly ColorantEntry B352S = new ColorantEntry("B352S", 301);

        /// <summary>
        /// The base receives, in order, the mother product, the derived product, the derived
        /// creation date and the additional toners; Specification is set afterwards.
        /// </summary>
        public DalvitiaBTLV352_B650M_matt()
            : base(
            new ProductEntry("Dalvitia BT LV352 Topcoat Premium", 106),
            new ProductEntry("Dalvitia BT LV650", 100),
            new DateTime(2014, 9, 1),
            new[] { B606, B608 })
        {
            Specification = "Matt";
        }

        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("B605", 48, "B605", 293, 200));
            Add(new ColorantConversion("B610", 51, "B610", 304, 100));
            Add(new ColorantConversion("B611", 2, "B611", 303, 100));
            Add(new ColorantConversion("B615", 3, "B615", 305, 100));
            Add(new ColorantConversion("B616", 4, "B616", 306, 100));
            Add(new ColorantConversion("B617", 26, "B617", 307, 100));
            Add(new ColorantConversion("B622", 6, "B622", 308, 100));
            Add(new ColorantConversion("B623", 7, "B623", 309, 100));
            Add(new ColorantConversion("B624", 27, "B624", 310, 100));
            Add(new ColorantConversion("B625", 8, "B625", 311, 100));
            Add(new ColorantConversion("B627", 52, "B627", 294, 100));
            Add(new ColorantConversion("B628", 53, "B628", 295, 100));
            Add(new ColorantConversion("B632", 54, "B632", 299, 100));
            Add(new ColorantConversion("B640", 28, "B640", 313, 100));
            Add(new ColorantConversion("B641", 13, "B641", 314, 100));
            Add(new ColorantConversion("B642", 12, "B642", 312, 100));
            Add(new ColorantConversion("B645", 29, "B645", 315, 100));
            Add(new ColorantConversion("B648", 47, "B648", 319, 100));
            Add(new ColorantConversion("B649", 55, "B649", 296, 100));
            Add(new ColorantConversion("B651", 16, "B651", 316, 100));
            Add(new ColorantConversion("B653", 57, "B653", 297, 100));
            Add(new ColorantConversion("B662", 20, "B662", 317, 100));
            Add(new ColorantConversion("B664", 58, "B664", 298, 100));
            Add(new ColorantConversion("B671", 23, "B671", 318, 100));
            Add(new ColorantConversion("B673", 59, "B673", 300, 100));
        }

        /// <summary>
        /// Внести конвертацию для заданного состава.
        /// </summary>
        /// <param name="imitation">Состав.</param>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            // Only the first-layer formula is converted by this override.
            ApplySolidFormula(imitation.FirstLayerFormula);
        }

        /// <summary>
        /// Внести обратную конвертацию для заданного состава.
        /// </summary>
        /// <param name="imitation">Состав.</param>
        protected override void InvertConversion(ref Imitation imitation)
        {
            InvertSolidFormula(imitation.FirstLayerFormula);
        }

        private void ApplySolidFormula(Formula formula)
        {
            // B606 and B608 are dropped before the inherited Apply runs, so they play no part in
            // the totals below.
            formula.Remove(B606.Name);
            formula.Remove(B608.Name);
            Apply(formula);

            var overallConcentration = 0.0;
            var scindentConcentration = 0.0;

            // The overall total counts every colorant left after Apply, while the scindent total
            // counts only names equal to B610 or B649 under case-sensitive ==.
            foreach (var component in formula.Colorants)
            {
                overallConcentration += component.Concentration;
                if (component.ColorantName == B610.Name || component.ColorantName == B649.Name)
                {
                    scindentConcentration += component.Concentration;
                }
            }

            // Example: B610 45, B649 40 and B611 15 give 85 / 100 = 0.85, which is above 0.8, so
            // B650M gets 0.4. For an empty formula, 0.0 / 0.0 is NaN, the comparison is false and
            // 0.6 is kept.
            var scindentness = scindentConcentration / overallConcentration;
            var ncConcentration = 0.6;
            if (scindentness > 0.8)
            {
                ncConcentration = 0.4;
            }

            // Scaling by (1 - nc) / overall makes the colorants sum to 1 - nc. In the example, 45,
            // 40 and 15 become 0.27, 0.24 and 0.09, which sum to 0.6.
            foreach (var component in formula.Colorants)
            {
                // Компоненты равномерно сокращаются.
                component.Concentration = component.Concentration * (1.0 - ncConcentration) / overallConcentration;
            }

            // B650M is added after the scaling loop so it is not rescaled itself; with it the
            // formula sums to 1.0.
            formula.AddColorant(B650M.Name, B650M.Number, ncConcentration, 0);
        }

        private void InvertSolidFormula(Formula formula)
        {
            // B650M must go before Invert and Normalize so that it does not count toward the 0.77
            // total.
            formula.Remove(B650M.Name);
            Invert(formula);
            
            // The threshold 0.385 below is half of the 0.77 passed here, and the 0.23 added
            // afterwards brings 0.77 up to 1.0.
            Normalize(formula, 0.77);
            var hasB610 = false;
            foreach (var component in formula.Colorants)
            {
                // The loop stops at the first B610 in any letter case; if there is none, hasB610
                // stays false.
                if (component.ColorantName.Equals(B610.Name, StringComparison.OrdinalIgnoreCase))
                {
                    hasB610 = component.Concentration > 0.385;
                    break;
                }
            }
            
            // B608 is chosen only when B610 exceeds 0.385; exactly 0.385 or no B610 gives B606.
            if (hasB610)
            {
                formula.AddColorant(B608.Name, B608.Number, 23.0 / 100.0, 0);
            }
            else
            {
                formula.AddColorant(B606.Name, B606.Number, 23.0 / 100.0, 0);
            }
        }

        /// <summary>
        /// Reverses the forward tiering: the formula passes when its B650M share is within 1e-3 of
        /// 0.4 with scindentness above 0.8, or of 0.6 with scindentness at most 0.8.
        /// </summary>
        protected override bool CheckIsCompatible(IImitation imitation)
        {
            var Nc = 0.0; // Only for B650M
            var scindentConcentration = 0.0;
            var totalConcentration = 0.0;

            // Names are compared ignoring case here. A later B650M entry overwrites Nc, and B352S
            // returns false at once, wherever it appears.
            foreach (var component in imitation.Firstcoat.Colorants)
            {
                totalConcentration += component.Concentration;
                if (component.ColorantName.Equals(B650M.Name, StringComparison.InvariantCultureIgnoreCase))
                {
                    Nc = component.Concentration;
                }

                if (component.ColorantName.Equals(B610.Name, StringComparison.InvariantCultureIgnoreCase))
                {
                    scindentConcentration += component.Concentration;
                }

                if (component.ColorantName.Equals(B649.Name, StringComparison.InvariantCultureIgnoreCase))
                {
                    scindentConcentration += component.Concentration;
                }

                if (component.ColorantName.Equals(B352S.Name, StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }
            }

            var ncConc = Nc / totalConcentration;
            // Dividing by (1 - ncConc) measures B610 plus B649 only among the non-B650M colorants,
            // which recovers the ratio ApplySolidFormula tested. Example: 0.27 + 0.24 over 1.0
            // over 0.6 gives 0.85, and with ncConc 0.4 the formula passes.
            var scindentness = scindentConcentration / totalConcentration / (1.0 - ncConc);

            if (scindentness > 0.8 && Math.Abs(ncConc - 0.4) < 1E-3)
            {
                return true;
            }

            if (scindentness <= 0.8 && Math.Abs(ncConc - 0.6) < 1E-3)
            {
                return true;
            }

            return false;
        }

        #region IConversionHandler Members

        /// <summary>
        /// Each explicit IConversionHandler member forwards to the inherited member of the same
        /// name, so interface callers reach the overrides above through the base.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            get { return MotherProduct; }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return DerivedProduct; }
        }

        string IConversionHandler.Specification
        {
            get { return Specification; }
        }

        DateTime IConversionHandler.DerivedCreationDate
        {
            get { return DerivedCreationDate; }
        }

        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get { return AdditionalToners; }
        }

        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return Invert(imitation);
        }

        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return ApplyAll(sourceTonerName);
        }

        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return InvertAll(targetTonerName);
        }

        List<IColorantConversion> IConversionHandler.GetAll()
        {
            return GetAll();
        }

        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return IsCompatible(imitation);
        }

        #endregion
    }
}
