/*
 * Shared base for the engine loaders. It holds the target product number, the model type, the
 * conversion and EasyDose contexts, and the facade factory. It loads the mother product, the
 * derived product and a subset filtered by the subclass's colorant filter. It loads imitations by
 * converting their measurement, inverting formulas that are not on the mother product, and filling
 * colorant details. Subclasses must set ConversionContext, and callers must call SetFacadeFactory
 * before LoadImitation, because MotherProductNumber and LoadImitation read them.
 */
using SELROTEC.Automatchic.Calculation;
using SELROTEC.Automatchic.Colorimetrics.Engine;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Domain;
using System;
using System.Collections.Generic;

namespace SELROTEC.Automatchic.DataAccess.EngineLoaders
{
    public abstract class EngineDataLoader
    {
        private readonly int _targetProductNumber;

        protected IFactory FacadeFactory { get; set; }

        protected IConversionContext ConversionContext { get; set; }

        protected IConversionContext EasyDoseConversionContext { get; set; }

        protected EngineDataLoader(int productNr, PhysicalModelType type)
        {
            this.ModelType = type;
            _targetProductNumber = productNr;
        }

        public bool IsMultiProfile()
        {
            return ConversionContextHandler.IsMultiProfile(_targetProductNumber);
        }

        public string[] GetMultiProfileSpecifications()
        {
            return ConversionContextHandler.GetProfileSpecifications(_targetProductNumber);
        }

        /// <summary>
        /// The mother product comes through the conversion context; the derived product uses the
        /// number given to the constructor.
        /// </summary>
        public Product LoadProduct()
        {
            return DataLoader.Instance.GetProduct(this.MotherProductNumber);
        }

        public Product LoadDerivedProduct()
        {
            return DataLoader.Instance.GetProduct(_targetProductNumber);
        }

        public Subset LoadSubset()
        {
            var product = this.LoadProduct();
            return DataLoader.Instance.GetSubset(product, this.GetColorantFilter(), this.ModelType);
        }

        public virtual Imitation LoadImitation(int imitationID, bool isOwnColor, int productFamilyNr)
        {
            var imitation = DataLoader.Instance.GetImitation(imitationID, isOwnColor, ModelType, productFamilyNr, true);
            // Returns null both for a missing imitation and for one without a panel.
            if (imitation == null || imitation.Panel == null)
            {
                return null;
            }

            // The measurement is passed through MaiSai in two cases: a solid formula with more
            // than one reflection, or a multi-layer imitation while this loader works in Solid
            // mode.
            if ((imitation.IsSolidFormula && imitation.Panel.Measurement.Reflections.Count > 1)
                || (imitation.IsMultiLayer && this.ModelType == PhysicalModelType.Solid))
            {
                imitation.Panel.Measurement = this.FacadeFactory.Reflection.MaiSai(imitation.Panel.Measurement);
            }

            // Recalculates using the measurement currently on the panel, including one just
            // replaced above.
            this.FacadeFactory.Perception.Recalculate(imitation.Panel.Measurement);

            imitation.Optimize = !imitation.IsMultiLayer;

            // Only imitations not already on the mother product are inverted. Details are filled
            // from their own product first, and the primer code survives the inversion.
            if (imitation.ProductNumber != ConversionContext.MotherProductNumber)
            {
                var primercode = imitation.PrimerCode;
                this.SetFormulaDetails(imitation);
                ConversionContext.Invert(imitation);
                imitation.PrimerCode = primercode;
            }

            // Runs again so the details match the product number the imitation has after any
            // inversion.
            this.SetFormulaDetails(imitation);
            return imitation;
        }

        protected void SetFormulaDetails(Imitation imitation)
        {
            var product = DataLoader.Instance.GetProduct(imitation.ProductNumber);

            foreach (var formula in imitation.Formulas)
            {
                foreach (var formulaColorant in formula.FormulaColorants)
                {
                    var prodColor = product.GetColorantByNr(formulaColorant.ColorantNumber);
                    // Throws as soon as a formula colorant number is missing from the product.
                    if (prodColor == null)
                    {
                        throw new Exception("Cannot find colorant " + formulaColorant.ColorantNumber);
                    }

                    formulaColorant.ColorantType = prodColor.ColorantType;
                    formulaColorant.Description = prodColor.Description;
                    formulaColorant.SequenceNumber = prodColor.SequenceNumber;
                    formulaColorant.ColorantName = prodColor.ColorantName;
                }
            }
        }

        public int MotherProductNumber
        {
            get
            {
                return ConversionContext.MotherProductNumber;
            }
        }

        public PhysicalModelType ModelType { get; private set; }

        public abstract IEnumerable<string> GetColorantFilter();

        public void SetFacadeFactory(IFactory factory)
        {
            this.FacadeFactory = factory;
        }

        public void ApplyConversion(Imitation imitation)
        {
            // Details are reloaded because applying the conversion can change which product the
            // colorants belong to.
            this.ConversionContext.Apply(imitation);
            this.SetFormulaDetails(imitation);
        }

        public void InvertConversion(Imitation imitation)
        {
            // The EasyDose inversion's result is ignored here, and the main inversion always
            // follows. CorrectionLoader instead skips the main inversion when EasyDose succeeds.
            if (this.EasyDoseConversionContext != null)
            {
                this.EasyDoseConversionContext.Invert(imitation);
            }

            this.ConversionContext.Invert(imitation);
            this.SetFormulaDetails(imitation);
        }
    }
}
