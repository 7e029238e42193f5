/*
 * Prepares an existing imitation for correction. The constructor finds a conversion context
 * compatible with the imitation and product, plus an optional EasyDose context, and throws
 * AutomatchicException when none is compatible. GetCorrectionInput fills each formula colorant's
 * details from the imitation's product and sets the solid flag and formula type. It then inverts
 * the imitation through exactly one context, reloads colorant details from the product the
 * imitation names afterwards, and restores the primer code.
 */
using SELROTEC.Automatchic.Calculation;
using SELROTEC.Automatchic.Colorimetrics.Engine;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.Common.Exception;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.DataAccess.EngineLoaders
{
    public sealed class CorrectionLoader : EngineDataLoader, ICorrectionLoader
    {
        private readonly Imitation _imitation;

        private readonly int _productNr;

        public CorrectionLoader(int productNr, PhysicalModelType type, Imitation imitation)
            : base(productNr, type)
        {
            this._imitation = imitation;
            this._productNr = productNr;

            // Loading in the constructor guarantees a non-null ConversionContext for every later
            // call.
            this.LoadConversionContext();
        }

        private void LoadConversionContext()
        {
            this.ConversionContext = ConversionContextHandler.GetCompatibleContext(_imitation, _productNr);
            if (this.ConversionContext == null)
            {
                throw new AutomatchicException("Cannot correct this formula, no compatible products found.");
            }

            IConversionContext easyDoseConversionContext;
            if (ConversionContextHandler.TryGetEasyDoseContext(ConversionContext.DerivedProductNumber, out easyDoseConversionContext))
            {
                EasyDoseConversionContext = easyDoseConversionContext;
            }
        }

        public override System.Collections.Generic.IEnumerable<string> GetColorantFilter()
        {
            // Returns every colorant name of the mother product, because LoadProduct goes through
            // the context's mother number.
            return this.LoadProduct().GetColorantNames();
        }

        public Imitation GetCorrectionInput()
        {
            var product = DataLoader.Instance.GetProduct(_imitation.ProductNumber);
            var isMetalOrPearl = false;

            // This first pass uses the product the imitation refers to before inversion, and every
            // formula colorant number must exist in it.
            foreach (Formula formula in this._imitation.Formulas)
            {
                foreach (FormulaColorant formulaColorant in formula.FormulaColorants)
                {
                    Colorant prodColor = product.GetColorantByNr(formulaColorant.ColorantNumber);
                    formulaColorant.ColorantType = prodColor.ColorantType;
                    formulaColorant.ColorantName = prodColor.ColorantName;
                    formulaColorant.Description = prodColor.Description;
                    formulaColorant.SequenceNumber = prodColor.SequenceNumber;

                    // Becomes true once any colorant is metal or pearl. The formula counts as
                    // solid only when none is.
                    isMetalOrPearl = isMetalOrPearl || formulaColorant.IsMetalOrPearl();
                }
            }

            // The primer code is kept aside here and written back once inversion and the detail
            // reload are done.
            var primercode = _imitation.PrimerCode;

            _imitation.IsSolidFormula = !isMetalOrPearl;
            _imitation.FormulaType = Helper.GetFormulaTypeString(_imitation);

            // invert for EasyDose
            if (this.EasyDoseConversionContext == null || !this.EasyDoseConversionContext.Invert(this._imitation))
            {
                // The main context inverts only when there is no EasyDose context or the EasyDose
                // inversion returned false, so at most one inversion is applied.
                this.ConversionContext.Invert(this._imitation);
            }

            // Reloaded after inversion so the details come from the product the imitation now
            // names.
            product = DataLoader.Instance.GetProduct(_imitation.ProductNumber);

            foreach (var formula in this._imitation.Formulas)
            {
                foreach (var formulaColorant in formula.FormulaColorants)
                {
                    var prodColor = product.GetColorantByNr(formulaColorant.ColorantNumber);
                    formulaColorant.ColorantType = prodColor.ColorantType;
                    formulaColorant.ColorantName = prodColor.ColorantName;
                    formulaColorant.Description = prodColor.Description;
                    formulaColorant.SequenceNumber = prodColor.SequenceNumber;

                    isMetalOrPearl = isMetalOrPearl || formulaColorant.IsMetalOrPearl();
                }
            }

            _imitation.PrimerCode = primercode;

            return _imitation;
        }

        /// <summary>
        /// Does nothing; the context is fixed by the constructor from the imitation.
        /// </summary>
        public void SetMultiProfileSpecification(string specification)
        {
        }
    }
}
