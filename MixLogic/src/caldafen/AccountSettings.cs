/*
 * Holds the account settings as a SysObject whose values can be reached three ways: through typed
 * virtual properties, through a column accessor indexed by integer, and through a name accessor
 * that ignores case. All three read and write the same private Property instance. Positions 0 to
 * 54 belong to this class, and every other position is passed to the base SysObject shifted down
 * by 55, so Count, GetName and both integer accessors must keep the same order and offset. Values
 * arriving through the accessors are converted to each field's type, and text for language or
 * measure fields is turned into objects by ToLanguage and ToMeasure. The implicit conversion from
 * a string array feeds name=value text through the name accessor into the active map's
 * AccountSettings object.
 */
using System;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Windows.Forms;
using UniversalObject;
using BaseObject;

namespace caldafen
{
	/// <summary>
	/// Serializable, like the nested Property class, so every value held in the Property instance
	/// travels with the object when it is serialized. Outside subclasses, instances come from
	/// CreateAccountSettings or from ObjectMap.ActiveMap.AccountSettings, because the constructor
	/// is protected.
	/// </summary>
	[Serializable]
	public class AccountSettings : UniversalObject.SysObject
	{
	/// <summary>
	/// Overrides the base member with the list the active ObjectMap keeps for this type. The map is
	/// read on each get, so the result follows whichever map is active at that moment.
	/// </summary>
	public override object EmptyList{get{return ObjectMap.ActiveMap.ListAccountSettings;}}

	#region Private members
	/// <summary>
	/// Single backing store for every typed property below. The accessors keep no copies of their
	/// own, so a value written through this[int], this[string] or a property is seen at once by the
	/// other two.
	/// </summary>
	private Property property = new Property();

	/// <summary>
	/// Plain field bag with no logic. Its initializers are the defaults a new AccountSettings
	/// starts with: strings are empty rather than null, and most numbers and flags are zero or
	/// false. Several feature switches start true, CandidatesResultCount starts at 5, and
	/// ShowRankingOrDeltaE and DefaultSearchMethod start with fixed text. It must stay serializable
	/// because the outer class is.
	/// </summary>
	[Serializable]
	private class Property
	{
		public string DefaultColorProductLineForSearchGUID = string.Empty;
		public bool ReadyToSprayEnabled;
		public string DefaultBrand = string.Empty;
		public double DefaultCanWeight;
		public int LastMixNumber;
		public int NextPONumber;
		public bool QueuesEnabled;
		public bool UseStandardColorDescription;
		/// <summary>
		/// Language and measure defaults are read from ObjectMap.ActiveMap when this Property
		/// instance is built, which happens during AccountSettings construction. An active map
		/// therefore has to be set before any AccountSettings is created.
		/// </summary>
		public UniversalObject.Language CustomColorLanguage1 = UniversalObject.ObjectMap.ActiveMap.Language;
		public UniversalObject.Language CustomColorLanguage2 = UniversalObject.ObjectMap.ActiveMap.Language;
		public bool UseOwnPricing;
		public bool MixedColorInventory;
		public bool PaintItemInventory;
		public bool LowStockAdvise;
		public bool EnablePurchasingReceiving;
		public bool PurchaseOrderNumberRequired;
		public bool WorkOrdersEnabled;
		public bool WorkOrderRequired;
		public string WorkOrderNumberFormat = string.Empty;
		public int WorkOrderNumberLength;
		public UniversalObject.Measure ReportUnitOfMeasure = UniversalObject.ObjectMap.ActiveMap.Measure;
		public UniversalObject.Measure ReportUnitOfWeight = UniversalObject.ObjectMap.ActiveMap.Measure;
		public UniversalObject.Language ReportLanguage = UniversalObject.ObjectMap.ActiveMap.Language;
		public string PaperSize = string.Empty;
		public string ShopName = string.Empty;
		public string Address = string.Empty;
		public string City = string.Empty;
		public string State = string.Empty;
		public string PostalCode = string.Empty;
		public string PhoneNumber = string.Empty;
		public string Fax = string.Empty;
		public bool PostingEnabled;
		/// <summary>
		/// Fixed Windows folder used only as the starting value; it is replaced by whatever the
		/// accessors or the PostingExportPath property later write.
		/// </summary>
		public string PostingExportPath = "C:\\ProgramData\\mx2dbfs";
		public bool RegistrationEnabled;
		public bool VOCtrackingEnabled;
		public string ActiveRule = string.Empty;
		public string DefaultVehicleSize = string.Empty;
		public string VocReportingUnits = string.Empty;
		/// <summary>
		/// The four Has... flags start true and stay true until a stored value sets them false.
		/// </summary>
		public bool HasAutomatchic = true;
		public bool HasReadyToSpray = true;
		public bool HasStockManagement = true;
		public bool HasRegisterUse = true;
		public string PricingRegion = string.Empty;
		public bool EnableCandidateSearchType = true;
		public bool EnableMeasurementsDatabase = true;
		/// <summary>
		/// Defaults to 5. Nothing in this class limits the range, so zero or negative values are
		/// kept as given.
		/// </summary>
		public int CandidatesResultCount = 5;
		public string ShowRankingOrDeltaE = "None";
		public bool AllowGenerateCorrection = true;
		public bool ShowLogoOnReports = true;
		public int UpdateRestVersionNumber;
		public int UpdateStockVersionNumber;
		public bool AllowRegisterAllAsSprayed;
		public bool ColorDescriptorUseSymbols = true;
		public bool ColorDescriptorUseVariantDescriptor = true;
		/// <summary>
		/// "ALL" here and "None" for ShowRankingOrDeltaE are plain text defaults that this class
		/// never compares against anything.
		/// </summary>
		public string DefaultSearchMethod = "ALL";
	}
	#endregion Private members

		/// <summary>
		/// Protected, so code outside subclasses goes through CreateAccountSettings. The
		/// initializer of the property field runs before this empty body, so every default is
		/// already in place.
		/// </summary>
		protected AccountSettings()
		{
		}

		/// <summary>
		/// Returns a new instance carrying the Property defaults, unlike the implicit string[]
		/// conversion, which starts from whatever ObjectMap.ActiveMap.AccountSettings returns.
		/// </summary>
		public static AccountSettings CreateAccountSettings()
		{
			return new AccountSettings();
		}

		#region Column and field mappings
		/// <summary>
		/// Column accessor by position. Positions 0 to 54 map to this class in the same order
		/// GetName uses. Every other position, negatives included, goes to the base accessor at
		/// index - 55, so this[57] reaches base[2]. Adding a field means inserting a case in this
		/// setter, in the getter, in GetName and in the name accessor, and moving the 55 in all
		/// four defaults and in Count together.
		/// </summary>
		public override object this[int index]
		{
			set
			{
				switch(index)
				{
				// Scalar values pass through Conversion.Convert into the field's type, so a value
				// not already of that type is accepted as long as the converter handles it.
				case 0: DefaultColorProductLineForSearchGUID = Conversion.Convert.ToString(value); break;
				case 1: ReadyToSprayEnabled = Conversion.Convert.ToBoolean(value); break;
				case 2: DefaultBrand = Conversion.Convert.ToString(value); break;
				case 3: DefaultCanWeight = Conversion.Convert.ToDouble(value); break;
				// The conversion runs before the assignment, so if it throws on unsuitable input
				// the field keeps its previous value.
				case 4: LastMixNumber = Conversion.Convert.ToInt32(value); break;
				case 5: NextPONumber = Conversion.Convert.ToInt32(value); break;
				case 6: QueuesEnabled = Conversion.Convert.ToBoolean(value); break;
				case 7: UseStandardColorDescription = Conversion.Convert.ToBoolean(value); break;
				// Language and Measure positions take a direct cast, not ToLanguage or ToMeasure,
				// so passing text at positions 8, 9, 20, 21 or 22 raises InvalidCastException.
				// Text for these fields is only turned into objects through the name accessor.
				case 8: CustomColorLanguage1 = (UniversalObject.Language)value; break;
				case 9: CustomColorLanguage2 = (UniversalObject.Language)value; break;
				case 10: UseOwnPricing = Conversion.Convert.ToBoolean(value); break;
				case 11: MixedColorInventory = Conversion.Convert.ToBoolean(value); break;
				case 12: PaintItemInventory = Conversion.Convert.ToBoolean(value); break;
				case 13: LowStockAdvise = Conversion.Convert.ToBoolean(value); break;
				case 14: EnablePurchasingReceiving = Conversion.Convert.ToBoolean(value); break;
				case 15: PurchaseOrderNumberRequired = Conversion.Convert.ToBoolean(value); break;
				case 16: WorkOrdersEnabled = Conversion.Convert.ToBoolean(value); break;
				case 17: WorkOrderRequired = Conversion.Convert.ToBoolean(value); break;
				case 18: WorkOrderNumberFormat = Conversion.Convert.ToString(value); break;
				case 19: WorkOrderNumberLength = Conversion.Convert.ToInt32(value); break;
				case 20: ReportUnitOfMeasure = (UniversalObject.Measure)value; break;
				case 21: ReportUnitOfWeight = (UniversalObject.Measure)value; break;
				case 22: ReportLanguage = (UniversalObject.Language)value; break;
				case 23: PaperSize = Conversion.Convert.ToString(value); break;
				case 24: ShopName = Conversion.Convert.ToString(value); break;
				case 25: Address = Conversion.Convert.ToString(value); break;
				case 26: City = Conversion.Convert.ToString(value); break;
				case 27: State = Conversion.Convert.ToString(value); break;
				case 28: PostalCode = Conversion.Convert.ToString(value); break;
				case 29: PhoneNumber = Conversion.Convert.ToString(value); break;
				case 30: Fax = Conversion.Convert.ToString(value); break;
				case 31: PostingEnabled = Conversion.Convert.ToBoolean(value); break;
				case 32: PostingExportPath = Conversion.Convert.ToString(value); break;
				case 33: RegistrationEnabled = Conversion.Convert.ToBoolean(value); break;
				case 34: VOCtrackingEnabled = Conversion.Convert.ToBoolean(value); break;
				case 35: ActiveRule = Conversion.Convert.ToString(value); break;
				case 36: DefaultVehicleSize = Conversion.Convert.ToString(value); break;
				case 37: VocReportingUnits = Conversion.Convert.ToString(value); break;
				case 38: HasAutomatchic = Conversion.Convert.ToBoolean(value); break;
				case 39: HasReadyToSpray = Conversion.Convert.ToBoolean(value); break;
				case 40: HasStockManagement = Conversion.Convert.ToBoolean(value); break;
				case 41: HasRegisterUse = Conversion.Convert.ToBoolean(value); break;
				case 42: PricingRegion = Conversion.Convert.ToString(value); break;
				case 43: EnableCandidateSearchType = Conversion.Convert.ToBoolean(value); break;
				case 44: EnableMeasurementsDatabase = Conversion.Convert.ToBoolean(value); break;
				case 45: CandidatesResultCount = Conversion.Convert.ToInt32(value); break;
				case 46: ShowRankingOrDeltaE = Conversion.Convert.ToString(value); break;
				case 47: AllowGenerateCorrection = Conversion.Convert.ToBoolean(value); break;
				case 48: ShowLogoOnReports = Conversion.Convert.ToBoolean(value); break;
				case 49: UpdateRestVersionNumber = Conversion.Convert.ToInt32(value); break;
				case 50: UpdateStockVersionNumber = Conversion.Convert.ToInt32(value); break;
				case 51: AllowRegisterAllAsSprayed = Conversion.Convert.ToBoolean(value); break;
				case 52: ColorDescriptorUseSymbols = Conversion.Convert.ToBoolean(value); break;
				case 53: ColorDescriptorUseVariantDescriptor = Conversion.Convert.ToBoolean(value); break;
				case 54: DefaultSearchMethod = Conversion.Convert.ToString(value); break;
				// Inherited columns: the value is handed to base[index - 55] unchanged, with no
				// conversion in this class.
				default: base[index - 55] = value; break;
				}
			}
			get
			{
				// Returns the stored value boxed as object, with no conversion: a double at
				// position 3, an int for the counters, a bool for the flags. Callers must cast to
				// the matching type.
				switch(index)
				{
				case 0: return DefaultColorProductLineForSearchGUID;
				case 1: return ReadyToSprayEnabled;
				case 2: return DefaultBrand;
				case 3: return DefaultCanWeight;
				case 4: return LastMixNumber;
				case 5: return NextPONumber;
				case 6: return QueuesEnabled;
				case 7: return UseStandardColorDescription;
				case 8: return CustomColorLanguage1;
				case 9: return CustomColorLanguage2;
				case 10: return UseOwnPricing;
				case 11: return MixedColorInventory;
				case 12: return PaintItemInventory;
				case 13: return LowStockAdvise;
				case 14: return EnablePurchasingReceiving;
				case 15: return PurchaseOrderNumberRequired;
				case 16: return WorkOrdersEnabled;
				case 17: return WorkOrderRequired;
				case 18: return WorkOrderNumberFormat;
				case 19: return WorkOrderNumberLength;
				case 20: return ReportUnitOfMeasure;
				case 21: return ReportUnitOfWeight;
				case 22: return ReportLanguage;
				case 23: return PaperSize;
				case 24: return ShopName;
				case 25: return Address;
				case 26: return City;
				case 27: return State;
				case 28: return PostalCode;
				case 29: return PhoneNumber;
				case 30: return Fax;
				case 31: return PostingEnabled;
				case 32: return PostingExportPath;
				case 33: return RegistrationEnabled;
				case 34: return VOCtrackingEnabled;
				case 35: return ActiveRule;
				case 36: return DefaultVehicleSize;
				case 37: return VocReportingUnits;
				case 38: return HasAutomatchic;
				case 39: return HasReadyToSpray;
				case 40: return HasStockManagement;
				case 41: return HasRegisterUse;
				case 42: return PricingRegion;
				case 43: return EnableCandidateSearchType;
				case 44: return EnableMeasurementsDatabase;
				case 45: return CandidatesResultCount;
				case 46: return ShowRankingOrDeltaE;
				case 47: return AllowGenerateCorrection;
				case 48: return ShowLogoOnReports;
				case 49: return UpdateRestVersionNumber;
				case 50: return UpdateStockVersionNumber;
				case 51: return AllowRegisterAllAsSprayed;
				case 52: return ColorDescriptorUseSymbols;
				case 53: return ColorDescriptorUseVariantDescriptor;
				case 54: return DefaultSearchMethod;
				// Uses the same offset as the setter, so this[55] reads base[0] and this[54] is
				// the last position owned here.
				default: return base[index - 55];
				}
			}
		}

		/// <summary>
		/// Accessor by column name. The name is lowered before the switch, so "ShopName" and
		/// "SHOPNAME" reach the same field, and a null name throws from ToLower. Names not listed
		/// go to the base accessor.
		/// </summary>
		public override object this[string name]
		{
			set
			{
				switch(name.ToLower()) 
				{
				case "defaultcolorproductlineforsearchguid": DefaultColorProductLineForSearchGUID = Conversion.Convert.ToString(value); break;
				case "readytosprayenabled": ReadyToSprayEnabled = Conversion.Convert.ToBoolean(value); break;
				case "defaultbrand": DefaultBrand = Conversion.Convert.ToString(value); break;
				case "defaultcanweight": DefaultCanWeight = Conversion.Convert.ToDouble(value); break;
				case "lastmixnumber": LastMixNumber = Conversion.Convert.ToInt32(value); break;
				case "nextponumber": NextPONumber = Conversion.Convert.ToInt32(value); break;
				case "queuesenabled": QueuesEnabled = Conversion.Convert.ToBoolean(value); break;
				case "usestandardcolordescription": UseStandardColorDescription = Conversion.Convert.ToBoolean(value); break;
				// A UniversalObject.Language is accepted here, or its name as text.
				case "customcolorlanguage1": CustomColorLanguage1 = ToLanguage(value); break;
				case "customcolorlanguage2": CustomColorLanguage2 = ToLanguage(value); break;
				case "useownpricing": UseOwnPricing = Conversion.Convert.ToBoolean(value); break;
				case "mixedcolorinventory": MixedColorInventory = Conversion.Convert.ToBoolean(value); break;
				case "paintiteminventory": PaintItemInventory = Conversion.Convert.ToBoolean(value); break;
				case "lowstockadvise": LowStockAdvise = Conversion.Convert.ToBoolean(value); break;
				case "enablepurchasingreceiving": EnablePurchasingReceiving = Conversion.Convert.ToBoolean(value); break;
				case "purchaseordernumberrequired": PurchaseOrderNumberRequired = Conversion.Convert.ToBoolean(value); break;
				case "workordersenabled": WorkOrdersEnabled = Conversion.Convert.ToBoolean(value); break;
				case "workorderrequired": WorkOrderRequired = Conversion.Convert.ToBoolean(value); break;
				case "workordernumberformat": WorkOrderNumberFormat = Conversion.Convert.ToString(value); break;
				case "workordernumberlength": WorkOrderNumberLength = Conversion.Convert.ToInt32(value); break;
				// A UniversalObject.Measure is accepted here, or its name as text.
				case "reportunitofmeasure": ReportUnitOfMeasure = ToMeasure(value); break;
				// Follows the same rule as reportunitofmeasure: a unit name yields the listed
				// Measure when GetMeasure finds one, otherwise the active map's Measure carrying
				// that name.
				case "reportunitofweight": ReportUnitOfWeight = ToMeasure(value); break;
				// The report language takes text or a Language object, the same as the two custom
				// colour languages above.
				case "reportlanguage": ReportLanguage = ToLanguage(value); break;
				case "papersize": PaperSize = Conversion.Convert.ToString(value); break;
				case "shopname": ShopName = Conversion.Convert.ToString(value); break;
				case "address": Address = Conversion.Convert.ToString(value); break;
				case "city": City = Conversion.Convert.ToString(value); break;
				case "state": State = Conversion.Convert.ToString(value); break;
				case "postalcode": PostalCode = Conversion.Convert.ToString(value); break;
				case "phonenumber": PhoneNumber = Conversion.Convert.ToString(value); break;
				case "fax": Fax = Conversion.Convert.ToString(value); break;
				case "postingenabled": PostingEnabled = Conversion.Convert.ToBoolean(value); break;
				case "postingexportpath": PostingExportPath = Conversion.Convert.ToString(value); break;
				case "registrationenabled": RegistrationEnabled = Conversion.Convert.ToBoolean(value); break;
				case "voctrackingenabled": VOCtrackingEnabled = Conversion.Convert.ToBoolean(value); break;
				case "activerule": ActiveRule = Conversion.Convert.ToString(value); break;
				case "defaultvehiclesize": DefaultVehicleSize = Conversion.Convert.ToString(value); break;
				case "vocreportingunits": VocReportingUnits = Conversion.Convert.ToString(value); break;
				case "hasautomatchic": HasAutomatchic = Conversion.Convert.ToBoolean(value); break;
				case "hasreadytospray": HasReadyToSpray = Conversion.Convert.ToBoolean(value); break;
				case "hasstockmanagement": HasStockManagement = Conversion.Convert.ToBoolean(value); break;
				case "hasregisteruse": HasRegisterUse = Conversion.Convert.ToBoolean(value); break;
				case "pricingregion": PricingRegion = Conversion.Convert.ToString(value); break;
				case "enablecandidatesearchtype": EnableCandidateSearchType = Conversion.Convert.ToBoolean(value); break;
				case "enablemeasurementsdatabase": EnableMeasurementsDatabase = Conversion.Convert.ToBoolean(value); break;
				case "candidatesresultcount": CandidatesResultCount = Conversion.Convert.ToInt32(value); break;
				case "showrankingordeltae": ShowRankingOrDeltaE = Conversion.Convert.ToString(value); break;
				case "allowgeneratecorrection": AllowGenerateCorrection = Conversion.Convert.ToBoolean(value); break;
				case "showlogoonreports": ShowLogoOnReports = Conversion.Convert.ToBoolean(value); break;
				case "updaterestversionnumber": UpdateRestVersionNumber = Conversion.Convert.ToInt32(value); break;
				case "updatestockversionnumber": UpdateStockVersionNumber = Conversion.Convert.ToInt32(value); break;
				case "allowregisterallassprayed": AllowRegisterAllAsSprayed = Conversion.Convert.ToBoolean(value); break;
				case "colordescriptorusesymbols": ColorDescriptorUseSymbols = Conversion.Convert.ToBoolean(value); break;
				case "colordescriptorusevariantdescriptor": ColorDescriptorUseVariantDescriptor = Conversion.Convert.ToBoolean(value); break;
				case "defaultsearchmethod": DefaultSearchMethod = Conversion.Convert.ToString(value); break;
				// Unknown names are passed to base[name] with the caller's original casing, not
				// the lowered form, so whatever naming rule the base class applies still decides
				// the match.
				default: base[name] = value; break;
				}
			}
			get
			{
				// Mirrors the setter list. The stored value comes back as it is, so a Language or
				// Measure that was set from text is returned as the object ToLanguage or ToMeasure
				// produced, not as the text.
				switch(name.ToLower()) 
				{
				case "defaultcolorproductlineforsearchguid": return DefaultColorProductLineForSearchGUID;
				case "readytosprayenabled": return ReadyToSprayEnabled;
				case "defaultbrand": return DefaultBrand;
				case "defaultcanweight": return DefaultCanWeight;
				case "lastmixnumber": return LastMixNumber;
				case "nextponumber": return NextPONumber;
				case "queuesenabled": return QueuesEnabled;
				case "usestandardcolordescription": return UseStandardColorDescription;
				case "customcolorlanguage1": return CustomColorLanguage1;
				case "customcolorlanguage2": return CustomColorLanguage2;
				case "useownpricing": return UseOwnPricing;
				case "mixedcolorinventory": return MixedColorInventory;
				case "paintiteminventory": return PaintItemInventory;
				case "lowstockadvise": return LowStockAdvise;
				case "enablepurchasingreceiving": return EnablePurchasingReceiving;
				case "purchaseordernumberrequired": return PurchaseOrderNumberRequired;
				case "workordersenabled": return WorkOrdersEnabled;
				case "workorderrequired": return WorkOrderRequired;
				case "workordernumberformat": return WorkOrderNumberFormat;
				case "workordernumberlength": return WorkOrderNumberLength;
				case "reportunitofmeasure": return ReportUnitOfMeasure;
				case "reportunitofweight": return ReportUnitOfWeight;
				case "reportlanguage": return ReportLanguage;
				case "papersize": return PaperSize;
				case "shopname": return ShopName;
				case "address": return Address;
				case "city": return City;
				case "state": return State;
				case "postalcode": return PostalCode;
				case "phonenumber": return PhoneNumber;
				case "fax": return Fax;
				case "postingenabled": return PostingEnabled;
				case "postingexportpath": return PostingExportPath;
				case "registrationenabled": return RegistrationEnabled;
				case "voctrackingenabled": return VOCtrackingEnabled;
				case "activerule": return ActiveRule;
				case "defaultvehiclesize": return DefaultVehicleSize;
				case "vocreportingunits": return VocReportingUnits;
				case "hasautomatchic": return HasAutomatchic;
				case "hasreadytospray": return HasReadyToSpray;
				case "hasstockmanagement": return HasStockManagement;
				case "hasregisteruse": return HasRegisterUse;
				case "pricingregion": return PricingRegion;
				case "enablecandidatesearchtype": return EnableCandidateSearchType;
				case "enablemeasurementsdatabase": return EnableMeasurementsDatabase;
				case "candidatesresultcount": return CandidatesResultCount;
				case "showrankingordeltae": return ShowRankingOrDeltaE;
				case "allowgeneratecorrection": return AllowGenerateCorrection;
				case "showlogoonreports": return ShowLogoOnReports;
				case "updaterestversionnumber": return UpdateRestVersionNumber;
				case "updatestockversionnumber": return UpdateStockVersionNumber;
				case "allowregisterallassprayed": return AllowRegisterAllAsSprayed;
				case "colordescriptorusesymbols": return ColorDescriptorUseSymbols;
				case "colordescriptorusevariantdescriptor": return ColorDescriptorUseVariantDescriptor;
				case "defaultsearchmethod": return DefaultSearchMethod;
				default: return base[name];
				}
			}
		}

		/// <summary>
		/// 55 is the number of positions this class adds (0 to 54). It must equal the offset used
		/// in both integer accessors and in GetName, or a loop over 0 to Count - 1 would misalign
		/// or overrun the base columns.
		/// </summary>
		public override int Count
		{
			get
			{
				return 55 + base.Count;
			}
		}

		/// <summary>
		/// Each typed property below is a plain pass-through to the same field on property, with no
		/// validation or conversion in this class. Each is virtual, so a subclass can add its own
		/// rules.
		/// </summary>
		public virtual string DefaultColorProductLineForSearchGUID
		{
			set
			{
				property.DefaultColorProductLineForSearchGUID = value;
			}
			get
			{
				return property.DefaultColorProductLineForSearchGUID;
			}
		}

		public virtual bool ReadyToSprayEnabled
		{
			set
			{
				property.ReadyToSprayEnabled = value;
			}
			get
			{
				return property.ReadyToSprayEnabled;
			}
		}

		public virtual string DefaultBrand
		{
			set
			{
				property.DefaultBrand = value;
			}
			get
			{
				return property.DefaultBrand;
			}
		}

		/// <summary>
		/// Stored as given. No range check is made here, so zero or negative weights are kept.
		/// </summary>
		public virtual double DefaultCanWeight
		{
			set
			{
				property.DefaultCanWeight = value;
			}
			get
			{
				return property.DefaultCanWeight;
			}
		}

		/// <summary>
		/// LastMixNumber and NextPONumber are only stored here. Nothing in this class increments
		/// them, so any numbering is advanced by the code that writes them back.
		/// </summary>
		public virtual int LastMixNumber
		{
			set
			{
				property.LastMixNumber = value;
			}
			get
			{
				return property.LastMixNumber;
			}
		}

		public virtual int NextPONumber
		{
			set
			{
				property.NextPONumber = value;
			}
			get
			{
				return property.NextPONumber;
			}
		}

		public virtual bool QueuesEnabled
		{
			set
			{
				property.QueuesEnabled = value;
			}
			get
			{
				return property.QueuesEnabled;
			}
		}

		public virtual bool UseStandardColorDescription
		{
			set
			{
				property.UseStandardColorDescription = value;
			}
			get
			{
				return property.UseStandardColorDescription;
			}
		}

		/// <summary>
		/// When set directly, a Language object must be supplied; only the name accessor turns text
		/// into one, via ToLanguage.
		/// </summary>
		public virtual UniversalObject.Language CustomColorLanguage1
		{
			set
			{
				property.CustomColorLanguage1 = value;
			}
			get
			{
				return property.CustomColorLanguage1;
			}
		}

		public virtual UniversalObject.Language CustomColorLanguage2
		{
			set
			{
				property.CustomColorLanguage2 = value;
			}
			get
			{
				return property.CustomColorLanguage2;
			}
		}

		public virtual bool UseOwnPricing
		{
			set
			{
				property.UseOwnPricing = value;
			}
			get
			{
				return property.UseOwnPricing;
			}
		}

		public virtual bool MixedColorInventory
		{
			set
			{
				property.MixedColorInventory = value;
			}
			get
			{
				return property.MixedColorInventory;
			}
		}

		public virtual bool PaintItemInventory
		{
			set
			{
				property.PaintItemInventory = value;
			}
			get
			{
				return property.PaintItemInventory;
			}
		}

		public virtual bool LowStockAdvise
		{
			set
			{
				property.LowStockAdvise = value;
			}
			get
			{
				return property.LowStockAdvise;
			}
		}

		public virtual bool EnablePurchasingReceiving
		{
			set
			{
				property.EnablePurchasingReceiving = value;
			}
			get
			{
				return property.EnablePurchasingReceiving;
			}
		}

		public virtual bool PurchaseOrderNumberRequired
		{
			set
			{
				property.PurchaseOrderNumberRequired = value;
			}
			get
			{
				return property.PurchaseOrderNumberRequired;
			}
		}

		public virtual bool WorkOrdersEnabled
		{
			set
			{
				property.WorkOrdersEnabled = value;
			}
			get
			{
				return property.WorkOrdersEnabled;
			}
		}

		public virtual bool WorkOrderRequired
		{
			set
			{
				property.WorkOrderRequired = value;
			}
			get
			{
				return property.WorkOrderRequired;
			}
		}

		public virtual string WorkOrderNumberFormat
		{
			set
			{
				property.WorkOrderNumberFormat = value;
			}
			get
			{
				return property.WorkOrderNumberFormat;
			}
		}

		/// <summary>
		/// Nothing ties this length to WorkOrderNumberFormat. The two are stored separately, and
		/// any agreement between them is left to the caller.
		/// </summary>
		public virtual int WorkOrderNumberLength
		{
			set
			{
				property.WorkOrderNumberLength = value;
			}
			get
			{
				return property.WorkOrderNumberLength;
			}
		}

		/// <summary>
		/// Both report units take Measure objects directly here, so text reaches them only through
		/// the name accessor and ToMeasure.
		/// </summary>
		public virtual UniversalObject.Measure ReportUnitOfMeasure
		{
			set
			{
				property.ReportUnitOfMeasure = value;
			}
			get
			{
				return property.ReportUnitOfMeasure;
			}
		}

		public virtual UniversalObject.Measure ReportUnitOfWeight
		{
			set
			{
				property.ReportUnitOfWeight = value;
			}
			get
			{
				return property.ReportUnitOfWeight;
			}
		}

		public virtual UniversalObject.Language ReportLanguage
		{
			set
			{
				property.ReportLanguage = value;
			}
			get
			{
				return property.ReportLanguage;
			}
		}

		public virtual string PaperSize
		{
			set
			{
				property.PaperSize = value;
			}
			get
			{
				return property.PaperSize;
			}
		}

		public virtual string ShopName
		{
			set
			{
				property.ShopName = value;
			}
			get
			{
				return property.ShopName;
			}
		}

		public virtual string Address
		{
			set
			{
				property.Address = value;
			}
			get
			{
				return property.Address;
			}
		}

		public virtual string City
		{
			set
			{
				property.City = value;
			}
			get
			{
				return property.City;
			}
		}

		public virtual string State
		{
			set
			{
				property.State = value;
			}
			get
			{
				return property.State;
			}
		}

		public virtual string PostalCode
		{
			set
			{
				property.PostalCode = value;
			}
			get
			{
				return property.PostalCode;
			}
		}

		public virtual string PhoneNumber
		{
			set
			{
				property.PhoneNumber = value;
			}
			get
			{
				return property.PhoneNumber;
			}
		}

		public virtual string Fax
		{
			set
			{
				property.Fax = value;
			}
			get
			{
				return property.Fax;
			}
		}

		public virtual bool PostingEnabled
		{
			set
			{
				property.PostingEnabled = value;
			}
			get
			{
				return property.PostingEnabled;
			}
		}

		/// <summary>
		/// Stored as text. It is not checked here as a path or for existence, and the Property
		/// default applies until a value is set.
		/// </summary>
		public virtual string PostingExportPath
		{
			set
			{
				property.PostingExportPath = value;
			}
			get
			{
				return property.PostingExportPath;
			}
		}

		public virtual bool RegistrationEnabled
		{
			set
			{
				property.RegistrationEnabled = value;
			}
			get
			{
				return property.RegistrationEnabled;
			}
		}

		public virtual bool VOCtrackingEnabled
		{
			set
			{
				property.VOCtrackingEnabled = value;
			}
			get
			{
				return property.VOCtrackingEnabled;
			}
		}

		public virtual string ActiveRule
		{
			set
			{
				property.ActiveRule = value;
			}
			get
			{
				return property.ActiveRule;
			}
		}

		public virtual string DefaultVehicleSize
		{
			set
			{
				property.DefaultVehicleSize = value;
			}
			get
			{
				return property.DefaultVehicleSize;
			}
		}

		public virtual string VocReportingUnits
		{
			set
			{
				property.VocReportingUnits = value;
			}
			get
			{
				return property.VocReportingUnits;
			}
		}

		public virtual bool HasAutomatchic
		{
			set
			{
				property.HasAutomatchic = value;
			}
			get
			{
				return property.HasAutomatchic;
			}
		}

		public virtual bool HasReadyToSpray
		{
			set
			{
				property.HasReadyToSpray = value;
			}
			get
			{
				return property.HasReadyToSpray;
			}
		}

		public virtual bool HasStockManagement
		{
			set
			{
				property.HasStockManagement = value;
			}
			get
			{
				return property.HasStockManagement;
			}
		}

		public virtual bool HasRegisterUse
		{
			set
			{
				property.HasRegisterUse = value;
			}
			get
			{
				return property.HasRegisterUse;
			}
		}

		public virtual string PricingRegion
		{
			set
			{
				property.PricingRegion = value;
			}
			get
			{
				return property.PricingRegion;
			}
		}

		public virtual bool EnableCandidateSearchType
		{
			set
			{
				property.EnableCandidateSearchType = value;
			}
			get
			{
				return property.EnableCandidateSearchType;
			}
		}

		public virtual bool EnableMeasurementsDatabase
		{
			set
			{
				property.EnableMeasurementsDatabase = value;
			}
			get
			{
				return property.EnableMeasurementsDatabase;
			}
		}

		public virtual int CandidatesResultCount
		{
			set
			{
				property.CandidatesResultCount = value;
			}
			get
			{
				return property.CandidatesResultCount;
			}
		}

		/// <summary>
		/// Free text that defaults to "None". No list of allowed values is enforced, so any
		/// spelling written through the accessors is kept.
		/// </summary>
		public virtual string ShowRankingOrDeltaE
		{
			set
			{
				property.ShowRankingOrDeltaE = value;
			}
			get
			{
				return property.ShowRankingOrDeltaE;
			}
		}

		public virtual bool AllowGenerateCorrection
		{
			set
			{
				property.AllowGenerateCorrection = value;
			}
			get
			{
				return property.AllowGenerateCorrection;
			}
		}

		public virtual bool ShowLogoOnReports
		{
			set
			{
				property.ShowLogoOnReports = value;
			}
			get
			{
				return property.ShowLogoOnReports;
			}
		}

		/// <summary>
		/// Both update version numbers are plain ints that default to 0, with no ordering or
		/// increment logic in this class.
		/// </summary>
		public virtual int UpdateRestVersionNumber
		{
			set
			{
				property.UpdateRestVersionNumber = value;
			}
			get
			{
				return property.UpdateRestVersionNumber;
			}
		}

		public virtual int UpdateStockVersionNumber
		{
			set
			{
				property.UpdateStockVersionNumber = value;
			}
			get
			{
				return property.UpdateStockVersionNumber;
			}
		}

		public virtual bool AllowRegisterAllAsSprayed
		{
			set
			{
				property.AllowRegisterAllAsSprayed = value;
			}
			get
			{
				return property.AllowRegisterAllAsSprayed;
			}
		}

		public virtual bool ColorDescriptorUseSymbols
		{
			set
			{
				property.ColorDescriptorUseSymbols = value;
			}
			get
			{
				return property.ColorDescriptorUseSymbols;
			}
		}

		public virtual bool ColorDescriptorUseVariantDescriptor
		{
			set
			{
				property.ColorDescriptorUseVariantDescriptor = value;
			}
			get
			{
				return property.ColorDescriptorUseVariantDescriptor;
			}
		}

		/// <summary>
		/// Defaults to "ALL" and, like the other text settings, is stored exactly as given, case
		/// included.
		/// </summary>
		public virtual string DefaultSearchMethod
		{
			set
			{
				property.DefaultSearchMethod = value;
			}
			get
			{
				return property.DefaultSearchMethod;
			}
		}
		#endregion

		#region Name mappings
		/// <summary>
		/// Returns the column name for a position, using the same numbering as the integer
		/// accessors. Each returned name, once lowered, matches a case in the name accessor, so
		/// this[GetName(i)] reaches the same field as this[i] for i from 0 to 54. Other positions
		/// ask the base for index - 55, so GetName(56) is base.GetName(1).
		/// </summary>
		public override string GetName(int index)
		{
			switch(index)
			{
			case 0: return "DefaultColorProductLineForSearchGUID";
			case 1: return "ReadyToSprayEnabled";
			case 2: return "DefaultBrand";
			case 3: return "DefaultCanWeight";
			case 4: return "LastMixNumber";
			case 5: return "NextPONumber";
			case 6: return "QueuesEnabled";
			case 7: return "UseStandardColorDescription";
			case 8: return "CustomColorLanguage1";
			case 9: return "CustomColorLanguage2";
			case 10: return "UseOwnPricing";
			case 11: return "MixedColorInventory";
			case 12: return "PaintItemInventory";
			case 13: return "LowStockAdvise";
			case 14: return "EnablePurchasingReceiving";
			case 15: return "PurchaseOrderNumberRequired";
			case 16: return "WorkOrdersEnabled";
			case 17: return "WorkOrderRequired";
			case 18: return "WorkOrderNumberFormat";
			case 19: return "WorkOrderNumberLength";
			case 20: return "ReportUnitOfMeasure";
			case 21: return "ReportUnitOfWeight";
			case 22: return "ReportLanguage";
			case 23: return "PaperSize";
			case 24: return "ShopName";
			case 25: return "Address";
			case 26: return "City";
			case 27: return "State";
			case 28: return "PostalCode";
			case 29: return "PhoneNumber";
			case 30: return "Fax";
			case 31: return "PostingEnabled";
			case 32: return "PostingExportPath";
			case 33: return "RegistrationEnabled";
			case 34: return "VOCtrackingEnabled";
			case 35: return "ActiveRule";
			case 36: return "DefaultVehicleSize";
			case 37: return "VocReportingUnits";
			case 38: return "HasAutomatchic";
			case 39: return "HasReadyToSpray";
			case 40: return "HasStockManagement";
			case 41: return "HasRegisterUse";
			case 42: return "PricingRegion";
			case 43: return "EnableCandidateSearchType";
			case 44: return "EnableMeasurementsDatabase";
			case 45: return "CandidatesResultCount";
			case 46: return "ShowRankingOrDeltaE";
			case 47: return "AllowGenerateCorrection";
			case 48: return "ShowLogoOnReports";
			case 49: return "UpdateRestVersionNumber";
			case 50: return "UpdateStockVersionNumber";
			case 51: return "AllowRegisterAllAsSprayed";
			case 52: return "ColorDescriptorUseSymbols";
			case 53: return "ColorDescriptorUseVariantDescriptor";
			case 54: return "DefaultSearchMethod";
			default: return base.GetName(index - 55);
			}
		}
		#endregion

	/// <summary>
	/// Text is taken as the language name, as FirstRun does for the report language; any other
	/// value must already be a UniversalObject.Language.
	/// </summary>
	internal static UniversalObject.Language ToLanguage(object value)
	{
		// A non-string value is cast straight through, so a Language passes unchanged and a value
		// of any other type throws InvalidCastException.
		if (!(value is string))
			return (UniversalObject.Language)value;
		// No lookup checks the text against known languages; whatever text is given becomes the
		// Name on the active map's Language.
		UniversalObject.Language language = UniversalObject.ObjectMap.ActiveMap.Language;
		language.Name = (string)value;
		return language;
	}

	/// <summary>
	/// Text is looked up with Measure.GetMeasure, or kept as the measure name when no measure is
	/// listed; any other value must already be a UniversalObject.Measure.
	/// </summary>
	internal static UniversalObject.Measure ToMeasure(object value)
	{
		// As in ToLanguage, values other than text are only cast. A null value is not a string, so
		// it passes through as a null Measure.
		if (!(value is string))
			return (UniversalObject.Measure)value;
		// GetMeasure is tried first, so a known measure name yields the listed Measure object
		// rather than a renamed default.
		UniversalObject.Measure measure = UniversalObject.Measure.GetMeasure((string)value, "");
		// When the lookup finds nothing, the active map's Measure is used with its Name set to the
		// text, so an unknown unit is kept by name rather than rejected.
		if (measure == null)
		{
			measure = UniversalObject.ObjectMap.ActiveMap.Measure;
			measure.Name = (string)value;
		}
		return measure;
	}

	/// <summary>
	/// Builds settings from entries of the form name=value, for example {"ShopName=North",
	/// "QueuesEnabled=true"}. Each pair is written through the name accessor, so names match
	/// regardless of case and values are converted from text there, with language and measure
	/// fields going through ToLanguage and ToMeasure.
	/// </summary>
	public static implicit operator AccountSettings(string[] s)
	{
		AccountSettings accountSettings = ObjectMap.ActiveMap.AccountSettings;
		// A null array throws at the foreach, and a null entry throws at Split.
		foreach(var pair in s)
		{
			// Splits on every '=', so an entry must contain exactly one. "PostingExportPath=a=b"
			// gives three parts and is skipped, as is any entry with no '='.
			string[] pairs = pair.Split('=');
			if (pairs.Length == 2)
			{
				// Neither side is trimmed, so "ShopName = North" looks up "shopname " and falls
				// through to the base accessor. Duplicate names are applied in array order, so the
				// last entry for a name wins.
				accountSettings[pairs[0]] = pairs[1];
			}
		}
 		// Skipped entries leave the returned object's earlier values in place.
 		return accountSettings;
	}
	}
}
