/*
 * Converts colorant formulas between the product entries given to the base class, keeping each
 * toner under its own name and number and replacing the binder. Each layer of an imitation is
 * stripped of every System200Blenders name, run through the base-class conversion built from
 * InitializeConversionFactors, and then given a new binder by AddBinder: C38 when applying, C200
 * when inverting. The binder amount depends only on the specific gravities in System200Densities,
 * and a colorant missing from that table stops the conversion with a ConversionException. The
 * explicit IConversionHandler members forward to the inherited members of the same names.
 */
namespace SELROTEC.TCC.Conversion.Products
{
    using System;
    using System.Collections.Generic;
    using Interfaces;

    /// <summary>
    /// The system38 color strength conversion.
    /// </summary>
    public sealed class System38 : ColorStrengthConversion, IConversionHandler
    {
        #region Static Fields

        /// <summary>
        /// Binder added on inversion and also the single additional toner handed to the base
        /// constructor; its name keys the density lookup and its number 1 goes to AddColorant.
        /// </summary>
        private static readonly ColorantEntry C200 = new ColorantEntry("C200", 1);
        /// <summary>
        /// Binder added when applying, on its own with no reducer; its density scales the amount
        /// AddBinder adds.
        /// </summary>
        private static readonly ColorantEntry C38 = new ColorantEntry("C38", 4);
        /// <summary>
        /// Removed from each layer before conversion so an existing binder is not counted when
        /// AddBinder sizes the new one; each name also has a density entry.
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
        /// Name-to-specific-gravity table built once on first use of the type; lookups are exact
        /// and case-sensitive.
        /// </summary>
        private static readonly Dictionary<string, double> System200Densities = GetDensities();

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the System38 class.
        /// </summary>
        public System38()
            : base(
                new ProductEntry("3.8 System", 39), 
                new ProductEntry("System 200", 35), 
                new DateTime(2005, 9, 29), 
                new ColorantEntry[] { C200 })
        {
        }

        #endregion

        #region Interfaces

        /// <summary>
        /// Each explicit IConversionHandler member below hands the call to the inherited member of
        /// the same name.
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

        /// <summary>
        /// Goes to the inherited Invert; the per-layer steps for this direction are in
        /// InvertConversion.
        /// </summary>
        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return this.Invert(imitation);
        }

        /// <summary>
        /// ApplyAll and InvertAll take a single toner name and return the inherited members'
        /// colorant entries unchanged.
        /// </summary>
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
            // Every entry maps a toner to the same name and number with 100.0, the same value for
            // all; a toner that can appear in a formula also needs a density entry, or AddBinder
            // throws.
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
            // T223, T229, T244 and T286 come after the rest rather than in name order; each still
            // has a density entry.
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
            // Blenders are removed before the base step and AddBinder so the old binder is neither
            // converted nor counted; leaving it in would size the new binder on toners plus old
            // binder.
            this.RemoveBlenders(imitation.FirstLayerFormula);
            base.Apply(imitation.FirstLayerFormula);
            // false makes AddBinder add C38.
            AddBinder(imitation.FirstLayerFormula, false);

            // The second layer is optional; null skips it.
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
            // branch, which adds C200.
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
        /// it is present.
        /// </summary>
        private void RemoveBlenders(Formula formula)
        {
            foreach (string blender in System200Blenders)
            {
                formula.Remove(blender);
            }
        }

        /// <summary>
        /// Sums each colorant's concentration divided by its density, then adds one binder at 2.41
        /// times that sum scaled by the binder's own density, and finally calls Normalize with 1.0.
        /// Example: 10 of T210 (density 1.028) gives a sum of 9.7276.
        /// </summary>
        private void AddBinder(Formula formula, bool invert)
        {
            // Stays 0 for an empty formula, so the binder is then added with concentration 0.
            double concentration = 0.0;
            foreach (IFormulaColorant colorant in formula.Colorants)
            {
                // ContainsKey is checked before the indexer, so a name must be present exactly as
                // stored.
                if (System200Densities.ContainsKey(colorant.ColorantName))
                {
                    // Every density in the table is nonzero, so this division has a nonzero
                    // divisor for any known colorant.
                    concentration += colorant.Concentration / System200Densities[colorant.ColorantName];
                }
                else
                {
                    // Thrown on the first unknown name; by then the caller has removed the
                    // blenders and run the base step, so the formula is left without a binder.
                    throw new ConversionException("Density colorant " + colorant.ColorantName + " not found");
                }
            }

            // Only the binder name and density differ between the branches; the factor 2.41 is
            // shared.
            if (invert)
            {
                // Inversion example: 9.7276 × 2.41 × 0.955 = 22.389 of C200.
                formula.AddColorant(C200.Name, C200.Number, concentration * 2.41 * System200Densities[C200.Name], 0);
            }
            else
            {
                // Applying example: 9.7276 × 2.41 × 0.984 = 23.068 of C38.
                formula.AddColorant(C38.Name, C38.Number, concentration * 2.41 * System200Densities[C38.Name], 0);
            }

            // Runs after the binder is added, so the normalization with 1.0 covers the whole
            // formula.
            Normalize(formula, 1.0);
        }

        /// <summary>
        /// Holds the toners, every blender name and extra entries such as C200F, C35LV, C600, C650
        /// and 460F; C200 and C38 must stay here because AddBinder looks them up directly.
        /// </summary>
        private static Dictionary<string, double> GetDensities()
        {
            // Values are densities only; the same number is the divisor for a toner and the
            // multiplier for a binder.
            return new Dictionary<string, double>()
                       {
                           { "T210", 1.028 }, 
                           { "T211", 1.041 }, 
                           { "T212", 1.034 }, 
                           { "T213", 1.035 }, 
                           { "T214", 1.024 }, 
                           { "T215", 1.041 }, 
                           { "T216", 1.05 }, 
                           { "T220", 1.036 }, 
                           { "T221", 1.165 }, 
                           { "T223", 1.713 }, 
                           { "T224", 1.029 }, 
                           { "T225", 1.391 }, 
                           { "T226", 1.023 }, 
                           { "T227", 1.428 }, 
                           { "T228", 1.288 }, 
                           { "T229", 1.415 }, 
                           { "T230", 1.145 }, 
                           { "T231", 1.309 }, 
                           { "T232", 1.553 }, 
                           { "T238", 1.05 }, 
                           { "T239", 1.065 }, 
                           { "T242", 1.026 }, 
                           { "T243", 1.041 }, 
                           { "T244", 1.068 }, 
                           { "T246", 0.998 }, 
                           { "T247", 1.018 }, 
                           { "T248", 1.037 }, 
                           { "T251", 1.022 }, 
                           { "T254", 1.047 }, 
                           { "T255", 1.032 }, 
                           { "T264", 1.13 }, 
                           { "T265", 1.096 }, 
                           { "T272", 1.195 }, 
                           { "T273", 1.037 }, 
                           { "T275", 1.028 }, 
                           { "T276", 1.057 }, 
                           { "T277", 0.972 }, 
                           { "T280", 1.139 }, 
                           { "T283", 1.027 }, 
                           { "T286", 1.604 }, 
                           { "T287", 1.073 }, 
                           { "T290", 1.04 }, 
                           { "T291", 1.024 }, 
                           { "T292", 1.039 }, 
                           { "T293", 0.92 }, 
                           { "T294", 1.006 }, 
                           { "T295", 1.662 }, 
                           { "T321", 1.023 }, 
                           { "T322", 1.033 }, 
                           { "T323", 1.057 }, 
                           { "T324", 1.053 }, 
                           { "T325", 1.09 }, 
                           { "T401", 3.1 }, 
                           { "T402", 3.2 }, 
                           { "T403", 3.3 }, 
                           { "T404", 3.5 }, 
                           { "T405", 3.4 }, 
                           { "T406", 3.6 }, 
                           { "T407", 3.3 }, 
                           { "T408", 3.3 }, 
                           { "T409", 3.4 }, 
                           { "T410", 3.3 }, 
                           { "T411", 3.4 }, 
                           { "T855", 0.949 }, 
                           { "T885", 1.118 }, 
                           { "T888", 0.979 }, 
                           { "T890", 1.024 }, 
                           { "C200", 0.955 }, 
                           { "C200F", 1.036 }, 
                           { "C28", 0.944 }, 
                           { "T628", 0.996 }, 
                           { "C35", 0.998 }, 
                           { "C35LV", 1.0185 }, 
                           { "R20", 0.854 }, 
                           { "C38", 0.984 }, 
                           { "C600", 0.905 }, 
                           { "C650", 0.88 },
                           { "460F", 0.989 }
                       };
        }

        #endregion
    }
}
