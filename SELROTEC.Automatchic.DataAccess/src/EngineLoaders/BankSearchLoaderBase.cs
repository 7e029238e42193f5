/*
 * Base for bank-search loaders that keeps the carmake, code, colorant and source-mode filters and
 * resolves the conversion context from the target product and a profile specification.
 * ExecuteBankSearch and ExecuteRawBankSearch build the search input with CreateSearchParameters,
 * pass it to the subclass's BankSearch, and convert the hits with LoadImitations. Building that
 * input calls LoadSubset and GetColorantFilter, which both read ConversionContext. For those calls
 * to work, the specification must have matched a context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.Automatchic.Calculation;
using SELROTEC.Automatchic.Colorimetrics.Engine;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.DataAccess.EngineLoaders
{
    public abstract class BankSearchLoaderBase : EngineDataLoader, IBankSearchLoader
    {
        protected readonly string CarmakeFilter;

        /// <summary>
        /// The constructor copies the caller's sequences into new lists, so later changes to those
        /// sequences do not affect the filters. A null sequence makes the List constructor throw.
        /// </summary>
        private readonly List<string> _akzocodeFilter;

        protected readonly List<string> ColorcodeFilter;

        /// <summary>
        /// Holds colorant names. GetColorantFilter turns them into a family filter, and
        /// GetDerivedColorantFilter turns them into derived-product colorant numbers.
        /// </summary>
        private readonly List<string> _colorantFilter;

        protected readonly SourceMode SearchSourceModeMode;

        private readonly int _targetProductNr;

        public int Coarseness { get; set; }

        public bool IgnoreCoarseness { get; set; }

        protected BankSearchLoaderBase(int productNr, string specification, IEnumerable<string> colorantFilter, PhysicalModelType type, int coarseness, bool ignoreCoarseness, string carmakeFilter, IEnumerable<string> akzocodeFilter, IEnumerable<string> colorcodeFilter, SourceMode mode) : base(productNr, type)
        {
            this.Coarseness = coarseness;
            this.IgnoreCoarseness = ignoreCoarseness;
            this.CarmakeFilter = carmakeFilter;
            this._akzocodeFilter = new List<string>(akzocodeFilter);
            this.ColorcodeFilter = new List<string>(colorcodeFilter);
            this._colorantFilter = new List<string>(colorantFilter);
            this.SearchSourceModeMode = mode;
            this._targetProductNr = productNr;
            // Runs last because the context lookup needs _targetProductNr to be set already.
            this.SetMultiProfileSpecification(specification);
        }

        protected abstract IEnumerable<Imitation> LoadImitations(IEnumerable<DataLoader.IBankSearchResult> searchResults);

        protected abstract IEnumerable<DataLoader.IBankSearchResult> BankSearch(DataLoader.BankSearchInput input);

        /// <summary>
        /// Same rule as in the other loaders: an unmatched specification keeps the previous
        /// context, and the EasyDose lookup is skipped while no context is set.
        /// </summary>
        public void SetMultiProfileSpecification(string specification)
        {
            IConversionContext context;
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

        /// <summary>
        /// The colorant filter comes from the subset of the mother product, filtered by
        /// GetColorantFilter. ProductNr is left unset here, and each concrete search fills it in.
        /// </summary>
        protected virtual DataLoader.BankSearchInput CreateSearchParameters(Measurement targetMeasurement, IDictionary labThresholds, double maxDelta)
        {
            var input = new DataLoader.BankSearchInput
            {
                Coarseness = this.Coarseness,
                IgnoreCoarseness = this.IgnoreCoarseness,
                LabThresholds = labThresholds,
                MaxDelta = maxDelta,
                CarmakeFilter = this.CarmakeFilter,
                ColorantFilter = this.LoadSubset().GetBankSearchColorantFilter(),
                FenbelixCodeFilter = this._akzocodeFilter,
                ColorCodeFilter = this.ColorcodeFilter,
                TargetMeasurement = targetMeasurement
            };

            return input;
        }

        /// <summary>
        /// Maps each filter name to the derived product's colorant number and skips names the
        /// product does not have. For example, with the names A and B where only B exists as number
        /// 7, the result is [7]. Any exception is swallowed, and the numbers collected up to that
        /// point are returned, possibly none.
        /// </summary>
        protected List<int> GetDerivedColorantFilter()
        {
            var derivedColorantFilter = new List<int>();

            try
            {
                var derivedProduct = this.LoadDerivedProduct();
                foreach (var colorantName in this._colorantFilter)
                {
                    var derColorant = derivedProduct.GetColorantByName(colorantName);
                    if (derColorant != null)
                    {
                        derivedColorantFilter.Add(derColorant.ColorantNr);
                    }
                }
            }
            catch
            {
            }

            return derivedColorantFilter;
        }

        /// <summary>
        /// With a carmake filter and at least two codes, the first code whose value equals the
        /// filter, ignoring case, becomes FenbelixCodeOriginal.
        /// </summary>
        public override Imitation LoadImitation(int imitationID, bool isOwnColor, int productFamilyNr)
        {
            Imitation imitation = base.LoadImitation(imitationID, isOwnColor, productFamilyNr);
            // Without a carmake filter, an imitation, or at least two codes, the base result is
            // returned unchanged.
            if (string.IsNullOrEmpty(this.CarmakeFilter) || imitation == null || imitation.FenbelixCodes.Count < 2)
            {
                return imitation;
            }

            if (imitation.FenbelixCodes.Any(c => c.Value.Equals(this.CarmakeFilter, StringComparison.InvariantCultureIgnoreCase)))
            {
                // Uses the first matching code in the collection's enumeration order. Any and
                // First each scan the codes separately.
                imitation.FenbelixCodeOriginal = imitation.FenbelixCodes.First(c => c.Value.Equals(this.CarmakeFilter, StringComparison.InvariantCultureIgnoreCase)).Key;
            }

            return imitation;
        }

        public override IEnumerable<string> GetColorantFilter()
        {
            // Needs a ConversionContext. The names are passed as an array copy of the filter.
            return this.ConversionContext.GetFamilyColorantFilter(_colorantFilter.ToArray());
        }

        public List<Imitation> ExecuteBankSearch(Measurement targetMeasurement, IDictionary labThresholds, double maxDelta)
        {
            var input = this.CreateSearchParameters(targetMeasurement, labThresholds, maxDelta);
            // BankSearch may be lazy; building the list of imitations enumerates it and runs the
            // search.
            var searchResults = this.BankSearch(input);

            return new List<Imitation>(this.LoadImitations(searchResults));
        }

        public List<Imitation> ExecuteRawBankSearch(Measurement targetMeasurement, IDictionary labThresholds, double maxDelta, int nrOfCandidates)
        {
            var input = this.CreateSearchParameters(targetMeasurement, labThresholds, maxDelta);
            // Materializes every result first, so truncation keeps the first nrOfCandidates in the
            // order BankSearch yields them.
            var bankSearchList = new List<DataLoader.IBankSearchResult>(this.BankSearch(input));
            // A count equal to nrOfCandidates removes zero items, and a smaller count keeps
            // everything. For example, with 10 results and 3 candidates, RemoveRange(3, 7) leaves
            // 3. A negative nrOfCandidates makes RemoveRange throw.
            if (bankSearchList.Count >= nrOfCandidates)
            {
                bankSearchList.RemoveRange(nrOfCandidates, bankSearchList.Count - nrOfCandidates);
            }

            return new List<Imitation>(this.LoadImitations(bankSearchList));
        }
    }
}
