namespace SELROTEC.TCC.CVD.Common
{
    using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
    using System;
    using BRAMENEX.LANTALIA.Common;

    /// <summary>
    /// A collection of various color differences and corresponding weightning factors.
    /// </summary>
    public class ColorDelta
    {
        #region Fields

        /// <summary>
        /// CMC lightness factor l = 1.5; the float literal is exactly 1.5. Both the per-component
        /// values and the combined dEcmc use this factor.
        /// </summary>
        private const double cmcLFactor = 1.5F;

        private const double cmcCFactor = 1F;

        /// <summary>
        /// The CIEDE2000 weights kL, kC and kH are all 1.
        /// </summary>
        private const double kLFactor = 1F;

        private const double kCFactor = 1F;

        private const double kHFactor = 1F;

        /// <summary>
        /// The standard's LCh color coordinates
        /// </summary>
        private readonly TLCh standard;

        /// <summary>
        /// The variant's LCh color coordinates
        /// </summary>
        private readonly TLCh variant;

        /// <summary>
        /// The difference between the two LCHs as dLCh triplett (dL,dC,dh).
        /// </summary>
        private readonly dColor deltaLCh;

        /// <summary>
        /// The cmc L color difference.
        /// </summary>
        private Double? deltaLcmc;

        /// <summary>
        /// The cmc C color difference.
        /// </summary>
        private Double? deltaCcmc;

        /// <summary>
        /// The cmc h color difference.
        /// </summary>
        private Double? deltaHcmc;

        /// <summary>
        /// The combined cmc color difference.
        /// </summary>
        private Double? deltaEcmc;

        /// <summary>
        /// The DE00 color difference.
        /// </summary>
        private Double? deltaE00;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ColorDelta"/> class.
        /// </summary>
        /// <param name="standard">The standard.</param>
        /// <param name="variant">The variant.</param>
        /// <exception cref="System.ArgumentNullException">standard - standards cannot be null.
        /// or variant - variants cannot be null.</exception>
        /// <exception cref="System.ArgumentException">One of the standard's LCh value is not a number
        /// or One of the variant's LCh value is not a number.</exception>
        public ColorDelta(TLCh standard, TLCh variant)
        {
            if (standard == null)
            {
                throw new ArgumentNullException("standard");
            }
            // The indexer positions are read as L, C, h. Only NaN is rejected; infinities pass
            // through.
            if (Double.IsNaN(standard[0]) || Double.IsNaN(standard[1]) || Double.IsNaN(standard[2]))
            {
                throw new ArgumentException("One of the standard's LCh value is not a number", "standard");
            }
            if (variant == null)
            {
                throw new ArgumentNullException("variant");
            }
            if (Double.IsNaN(variant[0]) || Double.IsNaN(variant[1]) || Double.IsNaN(variant[2]))
            {
                throw new ArgumentException("One of the variant's LCh value is not a number", "variant");
            }
            this.standard = standard;
            this.variant = variant;
            // The dL, dC, dh triple is computed at once. Every other difference is computed on
            // first access and then kept. Standard and variant are readonly, so a cached value
            // never goes stale.
            this.deltaLCh = BRAMENEX.LANTALIA.Common.ColorDifferences.dLCH(standard, variant);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the delta L CMC.
        /// </summary>
        /// <value>
        /// The delta L cmc.
        /// </value>
        public double DeltaLcmc
        {
            get
            {
                if (!this.deltaLcmc.HasValue)
                {
                    this.deltaLcmc = this.CalculateDeltaLcmc();
                }
                return this.deltaLcmc.Value;
            }
        }

        /// <summary>
        /// Calculates the delta L CMC.
        /// </summary>
        /// <returns></returns>
        private double CalculateDeltaLcmc()
        {
            // S_L for L = 50: 0.040975·50 = 2.04875, divided by 1 + 0.8825 gives 1.0883. With l =
            // 1.5 the divisor becomes 1.632. Any L below 16 uses the fixed 0.511.
            double sL = this.standard[0] < 16F ? 0.511 : (0.040975 * this.standard[0]) / (1F + 0.01765 * this.standard[0]);
            return deltaLCh[0] / (ColorDelta.cmcLFactor * sL);
        }

        /// <summary>
        /// Gets the delta C CMC.
        /// </summary>
        /// <value>
        /// The delta C CMC.
        /// </value>
        public double DeltaCcmc
        {
            get
            {
                if (!this.deltaCcmc.HasValue)
                {
                    this.deltaCcmc = this.CalculateDeltaCcmc();
                }
                return this.deltaCcmc.Value;
            }
        }

        /// <summary>
        /// Calculates the delta C CMC.
        /// </summary>
        /// <returns></returns>
        private double CalculateDeltaCcmc()
        {
            // S_C for C = 30: 0.0638·30 = 1.914, divided by 1.393 gives 1.374, plus 0.638 gives
            // 2.012. C = 0 gives 0.638.
            double sC = 0.638 + 0.0638 * standard[1] / (1F + 0.0131 * standard[1]);
            return deltaLCh[1] / (cmcCFactor * sC);
        }

        /// <summary>
        /// Gets the delta H CMC.
        /// </summary>
        /// <value>
        /// The delta H CMC.
        /// </value>
        public double DeltaHcmc
        {
            get
            {
                if (!this.deltaHcmc.HasValue)
                {
                    this.deltaHcmc = this.CalculateDeltaHcmc();
                }
                return this.deltaHcmc.Value;
            }
        }

        /// <summary>
        /// Calculates the delta H CMC.
        /// </summary>
        /// <returns></returns>
        private double CalculateDeltaHcmc()
        {
            // Introduce T as a multi-purpose variable, for computation of Sh
            // b. Calculate the hue difference by way of CIELCh for this color pair
            double delH = deltaLCh[2];
            // S_L, S_C and S_H all take the standard's L, C and h, never the variant's. Swapping
            // standard and variant therefore changes the CMC results.
            double h = standard[2];
            double c = standard[1];
            //      Make sure the hue angle is between 0 and 360 degrees:
            if (h < 0D)
                h = h + 360D;
            else if (h >= 360D)
                h = h - 360D;

            //      Calculate T
            double t;
            // T for h in (164, 345] uses the +168° branch. Example: h = 200 gives cos(368°) =
            // 0.990, so T = 0.56 + 0.198 = 0.758.
            if ((h > 164F) && (h <= 345F))
                t = 0.56 + Math.Abs(0.2 * Math.Cos(((h + 168F) * Math.PI / 180F)));
            else
                t = 0.36 + Math.Abs(0.4 * Math.Cos(((h + 35F) * Math.PI / 180F)));

            //      Final computations
            double f = Math.Sqrt(Math.Pow(c, 4F) / (Math.Pow(c, 4F) + 1900F));
            // S_H = S_C·(F·T + 1 − F). A neutral standard with C = 0 gives F = 0, so S_H equals
            // S_C and the hue angle has no effect.
            double sc = 0.638 + 0.0638 * standard[1] / (1F + 0.0131 * standard[1]);
            // Calculate the HUE INDEPENDENT Hue difference (delH must be calculated independently)
            return delH / (sc * (f * t + 1 - f));
        }

        /// <summary>
        /// Computed by the library dEcmc with the same l and c factors, independently of the three
        /// component values above.
        /// </summary>
        public double DeltaEcmc
        {
            get
            {
                if (this.deltaEcmc == null)
                {
                    this.deltaEcmc = this.CalculateDeltaEcmc();
                }
                return this.deltaEcmc.Value;
            }
        }

        private double CalculateDeltaEcmc()
        {
            return BRAMENEX.LANTALIA.Common.ColorDifferences.dEcmc(standard, variant, cmcLFactor, cmcCFactor);
        }

        public double DeltaE00
        {
            get
            {
                if (this.deltaE00 == null)
                {
                    this.deltaE00 = this.CalculateDeltaE00();
                }
                return this.deltaE00.Value;
            }
        }

        private double CalculateDeltaE00()
        {
            // dE00 receives the variant first and the standard second, the reverse of the dEcmc
            // argument order. Both LCh values are converted to Lab for this single computation.
            return BRAMENEX.LANTALIA.Common.ColorDifferences.dE00(variant.Lab(), standard.Lab(), kLFactor, kCFactor, kHFactor);
        }

        #endregion Properties
    }
}
