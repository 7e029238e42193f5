/*
 * Finds stored colors that match a target measurement and turns them into imitations. BankSearch
 * builds one result list from a bank search on the mother product and an own-bank search, plus a
 * second own-bank search when the derived product differs from the mother. It then sorts the
 * combined list with the smart-search comparer. The search helpers share a single input object and
 * each overwrites its product fields, so their order matters. LoadImitations maps every result to
 * an Imitation, and LoadImitation can swap in an external description for own colors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.DataAccess.EngineLoaders
{
  public sealed class SmartSearchLoader : BankSearchLoaderBase, ISmartSearchLoader
  {
    /// <summary>
    /// A null or empty colorcodeFilter becomes an empty array, so it adds no color code filter; the
    /// search source is always SourceMode.Both.
    /// </summary>
    public SmartSearchLoader(int productNr, string specification, IEnumerable<string> colorantFilter, string carmakeFilter,
      string colorcodeFilter, PhysicalModelType type, int coarseness, bool ignoreCoarseness, Func<string, string> descriptionLoadFunction)
      : base(productNr, specification, colorantFilter, type, coarseness, ignoreCoarseness, carmakeFilter, new string[0],string.IsNullOrEmpty(colorcodeFilter) ? new string[0] : new string[]{ colorcodeFilter }, SourceMode.Both)
    {
      ColorDescriptionLoadFunction = descriptionLoadFunction;
    }

    protected override IEnumerable<Imitation> LoadImitations(IEnumerable<DataLoader.IBankSearchResult> searchResults)
    {
      // The foreach casts each item, so any result that is not a BankSearchResultSmartSearch
      // throws InvalidCastException.
      foreach (DataLoader.BankSearchResultSmartSearch result in searchResults)
      {
        Imitation imitation =new Imitation();
        imitation.ImitationId = result.ImitationID;
        imitation.DiffBefore = result.ColorDifference;
        // The one color difference fills both fields.
        imitation.DiffD65 = result.ColorDifference;
        imitation.IsMultiLayer = result.IsMultiLayer;
        imitation.IsOwnColor = result.IsOwnColor;
        // CarmakeMatch is an integer flag, and only the value 1 counts as a match.
        imitation.IsMatchWithCarmake = result.CarmakeMatch == 1;
        imitation.ProductNumber = this.MotherProductNumber;
        // Multi-layer imitations are never marked for optimization.
        imitation.Optimize = !imitation.IsMultiLayer;
        yield return imitation;
      }
    }

    /// <summary>
    /// This is an iterator, so no search runs until the result is first enumerated.
    /// </summary>
    protected override IEnumerable<DataLoader.IBankSearchResult> BankSearch(DataLoader.BankSearchInput input)
    {
      List<DataLoader.BankSearchResultSmartSearch> totalResults = Search(input);
      totalResults.AddRange(SearchInOwnBank(input));
      // The derived search runs last because it replaces the shared input's ColorantFilter and
      // ProductNr, which would change the earlier searches if it ran first.
      if (ConversionContext.DerivedProductNumber != ConversionContext.MotherProductNumber)
      {
        totalResults.AddRange(SearchInOwnBankWithDerived(input));
      }
      List<DataLoader.BankSearchResultSmartSearch> sortedTotalResults = new List<DataLoader.BankSearchResultSmartSearch>();
      BankSearchSmartSearchResultComparer comparer = new BankSearchSmartSearchResultComparer();
      foreach (DataLoader.BankSearchResultSmartSearch result in totalResults)
      {
        // A negative return is the bitwise complement of the insertion point. For example,
        // inserting b into [a, c] returns -2, and ~(-2) gives 1, which yields [a, b, c].
        int index = sortedTotalResults.BinarySearch(result, comparer);
        sortedTotalResults.Insert(index < 0 ? ~index : index, result);
      }
      foreach (var colorantResult in sortedTotalResults)
      {
        yield return colorantResult;
      }
    }

    public override Imitation LoadImitation(int imitationID, bool isOwnColor, int productFamilyNr)
    {
      Imitation imitation = base.LoadImitation(imitationID, isOwnColor, productFamilyNr);
      // Only own colors are looked up, and only when a lookup function was supplied.
      if (isOwnColor && ColorDescriptionLoadFunction != null)
      {
        var tccDescription = ColorDescriptionLoadFunction(imitation.OwnColorID);
        // A null or empty external description keeps the description from the base loader.
        imitation.Description = string.IsNullOrEmpty(tccDescription) ? imitation.Description : tccDescription;
      }

      return imitation;
    }

    protected override DataLoader.BankSearchInput CreateSearchParameters(Measurement targetMeasurement,
      IDictionary labThresholds,
      double maxDelta)
    {
      // Coarseness is always disabled here, whatever coarseness was passed to the constructor.
      return new DataLoader.BankSearchInput()
      {
        Coarseness = -1d,
        IgnoreCoarseness = true,
        LabThresholds = labThresholds,
        MaxDelta = maxDelta,
        CarmakeFilter = CarmakeFilter,
        ColorCodeFilter = ColorcodeFilter,
        ColorantFilter = LoadSubset().GetBankSearchColorantFilter(),
        TargetMeasurement = targetMeasurement,
      };
    }

    private List<DataLoader.BankSearchResultSmartSearch> Search(DataLoader.BankSearchInput input)
    {
      // Only ProductNr is set, so ProductNrMother keeps whatever value the input already holds.
      input.ProductNr = ConversionContext.MotherProductNumber;
      return (ModelType == PhysicalModelType.Solid) ? DataLoader.Instance.BanksearchSolidSmartSearch(input) : DataLoader.Instance.BanksearchEffectSmartSearch(input);
    }

    private IEnumerable<DataLoader.BankSearchResultSmartSearch> SearchInOwnBank(DataLoader.BankSearchInput input)
    {
      input.ProductNr = ConversionContext.MotherProductNumber;
      input.ProductNrMother = ConversionContext.MotherProductNumber;
      return (ModelType == PhysicalModelType.Solid) ? DataLoader.Instance.BanksearchOwnBankSolidSmartSearch(input) : DataLoader.Instance.BanksearchOwnBankEffectSmartSearch(input);
    }

    private IEnumerable<DataLoader.BankSearchResultSmartSearch> SearchInOwnBankWithDerived(DataLoader.BankSearchInput input)
    {
      input.ProductNr = ConversionContext.DerivedProductNumber;
      input.ProductNrMother = ConversionContext.MotherProductNumber;
      input.ColorantFilter = GetDerivedColorantFilter();
      return (ModelType == PhysicalModelType.Solid) ? DataLoader.Instance.BanksearchOwnBankSolidSmartSearch(input) : DataLoader.Instance.BanksearchOwnBankEffectSmartSearch(input);
    }

    public Func<string, string> ColorDescriptionLoadFunction { get; }
  }
}
