/*
 * Converts a single-layer colour formula between two products in the "Semi Gloss" variant, using a
 * four-tier B650M share chosen from how much of the formula is B610 and B649. On the forward path,
 * the first-layer formula loses B606 and B608, goes through the inherited Apply(formula), and is
 * rescaled so that the colorants plus B650M total 1.0. The inverse path removes B650M, runs Invert
 * and Normalize, and restores B608 or B606 at 0.23. CheckIsCompatible rebuilds the same tiers from
 * a finished formula and accepts it only when the B650M share fits the tier.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    public sealed class DalvitiaBTLV352_B650M_semigloss : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// These two are the additional toners handed to the base constructor; both are removed on
        /// the forward path, and one of them is re-added on the inverse path.
        /// </summary>
        private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
        private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
        /// <summary>
        /// The combined share of B610 and B649 among the colorants picks the B650M tier.
        /// </summary>
        private static readonly ColorantEntry B610 = new ColorantEntry("B610", 51);
        private static readonly ColorantEntry B649 = new ColorantEntry("B649", 551);
        /// <summary>
        /// B650M receives 0.4, 0.3 or 0.2 going forward and is removed first when inverting.
        /// </summary>
        private static readonly ColorantEntry B650M = new ColorantEntry("B650M", 320);
        /// <summary>
        /// Any B352S in the first coat makes CheckIsCompatible return false.
        /// </summary>
        private static readonly ColorantEntry B352S = new ColorantEntry("B352S", 301);

        /// <summary>
        /// The base receives the mother product, the derived product, the derived creation date and
        /// the additional toners; the "Semi Gloss" specification is set after the base constructor
        /// runs.
        /// </summary>
        public DalvitiaBTLV352_B650M_semigloss()
            : base(
                new ProductEntry("Dalvitia BT LV352 Topcoat Premium", 106),
                new ProductEntry("Dalvitia BT LV650", 100),
                new DateTime(2014, 9, 1),
                new[] { B606, B608 })
        {
            Specification = "Semi Gloss";
        }

        /// <summary>
        /// Each entry keeps the colorant name on both sides and pairs two numbers; B605 alone
        /// carries 200 as its last argument, while the others carry 100.
        /// </summary>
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
            // The conversion touches only FirstLayerFormula.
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
            // Removing B606 and B608 first keeps them out of Apply and out of both totals.
            formula.Remove(B606.Name);
            formula.Remove(B608.Name);
            Apply(formula);

            double overallConcentration = 0.0;
            double scindentConcentration = 0.0;

            // Every remaining colorant adds to the overall total; only exact, case-sensitive B610
            // or B649 names add to the scindent total.
            foreach (var component in formula.Colorants)
            {
                overallConcentration += component.Concentration;
                if (component.ColorantName == B610.Name || component.ColorantName == B649.Name)
                {
                    scindentConcentration += component.Concentration;
                }
            }

            // For an empty formula this is 0.0 / 0.0 = NaN, every tier test below is false, and
            // the default 0.3 stays.
            double scindentness = scindentConcentration / overallConcentration;

            // Tiers: no B610/B649 at all (at most 1e-10) keeps 0.3. Above 1e-10 up to 0.2 gives
            // 0.4, above 0.2 up to 0.8 gives 0.3, and above 0.8 gives 0.2. For example, a share of
            // 0.1 yields 0.4, and 0.9 yields 0.2.
            var ncConcentration = 0.3;
            if (scindentness > 1e-10 && scindentness <= 0.2)
            {
                ncConcentration = 0.4;
            }

            if (scindentness > 0.2 && scindentness <= 0.8)
            {
                ncConcentration = 0.3;
            }

            if (scindentness > 0.8)
            {
                ncConcentration = 0.2;
            }


            // Multiplying by (1 - nc) / overall makes the colorants total 1 - nc. Example: B610 10
            // and B611 90 with nc 0.4 become 0.06 and 0.54.
            foreach (var component in formula.Colorants)
            {
                // Компоненты равномерно сокращаются.
                component.Concentration = component.Concentration * (1 - ncConcentration) / overallConcentration;
            }

            // B650M is added after scaling, so it keeps its tier value and the formula totals 1.0.
            formula.AddColorant(B650M.Name, B650M.Number, ncConcentration, 0);
        }

        private void InvertSolidFormula(Formula formula)
        {
            // B650M is removed before Invert so that it does not enter the 0.77 normalization.
            formula.Remove(B650M.Name);
            Invert(formula);
            
            // 0.385 equals half of 0.77, and the 0.23 added below plus 0.77 makes 1.0.
            Normalize(formula, 0.77);
            var hasB610 = false;
            foreach (var component in formula.Colorants)
            {
                // Only the first B610 in any case is checked; without one, hasB610 stays false and
                // B606 is used.
                if (component.ColorantName.Equals(B610.Name, StringComparison.OrdinalIgnoreCase))
                {
                    hasB610 = component.Concentration > 0.385;
                    break;
                }
            }

            // Only a B610 strictly above 0.385 selects B608; everything else, including exactly
            // 0.385, selects B606.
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
        /// Mirrors the forward tiers: the formula passes when its B650M share is within 1e-3 of the
        /// value ApplySolidFormula would have added for the same scindentness.
        /// </summary>
        protected override bool CheckIsCompatible(IImitation imitation)
        {
            var Nc = 0.0; // Only for B650M
            var scindentConcentration = 0.0;
            var totalConcentration = 0.0;

            // Matching ignores case here. A repeated B650M leaves only its last value in Nc, and
            // B352S exits with false before any totals are used.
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
            // Dividing by (1 - ncConc) takes B650M out of the denominator. Example: B610 0.06,
            // B611 0.54 and B650M 0.4 give 0.06 / 1.0 / 0.6 = 0.1, which falls in the 0.4 tier, so
            // the formula passes. If the formula holds only B650M, this is 0 / 0 = NaN and every
            // test fails.
            var scindentness = scindentConcentration / totalConcentration / (1.0 - ncConc);

            // With no B610 or B649, the forward path leaves the 0.3 default, so 0.3 is what is
            // expected here.
            if (scindentness <= 1e-10 && Math.Abs(ncConc - 0.3) < 1E-3)
            {
                return true;
            }

            if (scindentness > 1e-10 && scindentness <= 0.2 && Math.Abs(ncConc - 0.4) < 1E-3)
            {
                return true;
            }

            if (scindentness > 0.2 && scindentness <= 0.8 && Math.Abs(ncConc - 0.3) < 1E-3)
            {
                return true;
            }

            if (scindentness > 0.8 && Math.Abs(ncConc - 0.2) < 1E-3)
            {
                return true;
            }

            return false;
        }

        #region IConversionHandler Members

        /// <summary>
        /// These explicit interface members each forward to the inherited member of the same name.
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
