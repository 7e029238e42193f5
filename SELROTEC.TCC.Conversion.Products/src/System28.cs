/*
 * Converts colour formulas between a product entry "2.8 System" numbered 37 and "System 200"
 * numbered 35, mapping each toner to the same toner and swapping the blend components for binders
 * that depend on the direction. InitializeConversionFactors gives the base ColorStrengthConversion
 * a one-to-one table that also includes T223, T229, T244 and T286. ApplyConversion and
 * InvertConversion remove the System200Blenders names from each layer, convert it through the base
 * Apply or Invert, then call AddBinder with a flag. On Apply, AddBinder adds C28 and T628; on
 * Invert, it adds C200. Both kinds of binder are sized from the same density sum over the layer's
 * remaining colorants.
 */
using SELROTEC.TCC.Conversion.Interfaces;
using System;
using System.Collections.Generic;

namespace SELROTEC.TCC.Conversion.Products
{
    ///<summary>
    /// Conversion from System 200 to 2.8 System
    /// </summary>
    /// <remarks>
    /// The conversion removes the blenders and adds a binder
    /// </remarks>
    public sealed class System28 : ColorStrengthConversion, IConversionHandler
    {
        #region Constructor

        /// <summary>
        /// Passes C200 as the additional-toners array. Static field initializers run before any
        /// instance constructor, so the array never holds null.
        /// </summary>
        public System28() :
            base(new ProductEntry("2.8 System", 37), new ProductEntry("System 200", 35), new DateTime(2005, 9, 29), new[] { C200 }) { }

        #endregion

        #region Methods

        /// <summary>
        /// Every entry keeps the name and number unchanged, with 100 as the last argument.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("T210", 7, "T210", 7, 100));
            Add(new ColorantConversion("T211", 8, "T211", 8, 100));
            Add(new ColorantConversion("T212", 9, "T212", 9, 100));
            Add(new ColorantConversion("T213", 10, "T213", 10, 100));
            Add(new ColorantConversion("T214", 11, "T214", 11, 100));
            Add(new ColorantConversion("T215", 12, "T215", 12, 100));
            Add(new ColorantConversion("T216", 13, "T216", 13, 100));
            Add(new ColorantConversion("T220", 14, "T220", 14, 100));
            Add(new ColorantConversion("T221", 15, "T221", 15, 100));
            Add(new ColorantConversion("T224", 70, "T224", 70, 100));
            Add(new ColorantConversion("T225", 17, "T225", 17, 100));
            Add(new ColorantConversion("T226", 18, "T226", 18, 100));
            Add(new ColorantConversion("T227", 19, "T227", 19, 100));
            Add(new ColorantConversion("T228", 20, "T228", 20, 100));
            Add(new ColorantConversion("T230", 22, "T230", 22, 100));
            Add(new ColorantConversion("T231", 23, "T231", 23, 100));
            Add(new ColorantConversion("T232", 71, "T232", 71, 100));
            Add(new ColorantConversion("T238", 24, "T238", 24, 100));
            Add(new ColorantConversion("T239", 25, "T239", 25, 100));
            Add(new ColorantConversion("T242", 26, "T242", 26, 100));
            Add(new ColorantConversion("T243", 27, "T243", 27, 100));
            Add(new ColorantConversion("T246", 29, "T246", 29, 100));
            Add(new ColorantConversion("T247", 30, "T247", 30, 100));
            Add(new ColorantConversion("T248", 31, "T248", 31, 100));
            Add(new ColorantConversion("T251", 32, "T251", 32, 100));
            Add(new ColorantConversion("T254", 33, "T254", 33, 100));
            Add(new ColorantConversion("T255", 34, "T255", 34, 100));
            Add(new ColorantConversion("T264", 35, "T264", 35, 100));
            Add(new ColorantConversion("T265", 36, "T265", 36, 100));
            Add(new ColorantConversion("T272", 37, "T272", 37, 100));
            Add(new ColorantConversion("T273", 38, "T273", 38, 100));
            Add(new ColorantConversion("T275", 39, "T275", 39, 100));
            Add(new ColorantConversion("T276", 40, "T276", 40, 100));
            Add(new ColorantConversion("T277", 41, "T277", 41, 100));
            Add(new ColorantConversion("T280", 42, "T280", 42, 100));
            Add(new ColorantConversion("T283", 43, "T283", 43, 100));
            Add(new ColorantConversion("T287", 72, "T287", 72, 100));
            Add(new ColorantConversion("T290", 45, "T290", 45, 100));
            Add(new ColorantConversion("T291", 46, "T291", 46, 100));
            Add(new ColorantConversion("T292", 47, "T292", 47, 100));
            Add(new ColorantConversion("T293", 73, "T293", 73, 100));
            Add(new ColorantConversion("T294", 48, "T294", 48, 100));
            Add(new ColorantConversion("T295", 49, "T295", 49, 100));
            Add(new ColorantConversion("T321", 50, "T321", 50, 100));
            Add(new ColorantConversion("T322", 51, "T322", 51, 100));
            Add(new ColorantConversion("T323", 52, "T323", 52, 100));
            Add(new ColorantConversion("T324", 53, "T324", 53, 100));
            Add(new ColorantConversion("T325", 54, "T325", 54, 100));
            Add(new ColorantConversion("T401", 76, "T401", 76, 100));
            Add(new ColorantConversion("T402", 77, "T402", 77, 100));
            Add(new ColorantConversion("T403", 78, "T403", 78, 100));
            Add(new ColorantConversion("T404", 79, "T404", 79, 100));
            Add(new ColorantConversion("T405", 80, "T405", 80, 100));
            Add(new ColorantConversion("T406", 81, "T406", 81, 100));
            Add(new ColorantConversion("T407", 82, "T407", 82, 100));
            Add(new ColorantConversion("T408", 83, "T408", 83, 100));
            Add(new ColorantConversion("T409", 84, "T409", 84, 100));
            Add(new ColorantConversion("T410", 85, "T410", 85, 100));
            Add(new ColorantConversion("T411", 86, "T411", 86, 100));
            Add(new ColorantConversion("T855", 67, "T855", 67, 100));
            Add(new ColorantConversion("T885", 68, "T885", 68, 100));
            Add(new ColorantConversion("T888", 69, "T888", 69, 100));
            Add(new ColorantConversion("T890", 74, "T890", 74, 100));
            //additionals toner for S28
            Add(new ColorantConversion("T223", 16, "T223", 16, 100));
            // These four toners have density entries in both classes but factor entries only here.
            Add(new ColorantConversion("T229", 21, "T229", 21, 100));
            Add(new ColorantConversion("T244", 28, "T244", 28, 100));
            Add(new ColorantConversion("T286", 44, "T286", 44, 100));
        }

        /// <summary>
        /// Same three steps per layer as InvertConversion. Only the base call differs, and the
        /// false flag makes AddBinder add the C28 and T628 pair.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            // Removal comes before both the conversion and the density sum. This keeps any
            // existing C200, C28, T628, C35, R20 or C38 from being counted in the sum or left
            // beside the new binders.
            RemoveBlenders(imitation.FirstLayerFormula);
            Apply(imitation.FirstLayerFormula);
            AddBinder(imitation.FirstLayerFormula, false);

            // The second layer is optional. When it is null, only the first layer is converted.
            if (imitation.SecondLayerFormula != null)
            {
                RemoveBlenders(imitation.SecondLayerFormula);
                Apply(imitation.SecondLayerFormula);
                AddBinder(imitation.SecondLayerFormula, false);
            }
        }

        /// <summary>
        /// Reverse direction: calls the base Invert, then AddBinder with true, so each layer ends
        /// with a single C200 binder.
        /// </summary>
        protected override void InvertConversion(ref Imitation imitation)
        {
            RemoveBlenders(imitation.FirstLayerFormula);
            Invert(imitation.FirstLayerFormula);
            AddBinder(imitation.FirstLayerFormula, true);

            if (imitation.SecondLayerFormula != null)
            {
                RemoveBlenders(imitation.SecondLayerFormula);
                Invert(imitation.SecondLayerFormula);
                AddBinder(imitation.SecondLayerFormula, true);
            }
        }
        /// <summary>
        /// Sums concentration divided by density over every colorant in the formula, then appends
        /// binders proportional to that sum, with invert choosing which ones. For a layer of only
        /// T210 at 1.028 the sum is 1. Inverting then adds C200 = 1 × 2.41 × 0.955 = 2.30155;
        /// otherwise it adds C28 = 1 × 1.4172 × 0.944 = 1.3378368 and T628 = 1 × 0.25432 × 0.996 =
        /// 0.25330272.
        /// </summary>
        private void AddBinder(Formula formula, bool invert)
        {
            // A fresh table is built on each call; nothing is cached between layers.
            Dictionary<string, double> densities = Densities();

            double sum = 0;
            foreach (var fColorant in formula.Colorants)
            {
                // Names must match a key exactly. Any colorant missing from Densities, including
                // one produced by the base conversion, stops the conversion.
                if (densities.ContainsKey(fColorant.ColorantName))
                {
                    sum += fColorant.Concentration / densities[fColorant.ColorantName];
                }
                else
                {
                    // Raised partway through, after RemoveBlenders and the base conversion have
                    // already changed the formula. No binder is added.
                    throw new ConversionException("Density colorant " + fColorant.ColorantName + " not found");
                }
            }

            // True only when called from InvertConversion.
            if (invert)
            {
                // The inverted direction uses the same rule as System200.AddBinder: sum × 2.41 ×
                // the C200 density.
                formula.AddColorant(C200.Name, C200.Number, sum * 2.41 * densities[C200.Name], 0);
            }
            else
            {
                // The forward direction adds two binders from the same sum. Their concentrations
                // always stand in the ratio 1.3378368 to 0.25330272, about 5.28 to 1, and both
                // names need density keys.
                formula.AddColorant(C28.Name, C28.Number, sum * 1.4172 * densities[C28.Name], 0);
                formula.AddColorant(T628.Name, T628.Number, sum * 0.25432 * densities[T628.Name], 0);
            }

            // Normalize runs last so that the added binders are included together with the
            // converted toners.
            Normalize(formula, 1.0);
        }
        /// <summary>
        /// Calls formula.Remove for each name in System200Blenders, in list order. Because the list
        /// includes C28 and T628, binders left by a forward conversion are removed as well.
        /// </summary>
        private void RemoveBlenders(Formula formula)
        {
            foreach (var name in System200Blenders)
                formula.Remove(name);
        }
 
        /// <summary>
        /// Maps each colorant name to a density, used as the divisor for the sum and as the
        /// multiplier for each binder. It holds every toner in the factor table plus C200, C28 and
        /// T628, along with names that are not in the factor table, such as C200F, C35LV, C600,
        /// C650 and 460F.
        /// </summary>
        private static Dictionary<string, double> Densities()
        {
            var densities = new Dictionary<string, double>
                {
                    { "T210", 1.028 },
                    { "T211", 1.041 },
                    { "T212", 1.034 },
                    { "T213", 1.035 },
                    { "T214", 1.024 },
                    { "T215", 1.041 },
                    { "T216", 1.050 },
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
                    { "T238", 1.050 },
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
                    { "T264", 1.130 },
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
                    { "T290", 1.040 },
                    { "T291", 1.024 },
                    { "T292", 1.039 },
                    { "T293", 0.920 },
                    { "T294", 1.006 },
                    { "T295", 1.662 },
                    { "T321", 1.023 },
                    { "T322", 1.033 },
                    { "T323", 1.057 },
                    { "T324", 1.053 },
                    { "T325", 1.090 },
                    { "T401", 3.100 },
                    { "T402", 3.200 },
                    { "T403", 3.300 },
                    { "T404", 3.500 },
                    { "T405", 3.400 },
                    { "T406", 3.600 },
                    { "T407", 3.300 },
                    { "T408", 3.300 },
                    { "T409", 3.400 },
                    { "T410", 3.300 },
                    { "T411", 3.400 },
                    { "T855", 0.949 },
                    { "T885", 1.118 },
                    { "T888", 0.979 },
                    { "T890", 1.024 },
                    { "C200", 0.955 },
                    { "C200F",  1.036 },
                    { "C28", 0.944 },
                    { "T628", 0.996 },
                    { "C35", 0.998 },
                    { "C35LV", 1.0185 },
                    { "R20", 0.854 },
                    { "C38", 0.984 },
                    { "C600", 0.905 },
                    { "C650", 0.880 },
                    { "460F", .989 }
                };

            return densities;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Binder added when inverting. It is also the single entry passed to the base as an
        /// additional toner.
        /// </summary>
        private static readonly ColorantEntry C200 = new ColorantEntry("C200", 1);
        private static readonly ColorantEntry T628 = new ColorantEntry("T628", 66);
        /// <summary>
        /// C28 and T628 are the pair of binders added in the forward direction.
        /// </summary>
        private static readonly ColorantEntry C28 = new ColorantEntry("C28", 2);
        /// <summary>
        /// The six names removed from every layer before conversion, in both directions.
        /// </summary>
        private static readonly List<String> System200Blenders = new List<String>
                                                                     {
                                                                         "C200",
                                                                         "C28",
                                                                         "T628",
                                                                         "C35",
                                                                         "R20",
                                                                         "C38"
                                                                     };
        #endregion

        #region IConversionHandler

        /// <summary>
        /// Explicit IConversionHandler members. Each one forwards to the inherited member of the
        /// same name, so callers reach the base class's product entries and other values through
        /// the interface.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            get { return MotherProduct; }
        }
        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return DerivedProduct; }
        }
        String IConversionHandler.Specification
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

        /// <summary>
        /// Calls the inherited Apply. This explicit member cannot be reached by its simple name, so
        /// there is no recursion.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return Apply(imitation);
        }
        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return Invert(imitation);
        }

        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(String sourceTonerName)
        {
            return ApplyAll(sourceTonerName);
        }
        /// <summary>
        /// Passes the target toner name unchanged to the inherited InvertAll.
        /// </summary>
        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(String targetTonerName)
        {
            return InvertAll(targetTonerName);
        }

        List<IColorantConversion> IConversionHandler.GetAll()
        {
            return GetAll();
        }
        /// <summary>
        /// The compatibility check comes entirely from the inherited IsCompatible; nothing is added
        /// here.
        /// </summary>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return IsCompatible(imitation);
        }

        #endregion
    }
}
