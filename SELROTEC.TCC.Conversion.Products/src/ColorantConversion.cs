/*
 * Defines five fixed colorant conversion tables, each between a mother product and a derived
 * product, built on the inherited ColorStrengthConversion behaviour. Each class passes both
 * product entries, a creation date and a null last argument to the base constructor, then fills
 * its table in InitializeConversionFactors with rows of source name and number, target name and
 * number, and a factor. Every IConversionHandler member is implemented explicitly and forwards to
 * the inherited member of the same name, so callers holding the interface reach the base logic and
 * the table built here. Superthane2KS80 also replaces the per-layer apply and invert steps with
 * its own arithmetic, where the factor for S2000 depends on the formula's content.
 */
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    ///     Defines colorant conversion
    /// </summary>
    public sealed class QDP1K_PType : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QDP1K_PType"/> class.
        /// </summary>
        public QDP1K_PType()
            : base(new ProductEntry("QDP 1K p type", 72), new ProductEntry("QDP 1K", 71), new System.DateTime(2003, 6, 27), null)
        {
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each row maps a mother colorant to a derived colorant. Here the first twelve rows
            // keep the same name and number on both sides with factor 100.0, so only the rows
            // further down change a name, a number or the factor.
            this.Add(new ColorantConversion("01", 1, "01", 1, 100.0));
            this.Add(new ColorantConversion("02", 2, "02", 2, 100.0));
            this.Add(new ColorantConversion("03", 3, "03", 3, 100.0));
            this.Add(new ColorantConversion("04", 4, "04", 4, 100.0));
            this.Add(new ColorantConversion("11", 8, "11", 8, 100.0));
            this.Add(new ColorantConversion("12", 9, "12", 9, 100.0));
            this.Add(new ColorantConversion("15", 10, "15", 10, 100.0));
            this.Add(new ColorantConversion("16", 11, "16", 11, 100.0));
            this.Add(new ColorantConversion("17", 12, "17", 12, 100.0));
            this.Add(new ColorantConversion("18", 13, "18", 13, 100.0));
            this.Add(new ColorantConversion("19", 14, "19", 14, 100.0));
            this.Add(new ColorantConversion("1KMAT", 19, "1KMAT", 19, 100.0));
            // This is the only row in this table whose name changes: 1KQDP (17) becomes PTYPE
            // (17), with factor 108.159 in place of 100.0.
            this.Add(new ColorantConversion("1KQDP", 17, "PTYPE", 17, 108.159));
            this.Add(new ColorantConversion("20", 15, "20", 15, 100.0));
            this.Add(new ColorantConversion("21", 16, "21", 16, 100.0));
            this.Add(new ColorantConversion("24", 20, "24", 20, 100.0));
            this.Add(new ColorantConversion("26", 23, "26", 23, 100.0));
            this.Add(new ColorantConversion("27", 24, "27", 24, 100.0));
            this.Add(new ColorantConversion("28", 25, "28", 25, 100.0));
            this.Add(new ColorantConversion("81", 26, "81", 26, 100.0));
            // Colorant 90 keeps its name and number but carries factor 175.757, the same factor as
            // the 1K2016 row below.
            this.Add(new ColorantConversion("90", 22, "90", 22, 175.757));
            // The name stays 1K2016 but the number changes from 592 on the source side to 593 on
            // the target side. A lookup by number therefore has to use 592 when going forward and
            // 593 when inverting.
            this.Add(new ColorantConversion("1K2016", 592, "1K2016", 593, 175.757));
        }

        #region IConversionHandler Members

        /// <summary>
        /// The explicit interface getters return the values passed to the base constructor: QDP 1K
        /// p type (72) as mother, QDP 1K (71) as derived, the 2003-06-27 creation date, and
        /// whatever the base keeps for the null argument.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            get { return this.MotherProduct; }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return this.DerivedProduct; }
        }

        string IConversionHandler.Specification
        {
            get { return this.Specification; }
        }

        System.DateTime IConversionHandler.DerivedCreationDate
        {
            get { return this.DerivedCreationDate; }
        }

        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get { return this.AdditionalToners; }
        }

        /// <summary>
        /// Apply and Invert pass the imitation unchanged to the inherited methods. Because this
        /// class does not override ApplyConversion or ApplyPrimer, the whole conversion is
        /// base-class behaviour driven by the table above.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return this.Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return this.Invert(imitation);
        }

        /// <summary>
        /// ApplyAll looks up by source toner name and InvertAll by target toner name. For this
        /// table, asking for 1KQDP forward and PTYPE backward reaches the same row.
        /// </summary>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return this.ApplyAll(sourceTonerName);
        }

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return this.InvertAll(targetTonerName);
        }

        /// <summary>
        /// GetAll returns the inherited List of IColorantConversion entries, built from the rows
        /// added in InitializeConversionFactors.
        /// </summary>
        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll()
        {
            return this.GetAll();
        }

        /// <summary>
        /// The compatibility check is entirely inherited; this class supplies no rule of its own.
        /// </summary>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return this.IsCompatible(imitation);
        }

        #endregion


    }



    /// <summary>
    ///     Defines colorant conversion
    /// </summary>
    public sealed class QDP1K : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QDP1K"/> class.
        /// </summary>
        public QDP1K()
            : base(new ProductEntry("QDP 1K", 71), new ProductEntry("QDP 1K", 71), System.DateTime.MinValue, null)
        {
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every row in this table maps a colorant to itself with factor 100.0, and the
            // constructor names QDP 1K (71) as both mother and derived product. The table has no
            // row for 03, which QDP1K_PType does have.
            this.Add(new ColorantConversion("01", 1, "01", 1, 100.0));
            this.Add(new ColorantConversion("02", 2, "02", 2, 100.0));
            this.Add(new ColorantConversion("04", 4, "04", 4, 100.0));
            this.Add(new ColorantConversion("11", 8, "11", 8, 100.0));
            this.Add(new ColorantConversion("12", 9, "12", 9, 100.0));
            this.Add(new ColorantConversion("15", 10, "15", 10, 100.0));
            this.Add(new ColorantConversion("16", 11, "16", 11, 100.0));
            this.Add(new ColorantConversion("17", 12, "17", 12, 100.0));
            this.Add(new ColorantConversion("18", 13, "18", 13, 100.0));
            this.Add(new ColorantConversion("19", 14, "19", 14, 100.0));
            this.Add(new ColorantConversion("1KMAT", 19, "1KMAT", 19, 100.0));
            // 1KQDP stays 1KQDP here, whereas QDP1K_PType renames it PTYPE.
            this.Add(new ColorantConversion("1KQDP", 17, "1KQDP", 17, 100.0));
            this.Add(new ColorantConversion("20", 15, "20", 15, 100.0));
            this.Add(new ColorantConversion("21", 16, "21", 16, 100.0));
            this.Add(new ColorantConversion("24", 20, "24", 20, 100.0));
            this.Add(new ColorantConversion("26", 23, "26", 23, 100.0));
            this.Add(new ColorantConversion("27", 24, "27", 24, 100.0));
            this.Add(new ColorantConversion("28", 25, "28", 25, 100.0));
            this.Add(new ColorantConversion("81", 26, "81", 26, 100.0));
            this.Add(new ColorantConversion("90", 22, "90", 22, 100.0));
            // 1K2016 keeps number 592 on both sides, so forward and inverse lookups by number
            // agree.
            this.Add(new ColorantConversion("1K2016", 592, "1K2016", 592, 100.0));
        }

        #region IConversionHandler Members

        /// <summary>
        /// Because mother and derived products are the same entry, the MotherProduct and
        /// DerivedProduct getters return equal values. DerivedCreationDate is DateTime.MinValue.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            get { return this.MotherProduct; }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return this.DerivedProduct; }
        }

        string IConversionHandler.Specification
        {
            get { return this.Specification; }
        }

        System.DateTime IConversionHandler.DerivedCreationDate
        {
            get { return this.DerivedCreationDate; }
        }

        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get { return this.AdditionalToners; }
        }

        /// <summary>
        /// Apply forwards to the inherited Apply and works with the identity table above.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return this.Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return this.Invert(imitation);
        }

        /// <summary>
        /// ApplyAll and InvertAll resolve the same rows here, because source and target names match
        /// on every row.
        /// </summary>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return this.ApplyAll(sourceTonerName);
        }

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return this.InvertAll(targetTonerName);
        }

        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll()
        {
            return this.GetAll();
        }

        /// <summary>
        /// IsCompatible forwards to the inherited check unchanged.
        /// </summary>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return this.IsCompatible(imitation);
        }

        #endregion


    }



    /// <summary>
    ///     Defines colorant conversion
    /// </summary>
    public sealed class DalvitiaBTLV250 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DalvitiaBTLV250"/> class.
        /// </summary>
        public DalvitiaBTLV250()
            : base(new ProductEntry("Dalvitia BT LV250", 76), new ProductEntry("Superthane 2K S2000", 73), new System.DateTime(2006, 3, 9), null)
        {
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Mother colorants with two-digit codes map to B-prefixed target names, while the
            // number and the 100.0 factor stay the same on both sides. For example, 01 (1) becomes
            // B210 (1).
            this.Add(new ColorantConversion("01", 1, "B210", 1, 100.0));
            this.Add(new ColorantConversion("02", 2, "B242", 2, 100.0));
            this.Add(new ColorantConversion("09", 6, "B244", 6, 100.0));
            this.Add(new ColorantConversion("12", 7, "B225", 7, 100.0));
            this.Add(new ColorantConversion("14", 8, "B272", 8, 100.0));
            this.Add(new ColorantConversion("15", 9, "B223", 9, 100.0));
            this.Add(new ColorantConversion("16", 10, "B271", 10, 100.0));
            this.Add(new ColorantConversion("17", 11, "B262", 11, 100.0));
            this.Add(new ColorantConversion("19", 12, "B252", 12, 100.0));
            this.Add(new ColorantConversion("20", 13, "B216", 13, 100.0));
            this.Add(new ColorantConversion("25", 16, "B215", 16, 100.0));
            this.Add(new ColorantConversion("26", 17, "B243", 17, 100.0));
            this.Add(new ColorantConversion("27", 18, "B241", 18, 100.0));
            this.Add(new ColorantConversion("28", 21, "B231", 21, 100.0));
            // 2KMAT is the one target here without a B prefix; it becomes 475 while keeping number
            // 20.
            this.Add(new ColorantConversion("2KMAT", 20, "475", 20, 100.0));
            this.Add(new ColorantConversion("81", 19, "B270", 19, 100.0));
            // S2000 (14) maps to B205 (14) at 100.0. Unlike Superthane2KS80, this class applies no
            // content-dependent factor to S2000.
            this.Add(new ColorantConversion("S2000", 14, "B205", 14, 100.0));
        }

        /// <summary>
        /// Applys the primer.
        /// </summary>
        /// <param name="imitation">The imitation.</param>
        /// <returns></returns>
        protected override string ApplyPrimer(Imitation imitation)
        {
            // The override hands back the imitation's own PrimerCode, so the primer passes through
            // the conversion unchanged, whatever the base ApplyPrimer would return.
            return imitation.PrimerCode;
        }

        #region IConversionHandler Members

        /// <summary>
        /// The getters expose Dalvitia BT LV250 (76) as mother, Superthane 2K S2000 (73) as
        /// derived, and the 2006-03-09 creation date.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            get { return this.MotherProduct; }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return this.DerivedProduct; }
        }

        string IConversionHandler.Specification
        {
            get { return this.Specification; }
        }

        System.DateTime IConversionHandler.DerivedCreationDate
        {
            get { return this.DerivedCreationDate; }
        }

        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get { return this.AdditionalToners; }
        }

        /// <summary>
        /// Apply and Invert forward to the inherited methods; the only differences from the base
        /// behaviour are the table above and the primer override.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return this.Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return this.Invert(imitation);
        }

        /// <summary>
        /// ApplyAll takes a mother name such as 17, and InvertAll takes a derived name such as
        /// B262.
        /// </summary>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return this.ApplyAll(sourceTonerName);
        }

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return this.InvertAll(targetTonerName);
        }

        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll()
        {
            return this.GetAll();
        }

        /// <summary>
        /// The compatibility check is inherited unchanged.
        /// </summary>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return this.IsCompatible(imitation);
        }

        #endregion


    }



    /// <summary>
    ///     Defines colorant conversion
    /// </summary>
    public sealed class Superthane2KS2000 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Superthane2KS2000"/> class.
        /// </summary>
        public Superthane2KS2000()
            : base(new ProductEntry("Superthane 2K S2000", 73), new ProductEntry("Superthane 2K S2000", 73), System.DateTime.MinValue, null)
        {
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // An identity table: every row keeps its name and number at factor 100.0, and the
            // constructor names Superthane 2K S2000 (73) as both mother and derived product.
            this.Add(new ColorantConversion("01", 1, "01", 1, 100.0));
            this.Add(new ColorantConversion("02", 2, "02", 2, 100.0));
            this.Add(new ColorantConversion("09", 6, "09", 6, 100.0));
            this.Add(new ColorantConversion("12", 7, "12", 7, 100.0));
            this.Add(new ColorantConversion("14", 8, "14", 8, 100.0));
            this.Add(new ColorantConversion("15", 9, "15", 9, 100.0));
            this.Add(new ColorantConversion("16", 10, "16", 10, 100.0));
            this.Add(new ColorantConversion("17", 11, "17", 11, 100.0));
            this.Add(new ColorantConversion("19", 12, "19", 12, 100.0));
            this.Add(new ColorantConversion("20", 13, "20", 13, 100.0));
            this.Add(new ColorantConversion("25", 16, "25", 16, 100.0));
            this.Add(new ColorantConversion("26", 17, "26", 17, 100.0));
            this.Add(new ColorantConversion("27", 18, "27", 18, 100.0));
            this.Add(new ColorantConversion("28", 21, "28", 21, 100.0));
            this.Add(new ColorantConversion("2KMAT", 20, "2KMAT", 20, 100.0));
            this.Add(new ColorantConversion("81", 19, "81", 19, 100.0));
            this.Add(new ColorantConversion("S2000", 14, "S2000", 14, 100.0));
        }

        /// <summary>
        /// Applys the primer.
        /// </summary>
        /// <param name="imitation">The imitation.</param>
        /// <returns></returns>
        protected override string ApplyPrimer(Imitation imitation)
        {
            // The primer code is returned unchanged, as in DalvitiaBTLV250.
            return imitation.PrimerCode;
        }

        #region IConversionHandler Members

        /// <summary>
        /// MotherProduct and DerivedProduct return the same product entry, and DerivedCreationDate
        /// is DateTime.MinValue.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            get { return this.MotherProduct; }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return this.DerivedProduct; }
        }

        string IConversionHandler.Specification
        {
            get { return this.Specification; }
        }

        System.DateTime IConversionHandler.DerivedCreationDate
        {
            get { return this.DerivedCreationDate; }
        }

        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get { return this.AdditionalToners; }
        }

        /// <summary>
        /// Apply and Invert forward to the inherited methods, using the identity table and the
        /// primer override above.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return this.Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return this.Invert(imitation);
        }

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return this.ApplyAll(sourceTonerName);
        }

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return this.InvertAll(targetTonerName);
        }

        /// <summary>
        /// GetAll returns the inherited list built from the seventeen identity rows.
        /// </summary>
        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll()
        {
            return this.GetAll();
        }

        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return this.IsCompatible(imitation);
        }

        #endregion


    }



    /// <summary>
    ///     Defines colorant conversion
    /// </summary>
    public sealed class Superthane2KS80 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Superthane2KS80"/> class.
        /// </summary>
        public Superthane2KS80()
            : base(new ProductEntry("Superthane 2K S80", 74), new ProductEntry("Superthane 2K S2000", 73), new System.DateTime(2005, 11, 2), null)
        {
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Table for S80 from S2000. Most rows are identity at 100.0; the rows below differ by
            // target number or by factor.
            this.Add(new ColorantConversion("01", 1, "01", 1, 100.0));
            this.Add(new ColorantConversion("02", 2, "02", 2, 100.0));
            this.Add(new ColorantConversion("09", 6, "09", 6, 100.0));
            this.Add(new ColorantConversion("12", 7, "12", 7, 100.0));
            this.Add(new ColorantConversion("14", 8, "14", 8, 100.0));
            this.Add(new ColorantConversion("15", 9, "15", 9, 100.0));
            this.Add(new ColorantConversion("16", 10, "16", 10, 100.0));
            this.Add(new ColorantConversion("17", 11, "17", 11, 100.0));
            this.Add(new ColorantConversion("19", 12, "19", 12, 100.0));
            this.Add(new ColorantConversion("20", 13, "20", 13, 100.0));
            this.Add(new ColorantConversion("25", 16, "25", 16, 100.0));
            this.Add(new ColorantConversion("26", 17, "26", 17, 100.0));
            this.Add(new ColorantConversion("27", 18, "27", 18, 100.0));
            // 28 keeps its name but its number changes from 21 to 20, the number that 2KMAT has on
            // the source side.
            this.Add(new ColorantConversion("28", 21, "28", 20, 100.0));
            // 2KMAT keeps its name but its number changes from 20 to 15.
            this.Add(new ColorantConversion("2KMAT", 20, "2KMAT", 15, 100.0));
            this.Add(new ColorantConversion("81", 19, "81", 19, 100.0));
            // S2000 (14) becomes S80 (14). Factor 80.769 is only the default, because ApplyFormula
            // and InvertFormula replace it with 66.67 when the S2000 or S80 plus 2KMAT content is
            // above 0.48.
            this.Add(new ColorantConversion("S2000", 14, "S80", 14, 80.769));
        }

        /// <summary>
        /// Applies the conversion.
        /// </summary>
        /// <param name="imitation">The imitation.</param>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            // The first layer is always converted. The second is converted only when present,
            // because ApplyFormula reads formula.Colorants directly and would fail on a null
            // formula.
            this.ApplyFormula(imitation.FirstLayerFormula);
            if (imitation.SecondLayerFormula != null)
            {
                this.ApplyFormula(imitation.SecondLayerFormula);
            }
        }

        /// <summary>
        /// Inverts the conversion.
        /// </summary>
        /// <param name="imitation">The imitation.</param>
        protected override void InvertConversion(ref Imitation imitation)
        {
            // The inverse mirrors ApplyConversion: the first layer always, the second only when it
            // is not null.
            this.InvertFormula(imitation.FirstLayerFormula);
            if (imitation.SecondLayerFormula != null)
            {
                this.InvertFormula(imitation.SecondLayerFormula);
            }
        }

        /// <summary>
        /// Applies all conversion factors to the specified formula.
        /// </summary>
        /// <param name="formula">The formula.</param>
        private void ApplyFormula(Formula formula)
        {
            // The sum of S2000 and 2KMAT concentrations is built first, because it chooses the
            // S2000 factor before any colorant is renamed. After the loop below renames them, this
            // sum can no longer be computed.
            double totalS2000 = 0.0;

            foreach (IFormulaColorant formulaColorant in formula.Colorants)
            {
                // The names are compared ordinally and ignoring case, so s2000 and 2kmat also
                // count towards the sum.
                if (formulaColorant.ColorantName.Equals("S2000", System.StringComparison.OrdinalIgnoreCase) ||
                    formulaColorant.ColorantName.Equals("2KMAT", System.StringComparison.OrdinalIgnoreCase))
                {
                    totalS2000 += formulaColorant.Concentration;
                }
            }

            // Worked example: S2000 0.3 with 2KMAT 0.1 gives a sum of 0.4, which is not above
            // 0.48, so the table factor 80.769 is used. S2000 0.4 with 2KMAT 0.1 gives 0.5, so the
            // factor becomes 66.67.
            double s2000Factor = ((totalS2000 > 0.48) ? 66.67 : this.FindBySourceName("S2000").ConversionFactor);

            foreach (IFormulaColorant formulaColorant in formula.Colorants)
            {
                // Each colorant's table row is found through FindBySource. That row supplies the
                // target name and number, and the factor for every colorant except S2000.
                IColorantConversion conversion = this.FindBySource(formulaColorant);

                // Only S2000 takes the content-dependent factor. 2KMAT counts towards the sum
                // above but is converted with its own table factor of 100.0.
                double conversionFactor = (formulaColorant.ColorantName.Equals("S2000", System.StringComparison.OrdinalIgnoreCase)) ? s2000Factor : conversion.ConversionFactor;

                // The colorant is rewritten in place, so the formula now holds target names and
                // numbers. The concentration on the line below still uses the original value.
                formulaColorant.ColorantName = conversion.TargetColorant.Name;
                formulaColorant.ColorantNumber = conversion.TargetColorant.Number;
                // Worked example: S2000 at 0.3 with factor 80.769 gives 30 / 80.769 = 0.3714, and
                // at 0.4 with factor 66.67 gives about 0.6. A factor of 100.0 leaves the
                // concentration unchanged.
                formulaColorant.Concentration = (100.0 * formulaColorant.Concentration) / conversionFactor;
            }

            // The concentrations are only rescaled after all of them are converted, so this call
            // comes after the loop. It is given a value of 1.0.
            Normalize(formula, 1.0);
        }

        /// <summary>
        /// Inverts all conversion factors to the specified formula.
        /// </summary>
        /// <param name="formula">The formula.</param>
        private void InvertFormula(Formula formula)
        {
            // The sum is built from the derived names, S80 and 2KMAT, because the formula being
            // inverted already holds target names.
            double totalS80 = 0.0;

            foreach (IFormulaColorant formulaColorant in formula.Colorants)
            {
                if (formulaColorant.ColorantName.Equals("S80", System.StringComparison.OrdinalIgnoreCase) ||
                    formulaColorant.ColorantName.Equals("2KMAT", System.StringComparison.OrdinalIgnoreCase))
                {
                    totalS80 += formulaColorant.Concentration;
                }
            }

            // The same 0.48 threshold and 66.67 factor as ApplyFormula, but the default comes from
            // the row whose target is S80, which is the same 80.769 row.
            double s80Factor = ((totalS80 > 0.48) ? 66.67 : this.FindByTargetName("S80").ConversionFactor);

            foreach (IFormulaColorant formulaColorant in formula.Colorants)
            {
                // FindByTarget finds the row from the derived side, so lookups here run against
                // target names and numbers such as S80 (14) or 2KMAT (15).
                IColorantConversion conversion = this.FindByTarget(formulaColorant);

                // Only S80 takes the content-dependent factor; every other colorant uses its row
                // factor.
                double conversionFactor = (formulaColorant.ColorantName.Equals("S80", System.StringComparison.OrdinalIgnoreCase)) ? s80Factor : conversion.ConversionFactor;

                // The colorant takes back the source name and number from its row, so S80 (14)
                // becomes S2000 (14).
                formulaColorant.ColorantName = conversion.SourceColorant.Name;
                formulaColorant.ColorantNumber = conversion.SourceColorant.Number;
                // This multiplication undoes the division in ApplyFormula. Worked example: 0.3714
                // × 80.769 × 0.01 ≈ 0.300, recovering the forward example's input.
                formulaColorant.Concentration = formulaColorant.Concentration * conversionFactor * 0.01;
            }

            // As in ApplyFormula, the concentrations are rescaled only after every colorant has
            // been inverted.
            Normalize(formula, 1.0);
        }

        /// <summary>
        /// Applys the primer.
        /// </summary>
        /// <param name="imitation">The imitation.</param>
        /// <returns></returns>
        protected override string ApplyPrimer(Imitation imitation)
        {
            // The primer code passes through unchanged in both directions.
            return imitation.PrimerCode;
        }

        #region IConversionHandler Members

        /// <summary>
        /// The getters expose Superthane 2K S80 (74) as mother, Superthane 2K S2000 (73) as
        /// derived, and the 2005-11-02 creation date.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            get { return this.MotherProduct; }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return this.DerivedProduct; }
        }

        string IConversionHandler.Specification
        {
            get { return this.Specification; }
        }

        System.DateTime IConversionHandler.DerivedCreationDate
        {
            get { return this.DerivedCreationDate; }
        }

        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get { return this.AdditionalToners; }
        }

        /// <summary>
        /// Apply goes through the inherited Apply. Because ApplyConversion is overridden here, any
        /// base-class call to it lands in the layer-by-layer arithmetic above rather than the base
        /// version.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return this.Apply(imitation);
        }

        /// <summary>
        /// Invert likewise reaches the overridden InvertConversion, so inverting also uses the 0.48
        /// threshold.
        /// </summary>
        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return this.Invert(imitation);
        }

        /// <summary>
        /// ApplyAll and InvertAll are inherited table lookups by name; they do not use the
        /// content-dependent S2000 factor, which exists only inside ApplyFormula and InvertFormula.
        /// </summary>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return this.ApplyAll(sourceTonerName);
        }

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return this.InvertAll(targetTonerName);
        }

        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll()
        {
            return this.GetAll();
        }

        /// <summary>
        /// IsCompatible forwards to the inherited check; the overrides in this class do not change
        /// it.
        /// </summary>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return this.IsCompatible(imitation);
        }

        #endregion


    }

}
