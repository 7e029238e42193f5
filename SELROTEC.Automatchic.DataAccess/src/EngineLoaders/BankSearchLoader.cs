/*
 * Runs a bank search over up to three sources chosen by the source mode, merges the hits into one
 * ordered list, and turns each hit into an Imitation. The base class's ExecuteBankSearch builds
 * the search input and then calls BankSearch and LoadImitations. All three private searches get
 * the same input object and overwrite its product numbers. The derived search also overwrites the
 * colorant filter, which is why it runs last.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.DataAccess.EngineLoaders
{
    public sealed class BankSearchLoader : BankSearchLoaderBase
    {
        public BankSearchLoader(int productNr, string specification, IEnumerable<string> colorantFilter, PhysicalModelType type, int coarseness, bool ignoreCoarseness, string carmakeFilter, IEnumerable<string> akzocodeFilter, IEnumerable<string> colorcodeFilter, SourceMode mode) : base(productNr, specification, colorantFilter, type, coarseness, ignoreCoarseness, carmakeFilter, akzocodeFilter, colorcodeFilter, mode)
        {
        }

        /// <summary>
        /// Each result is cast to DataLoader.BankSearchResult by the foreach, so a result of
        /// another IBankSearchResult type throws InvalidCastException. Imitations are built lazily,
        /// one per yielded result. DiffBefore and DiffD65 both take the same ColorDifference.
        /// Multi-layer results are marked not to be optimized.
        /// </summary>
        protected override IEnumerable<Imitation> LoadImitations(IEnumerable<DataLoader.IBankSearchResult> searchResults)
        {
            foreach (DataLoader.BankSearchResult searchResult in searchResults)
            {
                yield return new Imitation
                {
                    ImitationId = searchResult.ImitationID,
                    DiffBefore = searchResult.ColorDifference,
                    DiffD65 = searchResult.ColorDifference,
                    IsMultiLayer = searchResult.IsMultiLayer,
                    IsOwnColor = searchResult.IsOwnColor,
                    Optimize = !searchResult.IsMultiLayer
                };
            }
        }

        protected override IEnumerable<DataLoader.IBankSearchResult> BankSearch(DataLoader.BankSearchInput input)
        {
            // Starts empty so that in Own-only mode the AddRange calls below have a list to append
            // to.
            var results = new List<DataLoader.BankSearchResult>();

            if (this.SearchSourceModeMode == SourceMode.Both || this.SearchSourceModeMode == SourceMode.Fenbelix)
            {
                // Replaces the empty list with the list Search returns, so the later AddRange
                // calls append to that returned list.
                results = this.Search(input);
            }

            if (this.SearchSourceModeMode == SourceMode.Both || this.SearchSourceModeMode == SourceMode.Own)
            {
                results.AddRange(this.SearchInOwnBank(input));
            }

            // The derived-product own bank is searched only when derived and mother differ and the
            // mode is not Fenbelix alone.
            if (this.SearchSourceModeMode != SourceMode.Fenbelix && ConversionContext.DerivedProductNumber != ConversionContext.MotherProductNumber)
            {
                results.AddRange(this.SearchInOwnBankWithDerived(input));
            }

            // This builds an insertion sort. Each result is inserted at the position BinarySearch
            // reports, so sortedTotal stays ordered by BankSearchResultComparer.
            var sortedTotal = new List<DataLoader.BankSearchResult>();
            foreach (var bankSearchResult in results)
            {
                var score = sortedTotal.BinarySearch(bankSearchResult, new BankSearchResultComparer());
                // A negative BinarySearch result is the bitwise complement of the insertion point.
                // For example, with two sorted items where the new one belongs between them,
                // BinarySearch returns -2, and ~(-2) inserts it at index 1.
                sortedTotal.Insert(~score, bankSearchResult);
            }

            // Nothing is yielded until every search has run and been sorted, so the first MoveNext
            // does all the database work.
            foreach (var bankSearchResult2 in sortedTotal)
            {
                yield return bankSearchResult2;
            }
        }

        /// <summary>
        /// Any model type other than Solid goes to the effect search.
        /// </summary>
        private List<DataLoader.BankSearchResult> Search(DataLoader.BankSearchInput input)
        {
            input.ProductNr = ConversionContext.MotherProductNumber;
            if (this.ModelType != PhysicalModelType.Solid)
            {
                return DataLoader.Instance.BanksearchEffect(input);
            }

            return DataLoader.Instance.BanksearchSolid(input);
        }

        /// <summary>
        /// The own bank is searched with both the product and mother numbers set to the mother
        /// product.
        /// </summary>
        private IEnumerable<DataLoader.BankSearchResult> SearchInOwnBank(DataLoader.BankSearchInput input)
        {
            input.ProductNr = ConversionContext.MotherProductNumber;
            input.ProductNrMother = ConversionContext.MotherProductNumber;
            if (this.ModelType != PhysicalModelType.Solid)
            {
                return DataLoader.Instance.BanksearchOwnBankEffect(input);
            }

            return DataLoader.Instance.BanksearchOwnBankSolid(input);
        }

        /// <summary>
        /// Sets the derived product number and replaces the colorant filter with the derived
        /// product's colorant numbers. Because this changes the shared input, it must stay after
        /// the other two searches.
        /// </summary>
        private IEnumerable<DataLoader.BankSearchResult> SearchInOwnBankWithDerived(DataLoader.BankSearchInput input)
        {
            input.ProductNr = ConversionContext.DerivedProductNumber;
            input.ProductNrMother = ConversionContext.MotherProductNumber;
            input.ColorantFilter = GetDerivedColorantFilter();
            if (this.ModelType != PhysicalModelType.Solid)
            {
                return DataLoader.Instance.BanksearchOwnBankEffect(input);
            }

            return DataLoader.Instance.BanksearchOwnBankSolid(input);
        }
    }
}
