/*
 * Converts colorant formulas between the two product entries given to the base class, keeping each
 * toner under its own name and number and swapping the binder blend. In both directions each layer
 * of an imitation goes through the same three steps. First every name in System200Blenders is
 * stripped, then the base-class formula conversion runs against the table filled by
 * InitializeConversionFactors, then AddBinder adds a new binder sized from the remaining toners.
 * Applying adds C35, split with the R20 reducer when a VOC-based check allows it, while inverting
 * adds C200 alone. The static VOCdata table supplies specific gravity and VOC per colorant, and a
 * colorant missing from it stops the conversion with a ConversionException.
 */
namespace SELROTEC.TCC.Conversion.Products
{
    using System;
    using System.Collections.Generic;
    using Interfaces;

    /// <summary>
    /// The system35 color strength conversion.
    /// </summary>
    public sealed class System35 : ColorStrengthConversion, IConversionHandler
    {
        #region Static Fields

        /// <summary>
        /// Binder added on inversion; its name keys the VOCdata lookup and its number 1 is what
        /// AddColorant receives.
        /// </summary>
        private static readonly ColorantEntry C200 = new ColorantEntry("C200", 1);
        /// <summary>
        /// Binder added when applying; its specific gravity and VOC from VOCdata drive the R20
        /// split in AddBinder.
        /// </summary>
        private static readonly ColorantEntry C35 = new ColorantEntry("C35", 3);
        /// <summary>
        /// Added beside C35 only when the computed R20 amount exceeds the threshold in AddBinder;
        /// its VOC minus that of C35 is the divisor there, so both entries must stay in VOCdata.
        /// </summary>
        private static readonly ColorantEntry R20Reducer = new ColorantEntry("R20", 87);
        /// <summary>
        /// Names stripped from each layer by RemoveBlenders before conversion, so an existing
        /// binder never feeds AddBinder's sums; every name here also has an entry in VOCdata.
        /// </summary>
        private static readonly List<string> System200Blenders = new List<string>()
                                                                  {
                                                                      "C200",
                                                                      "C28",
                                                                      "T628",
                                                                      "C35",
                                                                      "R20",
                                                                      "C38",
                                                                  };

        /// <summary>
        /// Built once when the type is first used; keys are matched exactly with the default
        /// case-sensitive comparison, so a colorant name spelled differently makes AddBinder throw.
        /// </summary>
        private static readonly Dictionary<string, VOCinput> VOCdata = GetVOCinput();

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the System35 class.
        /// </summary>
        public System35()
            : base(
                new ProductEntry("3.5 System", 38), 
                new ProductEntry("System 200", 35), 
                new DateTime(2005, 9, 29), 
                new ColorantEntry[] { new ColorantEntry("C200", 1) })
        {
        }

        #endregion

        #region Interfaces

        /// <summary>
        /// Each explicit IConversionHandler member below forwards to the inherited member of the
        /// same name, so interface callers get the base-class behaviour.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            get
            {
                return this.MotherProduct;
            }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            get
            {
                return this.DerivedProduct;
            }
        }

        string IConversionHandler.Specification
        {
            get
            {
                return this.Specification;
            }
        }

        DateTime IConversionHandler.DerivedCreationDate
        {
            get
            {
                return this.DerivedCreationDate;
            }
        }

        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get
            {
                return this.AdditionalToners;
            }
        }

        /// <summary>
        /// The IImitation goes to the inherited Apply; the protected ApplyConversion override below
        /// holds this class's per-layer steps.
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

        #region Methods

        /// <summary>
        /// Initializes the derived conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every entry pairs a toner with the same name and number on both sides and passes
            // 100.0, so all toners are treated alike by the base conversion; a toner listed here
            // with no VOCdata entry would make AddBinder throw once it appears in a formula.
            this.Add(new ColorantConversion("T210", 7, "T210", 7, 100.0));
            this.Add(new ColorantConversion("T211", 8, "T211", 8, 100.0));
            this.Add(new ColorantConversion("T212", 9, "T212", 9, 100.0));
            this.Add(new ColorantConversion("T213", 10, "T213", 10, 100.0));
            this.Add(new ColorantConversion("T214", 11, "T214", 11, 100.0));
            this.Add(new ColorantConversion("T215", 12, "T215", 12, 100.0));
            this.Add(new ColorantConversion("T216", 13, "T216", 13, 100.0));
            this.Add(new ColorantConversion("T220", 14, "T220", 14, 100.0));
            this.Add(new ColorantConversion("T221", 15, "T221", 15, 100.0));
            this.Add(new ColorantConversion("T224", 70, "T224", 70, 100.0));
            this.Add(new ColorantConversion("T225", 17, "T225", 17, 100.0));
            this.Add(new ColorantConversion("T226", 18, "T226", 18, 100.0));
            this.Add(new ColorantConversion("T227", 19, "T227", 19, 100.0));
            this.Add(new ColorantConversion("T228", 20, "T228", 20, 100.0));
            this.Add(new ColorantConversion("T230", 22, "T230", 22, 100.0));
            this.Add(new ColorantConversion("T231", 23, "T231", 23, 100.0));
            this.Add(new ColorantConversion("T232", 71, "T232", 71, 100.0));
            this.Add(new ColorantConversion("T238", 24, "T238", 24, 100.0));
            this.Add(new ColorantConversion("T239", 25, "T239", 25, 100.0));
            this.Add(new ColorantConversion("T242", 26, "T242", 26, 100.0));
            this.Add(new ColorantConversion("T243", 27, "T243", 27, 100.0));
            this.Add(new ColorantConversion("T246", 29, "T246", 29, 100.0));
            this.Add(new ColorantConversion("T247", 30, "T247", 30, 100.0));
            this.Add(new ColorantConversion("T248", 31, "T248", 31, 100.0));
            this.Add(new ColorantConversion("T251", 32, "T251", 32, 100.0));
            this.Add(new ColorantConversion("T254", 33, "T254", 33, 100.0));
            this.Add(new ColorantConversion("T255", 34, "T255", 34, 100.0));
            this.Add(new ColorantConversion("T264", 35, "T264", 35, 100.0));
            this.Add(new ColorantConversion("T265", 36, "T265", 36, 100.0));
            this.Add(new ColorantConversion("T272", 37, "T272", 37, 100.0));
            this.Add(new ColorantConversion("T273", 38, "T273", 38, 100.0));
            this.Add(new ColorantConversion("T275", 39, "T275", 39, 100.0));
            this.Add(new ColorantConversion("T276", 40, "T276", 40, 100.0));
            this.Add(new ColorantConversion("T277", 41, "T277", 41, 100.0));
            this.Add(new ColorantConversion("T280", 42, "T280", 42, 100.0));
            this.Add(new ColorantConversion("T283", 43, "T283", 43, 100.0));
            this.Add(new ColorantConversion("T287", 72, "T287", 72, 100.0));
            this.Add(new ColorantConversion("T290", 45, "T290", 45, 100.0));
            this.Add(new ColorantConversion("T291", 46, "T291", 46, 100.0));
            this.Add(new ColorantConversion("T292", 47, "T292", 47, 100.0));
            this.Add(new ColorantConversion("T293", 73, "T293", 73, 100.0));
            this.Add(new ColorantConversion("T294", 48, "T294", 48, 100.0));
            this.Add(new ColorantConversion("T295", 49, "T295", 49, 100.0));
            this.Add(new ColorantConversion("T321", 50, "T321", 50, 100.0));
            this.Add(new ColorantConversion("T322", 51, "T322", 51, 100.0));
            this.Add(new ColorantConversion("T323", 52, "T323", 52, 100.0));
            this.Add(new ColorantConversion("T324", 53, "T324", 53, 100.0));
            this.Add(new ColorantConversion("T325", 54, "T325", 54, 100.0));
            this.Add(new ColorantConversion("T401", 76, "T401", 76, 100.0));
            this.Add(new ColorantConversion("T402", 77, "T402", 77, 100.0));
            this.Add(new ColorantConversion("T403", 78, "T403", 78, 100.0));
            this.Add(new ColorantConversion("T404", 79, "T404", 79, 100.0));
            this.Add(new ColorantConversion("T405", 80, "T405", 80, 100.0));
            this.Add(new ColorantConversion("T406", 81, "T406", 81, 100.0));
            this.Add(new ColorantConversion("T407", 82, "T407", 82, 100.0));
            this.Add(new ColorantConversion("T408", 83, "T408", 83, 100.0));
            this.Add(new ColorantConversion("T409", 84, "T409", 84, 100.0));
            this.Add(new ColorantConversion("T410", 85, "T410", 85, 100.0));
            this.Add(new ColorantConversion("T411", 86, "T411", 86, 100.0));
            this.Add(new ColorantConversion("T855", 67, "T855", 67, 100.0));
            this.Add(new ColorantConversion("T885", 68, "T885", 68, 100.0));
            this.Add(new ColorantConversion("T888", 69, "T888", 69, 100.0));
            this.Add(new ColorantConversion("T890", 74, "T890", 74, 100.0));
            this.Add(new ColorantConversion("T223", 16, "T223", 16, 100.0));
            this.Add(new ColorantConversion("T229", 21, "T229", 21, 100.0));
            this.Add(new ColorantConversion("T244", 28, "T244", 28, 100.0));
            this.Add(new ColorantConversion("T286", 44, "T286", 44, 100.0));
        }

        /// <summary>
        /// Applies a given conversion to the imitation.
        /// </summary>
        /// <param name="imitation">The imitation from a System 200</param>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            // Blenders go first so the old binder is neither converted by the base class nor
            // counted in AddBinder's sums; leaving it in would size the new binder on toners plus
            // old binder.
            this.RemoveBlenders(imitation.FirstLayerFormula);
            // The base step runs before AddBinder so the binder is sized from the converted toner
            // amounts.
            base.Apply(imitation.FirstLayerFormula);
            // false selects the C35 branch of AddBinder, which may also add R20.
            AddBinder(imitation.FirstLayerFormula, false);

            // A single-layer imitation has no second formula, so the second pass is skipped when
            // it is null.
            if (imitation.SecondLayerFormula != null)
            {
                this.RemoveBlenders(imitation.SecondLayerFormula);
                base.Apply(imitation.SecondLayerFormula);
                AddBinder(imitation.SecondLayerFormula, false);
            }
        }

        /// <summary>
        /// Inverts a given conversion to the imitation.
        /// </summary>
        /// <param name="imitation">The imitation to a System 200</param>
        protected override void InvertConversion(ref Imitation imitation)
        {
            // Same order as ApplyConversion, but with the base-class inverse and AddBinder's true
            // branch, which adds C200 instead of C35.
            this.RemoveBlenders(imitation.FirstLayerFormula);
            base.Invert(imitation.FirstLayerFormula);
            AddBinder(imitation.FirstLayerFormula, true);

            if (imitation.SecondLayerFormula != null)
            {
                this.RemoveBlenders(imitation.SecondLayerFormula);
                base.Invert(imitation.SecondLayerFormula);
                AddBinder(imitation.SecondLayerFormula, true);
            }
        }

        /// <summary>
        /// Changes the formula in place, calling Remove once for each blender name whether or not
        /// the formula holds it.
        /// </summary>
        private void RemoveBlenders(Formula formula)
        {
            foreach (string blender in System200Blenders)
            {
                formula.Remove(blender);
            }
        }

        /// <summary>
        /// Sizes the binder from the toners left in the formula: it sums each colorant's
        /// concentration over its specific gravity, and the same amount weighted by VOC, then adds
        /// C200 when inverting or C35, possibly with R20, when applying, and finally calls
        /// Normalize with 1.0.
        /// </summary>
        private void AddBinder(Formula formula, bool invert)
        {
            // Running total of concentration over specific gravity for every colorant, later grown
            // by the C35 share.
            double concentration = 0.0;
            // Running total of concentration times VOC over specific gravity; toners T401 to T411
            // have VOC 0 and add nothing here.
            double voc = 0.0;
            foreach (IFormulaColorant colorant in formula.Colorants)
            {
                // Both sums need an entry, so a missing name throws rather than being skipped.
                if (VOCdata.ContainsKey(colorant.ColorantName))
                {
                    concentration += colorant.Concentration / VOCdata[colorant.ColorantName].SpecificGravity;
                    voc += colorant.Concentration * VOCdata[colorant.ColorantName].VOC / VOCdata[colorant.ColorantName].SpecificGravity;
                }
                else
                {
                    // Thrown on the first unknown name; by then the caller has removed the
                    // blenders and run the base step, so the formula is left changed but with no
                    // binder.
                    throw new ConversionException("Density and VOC colorant " + colorant.ColorantName + " not found");
                }
            }

            // Example used below: one toner at 10 of T210 (gravity 1.028, VOC 520.0456) gives
            // concentration 9.7276 and voc 5058.81.
            if (invert)
            {
                // Binder is 2.41 times the summed concentration over gravity, scaled back by
                // C200's gravity 0.955; the example gives 9.7276 × 2.41 × 0.955 = 22.389.
                formula.AddColorant(C200.Name, C200.Number, concentration * 2.41 * VOCdata[C200.Name].SpecificGravity, 0);
            }
            else
            {
                /* we need to use a trick to use the R20 reducer
                  * step 1: find how much C35 is needed with no R20
                  * step 2: see if using R20 we can replace some of the C35 while complying with VOC constrains
                  */
                double C35concentration = concentration * 1.143 * VOCdata[C35.Name].SpecificGravity;
                // C35 was sized at 1.143 times the toner sum scaled by C35's gravity (9.7276 ×
                // 1.143 × 0.998 = 11.0964); adding it back over gravity makes the total 2.143
                // times the toner sum, 20.8463 in the example.
                concentration += C35concentration / VOCdata[C35.Name].SpecificGravity;
                // voc gains the C35 share at C35's VOC, bringing the example to 5058.81 + 3956.96
                // = 9015.77.
                voc += C35concentration * VOCdata[C35.Name].VOC / VOCdata[C35.Name].SpecificGravity;
                // Threshold of 0.017611525 times the total including C35; 0.3671 in the example.
                double requiredVOC = 0.017611525 * concentration;
                // Amount over gravity of C35 to swap for R20: the gap between 446.9516299 times
                // the total and the summed voc, divided by R20's VOC minus C35's (482.90); the
                // example gives (9317.29 − 9015.77) / 482.90 = 0.6244, and the result is negative
                // when voc already exceeds that product.
                double requiredConc = (446.9516299 * concentration - voc) / (VOCdata[R20Reducer.Name].VOC - VOCdata[C35.Name].VOC);
                // Converted back with R20's gravity 0.854, giving 0.5333 in the example.
                double R20concentration = requiredConc * VOCdata[R20Reducer.Name].SpecificGravity;
                // Only an amount above the threshold brings in R20; a negative or small result,
                // and the all-zero case of an empty formula, keep plain C35.
                if (R20concentration > requiredVOC)
                {
                    // C35 loses the same amount over gravity that R20 takes: (11.1187 − 0.6244) ×
                    // 0.998 = 10.473 in the example, next to 0.533 of R20.
                    double replacedC35conc = (C35concentration / VOCdata[C35.Name].SpecificGravity - requiredConc) * VOCdata[C35.Name].SpecificGravity;
                    formula.AddColorant(C35.Name, C35.Number, replacedC35conc, 0);
                    formula.AddColorant(R20Reducer.Name, R20Reducer.Number, R20concentration, 0);
                }
                else
                {
                    // Without R20, C35 keeps its full first-step amount.
                    formula.AddColorant(C35.Name, C35.Number, C35concentration, 0);
                }
            }

            // Runs after the binder is added, so the normalization with 1.0 covers toners and
            // binder together.
            Normalize(formula, 1.0);
        }

        /// <summary>
        /// Values hold specific gravity then VOC, in VOCinput's constructor order; besides the
        /// toners the table covers every blender name plus entries such as C200F, C35LV, C600, C650
        /// and 460F that this class never adds itself.
        /// </summary>
        private static Dictionary<string, VOCinput> GetVOCinput()
        {
            return new Dictionary<string, VOCinput>()
                       {
                           { "T210", new VOCinput(1.028, 520.045596238178) }, 
                           { "T211", new VOCinput(1.041, 520.045596238178) }, 
                           { "T212", new VOCinput(1.034, 520.045596238178) }, 
                           { "T213", new VOCinput(1.035, 520.045596238178) }, 
                           { "T214", new VOCinput(1.024, 520.045596238178) }, 
                           { "T215", new VOCinput(1.041, 502.071670100914) }, 
                           { "T216", new VOCinput(1.05, 502.071670100914) }, 
                           { "T220", new VOCinput(1.036, 534.42473714799) }, 
                           { "T221", new VOCinput(1.165, 530.829951920537) }, 
                           { "T223", new VOCinput(1.713, 463.727294341417) }, 
                           { "T224", new VOCinput(1.029, 581.156945104877) }, 
                           { "T225", new VOCinput(1.391, 532.028213663021) }, 
                           { "T226", new VOCinput(1.023, 540.416045860411) }, 
                           { "T227", new VOCinput(1.428, 514.054287525757) }, 
                           { "T228", new VOCinput(1.288, 478.106435251228) }, 
                           { "T229", new VOCinput(1.415, 516.450811010725) }, 
                           { "T230", new VOCinput(1.145, 454.141200401543) }, 
                           { "T231", new VOCinput(1.309, 503.269931843398) }, 
                           { "T232", new VOCinput(1.553, 550.002139800285) }, 
                           { "T238", new VOCinput(1.05, 521.243857980662) }, 
                           { "T239", new VOCinput(1.065, 538.019522375442) }, 
                           { "T242", new VOCinput(1.026, 539.217784117927) }, 
                           { "T243", new VOCinput(1.041, 540.416045860411) }, 
                           { "T244", new VOCinput(1.068, 496.080361388493) }, 
                           { "T246", new VOCinput(0.998, 539.217784117927) }, 
                           { "T247", new VOCinput(1.018, 536.821260632958) }, 
                           { "T248", new VOCinput(1.037, 536.821260632958) }, 
                           { "T251", new VOCinput(1.022, 540.416045860411) }, 
                           { "T254", new VOCinput(1.047, 521.243857980662) }, 
                           { "T255", new VOCinput(1.032, 538.019522375442) }, 
                           { "T264", new VOCinput(1.13, 493.683837903524) }, 
                           { "T265", new VOCinput(1.096, 540.416045860411) }, 
                           { "T272", new VOCinput(1.195, 540.416045860411) }, 
                           { "T273", new VOCinput(1.037, 539.217784117927) }, 
                           { "T275", new VOCinput(1.028, 538.019522375442) }, 
                           { "T276", new VOCinput(1.057, 440.960321234216) }, 
                           { "T277", new VOCinput(0.972, 515.252549268241) }, 
                           { "T280", new VOCinput(1.139, 535.622998890474) }, 
                           { "T283", new VOCinput(1.027, 539.217784117927) }, 
                           { "T286", new VOCinput(1.604, 430.175965551857) }, 
                           { "T287", new VOCinput(1.073, 415.796824642046) }, 
                           { "T290", new VOCinput(1.04, 532.028213663021) }, 
                           { "T291", new VOCinput(1.024, 540.416045860411) }, 
                           { "T292", new VOCinput(1.039, 539.217784117927) }, 
                           { "T293", new VOCinput(0.92, 593.139562529719) }, 
                           { "T294", new VOCinput(1.006, 536.821260632958) }, 
                           { "T295", new VOCinput(1.662, 438.563797749247) }, 
                           { "T321", new VOCinput(1.023, 488.890790933587) }, 
                           { "T322", new VOCinput(1.033, 488.890790933587) }, 
                           { "T323", new VOCinput(1.057, 488.890790933587) }, 
                           { "T324", new VOCinput(1.053, 488.890790933587) }, 
                           { "T325", new VOCinput(1.09, 450.54641517409) }, 
                           { "T401", new VOCinput(3.1, 0) }, 
                           { "T402", new VOCinput(3.2, 0) }, 
                           { "T403", new VOCinput(3.3, 0) }, 
                           { "T404", new VOCinput(3.5, 0) }, 
                           { "T405", new VOCinput(3.4, 0) }, 
                           { "T406", new VOCinput(3.6, 0) }, 
                           { "T407", new VOCinput(3.3, 0) }, 
                           { "T408", new VOCinput(3.3, 0) }, 
                           { "T409", new VOCinput(3.4, 0) }, 
                           { "T410", new VOCinput(3.3, 0) }, 
                           { "T411", new VOCinput(3.4, 0) }, 
                           { "T855", new VOCinput(0.949, 534.42473714799) }, 
                           { "T885", new VOCinput(1.118, 590.743039044751) }, 
                           { "T888", new VOCinput(0.979, 643.466555714059) }, 
                           { "T890", new VOCinput(1.024, 754) }, 
                           { "C200", new VOCinput(0.955, 561.385626353886) }, 
                           { "C200F", new VOCinput(1.036, 491.287314418555) }, 
                           { "C28", new VOCinput(0.944, 123.660611824378) }, 
                           { "T628", new VOCinput(0.996, 404.77281661119) }, 
                           { "C35", new VOCinput(0.998, 355.883737517832) }, 
                           { "C35LV", new VOCinput(1.0185, 355.883737517832)}, 
                           { "R20", new VOCinput(0.854, 838.783219738997) }, 
                           { "C38", new VOCinput(0.984, 481.221915781688) }, 
                           { "C600", new VOCinput(0.905, 659.043958366355) }, 
                           { "C650", new VOCinput(0.88, 659.043958366355) },
                           { "460F", new VOCinput(0.989, 612)}, 
                       };
        }

        #endregion

        #region Nested Types

        /// <summary>
        /// Holds the specific gravity and VOC read by AddBinder; the fields are public and
        /// writable, so a write to a shared VOCdata instance would affect every later conversion
        /// that reads it.
        /// </summary>
        private class VOCinput
        {
            #region Fields

            /// <summary>
            /// Divisor that turns a concentration into the amount summed in AddBinder, and the
            /// factor that turns it back; every value in the table is nonzero.
            /// </summary>
            public double SpecificGravity;

            /// <summary>
            /// Multiplies the concentration over gravity in AddBinder's voc sum; zero for T401 to
            /// T411.
            /// </summary>
            public double VOC;

            #endregion

            #region Constructors and Destructors

            /// <summary>
            /// Initializes a new instance of the <see cref="VOCinput"/> class.
            /// </summary>
            /// <param name="specificGravity">
            /// The specific gravity of the colorant.
            /// </param>
            /// <param name="voc">
            /// The VOC content of the colorant.
            /// </param>
            public VOCinput(double specificGravity, double voc)
            {
                SpecificGravity = specificGravity;
                VOC = voc;
            }
            #endregion
        }

        #endregion
    }
}
