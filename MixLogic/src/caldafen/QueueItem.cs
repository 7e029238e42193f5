/*
 * Holds one mix record as 61 own fields in a private Property object and exposes each of them
 * three ways: as a typed virtual property, by position through the int indexer, and by
 * case-insensitive name through the string indexer. Positions 0 to 60, the names GetName returns
 * and the cases of all four indexer switches must stay in the same order. Count adds 61 to the
 * base's count so that code walking positions reaches every field. Positions above 60 and unknown
 * names are handed on to the SysObject base. Instances come from CreateQueueItem or from the
 * implicit conversion of key=value strings, which writes through the named indexer, and the
 * pouring methods of the partial class read MixType, MixingStage, Formula, RTSMixedDate and
 * CanWeight from the same store.
 */
using System;
using UniversalObject;

namespace caldafen
{
	/// <summary>
	/// One mix: a formula in a queue or in the mix history (past mixes), with its amounts, billing,
	/// status and who mixed it when. OwnColor is the same record kept as an own colour. Indexes 0 to
	/// 60 are this class's fields in the order of GetName; higher indexes are passed to the base
	/// shifted by 61.
	/// </summary>
	[Serializable()]
	public partial class QueueItem : UniversalObject.SysObject
	{
		/// <summary>
		/// The one store behind every property below; the typed properties and both indexers all
		/// end up in this object, so a value set by name is read back by position and the other way
		/// round.
		/// </summary>
		private Property property = new Property();

		/// <summary>
		/// Overridden so the base obtains its list object for queue items from ObjectMap.ActiveMap
		/// rather than building one here.
		/// </summary>
		override public object EmptyList
		{
			get { return ObjectMap.ActiveMap.ListQueueItem; }
		}

		//Constructors
		protected QueueItem() {}

		//Factory
		public static QueueItem CreateQueueItem()
		{
			// The constructor is protected, so code outside the class and its subclasses gets
			// instances here or through ObjectMap.ActiveMap.QueueItem, as the string[] conversion
			// does; a new object starts with the Property defaults.
			return new QueueItem();
		}

		/// <summary>
		/// Fields of older stored records that this class no longer has are kept in htTemporary.
		/// </summary>
		public void SetUnknownProperty(string name, object value)
		{
			// The name is stored exactly as given: it is neither lowered nor checked against this
			// class's own fields, unlike names passed to the string indexer below.
			htTemporary[name] = value;
		}

		#region Array Based
		/// <summary>
		/// Position-based access: 0 to 60 map to this class's properties in GetName order, and
		/// anything else is passed to the base after subtracting 61, so index 61 becomes base[0]
		/// and 63 becomes base[2]. Adding a field means a new case here, in the setter, in both
		/// string switches, in GetName and in Property, and raising the 61 in Count and in every
		/// default branch together.
		/// </summary>
		override public object this[int index]
		{
			get
			{
				// Value-typed fields (the bools, ints and doubles) come back boxed as object, so
				// callers must cast or convert what they get.
				switch (index)
				{
					case 0: return this.Name;
					case 1: return this.QueueGUID;
					case 2: return this.MixDescription;
					case 3: return this.BrandName;
					case 4: return this.Brand;
					case 5: return this.MixProduct;
					case 6: return this.MixProductNumber;
					case 7: return this.Amount;
					case 8: return this.AmountOriginalSearch;
					case 9: return this.AmountPoured;
					case 10: return this.AmountLeft;
					case 11: return this.AmountOfFinalColor;
					case 12: return this.AmountOfPreTintColor;
					case 13: return this.AmountSprayed;
					case 14: return this.AmountWasted;
					case 15: return this.FinalColorDataSaved;
					case 16: return this.BillingType;
					case 17: return this.BillingNumber;
					case 18: return this.DistributionMethod;
					case 19: return this.MixType;
					case 20: return this.OriginalMixType;
					case 21: return this.MixRegistered;
					case 22: return this.RegisterDate;
					case 23: return this.MixStatus;
					case 24: return this.MixingStage;
					case 25: return this.WorkOrder;
					case 26: return this.MixNumber;
					case 27: return this.ListOrder;
					case 28: return this.Message;
					case 29: return this.CreatedBy;
					case 30: return this.CreationDate;
					case 31: return this.MixOwner;
					case 32: return this.ColorMixedBy;
					case 33: return this.ColorMixedDate;
					case 34: return this.RTSMixedBy;
					case 35: return this.RTSMixedDate;
					case 36: return this.LastMixedDate;
					case 37: return this.CanWeight;
					case 38: return this.MixLogicCode;
					case 39: return this.SprayoutIdLocation;
					case 40: return this.SprayoutAvailable;
					case 41: return this.TintingAttempts;
					case 42: return this.ColorSplits;
					case 43: return this.Formula;
					case 44: return this.Usage;
					case 45: return this.UsageSearchCriteria;
					case 46: return this.Notes;
					case 47: return this.OwnCustomerReference;
					case 48: return this.OwnColorDescription;
					case 49: return this.OwnColorNumber;
					case 50: return this.OwnCreatedDate;
					case 51: return this.OwnColorType;
					case 52: return this.OwnMixNumber;
					case 53: return this.OwnFormulaGUID;
					case 54: return this.OriginalColorDescription;
					case 55: return this.OriginalColorMixlogicCode;
					case 56: return this.OriginalColorVersion;
					case 57: return this.OriginalColorLayer;
					case 58: return this.MixValue;
					case 59: return this.SplitFromQueueItemGUID;
					case 60: return this.CombinedMixDescription;
					// The shift lets the base keep its own numbering starting at 0 whatever this
					// class adds in front; a negative index is shifted too, so -1 reaches the base
					// as -62.
					default: return base[index - 61];
				}
			}
			set
			{
				// Strings, bools, ints and doubles go through Conversion.Convert, while Brand, the
				// eight UOM amounts, Formula, Usage and UsageSearchCriteria use a plain C# cast,
				// so a value of any other type throws InvalidCastException at that case.
				switch (index)
				{
					case 0: Name = Conversion.Convert.ToString(value); break;
					case 1: QueueGUID = Conversion.Convert.ToString(value); break;
					case 2: MixDescription = Conversion.Convert.ToString(value); break;
					case 3: BrandName = Conversion.Convert.ToString(value); break;
					case 4: Brand = (PaintObject.Brand)value; break;
					case 5: MixProduct = Conversion.Convert.ToString(value); break;
					case 6: MixProductNumber = Conversion.Convert.ToString(value); break;
					case 7: Amount = (UOM)value; break;
					case 8: AmountOriginalSearch = (UOM)value; break;
					case 9: AmountPoured = (UOM)value; break;
					case 10: AmountLeft = (UOM)value; break;
					case 11: AmountOfFinalColor = (UOM)value; break;
					case 12: AmountOfPreTintColor = (UOM)value; break;
					case 13: AmountSprayed = (UOM)value; break;
					case 14: AmountWasted = (UOM)value; break;
					case 15: FinalColorDataSaved = Conversion.Convert.ToBoolean(value); break;
					case 16: BillingType = Conversion.Convert.ToString(value); break;
					case 17: BillingNumber = Conversion.Convert.ToString(value); break;
					case 18: DistributionMethod = Conversion.Convert.ToString(value); break;
					// The pour methods compare MixType exactly with "Color", "Color RTS" and
					// "Product RTS", and the value is stored as converted, so "color rts" or
					// "Color RTS " matches none of them and the mix has nothing to pour.
					case 19: MixType = Conversion.Convert.ToString(value); break;
					case 20: OriginalMixType = Conversion.Convert.ToString(value); break;
					case 21: MixRegistered = Conversion.Convert.ToBoolean(value); break;
					case 22: RegisterDate = Conversion.Convert.ToString(value); break;
					case 23: MixStatus = Conversion.Convert.ToString(value); break;
					case 24: MixingStage = Conversion.Convert.ToString(value); break;
					case 25: WorkOrder = Conversion.Convert.ToString(value); break;
					case 26: MixNumber = Conversion.Convert.ToInt32(value); break;
					case 27: ListOrder = Conversion.Convert.ToString(value); break;
					case 28: Message = Conversion.Convert.ToString(value); break;
					case 29: CreatedBy = Conversion.Convert.ToString(value); break;
					case 30: CreationDate = Conversion.Convert.ToString(value); break;
					case 31: MixOwner = Conversion.Convert.ToString(value); break;
					case 32: ColorMixedBy = Conversion.Convert.ToString(value); break;
					case 33: ColorMixedDate = Conversion.Convert.ToString(value); break;
					case 34: RTSMixedBy = Conversion.Convert.ToString(value); break;
					case 35: RTSMixedDate = Conversion.Convert.ToString(value); break;
					case 36: LastMixedDate = Conversion.Convert.ToString(value); break;
					case 37: CanWeight = Conversion.Convert.ToDouble(value); break;
					case 38: MixLogicCode = Conversion.Convert.ToString(value); break;
					case 39: SprayoutIdLocation = Conversion.Convert.ToString(value); break;
					case 40: SprayoutAvailable = Conversion.Convert.ToBoolean(value); break;
					case 41: TintingAttempts = Conversion.Convert.ToInt32(value); break;
					case 42: ColorSplits = Conversion.Convert.ToInt32(value); break;
					case 43: Formula = (PaintObject.Formula)value; break;
					case 44: Usage = (PaintObject.UsageResult)value; break;
					case 45: UsageSearchCriteria = (PaintObject.UsageSearchCriteria)value; break;
					case 46: Notes = Conversion.Convert.ToString(value); break;
					case 47: OwnCustomerReference = Conversion.Convert.ToString(value); break;
					case 48: OwnColorDescription = Conversion.Convert.ToString(value); break;
					case 49: OwnColorNumber = Conversion.Convert.ToString(value); break;
					case 50: OwnCreatedDate = Conversion.Convert.ToString(value); break;
					case 51: OwnColorType = Conversion.Convert.ToString(value); break;
					case 52: OwnMixNumber = Conversion.Convert.ToString(value); break;
					case 53: OwnFormulaGUID = Conversion.Convert.ToString(value); break;
					case 54: OriginalColorDescription = Conversion.Convert.ToString(value); break;
					case 55: OriginalColorMixlogicCode = Conversion.Convert.ToString(value); break;
					case 56: OriginalColorVersion = Conversion.Convert.ToString(value); break;
					case 57: OriginalColorLayer = Conversion.Convert.ToString(value); break;
					case 58: MixValue = Conversion.Convert.ToDouble(value); break;
					case 59: SplitFromQueueItemGUID = Conversion.Convert.ToString(value); break;
					case 60: CombinedMixDescription = Conversion.Convert.ToString(value); break;
					// Uses the same shift as the getter, so a get and a set with the same index
					// reach the same place.
					default: base[index - 61] = value; break;
				}
			}
		}
		#endregion

		#region Custom Named
		/// <summary>
		/// The key is lowered before matching, so "MixType", "mixtype" and "MIXTYPE" all reach the
		/// MixType property.
		/// </summary>
		override public object this[string name]
		{
			get
			{
				// A null name throws NullReferenceException here, from ToLower, before any case is
				// tried.
				switch (name.ToLower())
				{
					case "name": return this.Name;
					case "queueguid": return this.QueueGUID;
					case "mixdescription": return this.MixDescription;
					case "brandname": return this.BrandName;
					case "brand": return this.Brand;
					case "mixproduct": return this.MixProduct;
					case "mixproductnumber": return this.MixProductNumber;
					case "amount": return this.Amount;
					case "amountoriginalsearch": return this.AmountOriginalSearch;
					case "amountpoured": return this.AmountPoured;
					case "amountleft": return this.AmountLeft;
					case "amountoffinalcolor": return this.AmountOfFinalColor;
					case "amountofpretintcolor": return this.AmountOfPreTintColor;
					case "amountsprayed": return this.AmountSprayed;
					case "amountwasted": return this.AmountWasted;
					case "finalcolordatasaved": return this.FinalColorDataSaved;
					case "billingtype": return this.BillingType;
					case "billingnumber": return this.BillingNumber;
					case "distributionmethod": return this.DistributionMethod;
					case "mixtype": return this.MixType;
					case "originalmixtype": return this.OriginalMixType;
					case "mixregistered": return this.MixRegistered;
					case "registerdate": return this.RegisterDate;
					case "mixstatus": return this.MixStatus;
					case "mixingstage": return this.MixingStage;
					case "workorder": return this.WorkOrder;
					case "mixnumber": return this.MixNumber;
					case "listorder": return this.ListOrder;
					case "message": return this.Message;
					case "createdby": return this.CreatedBy;
					case "creationdate": return this.CreationDate;
					case "mixowner": return this.MixOwner;
					case "colormixedby": return this.ColorMixedBy;
					case "colormixeddate": return this.ColorMixedDate;
					case "rtsmixedby": return this.RTSMixedBy;
					case "rtsmixeddate": return this.RTSMixedDate;
					case "lastmixeddate": return this.LastMixedDate;
					case "canweight": return this.CanWeight;
					case "mixlogiccode": return this.MixLogicCode;
					case "sprayoutidlocation": return this.SprayoutIdLocation;
					case "sprayoutavailable": return this.SprayoutAvailable;
					case "tintingattempts": return this.TintingAttempts;
					case "colorsplits": return this.ColorSplits;
					case "formula": return this.Formula;
					case "usage": return this.Usage;
					case "usagesearchcriteria": return this.UsageSearchCriteria;
					case "notes": return this.Notes;
					case "owncustomerreference": return this.OwnCustomerReference;
					case "owncolordescription": return this.OwnColorDescription;
					case "owncolornumber": return this.OwnColorNumber;
					case "owncreateddate": return this.OwnCreatedDate;
					case "owncolortype": return this.OwnColorType;
					case "ownmixnumber": return this.OwnMixNumber;
					case "ownformulaguid": return this.OwnFormulaGUID;
					case "originalcolordescription": return this.OriginalColorDescription;
					case "originalcolormixlogiccode": return this.OriginalColorMixlogicCode;
					case "originalcolorversion": return this.OriginalColorVersion;
					case "originalcolorlayer": return this.OriginalColorLayer;
					case "mixvalue": return this.MixValue;
					case "splitfromqueueitemguid": return this.SplitFromQueueItemGUID;
					case "combinedmixdescription": return this.CombinedMixDescription;
					// A name that no case matches goes to the base in its original casing, not in
					// the lowered form used for matching here.
					default: return base[name];
				}
			}
			// The conversions match the int setter case for case; the string[] conversion writes
			// through this setter, so its values all arrive as strings.
			set
			{
				switch (name.ToLower())
				{
					case "name": Name = Conversion.Convert.ToString(value); break;
					case "queueguid": QueueGUID = Conversion.Convert.ToString(value); break;
					case "mixdescription": MixDescription = Conversion.Convert.ToString(value); break;
					case "brandname": BrandName = Conversion.Convert.ToString(value); break;
					case "brand": Brand = (PaintObject.Brand)value; break;
					case "mixproduct": MixProduct = Conversion.Convert.ToString(value); break;
					case "mixproductnumber": MixProductNumber = Conversion.Convert.ToString(value); break;
					case "amount": Amount = (UOM)value; break;
					case "amountoriginalsearch": AmountOriginalSearch = (UOM)value; break;
					case "amountpoured": AmountPoured = (UOM)value; break;
					case "amountleft": AmountLeft = (UOM)value; break;
					case "amountoffinalcolor": AmountOfFinalColor = (UOM)value; break;
					case "amountofpretintcolor": AmountOfPreTintColor = (UOM)value; break;
					case "amountsprayed": AmountSprayed = (UOM)value; break;
					case "amountwasted": AmountWasted = (UOM)value; break;
					case "finalcolordatasaved": FinalColorDataSaved = Conversion.Convert.ToBoolean(value); break;
					case "billingtype": BillingType = Conversion.Convert.ToString(value); break;
					case "billingnumber": BillingNumber = Conversion.Convert.ToString(value); break;
					case "distributionmethod": DistributionMethod = Conversion.Convert.ToString(value); break;
					// Stored without trimming or case folding, so the exact spelling decides which
					// ingredients PourIngredients gathers.
					case "mixtype": MixType = Conversion.Convert.ToString(value); break;
					case "originalmixtype": OriginalMixType = Conversion.Convert.ToString(value); break;
					case "mixregistered": MixRegistered = Conversion.Convert.ToBoolean(value); break;
					case "registerdate": RegisterDate = Conversion.Convert.ToString(value); break;
					case "mixstatus": MixStatus = Conversion.Convert.ToString(value); break;
					case "mixingstage": MixingStage = Conversion.Convert.ToString(value); break;
					case "workorder": WorkOrder = Conversion.Convert.ToString(value); break;
					case "mixnumber": MixNumber = Conversion.Convert.ToInt32(value); break;
					case "listorder": ListOrder = Conversion.Convert.ToString(value); break;
					case "message": Message = Conversion.Convert.ToString(value); break;
					case "createdby": CreatedBy = Conversion.Convert.ToString(value); break;
					case "creationdate": CreationDate = Conversion.Convert.ToString(value); break;
					case "mixowner": MixOwner = Conversion.Convert.ToString(value); break;
					case "colormixedby": ColorMixedBy = Conversion.Convert.ToString(value); break;
					case "colormixeddate": ColorMixedDate = Conversion.Convert.ToString(value); break;
					case "rtsmixedby": RTSMixedBy = Conversion.Convert.ToString(value); break;
					case "rtsmixeddate": RTSMixedDate = Conversion.Convert.ToString(value); break;
					case "lastmixeddate": LastMixedDate = Conversion.Convert.ToString(value); break;
					case "canweight": CanWeight = Conversion.Convert.ToDouble(value); break;
					case "mixlogiccode": MixLogicCode = Conversion.Convert.ToString(value); break;
					case "sprayoutidlocation": SprayoutIdLocation = Conversion.Convert.ToString(value); break;
					case "sprayoutavailable": SprayoutAvailable = Conversion.Convert.ToBoolean(value); break;
					case "tintingattempts": TintingAttempts = Conversion.Convert.ToInt32(value); break;
					case "colorsplits": ColorSplits = Conversion.Convert.ToInt32(value); break;
					case "formula": Formula = (PaintObject.Formula)value; break;
					case "usage": Usage = (PaintObject.UsageResult)value; break;
					case "usagesearchcriteria": UsageSearchCriteria = (PaintObject.UsageSearchCriteria)value; break;
					case "notes": Notes = Conversion.Convert.ToString(value); break;
					case "owncustomerreference": OwnCustomerReference = Conversion.Convert.ToString(value); break;
					case "owncolordescription": OwnColorDescription = Conversion.Convert.ToString(value); break;
					case "owncolornumber": OwnColorNumber = Conversion.Convert.ToString(value); break;
					case "owncreateddate": OwnCreatedDate = Conversion.Convert.ToString(value); break;
					case "owncolortype": OwnColorType = Conversion.Convert.ToString(value); break;
					case "ownmixnumber": OwnMixNumber = Conversion.Convert.ToString(value); break;
					case "ownformulaguid": OwnFormulaGUID = Conversion.Convert.ToString(value); break;
					case "originalcolordescription": OriginalColorDescription = Conversion.Convert.ToString(value); break;
					case "originalcolormixlogiccode": OriginalColorMixlogicCode = Conversion.Convert.ToString(value); break;
					case "originalcolorversion": OriginalColorVersion = Conversion.Convert.ToString(value); break;
					case "originalcolorlayer": OriginalColorLayer = Conversion.Convert.ToString(value); break;
					case "mixvalue": MixValue = Conversion.Convert.ToDouble(value); break;
					case "splitfromqueueitemguid": SplitFromQueueItemGUID = Conversion.Convert.ToString(value); break;
					case "combinedmixdescription": CombinedMixDescription = Conversion.Convert.ToString(value); break;
					// The base gets the same unlowered name as the getter passes, so set and get
					// of an unknown name reach the same entry.
					default: base[name] = value; break;
				}
			}
		}
		#endregion

		/// <summary>
		/// Must equal the count of positions handled before the default branches (0 to 60, that is
		/// 61) plus the base's count, so a loop from 0 to Count - 1 visits each field once. With a
		/// base count of 5, for example, Count is 66 and indexes 61 to 65 reach base positions 0 to
		/// 4.
		/// </summary>
		public override int Count
		{
			get { return 61 + base.Count; }
		}

		/// <summary>
		/// A serializable holder of the field values with their defaults; because the class is
		/// private, its public fields can only be reached through the QueueItem properties. The
		/// initialisers run each time a QueueItem is built, so the object-typed members start with
		/// whatever the active maps return at that moment.
		/// </summary>
		[Serializable()]
		private class Property
		{
			/// <summary>
			/// String fields start as empty strings, numbers at 0 and flags at false, so a new
			/// record can be compared without null checks, and the terminal code's tests against
			/// string.Empty rely on this.
			/// </summary>
			public string Name = string.Empty;
			public string QueueGUID = string.Empty;
			public string MixDescription = string.Empty;
			public string BrandName = string.Empty;
			public PaintObject.Brand Brand = PaintObject.ObjectMap.ActiveMap.Brand;
			public string MixProduct = string.Empty;
			public string MixProductNumber = string.Empty;
			/// <summary>
			/// Each of the eight amounts gets its own read of
			/// UniversalObject.ObjectMap.ActiveMap.UOM when the record is created.
			/// </summary>
			public UOM Amount = UniversalObject.ObjectMap.ActiveMap.UOM;
			public UOM AmountOriginalSearch = UniversalObject.ObjectMap.ActiveMap.UOM;
			public UOM AmountPoured = UniversalObject.ObjectMap.ActiveMap.UOM;
			public UOM AmountLeft = UniversalObject.ObjectMap.ActiveMap.UOM;
			public UOM AmountOfFinalColor = UniversalObject.ObjectMap.ActiveMap.UOM;
			public UOM AmountOfPreTintColor = UniversalObject.ObjectMap.ActiveMap.UOM;
			public UOM AmountSprayed = UniversalObject.ObjectMap.ActiveMap.UOM;
			public UOM AmountWasted = UniversalObject.ObjectMap.ActiveMap.UOM;
			public bool FinalColorDataSaved = false;
			public string BillingType = string.Empty;
			public string BillingNumber = string.Empty;
			public string DistributionMethod = string.Empty;
			/// <summary>
			/// When MixType is left empty, it matches none of the mix types the pour code knows, so
			/// the pour list is empty: NextIngredient returns null, GridCount returns 0 and
			/// AnyOverPoured returns false.
			/// </summary>
			public string MixType = string.Empty;
			public string OriginalMixType = string.Empty;
			public bool MixRegistered = false;
			public string RegisterDate = string.Empty;
			public string MixStatus = string.Empty;
			/// <summary>
			/// GridCount counts the RTS ingredients only when this is exactly "RTS", and the
			/// colorants otherwise, including for the empty default. For a Color RTS mix with 3
			/// colorants and 2 ratio ingredients, it gives 3 before the stage is "RTS" and 2 after.
			/// </summary>
			public string MixingStage = string.Empty;
			public string WorkOrder = string.Empty;
			public int MixNumber = 0;
			public string ListOrder = string.Empty;
			public string Message = string.Empty;
			public string CreatedBy = string.Empty;
			public string CreationDate = string.Empty;
			public string MixOwner = string.Empty;
			public string ColorMixedBy = string.Empty;
			public string ColorMixedDate = string.Empty;
			public string RTSMixedBy = string.Empty;
			/// <summary>
			/// RTSStarted treats any non-empty value as proof that RTS pouring has begun, so even a
			/// single space counts as started; only while this is empty does it look for an RTS
			/// ingredient with ActualGrams above 0.
			/// </summary>
			public string RTSMixedDate = string.Empty;
			public string LastMixedDate = string.Empty;
			/// <summary>
			/// WeightOffset adds this to Formula.ActualWeightOfMix(). With the default 0 the
			/// expected container weight is only what was poured, for example 0 + 250.5 = 250.5,
			/// while a can weight of 80 gives 330.5.
			/// </summary>
			public double CanWeight = 0;
			public string MixLogicCode = string.Empty;
			public string SprayoutIdLocation = string.Empty;
			public bool SprayoutAvailable = false;
			public int TintingAttempts = 0;
			public int ColorSplits = 0;
			/// <summary>
			/// Formula is what PourIngredients, RTSStarted and WeightOffset read; it starts as the
			/// value of PaintObject's ObjectMap.ActiveMap.Formula when the record is created and is
			/// replaced through the Formula property or either indexer.
			/// </summary>
			public PaintObject.Formula Formula = PaintObject.ObjectMap.ActiveMap.Formula;
			public PaintObject.UsageResult Usage = PaintObject.ObjectMap.ActiveMap.UsageResult;
			public PaintObject.UsageSearchCriteria UsageSearchCriteria = PaintObject.ObjectMap.ActiveMap.UsageSearchCriteria;
			public string Notes = string.Empty;
			public string OwnCustomerReference = string.Empty;
			public string OwnColorDescription = string.Empty;
			public string OwnColorNumber = string.Empty;
			public string OwnCreatedDate = string.Empty;
			public string OwnColorType = string.Empty;
			public string OwnMixNumber = string.Empty;
			public string OwnFormulaGUID = string.Empty;
			public string OriginalColorDescription = string.Empty;
			public string OriginalColorMixlogicCode = string.Empty;
			public string OriginalColorVersion = string.Empty;
			public string OriginalColorLayer = string.Empty;
			public double MixValue = 0;
			public string SplitFromQueueItemGUID = string.Empty;
			public string CombinedMixDescription = string.Empty;
		}

		//Properties
		public virtual string Name
		{
			// Each property is a virtual pass-through to the matching Property field. The indexers
			// and the pour methods go through these properties rather than the fields, so a
			// subclass that overrides one changes what all of them see.
			get { return this.property.Name; }
			set { this.property.Name = value; }
		}
		public virtual string QueueGUID
		{
			get { return this.property.QueueGUID; }
			set { this.property.QueueGUID = value; }
		}
		public virtual string MixDescription
		{
			get { return this.property.MixDescription; }
			set { this.property.MixDescription = value; }
		}
		public virtual string BrandName
		{
			get { return this.property.BrandName; }
			set { this.property.BrandName = value; }
		}
		public virtual PaintObject.Brand Brand
		{
			get { return this.property.Brand; }
			set { this.property.Brand = value; }
		}
		public virtual string MixProduct
		{
			get { return this.property.MixProduct; }
			set { this.property.MixProduct = value; }
		}
		public virtual string MixProductNumber
		{
			get { return this.property.MixProductNumber; }
			set { this.property.MixProductNumber = value; }
		}
		public virtual UOM Amount
		{
			get { return this.property.Amount; }
			set { this.property.Amount = value; }
		}
		public virtual UOM AmountOriginalSearch
		{
			get { return this.property.AmountOriginalSearch; }
			set { this.property.AmountOriginalSearch = value; }
		}
		public virtual UOM AmountPoured
		{
			get { return this.property.AmountPoured; }
			set { this.property.AmountPoured = value; }
		}
		public virtual UOM AmountLeft
		{
			get { return this.property.AmountLeft; }
			set { this.property.AmountLeft = value; }
		}
		public virtual UOM AmountOfFinalColor
		{
			get { return this.property.AmountOfFinalColor; }
			set { this.property.AmountOfFinalColor = value; }
		}
		public virtual UOM AmountOfPreTintColor
		{
			get { return this.property.AmountOfPreTintColor; }
			set { this.property.AmountOfPreTintColor = value; }
		}
		public virtual UOM AmountSprayed
		{
			get { return this.property.AmountSprayed; }
			set { this.property.AmountSprayed = value; }
		}
		public virtual UOM AmountWasted
		{
			get { return this.property.AmountWasted; }
			set { this.property.AmountWasted = value; }
		}
		public virtual bool FinalColorDataSaved
		{
			get { return this.property.FinalColorDataSaved; }
			set { this.property.FinalColorDataSaved = value; }
		}
		public virtual string BillingType
		{
			get { return this.property.BillingType; }
			set { this.property.BillingType = value; }
		}
		public virtual string BillingNumber
		{
			get { return this.property.BillingNumber; }
			set { this.property.BillingNumber = value; }
		}
		public virtual string DistributionMethod
		{
			get { return this.property.DistributionMethod; }
			set { this.property.DistributionMethod = value; }
		}
		public virtual string MixType
		{
			get { return this.property.MixType; }
			set { this.property.MixType = value; }
		}
		public virtual string OriginalMixType
		{
			get { return this.property.OriginalMixType; }
			set { this.property.OriginalMixType = value; }
		}
		public virtual bool MixRegistered
		{
			get { return this.property.MixRegistered; }
			set { this.property.MixRegistered = value; }
		}
		public virtual string RegisterDate
		{
			get { return this.property.RegisterDate; }
			set { this.property.RegisterDate = value; }
		}
		public virtual string MixStatus
		{
			get { return this.property.MixStatus; }
			set { this.property.MixStatus = value; }
		}
		public virtual string MixingStage
		{
			get { return this.property.MixingStage; }
			set { this.property.MixingStage = value; }
		}
		public virtual string WorkOrder
		{
			get { return this.property.WorkOrder; }
			set { this.property.WorkOrder = value; }
		}
		public virtual int MixNumber
		{
			get { return this.property.MixNumber; }
			set { this.property.MixNumber = value; }
		}
		public virtual string ListOrder
		{
			get { return this.property.ListOrder; }
			set { this.property.ListOrder = value; }
		}
		public virtual string Message
		{
			get { return this.property.Message; }
			set { this.property.Message = value; }
		}
		public virtual string CreatedBy
		{
			get { return this.property.CreatedBy; }
			set { this.property.CreatedBy = value; }
		}
		public virtual string CreationDate
		{
			get { return this.property.CreationDate; }
			set { this.property.CreationDate = value; }
		}
		public virtual string MixOwner
		{
			get { return this.property.MixOwner; }
			set { this.property.MixOwner = value; }
		}
		public virtual string ColorMixedBy
		{
			get { return this.property.ColorMixedBy; }
			set { this.property.ColorMixedBy = value; }
		}
		public virtual string ColorMixedDate
		{
			get { return this.property.ColorMixedDate; }
			set { this.property.ColorMixedDate = value; }
		}
		public virtual string RTSMixedBy
		{
			get { return this.property.RTSMixedBy; }
			set { this.property.RTSMixedBy = value; }
		}
		public virtual string RTSMixedDate
		{
			get { return this.property.RTSMixedDate; }
			set { this.property.RTSMixedDate = value; }
		}
		public virtual string LastMixedDate
		{
			get { return this.property.LastMixedDate; }
			set { this.property.LastMixedDate = value; }
		}
		public virtual double CanWeight
		{
			get { return this.property.CanWeight; }
			set { this.property.CanWeight = value; }
		}
		public virtual string MixLogicCode
		{
			get { return this.property.MixLogicCode; }
			set { this.property.MixLogicCode = value; }
		}
		public virtual string SprayoutIdLocation
		{
			get { return this.property.SprayoutIdLocation; }
			set { this.property.SprayoutIdLocation = value; }
		}
		public virtual bool SprayoutAvailable
		{
			get { return this.property.SprayoutAvailable; }
			set { this.property.SprayoutAvailable = value; }
		}
		public virtual int TintingAttempts
		{
			get { return this.property.TintingAttempts; }
			set { this.property.TintingAttempts = value; }
		}
		public virtual int ColorSplits
		{
			get { return this.property.ColorSplits; }
			set { this.property.ColorSplits = value; }
		}
		public virtual PaintObject.Formula Formula
		{
			get { return this.property.Formula; }
			set { this.property.Formula = value; }
		}
		public virtual PaintObject.UsageResult Usage
		{
			get { return this.property.Usage; }
			set { this.property.Usage = value; }
		}
		public virtual PaintObject.UsageSearchCriteria UsageSearchCriteria
		{
			get { return this.property.UsageSearchCriteria; }
			set { this.property.UsageSearchCriteria = value; }
		}
		public virtual string Notes
		{
			get { return this.property.Notes; }
			set { this.property.Notes = value; }
		}
		public virtual string OwnCustomerReference
		{
			get { return this.property.OwnCustomerReference; }
			set { this.property.OwnCustomerReference = value; }
		}
		public virtual string OwnColorDescription
		{
			get { return this.property.OwnColorDescription; }
			set { this.property.OwnColorDescription = value; }
		}
		public virtual string OwnColorNumber
		{
			get { return this.property.OwnColorNumber; }
			set { this.property.OwnColorNumber = value; }
		}
		public virtual string OwnCreatedDate
		{
			get { return this.property.OwnCreatedDate; }
			set { this.property.OwnCreatedDate = value; }
		}
		public virtual string OwnColorType
		{
			get { return this.property.OwnColorType; }
			set { this.property.OwnColorType = value; }
		}
		public virtual string OwnMixNumber
		{
			get { return this.property.OwnMixNumber; }
			set { this.property.OwnMixNumber = value; }
		}
		public virtual string OwnFormulaGUID
		{
			get { return this.property.OwnFormulaGUID; }
			set { this.property.OwnFormulaGUID = value; }
		}
		public virtual string OriginalColorDescription
		{
			get { return this.property.OriginalColorDescription; }
			set { this.property.OriginalColorDescription = value; }
		}
		public virtual string OriginalColorMixlogicCode
		{
			get { return this.property.OriginalColorMixlogicCode; }
			set { this.property.OriginalColorMixlogicCode = value; }
		}
		public virtual string OriginalColorVersion
		{
			get { return this.property.OriginalColorVersion; }
			set { this.property.OriginalColorVersion = value; }
		}
		public virtual string OriginalColorLayer
		{
			get { return this.property.OriginalColorLayer; }
			set { this.property.OriginalColorLayer = value; }
		}
		public virtual double MixValue
		{
			get { return this.property.MixValue; }
			set { this.property.MixValue = value; }
		}
		public virtual string SplitFromQueueItemGUID
		{
			get { return this.property.SplitFromQueueItemGUID; }
			set { this.property.SplitFromQueueItemGUID = value; }
		}
		public virtual string CombinedMixDescription
		{
			get { return this.property.CombinedMixDescription; }
			set { this.property.CombinedMixDescription = value; }
		}

		#region Member Names
		/// <summary>
		/// Names come in index order, and each one, lowered, is the key the string indexer matches,
		/// so for i from 0 to 60 this[GetName(i)] reaches the same property as this[i]. Above 60
		/// the base is asked with the same shift, so GetName(62) returns base.GetName(1).
		/// </summary>
		public override string GetName(int index)
		{
			switch (index)
			{
				case 0: return "Name";
				case 1: return "QueueGUID";
				case 2: return "MixDescription";
				case 3: return "BrandName";
				case 4: return "Brand";
				case 5: return "MixProduct";
				case 6: return "MixProductNumber";
				case 7: return "Amount";
				case 8: return "AmountOriginalSearch";
				case 9: return "AmountPoured";
				case 10: return "AmountLeft";
				case 11: return "AmountOfFinalColor";
				case 12: return "AmountOfPreTintColor";
				case 13: return "AmountSprayed";
				case 14: return "AmountWasted";
				case 15: return "FinalColorDataSaved";
				case 16: return "BillingType";
				case 17: return "BillingNumber";
				case 18: return "DistributionMethod";
				case 19: return "MixType";
				case 20: return "OriginalMixType";
				case 21: return "MixRegistered";
				case 22: return "RegisterDate";
				case 23: return "MixStatus";
				case 24: return "MixingStage";
				case 25: return "WorkOrder";
				case 26: return "MixNumber";
				case 27: return "ListOrder";
				case 28: return "Message";
				case 29: return "CreatedBy";
				case 30: return "CreationDate";
				case 31: return "MixOwner";
				case 32: return "ColorMixedBy";
				case 33: return "ColorMixedDate";
				case 34: return "RTSMixedBy";
				case 35: return "RTSMixedDate";
				case 36: return "LastMixedDate";
				case 37: return "CanWeight";
				case 38: return "MixLogicCode";
				case 39: return "SprayoutIdLocation";
				case 40: return "SprayoutAvailable";
				case 41: return "TintingAttempts";
				case 42: return "ColorSplits";
				case 43: return "Formula";
				case 44: return "Usage";
				case 45: return "UsageSearchCriteria";
				case 46: return "Notes";
				case 47: return "OwnCustomerReference";
				case 48: return "OwnColorDescription";
				case 49: return "OwnColorNumber";
				case 50: return "OwnCreatedDate";
				case 51: return "OwnColorType";
				case 52: return "OwnMixNumber";
				case 53: return "OwnFormulaGUID";
				case 54: return "OriginalColorDescription";
				case 55: return "OriginalColorMixlogicCode";
				case 56: return "OriginalColorVersion";
				case 57: return "OriginalColorLayer";
				case 58: return "MixValue";
				case 59: return "SplitFromQueueItemGUID";
				case 60: return "CombinedMixDescription";
				default: return base.GetName(index - 61);
			}
		}
		#endregion

		/// <summary>
		/// Only entries with exactly one '=' are applied; keys that no case matches go to the base.
		/// </summary>
		public static implicit operator QueueItem(string[] s)
		{
			// Filling starts from the object ObjectMap.ActiveMap.QueueItem returns, so fields not
			// named in s keep whatever values that object already holds.
			QueueItem obj = ObjectMap.ActiveMap.QueueItem;
			foreach (string param in s)
			{
				// Split cuts at every '=', so "MixType=Color RTS" gives two parts and is applied,
				// while "Notes=a=b" gives three parts and "Notes" alone gives one; both of those
				// are skipped without any error.
				string[] keyValue = param.Split('=');
				// Key and value are used untrimmed: "MixType = Color" yields the key "MixType ",
				// which no case matches, so it goes to the base under that name. Every value is a
				// string, so a key for Brand, a UOM amount, Formula, Usage or UsageSearchCriteria
				// reaches a direct cast that does not accept a string and throws
				// InvalidCastException.
				if (keyValue.Length == 2)
					obj[keyValue[0]] = keyValue[1];
			}
			// The filled object itself is returned; an empty array returns it just as the active
			// map supplied it.
			return obj;
		}
	}
}
