using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine
{
    /// <summary>
    /// Splits one formula's colorants into groups by ColorantType and adds up each group's
    /// concentrations. The constructor does all the work in a single pass. Apart from EffectSum,
    /// the properties are stored values and are not refreshed if the formula changes later.
    /// Example: Solid 0.3, Metallic 0.5 and Binder 0.2 give SolidSum 0.3, EffectSum 0.5, Total 1.0,
    /// Count 3 and NonColoredCount 1.
    /// </summary>
    internal class FormulaDissection {

        #region Properties

        /// <summary>
        /// Each colorant list stays null when the formula holds no colorant of that type, so
        /// readers must check for null rather than for an empty list.
        /// </summary>
        public List<FormulaColorant> Additives { get; set; }

        public Double AdditiveSum { get; set; }

        public List<FormulaColorant> Binders { get; set; }

        public Double BinderSum { get; set; }

        public List<FormulaColorant> Desorienters { get; set; }

        public Double DesorienterSum { get; set; }

        public List<FormulaColorant> GlossCorrectors { get; set; }

        public Double GlossCorrectorSum { get; set; }

        public List<FormulaColorant> Metallics { get; set; }

        public Double MetallicSum { get; set; }

        public List<FormulaColorant> Pearls { get; set; }
        
        public Double PearlSum { get; set; }

        public List<FormulaColorant> Solids { get; set; }
        
        public Double SolidSum { get; set; }

        public List<FormulaColorant> Unknowns { get; set; }
        
        public Double UnknownSum { get; set; }

        public Double Total { get; set; }

        #endregion

        #region Calculated Properties

        /// <summary>
        /// Metallic plus pearl concentration, computed on each read from the two stored sums.
        /// </summary>
        public Double EffectSum {
            get {
                return MetallicSum + PearlSum;
            }
        }

        /// <summary>
        /// Number of colorants of every type, read from the formula before grouping.
        /// </summary>
        public Int32 Count {
            get;
            set;
        }

        /// <summary>
        /// Incremented only for Additive, Binder, GlossCorrector and Unknown colorants;
        /// Desorienter, Metallic, Pearl and Solid colorants do not count.
        /// </summary>
        public Int32 NonColoredCount {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public FormulaDissection(Formula formula) {
            if (formula == null) {
                throw new ArgumentNullException("formula");
            }
            // formula.FormulaColorants is read without a null check, so a formula with a null
            // colorant list throws here.
            Count = formula.FormulaColorants.Count;
            foreach (FormulaColorant f in formula.FormulaColorants) {
                // Each case creates its list on the first colorant of that type, then adds the
                // colorant and its concentration.
                switch (f.ColorantType) {
                    case ColorantType.Additive:
                        if (Additives == null) {
                            Additives = new List<FormulaColorant>();
                        }
                        Additives.Add(f);
                        AdditiveSum += f.Concentration;
                        NonColoredCount++;
                        break;
                    case ColorantType.Binder:
                        if (Binders == null) {
                            Binders = new List<FormulaColorant>();
                        }
                        Binders.Add(f);
                        BinderSum += f.Concentration;
                        NonColoredCount++;
                        break;
                    // Desorienters get their own list and sum but are not counted in
                    // NonColoredCount.
                    case ColorantType.Desorienter:
                        if (Desorienters == null) {
                            Desorienters = new List<FormulaColorant>();
                        }
                        Desorienters.Add(f);
                        DesorienterSum += f.Concentration;
                        break;
                    case ColorantType.GlossCorrector:
                        if (GlossCorrectors == null) {
                            GlossCorrectors = new List<FormulaColorant>();
                        }
                        GlossCorrectors.Add(f);
                        GlossCorrectorSum += f.Concentration;
                        NonColoredCount++;
                        break;
                    case ColorantType.Metallic:
                        if (Metallics == null) {
                            Metallics = new List<FormulaColorant>();
                        }
                        Metallics.Add(f);
                        MetallicSum += f.Concentration;
                        break;
                    case ColorantType.Pearl:
                        if (Pearls == null) {
                            Pearls = new List<FormulaColorant>();
                        }
                        Pearls.Add(f);
                        PearlSum += f.Concentration;
                        break;
                    case ColorantType.Solid:
                        if (Solids == null) {
                            Solids = new List<FormulaColorant>();
                        }
                        Solids.Add(f);
                        SolidSum += f.Concentration;
                        break;
                    case ColorantType.Unknown:
                        if (Unknowns == null) {
                            Unknowns = new List<FormulaColorant>();
                        }
                        Unknowns.Add(f);
                        UnknownSum += f.Concentration;
                        NonColoredCount++;
                        break;
                    default:
                        // Any ColorantType value without a case here aborts the whole dissection
                        // with NotImplementedException.
                        throw new NotImplementedException(f.ColorantType.ToString());
                }
                // Recomputed after each colorant, so after the loop it equals the sum of all
                // concentrations; for an empty formula the loop never runs and Total stays 0.
                Total = AdditiveSum + BinderSum + DesorienterSum + GlossCorrectorSum + EffectSum + SolidSum + UnknownSum;
            }
        }

    }
}
