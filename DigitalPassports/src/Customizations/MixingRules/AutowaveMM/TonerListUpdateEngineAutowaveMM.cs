using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Exceptions;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.MixingRules.AutowaveMM
{
    /// <summary>
    ///     A component for retrieving the toner list of an Autowave_MM product compatible with a primer.
    /// </summary>
    [ComVisible(false)]
    public sealed class TonerListUpdateEngineAutowaveMM :
        MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>
    {
        private readonly ZENBEZAProduct _derivedProduct;

        /// <summary>
        ///     Initializes a new instance of the <see cref="TonerListUpdateEngineAutowaveMM" /> class.
        /// </summary>
        /// <param name="derivedProduct">
        ///     The derived (primer) product that will determine which toners are compatible.
        /// </param>
        public TonerListUpdateEngineAutowaveMM(ZENBEZAProduct derivedProduct)
        {
            // A null product is accepted here; it is reported only when Validate runs.
            _derivedProduct = derivedProduct;
        }

        /// <summary>
        /// Validates the specified input.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <exception cref="JALRILIX.Common.Engines.MixingRules.Exceptions.TonerListUpdateEngineException">_derivedProduct cannot be null</exception>
        protected override void Validate(MixingTonerListInput input)
        {
            if (_derivedProduct == null)
            {
                throw new TonerListUpdateEngineException("_derivedProduct cannot be null");
            }
        }

        /// <summary>
        /// Processes the specified input.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns></returns>
        protected override MixingTonerListOutput Process(MixingTonerListInput input)
        {
            // LP-ADD is never offered because the binder correction adds it itself. This changes
            // the caller's list in place.
            input.TonersInStock.RemoveAll(c => c.Equals("LP-ADD", System.StringComparison.InvariantCultureIgnoreCase));
            // Duplicates that differ only in case are merged; the first spelling found is kept.
            var tonersToShow = input.TonersInStock.Distinct(System.StringComparer.InvariantCultureIgnoreCase).ToList();
            if (input.SelectedToners != null && input.SelectedToners.Any())
            {
                // This comparison is ordinal and case-sensitive, unlike the two steps above, so a
                // selected toner whose case differs from the stock entry stays on the list.
                tonersToShow = tonersToShow.Where(t => !input.SelectedToners.Any(s => s.Name.Equals(t))).ToList();
            }
            return new MixingTonerListOutput { TonerList = tonersToShow };
        }
    }
}
