/*
 * Converts imitations between two products by renaming colorants through a source-to-target table
 * and swapping binder toners for a fixed UBASE share, with a reverse path that rebuilds binders.
 * Forward, each layer drops the four additional toners, is mapped by the base, scaled to 0.5 and
 * topped up with 0.5 UBASE. Backward, UBASE is removed and InvertUbase maps each colorant back,
 * choosing between a medium and a high-strength tinter where one target has two sources. The rest
 * is rescaled, and a binder share is added whose toner and size depend on whether effect toners,
 * and for effect layers U810, are present.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
	///<summary>
	///UBASE Basecoat MM
	///</summary>
	public sealed class UBASEBasecoatMM : ColorStrengthConversion, IConversionHandler
	{
        /// <summary>
        /// Treating Normalize as scaling the colorant total to its argument, ApplyFormula scales
        /// colorants to this value and adds UBASE at the same value. A layer therefore ends as 0.5
        /// colorants plus 0.5 UBASE.
        /// </summary>
        private const double UbaseConcentration = 0.5;
        /// <summary>
        /// Ubase is added by ApplyFormula and removed by name first in both inverse paths. B606 and
        /// B608 are the solid-path binders, B607 and Exr the effect-path ones, and B610 is only
        /// looked up in InvertSolidFormula.
        /// </summary>
        private static readonly ColorantEntry Ubase = new ColorantEntry("UBASE", 49);
        private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
        private static readonly ColorantEntry B607 = new ColorantEntry("B607", 24);
        private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
        private static readonly ColorantEntry Exr = new ColorantEntry("EXR", 46);
        private static readonly ColorantEntry B610 = new ColorantEntry("B610", 51);

        /// <summary>
        /// If any of these targets appears in either coat, the whole imitation goes down the effect
        /// inversion path.
        /// </summary>
        private static readonly List<string> MetallicPearls = new List<string>(new[]
                                                                                   {
                                                                                       "U810", "U812", "U814", "U816", "U818", "U910", "U940", "U960", "U950", "U920", "U970"
                                                                                   });

        /// <summary>
        /// Within the effect path, a layer holding any of these (here only U810) gets the 0.44
        /// binder split instead of 0.30.
        /// </summary>
        private static readonly List<string> RMtoners = new List<string>(new string[]
                                                                             {
                                                                                 "U810"
                                                                             });

		/// <summary>
		/// Besides the two product entries and the date, passes B606, B607, B608 and Exr as
		/// additional toners, the same four that ApplyFormula strips before mapping.
		/// </summary>
		public UBASEBasecoatMM()
            :
            base(
                new ProductEntry("UBASE Basecoat MM", 104),
                new ProductEntry("Dalvitia BT LV650", 100),
                new DateTime(2015, 2, 1),
                new ColorantEntry[] { B606, B607, B608, Exr} 
            )
		{
		}

        #region Public Methods

        /// <summary>
        /// Entries give source, source number, target, target number and a percentage factor. U160,
        /// U239, U437 and U455 each appear as the target of two entries: a medium tinter at 100 and
        /// a high-strength one at 100 times the strength factor that InvertUbase uses for the same
        /// target. Those four targets are resolved by that switch rather than by target lookup.
        /// </summary>
        protected override void InitializeConversionFactors()
		{
			Add(new ColorantConversion("B605", 48, "U050", 48, 400)); // WHITE
			Add(new ColorantConversion("B610", 51, "U100", 51, 100)); // RED 
			Add(new ColorantConversion("B611", 2, "U110", 2, 100)); // RED
			Add(new ColorantConversion("B615", 3, "U140", 3, 100)); // MAGENTA
            Add(new ColorantConversion("B616", 4, "U160", 4, 100)); // ROSEWOOD
            Add(new ColorantConversion("B617", 26, "U160", 4, 100 * 6.683f)); // HIGH
            Add(new ColorantConversion("B625", 8, "U231", 8, 100)); // CADMIUM YELLOW
			Add(new ColorantConversion("B622", 6, "U235", 6, 100)); // YELLOW
            Add(new ColorantConversion("B623", 7, "U239", 7, 100)); // ORANGE
            Add(new ColorantConversion("B624", 27, "U239", 7, 100 * 6.284f)); // HIGH
            Add(new ColorantConversion("B621", 5, "U271", 5, 100)); // GOLD
            Add(new ColorantConversion("B627", 52, "U272", 54, 100)); // GOLD
			Add(new ColorantConversion("B631", 11, "U325", 11, 100)); // BLEU
			Add(new ColorantConversion("B632", 54, "U326", 56, 100)); // BLEU
			Add(new ColorantConversion("B620", 30, "U328", 30, 100)); // BLACK
            Add(new ColorantConversion("B641", 13, "U348", 13, 100)); // LIME YELLOW
            Add(new ColorantConversion("B646", 31, "U436", 31, 100)); // BLACK
            Add(new ColorantConversion("B642", 12, "U437", 12, 100)); // GREEN
            Add(new ColorantConversion("B640", 28, "U437", 12, 100 * 6.145)); // HIGH 
            Add(new ColorantConversion("B647", 32, "U439", 32, 100)); // GREEN  
			Add(new ColorantConversion("B648", 47, "U450", 47, 100)); // BRAUM
            Add(new ColorantConversion("B645", 29, "U455", 15, 100 * 7.356f)); // HIGH
            Add(new ColorantConversion("B644", 15, "U455", 15, 100)); // GREEN
			Add(new ColorantConversion("B649", 55, "U456", 57, 100)); // GREEN
			Add(new ColorantConversion("B651", 16, "U550", 16, 100)); // GREY
            Add(new ColorantConversion("B652", 17, "U564", 17, 100)); // WHITE
            Add(new ColorantConversion("B653", 57, "U565", 58, 100)); // WHITE
			Add(new ColorantConversion("B661", 18, "U652", 18, 100)); // BLACK
			Add(new ColorantConversion("B664", 58, "U653", 59, 100)); // BLACK
            Add(new ColorantConversion("B662", 20, "U673", 20, 100)); // BROWN
            Add(new ColorantConversion("B663", 33, "U678", 33, 100)); // BROWN
            Add(new ColorantConversion("B673", 59, "U724", 60, 100)); // BLUE
            Add(new ColorantConversion("B672", 10, "U725", 10, 100)); // BLUE
            Add(new ColorantConversion("B626", 9, "U726", 9, 100)); // BLUE
            Add(new ColorantConversion("B628", 53, "U727", 55, 100)); // BLUE
			Add(new ColorantConversion("B671", 23, "U766", 23, 100)); // BLUE
			Add(new ColorantConversion("B681E", 36, "U810", 36, 100)); // AZAROAN GOLD
			Add(new ColorantConversion("B681M", 37, "U812", 37, 100)); // NEACHE RED
			Add(new ColorantConversion("B681P", 38, "U814", 38, 100)); // MANGO GREEN
			Add(new ColorantConversion("B681R", 39, "U816", 39, 100)); // SUPERNOVA ORANGE
			Add(new ColorantConversion("B681U", 40, "U818", 40, 100)); // NEPTULAIN BLUE
			Add(new ColorantConversion("B691M", 41, "U910", 41, 100)); // ANTHRACITE (New Anthracite)
			Add(new ColorantConversion("B692M", 45, "U920", 45, 100)); // GUN METAL
			Add(new ColorantConversion("B694M", 42, "U940", 42, 100)); // TITANIUM SILVER (New Titanium) 
			Add(new ColorantConversion("B695S", 44, "U950", 44, 100)); // SIRIUS SILVER (New Sirius Silver) 
			Add(new ColorantConversion("B696R", 43, "U960", 43, 100)); // LUNAR SILVER (New Lunar Silver) 
			Add(new ColorantConversion("B697R", 60, "U970", 61, 100)); // ICE PEARL (New Ice Pearl) 
		}

		/// <summary>
		/// Each present layer is converted independently; the second layer is optional.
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
        /// None of the four stripped toners is a source in the table, so they are removed before
        /// mapping. For example, a layer of B610 0.6 and B606 0.4 drops B606, is mapped, and ends
        /// as U100 0.5 plus UBASE 0.5.
        /// </summary>
        private void ApplyFormula(Formula formula)
        {
            formula.Remove(B606.Name);
            formula.Remove(B607.Name);
            formula.Remove(B608.Name);
            formula.Remove(Exr.Name);
            base.Apply(formula);
            Normalize(formula, UbaseConcentration);
            formula.AddColorant(Ubase.Name, Ubase.Number, UbaseConcentration, 0);
        }

        /// <summary>
        /// The choice is made once per imitation, not per layer: any MetallicPearls toner in either
        /// coat sends both layers down the effect path.
        /// </summary>
        protected override void InvertConversion(ref Imitation imitation)
        {
            if (Contains(MetallicPearls, imitation))
            {
                InvertEffectFormula(imitation.FirstLayerFormula);
                if (imitation.SecondLayerFormula != null)
                {
                    InvertEffectFormula(imitation.SecondLayerFormula);
                }
            }
            else
            {
                InvertSolidFormula(imitation.FirstLayerFormula);
                if (imitation.SecondLayerFormula != null)
                {
                    InvertSolidFormula(imitation.SecondLayerFormula);
                }
            }
        }

        /// <summary>
        /// UBASE is not a target in the table, so it is removed before InvertUbase. Colorants are
        /// mapped with binderAdded 0.23 and rescaled to 0.77, and only then is the binder chosen.
        /// The B610 check must come after mapping, since B610 exists only once U100 has been turned
        /// back into it.
        /// </summary>
        private void InvertSolidFormula(Formula formula)
        {
            formula.Remove(Ubase.Name);
            InvertUbase(formula, .23);
            Normalize(formula, 1 - .23);

            // white is set from the first B610 found, true when it holds at least 0.385, which is
            // half of the 0.77 colorant share (0.385 / 0.77 = 0.5). With no B610 it stays false
            // and B606 is used.
            var white = false;
            foreach (var colorant in formula.Colorants)
            {
                if (colorant.ColorantName.Equals(B610.Name, StringComparison.OrdinalIgnoreCase))
                {
                    white = colorant.Concentration >= .385;
                    break;
                }
            }

            var binder = white ? B608 : B606;
            formula.AddColorant(binder.Name, binder.Number, .23, 0); // add binder of 23% in all formulas.
        }

        /// <summary>
        /// The U810 check runs after UBASE removal but before InvertUbase, because InvertUbase
        /// renames U810 to B681E and the check would then miss it. A U810 layer gets binderAdded
        /// 0.44, colorants at 0.56, then B607 0.24 and EXR 0.20, totalling 0.44. Any other effect
        /// layer gets B607 0.30 over colorants at 0.70.
        /// </summary>
        private void InvertEffectFormula(Formula formula)
        {
            formula.Remove(Ubase.Name);
            if (Contains(RMtoners, formula))
            {
                InvertUbase(formula, 0.44);
                Normalize(formula, 1.0 - 0.44);
                formula.AddColorant(B607.Name, B607.Number, 0.24, 0);
                formula.AddColorant(Exr.Name, Exr.Number, 0.20, 0);
            }
            else
            {
                InvertUbase(formula, .30);
                Normalize(formula, 1 - .30);
                formula.AddColorant(B607.Name, B607.Number, .30, 0); // add binder of 30% in all formulas.
            }
        }

        /// <summary>
        /// A null Secondcoat is skipped, so a single-coat imitation is judged by its first coat
        /// alone.
        /// </summary>
        private static bool Contains(IEnumerable<string> toners, IImitation imitation)
        {
            return Contains(toners, imitation.Firstcoat) || (imitation.Secondcoat != null && Contains(toners, imitation.Secondcoat));
        }

        /// <summary>
        /// Compares every colorant name with every toner ignoring case and returns on the first
        /// hit; a formula with no colorants yields false.
        /// </summary>
        private static bool Contains(IEnumerable<string> toners, IFormula formula)
        {
            foreach (var colorant in formula.Colorants)
            {
                foreach (var toner in toners)
                {
                    if (toner.Equals(colorant.ColorantName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Unmixes the ubase from the given formula, with a certain amount of the ubase being already mixed in the original product.
        /// </summary>
        /// <param name="formula">the input formula with ubase</param>
        /// <param name="binderAdded">The binder already added</param>
        private void InvertUbase(Formula formula, double binderAdded)
        {
            // Scaling to 1 first makes each concentration c a share of 1. For the four two-source
            // targets, result = c·f·(1−binderAdded)/(1+c·(f−1)) is compared with 0.1: below it the
            // high-strength tinter is used at c·f, otherwise the medium tinter at c. With U160 (f
            // 6.683, binderAdded 0.23), c 0.01 gives 0.0515/1.0568 ≈ 0.049, so B617 at about
            // 0.067. c 0.05 gives 0.257/1.284 ≈ 0.20, so B616 at 0.05.
            Normalize(formula, 1); // turn everything into a multiple of 1.
            foreach (var colorant in formula.Colorants)
            {
                // Colorants are changed in place. This switch matches names exactly and
                // case-sensitively, unlike the Contains helpers.
                switch (colorant.ColorantName)
                {
                    case "U160":
                        double factorH = 6.683f; // 6.683 is an invariable
                        ColorantEntry ubaseMedH = new ColorantEntry("B616", 4);
                        double ubaseQtyH = 1d; // in 1.
                        double resultH = colorant.Concentration * factorH * (1d - binderAdded) / (1 + colorant.Concentration * (factorH - 1));
                        double thresholdH = .1; // if no ubase is beyond the value of binderAdded + thresholdH

                        if (resultH < thresholdH) // if the result is unreacheable, multiply by factor and use highres tinter
                        {
                            ColorantEntry resTintH = new ColorantEntry("B617", 26);
                            colorant.ColorantName = resTintH.Name;
                            colorant.ColorantNumber = resTintH.Number;
                            colorant.Concentration = colorant.Concentration * factorH;
                        }
                        else // use medres
                        {
                            colorant.ColorantName = ubaseMedH.Name;
                            colorant.ColorantNumber = ubaseMedH.Number;
                            colorant.Concentration = colorant.Concentration * ubaseQtyH; // quantity * factor
                        }
                        break;
                    // Same rule as U160 with factor 6.284, medium B623 and high B624. The next two
                    // cases repeat it for U455 (7.356, B644/B645) and U437 (6.145, B642/B640).
                    case "U239":
                        double factorO = 6.284f; // 6.284 is an invariable
                        ColorantEntry ubaseMedO = new ColorantEntry("B623", 7);
                        double ubaseQtyO = 1d; // in 1.
                        double resultO = colorant.Concentration * factorO * (1d - binderAdded) / (1 + colorant.Concentration * (factorO - 1));
                        double thresholdO = .1; // if no ubase is beyond the value of binderAdded + thresholdO

                        if (resultO < thresholdO) // if the result is unreacheable, multiply by factor and use highres tinter
                        {
                            ColorantEntry resTintO = new ColorantEntry("B624", 27);
                            colorant.ColorantName = resTintO.Name;
                            colorant.ColorantNumber = resTintO.Number;
                            colorant.Concentration = colorant.Concentration * factorO;
                        }
                        else
                        {
                            colorant.ColorantName = ubaseMedO.Name;
                            colorant.ColorantNumber = ubaseMedO.Number;
                            colorant.Concentration = colorant.Concentration * ubaseQtyO; // quantity * factor
                        }
                        break;
                    case "U455":
                        double factorG1 = 7.356f; // 7.356 is an invariable
                        ColorantEntry ubaseMedG1 = new ColorantEntry("B644", 15);
                        double ubaseQtyG1 = 1d; // in 1.
                        double resultG1 = colorant.Concentration * factorG1 * (1d - binderAdded) / (1 + colorant.Concentration * (factorG1 - 1));
                        double thresholdG1 = .1; // if no ubase is beyond the value of binderAdded + thresholdG1

                        if (resultG1 < thresholdG1) // if the result is unreacheable, multiply by factor and use highres tinter
                        {
                            ColorantEntry resTintG1 = new ColorantEntry("B645", 29);
                            colorant.ColorantName = resTintG1.Name;
                            colorant.ColorantNumber = resTintG1.Number;
                            colorant.Concentration = colorant.Concentration * factorG1;
                        }
                        else
                        {
                            colorant.ColorantName = ubaseMedG1.Name;
                            colorant.ColorantNumber = ubaseMedG1.Number;
                            colorant.Concentration = colorant.Concentration * ubaseQtyG1; // quantity * factor
                        }
                        break;
                    case "U437":
                        double factorG2 = 6.145d; // 6.145 is an invariable
                        ColorantEntry ubaseMedG2 = new ColorantEntry("B642", 12);
                        double ubaseQtyG2 = 1d; // in 1.
                        double resultG2 = colorant.Concentration * factorG2 * (1d - binderAdded) / (1 + colorant.Concentration * (factorG2 - 1));
                        double thresholdG2 = .1; // if no ubase is beyond the value of binderAdded + thresholdG2

                        if (resultG2 < thresholdG2) // if the result is unreacheable, multiply by factor and use highres tinter
                        {
                            ColorantEntry resTintG2 = new ColorantEntry("B640", 28);
                            colorant.ColorantName = resTintG2.Name;
                            colorant.ColorantNumber = resTintG2.Number;
                            colorant.Concentration = colorant.Concentration * factorG2;
                        }
                        else
                        {
                            colorant.ColorantName = ubaseMedG2.Name;
                            colorant.ColorantNumber = ubaseMedG2.Number;
                            colorant.Concentration = colorant.Concentration * ubaseQtyG2; // quantity * factor
                        }
                        break;
                    default:
                        // All other targets go through the table: the entry whose target matches
                        // supplies the source, and the concentration becomes c × factor × 0.01.
                        // For example, U050 at 0.1 gives B605 at 0.4 (factor 400), and U100 at 0.2
                        // gives B610 at 0.2.
                        IColorantConversion invconv = this.FindByTarget(colorant); // normal conversion
                        colorant.ColorantName = invconv.SourceColorant.Name;
                        colorant.ColorantNumber = invconv.SourceColorant.Number;
                        colorant.Concentration = (colorant.Concentration * invconv.ConversionFactor) * .01;
                        break;
                }
            }
        }

        /// <summary>
        /// Every IConversionHandler member here is implemented explicitly and only forwards to the
        /// inherited member of the same name.
        /// </summary>
        string IConversionHandler.Specification
        {
            get { return base.Specification; }
        }

        IProductEntry IConversionHandler.MotherProduct
        {
            get { return base.MotherProduct; }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return base.DerivedProduct; }
        }

        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get { return base.AdditionalToners; }
        }

        DateTime IConversionHandler.DerivedCreationDate
        {
            get { return base.DerivedCreationDate; }
        }

        /// <summary>
        /// this.Apply binds to the inherited Apply rather than this explicit member, so the call
        /// does not recurse.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return this.Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return this.Invert(imitation);
        }

        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return this.ApplyAll(sourceTonerName);
        }

        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return this.InvertAll(targetTonerName);
        }

        List<IColorantConversion> IConversionHandler.GetAll()
        {
            return this.GetAll();
        }

        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return this.IsCompatible(imitation);
        }

        #endregion
    }
}
