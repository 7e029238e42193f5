using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion
{
    /// <summary>
    /// Base of the product conversion handlers: a table of colorant conversions (source colorant,
    /// target colorant, colour strength factor in percent) filled by InitializeConversionFactors.
    /// Apply turns the source colorants of an imitation into target colorants, each amount divided
    /// by factor/100; Invert turns target colorants back, each amount multiplied by factor/100.
    /// Colorants without a row are left as they are. Subclasses add primer maps, binders and
    /// normalisation by overriding ApplyConversion/InvertConversion and ApplyPrimer/InvertPrimer.
    /// </summary>
    public abstract class ColorStrengthConversion
    {
        private List<IColorantConversion> _conversions;

        protected ColorStrengthConversion(IProductEntry motherProduct, IProductEntry derivedProduct)
            : this(motherProduct, derivedProduct, DateTime.MinValue)
        {
        }

        protected ColorStrengthConversion(IProductEntry motherProduct, IProductEntry derivedProduct, DateTime derivedCreationDate, params IColorantEntry[] additionalToners)
        {
            this.MotherProduct = motherProduct;
            this.DerivedProduct = derivedProduct;
            this.DerivedCreationDate = derivedCreationDate;
            this.AdditionalToners = additionalToners;
        }

        public IProductEntry MotherProduct { get; private set; }

        public IProductEntry DerivedProduct { get; private set; }

        public string Specification { get; protected set; }

        public DateTime DerivedCreationDate { get; private set; }

        public IColorantEntry[] AdditionalToners { get; private set; }

        /// <summary>
        /// The table, filled on first use so that subclass constructors have run.
        /// </summary>
        private List<IColorantConversion> Conversions
        {
            get
            {
                if (this._conversions == null)
                {
                    this._conversions = new List<IColorantConversion>();
                    this.InitializeConversionFactors();
                }
                return this._conversions;
            }
        }

        protected virtual void InitializeConversionFactors()
        {
        }

        protected void Add(ColorantConversion conversion)
        {
            this.Conversions.Add(conversion);
        }

        #region Apply / Invert

        /// <summary>
        /// Returns a converted copy of the imitation; ConversionApplied tells whether anything was
        /// converted.
        /// </summary>
        public IImitation Apply(IImitation imitation)
        {
            Imitation result = new Imitation(imitation) { ConversionApplied = true };
            this.ApplyConversion(ref result);
            result.PrimerCode = this.ApplyPrimer(result);
            return result;
        }

        /// <summary>
        /// Returns a copy of the imitation converted back; ConversionApplied tells whether anything
        /// was converted.
        /// </summary>
        public IImitation Invert(IImitation imitation)
        {
            Imitation result = new Imitation(imitation) { ConversionApplied = true };
            this.InvertConversion(ref result);
            result.PrimerCode = this.InvertPrimer(result);
            return result;
        }

        protected virtual void ApplyConversion(ref Imitation imitation)
        {
            bool converted = this.Apply(imitation.FirstLayerFormula);
            if (imitation.SecondLayerFormula != null) converted |= this.Apply(imitation.SecondLayerFormula);
            imitation.ConversionApplied = converted;
        }

        protected virtual void InvertConversion(ref Imitation imitation)
        {
            bool converted = this.Invert(imitation.FirstLayerFormula);
            if (imitation.SecondLayerFormula != null) converted |= this.Invert(imitation.SecondLayerFormula);
            imitation.ConversionApplied = converted;
        }

        protected virtual string ApplyPrimer(Imitation imitation)
        {
            return imitation.PrimerCode;
        }

        protected virtual string InvertPrimer(Imitation imitation)
        {
            return imitation.PrimerCode;
        }

        /// <summary>
        /// Maps each colorant that has a source row to its target: 100 * concentration / factor.
        /// Returns whether any colorant was converted.
        /// </summary>
        protected bool Apply(Formula formula)
        {
            bool converted = false;
            foreach (IFormulaColorant colorant in formula.Colorants)
            {
                if (!this.ExistsBySourceName(colorant.ColorantName)) continue;
                IColorantConversion conversion = this.FindBySource(colorant);
                colorant.ColorantName = conversion.TargetColorant.Name;
                colorant.ColorantNumber = conversion.TargetColorant.Number;
                colorant.Concentration = 100.0 * colorant.Concentration / conversion.ConversionFactor;
                converted = true;
            }
            return converted;
        }

        /// <summary>
        /// Maps each colorant that has a target row back to its source: concentration * factor / 100.
        /// Returns whether any colorant was converted.
        /// </summary>
        protected bool Invert(Formula formula)
        {
            bool converted = false;
            foreach (IFormulaColorant colorant in formula.Colorants)
            {
                if (!this.ExistsByTargetName(colorant.ColorantName)) continue;
                IColorantConversion conversion = this.FindByTarget(colorant);
                colorant.ColorantName = conversion.SourceColorant.Name;
                colorant.ColorantNumber = conversion.SourceColorant.Number;
                colorant.Concentration = colorant.Concentration * conversion.ConversionFactor * 0.01;
                converted = true;
            }
            return converted;
        }

        /// <summary>
        /// Scales the concentrations so that they add up to total.
        /// </summary>
        public static void Normalize(IFormula formula, double total = 1.0)
        {
            double sum = formula.Colorants.Sum(c => c.Concentration);
            foreach (IFormulaColorant colorant in formula.Colorants)
                colorant.Concentration = colorant.Concentration * total / sum;
        }

        #endregion

        #region Table

        public IEnumerable<IColorantEntry> ApplyAll(string sourceTonerName)
        {
            List<IColorantEntry> entries = this.Conversions.Where(c => IsNamed(c.SourceColorant, sourceTonerName)).Select(c => c.TargetColorant).ToList();
            return entries.Count == 0 ? null : entries;
        }

        public IEnumerable<IColorantEntry> InvertAll(string targetTonerName)
        {
            List<IColorantEntry> entries = this.Conversions.Where(c => IsNamed(c.TargetColorant, targetTonerName)).Select(c => c.SourceColorant).ToList();
            return entries.Count == 0 ? null : entries;
        }

        public List<IColorantConversion> GetAll()
        {
            return this.Conversions;
        }

        protected bool ExistsBySourceName(string name)
        {
            return this.Conversions.Any(c => IsNamed(c.SourceColorant, name));
        }

        protected bool ExistsByTargetName(string name)
        {
            return this.Conversions.Any(c => IsNamed(c.TargetColorant, name));
        }

        protected IColorantConversion FindBySourceName(string name)
        {
            IColorantConversion conversion = this.Conversions.FirstOrDefault(c => IsNamed(c.SourceColorant, name));
            if (conversion == null)
                throw new ConversionException("Colorant " + name + " not found in " + this.GetType().Name);
            return conversion;
        }

        protected IColorantConversion FindByTargetName(string name)
        {
            IColorantConversion conversion = this.Conversions.FirstOrDefault(c => IsNamed(c.TargetColorant, name));
            if (conversion == null)
                throw new ConversionException("Colorant " + name + " not found in " + this.GetType().Name);
            return conversion;
        }

        protected IColorantConversion FindBySource(IFormulaColorant colorant)
        {
            return this.FindBySourceName(colorant.ColorantName);
        }

        protected IColorantConversion FindByTarget(IFormulaColorant colorant)
        {
            return this.FindByTargetName(colorant.ColorantName);
        }

        private static bool IsNamed(IColorantEntry entry, string name)
        {
            return string.Equals(entry.Name, name, StringComparison.OrdinalIgnoreCase);
        }

        #endregion

        #region Compatibility

        public bool IsCompatible(IImitation imitation)
        {
            return this.CheckIsCompatible(imitation);
        }

        /// <summary>
        /// An imitation is compatible when the table knows every colorant of its coats as a target
        /// colorant, so that Invert can take it back.
        /// </summary>
        protected virtual bool CheckIsCompatible(IImitation imitation)
        {
            return imitation.Firstcoat.Colorants.All(c => this.ExistsByTargetName(c.ColorantName)) &&
                   (imitation.Secondcoat == null || imitation.Secondcoat.Colorants.All(c => this.ExistsByTargetName(c.ColorantName)));
        }

        #endregion
    }
}
