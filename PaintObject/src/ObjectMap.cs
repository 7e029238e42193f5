/*
 * Serves as the one place where the data types and their list types are created. Each property
 * pair returns a new item or a new empty list through that type's static factory, and the item and
 * list classes fetch their instances from ActiveMap instead of calling constructors. Because every
 * property is virtual and ActiveMap is a public static field, assigning a subclass to ActiveMap
 * changes what all those callers receive from then on.
 */
using Conversion;
using BaseObject;


namespace PaintObject
{
	/// <summary>
	/// Holds no state of its own. Each property getter builds its result on demand.
	/// </summary>
	public class ObjectMap
	{
		/// <summary>
		/// Every read creates a new Brand, so reading it twice gives two separate objects.
		/// </summary>
		public virtual Brand Brand { get { return Brand.CreateBrand(); } }
		
		/// <summary>
		/// List properties carry the List prefix so that they don't clash with the item property of
		/// the same type name. Each read returns a new, empty list.
		/// </summary>
		public virtual BrandList ListBrand { get { return BrandList.CreateBrandList(); } }

		public virtual Family Family { get { return Family.CreateFamily(); } }
		
		public virtual FamilyList ListFamily { get { return FamilyList.CreateFamilyList(); } }

		public virtual UsageSearchField UsageSearchField { get { return UsageSearchField.CreateUsageSearchField(); } }
		
		public virtual UsageSearchFieldList ListUsageSearchField { get { return UsageSearchFieldList.CreateUsageSearchFieldList(); } }

		public virtual UsageSearchCriteria UsageSearchCriteria { get { return UsageSearchCriteria.CreateUsageSearchCriteria(); } }
		
		public virtual UsageSearchCriteriaList ListUsageSearchCriteria { get { return UsageSearchCriteriaList.CreateUsageSearchCriteriaList(); } }

		public virtual UsageResult UsageResult { get { return UsageResult.CreateUsageResult(); } }
		
		public virtual UsageResultList ListUsageResult { get { return UsageResultList.CreateUsageResultList(); } }

		public virtual AvailabilityDetail AvailabilityDetail { get { return AvailabilityDetail.CreateAvailabilityDetail(); } }
		
		public virtual AvailabilityDetailList ListAvailabilityDetail { get { return AvailabilityDetailList.CreateAvailabilityDetailList(); } }

		public virtual DocumentationDetail DocumentationDetail { get { return DocumentationDetail.CreateDocumentationDetail(); } }
		
		public virtual DocumentationDetailList ListDocumentationDetail { get { return DocumentationDetailList.CreateDocumentationDetailList(); } }

		public virtual ColorCodeDetail ColorCodeDetail { get { return ColorCodeDetail.CreateColorCodeDetail(); } }
		
		public virtual ColorCodeDetailList ListColorCodeDetail { get { return ColorCodeDetailList.CreateColorCodeDetailList(); } }

		public virtual ColorDescriptionDetail ColorDescriptionDetail { get { return ColorDescriptionDetail.CreateColorDescriptionDetail(); } }
		
		public virtual ColorDescriptionDetailList ListColorDescriptionDetail { get { return ColorDescriptionDetailList.CreateColorDescriptionDetailList(); } }

		/// <summary>
		/// Read by ModelDetailList when it fills itself from nodes or strings, and by the
		/// ModelDetail string-array cast.
		/// </summary>
		public virtual ModelDetail ModelDetail { get { return ModelDetail.CreateModelDetail(); } }
		
		/// <summary>
		/// Read by the ModelDetail-to-list cast and by ModelDetail.EmptyList. Since the list is new
		/// each time, the cast result never holds records from earlier casts.
		/// </summary>
		public virtual ModelDetailList ListModelDetail { get { return ModelDetailList.CreateModelDetailList(); } }

		public virtual PartNameDetail PartNameDetail { get { return PartNameDetail.CreatePartNameDetail(); } }
		
		/// <summary>
		/// Used the same way by PartNameDetail and its list, so overriding both members of a pair
		/// keeps items and lists consistent.
		/// </summary>
		public virtual PartNameDetailList ListPartNameDetail { get { return PartNameDetailList.CreatePartNameDetailList(); } }

		public virtual FleetCompanyDetail FleetCompanyDetail { get { return FleetCompanyDetail.CreateFleetCompanyDetail(); } }
		
		public virtual FleetCompanyDetailList ListFleetCompanyDetail { get { return FleetCompanyDetailList.CreateFleetCompanyDetailList(); } }

		public virtual ColorDetails ColorDetails { get { return ColorDetails.CreateColorDetails(); } }
		
		public virtual ColorDetailsList ListColorDetails { get { return ColorDetailsList.CreateColorDetailsList(); } }

		public virtual Ingredient Ingredient { get { return Ingredient.CreateIngredient(); } }
		
		public virtual IngredientList ListIngredient { get { return IngredientList.CreateIngredientList(); } }

		public virtual FormulaColorant FormulaColorant { get { return FormulaColorant.CreateFormulaColorant(); } }
		
		public virtual FormulaColorantList ListFormulaColorant { get { return FormulaColorantList.CreateFormulaColorantList(); } }

		public virtual Formula Formula { get { return Formula.CreateFormula(); } }
		
		public virtual FormulaList ListFormula { get { return FormulaList.CreateFormulaList(); } }

		public virtual RTSIngredient RTSIngredient { get { return RTSIngredient.CreateRTSIngredient(); } }
		
		public virtual RTSIngredientList ListRTSIngredient { get { return RTSIngredientList.CreateRTSIngredientList(); } }

		public virtual Ratio Ratio { get { return Ratio.CreateRatio(); } }
		
		public virtual RatioList ListRatio { get { return RatioList.CreateRatioList(); } }

		public virtual RatioCombinations RatioCombinations { get { return RatioCombinations.CreateRatioCombinations(); } }
		
		public virtual RatioCombinationsList ListRatioCombinations { get { return RatioCombinationsList.CreateRatioCombinationsList(); } }

		/// <summary>
		/// Read once per sub-node or string array in MarketingItemList, so an override that
		/// returned one shared object would make every added entry the same instance.
		/// </summary>
		public virtual MarketingItem MarketingItem { get { return MarketingItem.CreateMarketingItem(); } }
		
		public virtual MarketingItemList ListMarketingItem { get { return MarketingItemList.CreateMarketingItemList(); } }

		public virtual InventoryItem InventoryItem { get { return InventoryItem.CreateInventoryItem(); } }
		
		public virtual InventoryItemList ListInventoryItem { get { return InventoryItemList.CreateInventoryItemList(); } }

		public virtual StockItem StockItem { get { return StockItem.CreateStockItem(); } }
		
		public virtual StockItemList ListStockItem { get { return StockItemList.CreateStockItemList(); } }

		/// <summary>
		/// A new ProductCategory on each read, used by its string-array cast.
		/// </summary>
		public virtual ProductCategory ProductCategory { get { return ProductCategory.CreateProductCategory(); } }
		
		public virtual ProductCategoryList ListProductCategory { get { return ProductCategoryList.CreateProductCategoryList(); } }

		public virtual RatioAComponent RatioAComponent { get { return RatioAComponent.CreateRatioAComponent(); } }
		
		public virtual RatioAComponentList ListRatioAComponent { get { return RatioAComponentList.CreateRatioAComponentList(); } }

		public virtual BrandRatioAComponent BrandRatioAComponent { get { return BrandRatioAComponent.CreateBrandRatioAComponent(); } }
		
		public virtual BrandRatioAComponentList ListBrandRatioAComponent { get { return BrandRatioAComponentList.CreateBrandRatioAComponentList(); } }
		
		/// <summary>
		/// Created when ObjectMap is first used. It is not readonly, so it can be swapped for a
		/// subclass. Objects made before a swap keep their original types.
		/// </summary>
		static public ObjectMap ActiveMap = new ObjectMap(); 
		
	}
}
