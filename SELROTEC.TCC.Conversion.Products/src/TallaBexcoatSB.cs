/*
 * Converts formulas between the Daltelor Basecoat SB and Sydetra Plus products, handling the
 * binder toner Q065 outside the conversion table. InitializeConversionFactors fills the table, and
 * ApplyConversion and InvertConversion override the base to run per-layer helpers on the first
 * layer formula and, when present, the second. Applying a layer strips Q065, converts and
 * normalizes the total to 1. Inverting converts back, normalizes to 0.77 and then adds 0.23 of
 * Q065, so a formula produced by inversion loses that Q065 again if it is applied later. The
 * interface members forward to the base.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Sealed, so the layer handling and binder rules below cannot be altered by a subclass.
    /// </summary>
    public sealed class TallaBexcoatSB : ColorStrengthConversion, IConversionHandler
    {
        #region Private fields

        /// <summary>
        /// The binder toner associated with WBB
        /// </summary>
        private static readonly ColorantEntry Q065 = new ColorantEntry("Q065", 1);

        #endregion
        #region Initialization

        /// <summary>
        /// Q065 is the only additional toner. No Specification is set here, so
        /// IConversionHandler.Specification returns whatever the base holds.
        /// </summary>
        public TallaBexcoatSB() : 
            base(new ProductEntry("Daltelor Basecoat SB", 135), 
                 new ProductEntry("Sydetra Plus", 15),
                 new DateTime(2016, 3, 31),
                 new[] { Q065 })
        {
        }

        /// <summary>
        /// Each entry links a Q-prefixed name and number to a four-digit name with a different
        /// number, plus a value. Q065 has no entry, so the helpers below remove it and add it
        /// directly instead of converting it.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The seven entries from Q811B through Q811R share the value 106.3823787, the only
            // value above 100 in this table.
            Add(new ColorantConversion("Q811B", 33, "3001", 4441, 106.3823787));
            Add(new ColorantConversion("Q811E", 34, "3002", 4442, 106.3823787));
            Add(new ColorantConversion("Q811J", 35, "3003", 4443, 106.3823787));
            Add(new ColorantConversion("Q811M", 36, "3004", 4444, 106.3823787));
            Add(new ColorantConversion("Q843H", 41, "3005", 4447, 106.3823787));
            Add(new ColorantConversion("Q811P", 61, "3006", 4445, 106.3823787));
            Add(new ColorantConversion("Q811R", 38, "3007", 4446, 106.3823787));
            Add(new ColorantConversion("Q070", 67, "3010", 4408, 100));
            Add(new ColorantConversion("Q110", 2, "3100", 4409, 100));
            Add(new ColorantConversion("Q195", 6, "3101", 4415, 100));
            // Names and numbers follow no single pattern: Q196 is 5086 and its partner 3106 is
            // 5095, well outside the neighbouring numbers. Lookups depend on the exact values
            // written here.
            Add(new ColorantConversion("Q196", 5086, "3106", 5095, 100));
            // Q190 and Q191 are the only entries below 100, at 95.238095. Every entry outside the
            // Q811 group and these two uses 100.
            Add(new ColorantConversion("Q190", 5, "3110", 4413, 95.238095));
            Add(new ColorantConversion("Q191", 68, "3120", 4414, 95.238095));
            Add(new ColorantConversion("Q198", 7, "3198", 4416, 100));
            Add(new ColorantConversion("Q120", 75, "3200", 4410, 100));
            Add(new ColorantConversion("Q271", 12, "3203", 4421, 100));
            Add(new ColorantConversion("Q279", 13, "3206", 4422, 100));
            Add(new ColorantConversion("Q232", 9, "3230", 4418, 100));
            Add(new ColorantConversion("Q235", 62, "3232", 4419, 100));
            Add(new ColorantConversion("Q231", 8, "3233", 4417, 100));
            Add(new ColorantConversion("Q239", 11, "3236", 4420, 100));
            Add(new ColorantConversion("Q348", 16, "3243", 4425, 100));
            Add(new ColorantConversion("Q325", 14, "3246", 4423, 100));
            Add(new ColorantConversion("Q328", 15, "3248", 4424, 100));
            Add(new ColorantConversion("Q725", 30, "3276", 4438, 100));
            Add(new ColorantConversion("Q436", 18, "3400", 4427, 100));
            Add(new ColorantConversion("Q437", 19, "3434", 4428, 100));
            Add(new ColorantConversion("Q439", 20, "3435", 4429, 100));
            Add(new ColorantConversion("Q432", 85, "3452", 4426, 100));
            Add(new ColorantConversion("Q452", 21, "3456", 4430, 100));
            Add(new ColorantConversion("Q455", 22, "3457", 4431, 100));
            Add(new ColorantConversion("Q550", 23, "3545", 4432, 100));
            Add(new ColorantConversion("Q564", 24, "3565", 4433, 100));
            Add(new ColorantConversion("Q673", 27, "3624", 4436, 100));
            Add(new ColorantConversion("Q652", 25, "3654", 4434, 100));
            Add(new ColorantConversion("Q671", 26, "3656", 4435, 100));
            Add(new ColorantConversion("Q679", 322, "3680", 4437, 100));
            Add(new ColorantConversion("Q766", 32, "3700", 4440, 100));
            Add(new ColorantConversion("Q726", 31, "3723", 4439, 100));
            Add(new ColorantConversion("Q140", 3, "3800", 4411, 100));
            Add(new ColorantConversion("Q160", 4, "3840", 4412, 100));
            Add(new ColorantConversion("Q911H", 69, "3903", 4448, 100));
            Add(new ColorantConversion("Q914F", 44, "3910", 4451, 100));
            Add(new ColorantConversion("Q911M", 42, "3911", 4449, 100));
            Add(new ColorantConversion("Q914C", 43, "3912", 4450, 100));
            Add(new ColorantConversion("Q933M", 49, "3920", 4457, 100));
            Add(new ColorantConversion("Q933F", 48, "3923", 4456, 100));
            Add(new ColorantConversion("Q922F", 73, "3924", 4452, 100));
            Add(new ColorantConversion("Q922M", 45, "3925", 4453, 100));
            Add(new ColorantConversion("Q923H", 71, "3926", 4454, 100));
            Add(new ColorantConversion("Q925M", 46, "3930", 4455, 100));
            Add(new ColorantConversion("Q943M", 52, "3942", 4461, 100));
            Add(new ColorantConversion("Q954S", 57, "3950", 4467, 100));
            Add(new ColorantConversion("Q954M", 56, "3952", 4466, 100));
            Add(new ColorantConversion("Q951F", 53, "3953", 4462, 100));
            Add(new ColorantConversion("Q951H", 76, "3954", 4463, 100));
            Add(new ColorantConversion("Q941F", 50, "3956", 4458, 100));
            Add(new ColorantConversion("Q941M", 51, "3957", 4460, 100));
            Add(new ColorantConversion("Q941H", 70, "3958", 4459, 100));
            Add(new ColorantConversion("Q952M", 54, "3960", 4464, 100));
            // Q952N (1317) pairs with 3961 at 4406, below the 4408 to 4471 range used by most
            // other second-side numbers.
            Add(new ColorantConversion("Q952N", 1317, "3961", 4406, 100));
            Add(new ColorantConversion("Q954G", 80, "3962", 4465, 100));
            Add(new ColorantConversion("Q964H", 83, "3964", 4469, 100));
            Add(new ColorantConversion("Q964R", 77, "3966", 4470, 100));
            Add(new ColorantConversion("Q961H", 74, "3968", 4468, 100));
            Add(new ColorantConversion("Q975S", 60, "3970", 4471, 100));
        }

        #endregion

        #region ColorStrengthConversion methods

        /// <summary>
        /// The imitation is taken by ref to match the base signature, but only the formulas it
        /// holds are changed. The first layer formula is required to be present, while the second
        /// is optional and skipped when null.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            ApplyFormula(imitation.FirstLayerFormula);

            if (imitation.SecondLayerFormula != null)
                ApplyFormula(imitation.SecondLayerFormula);
        }

        /// <summary>
        /// Mirrors ApplyConversion, inverting each layer independently so that each ends with its
        /// own 0.77 plus 0.23 split.
        /// </summary>
        protected override void InvertConversion(ref Imitation imitation)
        {
            InvertFormula(imitation.FirstLayerFormula);

            if (imitation.SecondLayerFormula != null)
                InvertFormula(imitation.SecondLayerFormula);
        }

        /// <summary>
        /// The steps must run in this order. Q065 is removed before Apply because it has no
        /// conversion entry, and Normalize runs last so the total of 1 is spread over the converted
        /// colorants only. For example, an inverted layer holding 0.77 of colorants and 0.23 of
        /// Q065 drops the Q065 and is rescaled to a total of 1.
        /// </summary>
        private void ApplyFormula(Formula formula)
        {
            //Remove the binder toner
            formula.Remove(Q065.Name);

            //Apply the colorant conversion
            Apply(formula);

            //Normalize to 1 unit of mass
            Normalize(formula, 1);
        }

        /// <summary>
        /// Invert runs before Q065 is added, so the binder never goes through the conversion table.
        /// Q065 is also added after Normalize, so its 0.23 is not scaled and the layer totals 0.77
        /// + 0.23 = 1; added earlier, it would be counted inside the 0.77. It is added at
        /// concentration 0.
        /// </summary>
        private void InvertFormula(Formula formula)
        {
            //Apply the invert color strength conversion
            Invert(formula);

            //Normalize to 77 units of mass (since this is a pre-mix)
            Normalize(formula, 0.77);

            //We always add 0.23 units of Q065 at 0 concentration for this product
            formula.AddColorant(Q065.Name, Q065.Number, 0.23, 0);
        }

        #endregion

        #region IConversionHandler members

        /// <summary>
        /// These explicit interface members return the base values set through the constructor
        /// above.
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

        /// <summary>
        /// Passes the imitation to the base Apply and returns its result unchanged. The layer
        /// handling lives in the overrides above, not here.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return Invert(imitation);
        }

        /// <summary>
        /// The toner name is forwarded unchanged, and results come from the table built in
        /// InitializeConversionFactors.
        /// </summary>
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

        /// <summary>
        /// Compatibility is left entirely to the base, since this class does not override
        /// CheckIsCompatible.
        /// </summary>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return IsCompatible(imitation);
        }

        #endregion
    }
}
