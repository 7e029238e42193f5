/*
 * Converts imitations between Dalvitia BT LV252 TC High Pressure (141) and the BT LV352 TC Premium
 * Family (140) on top of ColorStrengthConversion, with the B352S family toner handed to the base
 * constructor. Every layer formula must sum to 1. Applying replaces the fixed 0.3 share of B352S
 * with 0.45 of B252C and passes 0.55 to Normalize for the mapped colorants. Inverting restores 0.3
 * of B352S beside 0.7 of the rest. Formulas built on the B650M modifier are mapped and normalized
 * to 1 instead, and primer codes pass through unchanged in both directions.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    ///     DalvitiaBTLV252TopcoatHighPressureNew <see cref="IConversionHandler" />
    ///     This class contains various method used for applying and
    ///     inverting imitations related to the manufacturing of this product (derived)
    /// </summary>
    public class DalvitiaBTLV252TopcoatHighPressureNew : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="DalvitiaBTLV252TopcoatHighPressureNew" /> class.
        /// </summary>
        public DalvitiaBTLV252TopcoatHighPressureNew() : base(
            new ProductEntry("Dalvitia BT LV252 TC High Pressure", 141),
            new ProductEntry("Dalvitia BT LV352 TC Premium Family", 140),
            new DateTime(2017, 3, 10),
            _b352SFamily)
        {
        }

        /// <summary>
        /// Converts the first layer always and the second only when present. Both are changed in
        /// place, so if the second throws, the first has already been converted.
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
        /// Converts one layer. After a sum check within 0.00001, it takes the base-toner path or
        /// the modifier path. A sample input is B352S 0.3, B610 0.5, B651 0.2.
        /// </summary>
        private void ConvertFormula(Formula formula)
        {
            double sum = formula.GetSumConcentrations();
            if (Math.Abs(sum - 1) > 0.00001)
                throw new ConversionException(string.Format("Sum of concentrations was not 100%. Expected={0:F4} Actual={1:F4}", 1, sum));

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

            // Without the modifier, B352S must be 0.3 within 0.00001. The sample passes, while a
            // formula holding neither toner fails here with Actual=0.
            if (amountModifier < 0.00001 && Math.Abs(amount352S - 0.3) > 0.00001)
                throw new ConversionException(string.Format("Invalid toner concentration found in formula for B352S. Expected={0:F4} Actual={1:F4}", 0.3, amount352S));

            // Rejects B352S alongside more than 0.001 of the mother-side modifier.
            if (amount352S > 0.00001 && amountModifier > 0.001)
                throw new ConversionException(string.Format("Toners B650M ({0:F4}) and B352S ({1:F4}) cannot be combined in one formula.", amountModifier, amount352S));

            if (amount352S > 0.00001)
            {
                // B352S has no row in this table, so it leaves the formula before mapping; in the
                // sample, 0.7 of colorants remain.
                formula.Remove(_b352SFamily.Name);

                base.Apply(formula);

                // The mapped colorants get 0.55 because B252C below takes 0.45. The two shares
                // keep the layer at 1 for the sum check in InvertFormula.
                Normalize(formula, 0.55);

                // InvertFormula expects exactly this 0.45 of B252C (number 7440) in order to
                // recognise the base-toner path.
                formula.AddColorant(_b252CDerived.Name, _b252CDerived.Number, 0.45, 0);
            }
            else
            {
                // Modifier path: B650M 7274 maps to 4872 along with the rest, and the layer is
                // normalized back to 1.
                base.Apply(formula);

                Normalize(formula, 1);
            }
        }

        /// <summary>
        /// Mirrors ApplyConversion layer by layer, changing the formulas in place.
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
        /// Undoes ConvertFormula for one layer. After the sum check, it branches on B252C or the
        /// derived modifier.
        /// </summary>
        private void InvertFormula(Formula formula)
        {
            double sum = formula.GetSumConcentrations();
            if (Math.Abs(sum - 1) > 0.00001)
                throw new ConversionException(string.Format("Sum of concentrations was not 100% (1 in fractions). Expected={0:F4} Actual={1:F4}", 1, sum));

            double derived252C = 0;
            if (formula.ColorantExists(_b252CDerived.Name))
            {
                derived252C = formula.Concentration(_b252CDerived.Name);
            }

            double amountModifier = 0;
            if (formula.ColorantExists(_b650MDerived.Name))
            {
                amountModifier = formula.Concentration(_b650MDerived.Name);
            }

            // Without the derived modifier, B252C must be exactly 0.45, matching what
            // ConvertFormula adds.
            if (amountModifier < 0.00001 && Math.Abs(derived252C - 0.45) > 0.00001)
                throw new ConversionException(string.Format("Invalid toner concentration found in formula for B252C. Expected={0:F4} Actual={1:F4}", 0.45, derived252C));

            // Rejects B252C together with more than 0.001 of the derived modifier.
            if (derived252C > 0.00001 && amountModifier > 0.001)
                throw new ConversionException(string.Format("Toners B650M ({0:F4}) and B252C ({1:F4}) cannot be combined in one formula.", amountModifier, derived252C));

            if (derived252C > 0.00001)
            {
                formula.Remove(_b252CDerived.Name);

                base.Invert(formula);

                // For example, removing 0.45 of B252C leaves 0.55. This is normalized to 0.7, so
                // the 0.3 of B352S added next completes 1, the shares the formula had before
                // applying.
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
        /// Every row keeps its code, changes only its number and passes 100. The B650M row maps to
        /// 4872, the same number held by _b650MDerived below, so a modifier converted here is found
        /// again on inversion.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("B650M", 7274, "B650M", 4872, 100));
            Add(new ColorantConversion("B610", 7263, "B610", 7347, 100));
            Add(new ColorantConversion("B611", 7219, "B611", 7320, 100));
            Add(new ColorantConversion("B615", 7220, "B615", 7321, 100));
            Add(new ColorantConversion("B616", 7221, "B616", 7322, 100));
            Add(new ColorantConversion("B617", 7238, "B617", 7338, 100));
            Add(new ColorantConversion("B622", 7223, "B622", 7324, 100));
            Add(new ColorantConversion("B623", 7224, "B623", 7325, 100));
            Add(new ColorantConversion("B624", 7239, "B624", 7339, 100));
            Add(new ColorantConversion("B625", 7225, "B625", 7326, 100));
            Add(new ColorantConversion("B627", 7264, "B627", 7348, 100));
            Add(new ColorantConversion("B628", 7265, "B628", 7349, 100));
            Add(new ColorantConversion("B632", 7266, "B632", 7350, 100));
            Add(new ColorantConversion("B640", 7240, "B640", 7340, 100));
            Add(new ColorantConversion("B641", 7230, "B641", 7331, 100));
            Add(new ColorantConversion("B642", 7229, "B642", 7330, 100));
            Add(new ColorantConversion("B645", 7241, "B645", 7341, 100));
            Add(new ColorantConversion("B648", 7259, "B648", 7346, 100));
            Add(new ColorantConversion("B649", 7267, "B649", 7351, 100));
            Add(new ColorantConversion("B651", 7232, "B651", 7333, 100));
            Add(new ColorantConversion("B653", 7268, "B653", 7352, 100));
            Add(new ColorantConversion("B662", 7235, "B662", 7336, 100));
            Add(new ColorantConversion("B664", 7269, "B664", 7353, 100));
            Add(new ColorantConversion("B671", 7236, "B671", 7337, 100));
            Add(new ColorantConversion("B673", 7270, "B673", 7354, 100));
        }

        /// <summary>
        /// Returns the primer code of the imitation as is, so applying keeps the primer;
        /// InvertPrimer does the same in the other direction.
        /// </summary>
        protected override string ApplyPrimer(Imitation imitation)
        {
            return imitation.PrimerCode;
        }

        protected override string InvertPrimer(Imitation imitation)
        {
            return imitation.PrimerCode;
        }
        /// <summary>
        /// Mother-side B650M, looked up by name in ConvertFormula.
        /// </summary>
        private readonly ColorantEntry _b650MFamily = new ColorantEntry("B650M", 7274);
        /// <summary>
        /// B252C under its derived number; ConvertFormula adds it at 0.45 and InvertFormula removes
        /// it, and it has no table row.
        /// </summary>
        private readonly ColorantEntry _b252CDerived = new ColorantEntry("B252C", 7440);
        /// <summary>
        /// Same name as _b650MFamily; only the number differs, and it matches the second side of
        /// the B650M row.
        /// </summary>
        private readonly ColorantEntry _b650MDerived = new ColorantEntry("B650M", 4872);

        #region IConversionHandler Members
        /// <summary>
        /// Static because the constructor initializer refers to it before any instance field
        /// exists. It is removed when applying and restored at 0.3 when inverting.
        /// </summary>
        private static readonly ColorantEntry _b352SFamily = new ColorantEntry("B352S", 7275);

        /// <summary>
        /// Each explicit interface member forwards to the inherited member of the same name; the
        /// product rules live in the overrides above.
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
