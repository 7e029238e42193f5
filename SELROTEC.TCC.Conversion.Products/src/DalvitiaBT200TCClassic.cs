/*
 * Converts imitations between the Dalvitia BT 200 TC Classic product (142) and the BT LV352 TC
 * Premium Family (140), with the B352S family toner handed to the ColorStrengthConversion base.
 * Each layer formula must total 1. Applying swaps the fixed 0.3 share of B352S for 0.5 of B200C,
 * mapping the other colorants through the table from InitializeConversionFactors and passing them
 * to Normalize with 0.5. Inverting reverses this with 0.7 and 0.3. Formulas carrying the B650M
 * modifier instead are mapped and normalized to 1, and both directions reject the modifier mixed
 * with the base toner.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    ///     DalvitiaBT200TCClassic <see cref="IConversionHandler" />
    ///     This class contains various method used for applying and
    ///     inverting imitations related to the manufacturing of this product (derived)
    /// </summary>
    public class DalvitiaBT200TCClassic : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="DalvitiaBT200TCClassic" /> class.
        /// </summary>
        public DalvitiaBT200TCClassic() : base(
            new ProductEntry("Dalvitia BT 200 TC Classic", 142),
            new ProductEntry("Dalvitia BT LV352 TC Premium Family", 140),
            new DateTime(2017, 3, 10),
            _b352SFamily)
        {
        }

        /// <summary>
        /// Converts the first layer, then the second only when one exists. Both formulas are
        /// changed in place, so if the second layer throws ConversionException, the first has
        /// already been converted.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            ConvertFormula(imitation.FirstLayerFormula);

            if (imitation.SecondLayerFormula != null)
            {
                ConvertFormula(imitation.SecondLayerFormula);
            }
        }

        /// <summary>
        /// Converts one layer formula in place. After a sum check within 0.00001, it takes either
        /// the B352S path or the modifier path, depending on which mother-side toner the formula
        /// holds.
        /// </summary>
        private void ConvertFormula(Formula formula)
        {
            double sum = formula.GetSumConcentrations();
            if (Math.Abs(sum - 1) > 0.00001)
                throw new ConversionException(string.Format("Sum of concentrations was not 100%. Expected={0:F4} Actual={1:F4}", 1, sum));

            // A missing toner leaves its amount at 0, which the checks below treat as an empty
            // share.
            double amount352S = 0;

            if (formula.ColorantExists(_b352SFamily.Name))
            {
                amount352S = formula.Concentration(_b352SFamily.Name);
            }

            double amountModifier = 0;

            if (formula.ColorantExists(_b650MFamily.Name))
            {
                amountModifier = formula.Concentration(_b650MFamily.Name);
            }

            // Without the modifier (below 0.00001), B352S must be exactly 0.3 within 0.00001. For
            // example, B352S 0.3, B611 0.4 and B622 0.3 passes. The same formula with no B352S
            // throws with Actual=0, and so does one with B352S 0.25 and the rest making up 0.75.
            if (amountModifier < 0.00001 && Math.Abs(amount352S - 0.3) > 0.00001)
                throw new ConversionException(string.Format("Invalid toner concentration found in formula for B352S. Expected={0:F4} Actual={1:F4}", 0.3, amount352S));

            // Rejects a formula that holds B352S together with more than 0.001 of the mother-side
            // modifier.
            if (amount352S > 0.00001 && amountModifier > 0.001)
                throw new ConversionException(string.Format("Toners B650M ({0:F4}) and B352S ({1:F4}) cannot be combined in one formula.", amountModifier, amount352S));

            if (amount352S > 0.00001)
            {
                // The table has no B352S row, so the toner is taken out before the remaining
                // colorants are mapped. In the example above, 0.7 of other colorants remain.
                formula.Remove(_b352SFamily.Name);

                base.Apply(formula);

                // The mapped colorants are given 0.5, the share left beside the 0.5 of B200C added
                // next. Together they return the layer to 1, which the sum check in InvertFormula
                // requires.
                Normalize(formula, 0.5);

                // InvertFormula looks for exactly this 0.5 of B200C, under derived number 7443, to
                // undo the step.
                formula.AddColorant(_b200CDerived.Name, _b200CDerived.Number, 0.5, 0);
            }
            else
            {
                // Modifier path: every colorant, B650M 7274 included, goes through the table, and
                // the result is normalized to the full total of 1.
                base.Apply(formula);

                Normalize(formula, 1);
            }
        }

        /// <summary>
        /// Mirrors ApplyConversion: the first layer always, the second only if present, both
        /// changed in place.
        /// </summary>
        protected override void InvertConversion(ref Imitation imitation)
        {
            InvertFormula(imitation.FirstLayerFormula);

            if (imitation.SecondLayerFormula != null)
            {
                InvertFormula(imitation.SecondLayerFormula);
            }
        }

        /// <summary>
        /// Undoes ConvertFormula for one layer. After the same sum check, it branches on B200C or
        /// the derived modifier. A formula taken through ConvertFormula and back ends with 0.3 of
        /// B352S again.
        /// </summary>
        private void InvertFormula(Formula formula)
        {
            double sum = formula.GetSumConcentrations();
            if (Math.Abs(sum - 1) > 0.00001)
                throw new ConversionException(
                    string.Format("Sum of concentrations was not 100% (1 in fractions). Expected={0:F4} Actual={1:F4}",
                                  1, sum));

            double derived200C = 0;
            if (formula.ColorantExists(_b200CDerived.Name))
            {
                derived200C = formula.Concentration(_b200CDerived.Name);
            }

            double amountModifier = 0;
            if (formula.ColorantExists(_b650MDerived.Name))
            {
                amountModifier = formula.Concentration(_b650MDerived.Name);
            }

            // Without the derived modifier, B200C must be exactly 0.5, the amount ConvertFormula
            // adds; any other amount throws.
            if (amountModifier < 0.00001 && Math.Abs(derived200C - 0.5) > 0.00001)
                throw new ConversionException(
                    string.Format("Invalid toner concentration found in formula for B200C. Expected={0:F4} Actual={1:F4}",
                                  0.5, derived200C));

            // Rejects a formula that holds B200C together with more than 0.001 of the derived
            // modifier.
            if (derived200C > 0.00001 && amountModifier > 0.001)
                throw new ConversionException(
                    string.Format(
                        "Toners B650M ({0:F4}) and B200C ({1:F4}) cannot be combined in one formula.", amountModifier,
                        derived200C));

            if (derived200C > 0.00001)
            {
                formula.Remove(_b200CDerived.Name);

                base.Invert(formula);

                // For example, removing 0.5 of B200C leaves 0.5 of other colorants. These are
                // normalized to 0.7, so the 0.3 of B352S added next completes 1, the shares the
                // formula had before applying.
                Normalize(formula, 0.7);

                formula.AddColorant(_b352SFamily.Name, _b352SFamily.Number, 0.3, 0);
            }
            else
            {
                // Modifier path: plain table inversion, normalized to 1.
                base.Invert(formula);

                Normalize(formula, 1);
            }
        }

        /// <summary>
        /// The table for this product pair. Each row keeps the B code and changes only its number,
        /// with 100 as the last argument throughout.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("B673", 7270, "B673", 7394, 100));
            Add(new ColorantConversion("B671", 7236, "B671", 7377, 100));
            Add(new ColorantConversion("B664", 7269, "B664", 7393, 100));
            Add(new ColorantConversion("B662", 7235, "B662", 7376, 100));
            Add(new ColorantConversion("B653", 7268, "B653", 7392, 100));
            Add(new ColorantConversion("B651", 7232, "B651", 7373, 100));
            // This row links the table to the modifier fields below: 7274 is the number in
            // _b650MFamily, and 4873 is the number in _b650MDerived.
            Add(new ColorantConversion("B650M", 7274, "B650M", 4873, 100));
            Add(new ColorantConversion("B649", 7267, "B649", 7391, 100));
            Add(new ColorantConversion("B648", 7259, "B648", 7386, 100));
            Add(new ColorantConversion("B645", 7241, "B645", 7381, 100));
            Add(new ColorantConversion("B642", 7229, "B642", 7370, 100));
            Add(new ColorantConversion("B641", 7230, "B641", 7371, 100));
            Add(new ColorantConversion("B640", 7240, "B640", 7380, 100));
            Add(new ColorantConversion("B632", 7266, "B632", 7390, 100));
            Add(new ColorantConversion("B628", 7265, "B628", 7389, 100));
            Add(new ColorantConversion("B627", 7264, "B627", 7388, 100));
            Add(new ColorantConversion("B625", 7225, "B625", 7366, 100));
            Add(new ColorantConversion("B624", 7239, "B624", 7379, 100));
            Add(new ColorantConversion("B623", 7224, "B623", 7365, 100));
            Add(new ColorantConversion("B622", 7223, "B622", 7364, 100));
            Add(new ColorantConversion("B617", 7238, "B617", 7378, 100));
            Add(new ColorantConversion("B616", 7221, "B616", 7362, 100));
            Add(new ColorantConversion("B615", 7220, "B615", 7361, 100));
            Add(new ColorantConversion("B611", 7219, "B611", 7360, 100));
            Add(new ColorantConversion("B610", 7263, "B610", 7387, 100));
            Add(new ColorantConversion("B60S", 5059, "B60S", 5062, 100));
            Add(new ColorantConversion("B60M", 5064, "B60M", 5067, 100));
            Add(new ColorantConversion("B60C", 5069, "B60C", 5072, 100));
        }
        /// <summary>
        /// Mother-side B650M, looked up by name in ConvertFormula.
        /// </summary>
        private readonly ColorantEntry _b650MFamily = new ColorantEntry("B650M", 7274);
        /// <summary>
        /// B200C under its derived-side number. It has no table row; ConvertFormula adds it at 0.5
        /// and InvertFormula removes it.
        /// </summary>
        private readonly ColorantEntry _b200CDerived = new ColorantEntry("B200C", 7443);
        /// <summary>
        /// Lookups in InvertFormula go by name only, and the name matches _b650MFamily's. The two
        /// fields differ just in number, with 4873 matching the second side of the B650M row.
        /// </summary>
        private readonly ColorantEntry _b650MDerived = new ColorantEntry("B650M", 4873);

        #region IConversionHandler Members
        /// <summary>
        /// Static because the constructor initializer passes it to the base constructor, where
        /// instance fields cannot yet be referenced. ConvertFormula removes this toner, and
        /// InvertFormula adds it back at 0.3 under number 7275.
        /// </summary>
        private static readonly ColorantEntry _b352SFamily = new ColorantEntry("B352S", 7275);

        /// <summary>
        /// The interface members below forward unchanged to the inherited members. The layer rules
        /// of this product live in the overrides above, not here.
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

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return ApplyAll(sourceTonerName);
        }

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return InvertAll(targetTonerName);
        }

        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll()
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
