/*
 * Loader for generating formulas, always using the Solid model. The constructor builds a colorant
 * filter that drops four fixed toner codes and case-insensitive duplicates, then resolves the
 * conversion context for the target product and specification. GetColorantFilter turns the
 * remaining names into a family filter through that context.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using SELROTEC.Automatchic.Calculation;
using SELROTEC.Automatchic.Colorimetrics.Engine;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.DataAccess.EngineLoaders
{
    public sealed class GenerateLoader : EngineDataLoader, IGenerateLoader
    {
        private readonly List<string> _colorantFilter;

        /// <summary>
        /// These codes are matched exactly, with case-sensitive string equality, and are left out
        /// of the colorant filter.
        /// </summary>
        private readonly string[] _easydosetoners = new string[] { "1001", "1002", "9001", "9002" };

        private readonly int _targetProductNr;

        public GenerateLoader(int productNr, string specification, IEnumerable<string> colorantFilter)
            : base(productNr, PhysicalModelType.Solid)
        {
            this._colorantFilter = new List<string>();
            foreach (var toner in colorantFilter)
            {
                // The exclusion check is exact, while the duplicate check ignores case and keeps
                // the first spelling. For example, A, a, 1001 and B become A and B.
                if (!this._easydosetoners.Contains(toner) && !this._colorantFilter.Exists(c => c.Equals(toner, StringComparison.OrdinalIgnoreCase)))
                {
                    this._colorantFilter.Add(toner);
                }
            }

            // Set before SetMultiProfileSpecification, which uses it for the context lookup.
            this._targetProductNr = productNr;
            this.SetMultiProfileSpecification(specification);
        }

        public void SetMultiProfileSpecification(string specification)
        {
            IConversionContext context;
            // When no context matches, the previous ConversionContext stays; in the constructor it
            // is still unset, so the EasyDose lookup below is skipped.
            if (ConversionContextHandler.TryGetContext(_targetProductNr, specification, out context))
            {
                this.ConversionContext = context;
            }

            IConversionContext easyDoseContext;
            if (this.ConversionContext != null && ConversionContextHandler.TryGetEasyDoseContext(this.ConversionContext.DerivedProductNumber, out easyDoseContext))
            {
                this.EasyDoseConversionContext = easyDoseContext;
            }
        }

        public override IEnumerable<string> GetColorantFilter()
        {
            // Needs a ConversionContext, which is left unset when the constructor's specification
            // matched nothing.
            return this.ConversionContext.GetFamilyColorantFilter(_colorantFilter.ToArray());
        }
    }
}
