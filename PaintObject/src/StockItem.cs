using System;

using Conversion;
using Convert = Conversion.Convert;

namespace PaintObject
{
    /// <summary>
    /// Stock-item record of nineteen fields, exposed by typed property, by position and by name.
    /// The positional indexer, the name indexer, GetName and Count must all keep the same nineteen
    /// entries in the same order.
    /// </summary>
    [Serializable]
    public class StockItem : MarketingItem
    {
        /// <summary>
        /// Holds all of this level's values in one object, so the inherited part of the item stays
        /// separate from the fields added here.
        /// </summary>
        [Serializable]
        class Property
        {
            public double ListPrice;
            public double OwnPrice;
            public double ListCost;
            public double OwnCost;
            /// <summary>
            /// Unlike the other quantities, this is text, so by-index and by-name writes store the
            /// converted string unparsed.
            /// </summary>
            public string QuantityOnHand=String.Empty;
            public bool IsSelected;
            public bool IsStockingUnit;
            public double OpenQuantity;
            public double DesiredQuantity;
            public double OnOrderQuantity;
            public double PricePerLiter;
            public double PricePerGram;
            public double VOCDry;
            public double VOCDryMinusExempt;
            public double VOCTotal;
            public double VOCTotalMinusExempt;
            public bool ContainsLead;
            /// <summary>
            /// Text fields start empty rather than null, so reading them by name or sorting on them
            /// has a string to work with.
            /// </summary>
            public string PriceRegion = string.Empty;
            public string SpecialUse = string.Empty;
        }
        public override object EmptyList
        {
            // The empty list comes from the active object map and not from a constructor here, so
            // lists are made the same way the map makes them.
            get { return ObjectMap.ActiveMap.ListStockItem; }
        }
        private Property property = new Property();
        /// <summary>
        /// Protected so that items are made through CreateStockItem or the object map.
        /// </summary>
        protected StockItem()
            : base()
        { }
        public static StockItem CreateStockItem()
        {
            return new StockItem();
        }
        /// <summary>
        /// Get or Set a value of this BaseObject by index number.
        /// </summary>
        public override object this[int index]
        {
            get
            {
                // Positions 0 to 18 belong to this class. Any higher index is shifted down by 19
                // and passed to the base, so index 19 reads the base's field 0.
                switch (index)
                {
                    case 0: return ListPrice;
                    case 1: return OwnPrice;
                    case 2: return ListCost;
                    case 3: return OwnCost;
                    case 4: return QuantityOnHand;
                    case 5: return IsSelected;
                    case 6: return IsStockingUnit;
                    case 7: return OpenQuantity;
                    case 8: return DesiredQuantity;
                    case 9: return OnOrderQuantity;
                    case 10: return PricePerLiter;
                    case 11: return PricePerGram;
                    case 12: return VOCDry;
                    case 13: return VOCDryMinusExempt;
                    case 14: return VOCTotal;
                    case 15: return VOCTotalMinusExempt;
                    case 16: return ContainsLead;
                    case 17: return PriceRegion;
                    case 18: return SpecialUse;
                    // Adding or removing a field here means changing the 19 in this offset, in the
                    // setter, in GetName and in Count together.
                    default: return base[index - 19];
                }
            }
            set
            {
                switch (index)
                {
                    // Each position converts the incoming object to its field's type before
                    // storing. A value the conversion rejects fails here and is never stored.
                    case 0: ListPrice = Convert.ToDouble(value); break;
                    case 1: OwnPrice = Convert.ToDouble(value); break;
                    case 2: ListCost = Convert.ToDouble(value); break;
                    case 3: OwnCost = Convert.ToDouble(value); break;
                    case 4: QuantityOnHand = Convert.ToString(value); break;
                    case 5: IsSelected = Convert.ToBoolean(value); break;
                    case 6: IsStockingUnit = Convert.ToBoolean(value); break;
                    case 7: OpenQuantity = Convert.ToDouble(value); break;
                    case 8: DesiredQuantity = Convert.ToDouble(value); break;
                    case 9: OnOrderQuantity = Convert.ToDouble(value); break;
                    case 10: PricePerLiter = Convert.ToDouble(value); break;
                    case 11: PricePerGram = Convert.ToDouble(value); break;
                    case 12: VOCDry = Convert.ToDouble(value); break;
                    case 13: VOCDryMinusExempt = Convert.ToDouble(value); break;
                    case 14: VOCTotal = Convert.ToDouble(value); break;
                    case 15: VOCTotalMinusExempt = Convert.ToDouble(value); break;
                    case 16: ContainsLead = Convert.ToBoolean(value); break;
                    case 17: PriceRegion = Convert.ToString(value); break;
                    case 18: SpecialUse = Convert.ToString(value); break;
                    default: base[index - 19] = value; break;
                }
            }
        }

        /// <summary>
        /// Get or Set a value of this BaseObject by name.
        /// </summary>
        public override object this[string name]
        {
            get
            {
                // Names match without regard to case, so "ListPrice" and "listprice" reach the
                // same field. Unknown names go to the base class.
                switch (name.ToLower())
                {
                    case "listprice": return ListPrice;
                    case "ownprice": return OwnPrice;
                    case "listcost": return ListCost;
                    case "owncost": return OwnCost;
                    case "quantityonhand": return QuantityOnHand;
                    case "isselected": return IsSelected;
                    case "isstockingunit": return IsStockingUnit;
                    case "openquantity": return OpenQuantity;
                    case "desiredquantity": return DesiredQuantity;
                    case "onorderquantity": return OnOrderQuantity;
                    case "priceperliter": return PricePerLiter;
                    case "pricepergram": return PricePerGram;
                    case "vocdry": return VOCDry;
                    case "vocdryminusexempt": return VOCDryMinusExempt;
                    case "voctotal": return VOCTotal;
                    case "voctotalminusexempt": return VOCTotalMinusExempt;
                    case "containslead": return ContainsLead;
                    case "priceregion": return PriceRegion;
                    case "specialuse": return SpecialUse;
                    default: return base[name];
                }
            }
            set
            {
                switch (name.ToLower())
                {
                    case "listprice": ListPrice = Convert.ToDouble(value); break;
                    case "ownprice": OwnPrice = Convert.ToDouble(value); break;
                    case "listcost": ListCost = Convert.ToDouble(value); break;
                    case "owncost": OwnCost = Convert.ToDouble(value); break;
                    case "quantityonhand": QuantityOnHand = Convert.ToString(value); break;
                    case "isselected": IsSelected = Convert.ToBoolean(value); break;
                    case "isstockingunit": IsStockingUnit = Convert.ToBoolean(value); break;
                    case "openquantity": OpenQuantity = Convert.ToDouble(value); break;
                    case "desiredquantity": DesiredQuantity = Convert.ToDouble(value); break;
                    case "onorderquantity": OnOrderQuantity = Convert.ToDouble(value); break;
                    case "priceperliter": PricePerLiter = Convert.ToDouble(value); break;
                    case "pricepergram": PricePerGram = Convert.ToDouble(value); break;
                    case "vocdry": VOCDry = Convert.ToDouble(value); break;
                    case "vocdryminusexempt": VOCDryMinusExempt = Convert.ToDouble(value); break;
                    case "voctotal": VOCTotal = Convert.ToDouble(value); break;
                    case "voctotalminusexempt": VOCTotalMinusExempt = Convert.ToDouble(value); break;
                    case "containslead": ContainsLead = Convert.ToBoolean(value); break;
                    case "priceregion": PriceRegion = Convert.ToString(value); break;
                    case "specialuse": SpecialUse = Convert.ToString(value); break;
                    default: base[name] = value; break;
                }
            }
        }

        /// <summary>
        /// Get the number of entities in this object.
        /// </summary>
        public override int Count
        {
            // Nineteen own fields on top of however many the base class reports.
            get { return 19 + base.Count; }
        }

        /// <summary>
        /// Get or Set the ListPrice property for this instance of StockItem.
        /// </summary>
        public virtual double ListPrice
        {
            get { return property.ListPrice; }
            set
            {
                property.ListPrice = value;
            }
        }
        /// <summary>
        /// Get or Set the OwnPrice property for this instance of StockItem.
        /// </summary>
        public virtual double OwnPrice
        {
            get { return property.OwnPrice; }
            set
            {
                property.OwnPrice = value;
            }
        }
        /// <summary>
        /// Get or Set the ListCost property for this instance of StockItem.
        /// </summary>
        public virtual double ListCost
        {
            get { return property.ListCost; }
            set
            {
                property.ListCost = value;
            }
        }
        /// <summary>
        /// Get or Set the OwnCost property for this instance of StockItem.
        /// </summary>
        public virtual double OwnCost
        {
            get { return property.OwnCost; }
            set
            {
                property.OwnCost = value;
            }
        }
        /// <summary>
        /// Get or Set the QuantityOnHand property for this instance of StockItem.
        /// </summary>
        public virtual string QuantityOnHand
        {
            get { return property.QuantityOnHand; }
            set
            {
                property.QuantityOnHand = value;
            }
        }
        /// <summary>
        /// Get or Set the IsSelected property for this instance of StockItem.
        /// </summary>
        public virtual bool IsSelected
        {
            get { return property.IsSelected; }
            set
            {
                property.IsSelected = value;
            }
        }
        /// <summary>
        /// Get or Set the IsStockingUnit property for this instance of StockItem.
        /// </summary>
        public virtual bool IsStockingUnit
        {
            get { return property.IsStockingUnit; }
            set
            {
                property.IsStockingUnit = value;
            }
        }
        /// <summary>
        /// Get or Set the OpenQuantity property for this instance of StockItem.
        /// </summary>
        public virtual double OpenQuantity
        {
            get { return property.OpenQuantity; }
            set
            {
                property.OpenQuantity = value;
            }
        }
        /// <summary>
        /// Get or Set the DesiredQuantity property for this instance of StockItem.
        /// </summary>
        public virtual double DesiredQuantity
        {
            get { return property.DesiredQuantity; }
            set
            {
                property.DesiredQuantity = value;
            }
        }
        /// <summary>
        /// Get or Set the OnOrderQuantity property for this instance of StockItem.
        /// </summary>
        public virtual double OnOrderQuantity
        {
            get { return property.OnOrderQuantity; }
            set
            {
                property.OnOrderQuantity = value;
            }
        }
        /// <summary>
        /// Get or Set the PricePerLiter property for this instance of StockItem.
        /// </summary>
        public virtual double PricePerLiter
        {
            get { return property.PricePerLiter; }
            set
            {
                property.PricePerLiter = value;
            }
        }
        /// <summary>
        /// Get or Set the PricePerGram property for this instance of StockItem.
        /// </summary>
        public virtual double PricePerGram
        {
            get { return property.PricePerGram; }
            set
            {
                property.PricePerGram = value;
            }
        }
        /// <summary>
        /// Get or Set the VOCDry property for this instance of StockItem.
        /// </summary>
        public virtual double VOCDry
        {
            get { return property.VOCDry; }
            set
            {
                property.VOCDry = value;
            }
        }
        /// <summary>
        /// Get or Set the VOCDryMinusExempt property for this instance of StockItem.
        /// </summary>
        public virtual double VOCDryMinusExempt
        {
            get { return property.VOCDryMinusExempt; }
            set
            {
                property.VOCDryMinusExempt = value;
            }
        }
        /// <summary>
        /// Get or Set the VOCTotal property for this instance of StockItem.
        /// </summary>
        public virtual double VOCTotal
        {
            get { return property.VOCTotal; }
            set
            {
                property.VOCTotal = value;
            }
        }
        /// <summary>
        /// Get or Set the VOCTotalMinusExempt property for this instance of StockItem.
        /// </summary>
        public virtual double VOCTotalMinusExempt
        {
            get { return property.VOCTotalMinusExempt; }
            set
            {
                property.VOCTotalMinusExempt = value;
            }
        }
        /// <summary>
        /// Get or Set the ContainsLead property for this instance of StockItem.
        /// </summary>
        public virtual bool ContainsLead
        {
            get { return property.ContainsLead; }
            set
            {
                property.ContainsLead = value;
            }
        }
        /// <summary>
        /// Get or Set the PriceRegion property for this instance of StockItem.
        /// </summary>
        public virtual string PriceRegion
        {
            get { return property.PriceRegion; }
            set
            {
                property.PriceRegion = value;
            }
        }
        /// <summary>
        /// Get or Set the SpecialUse property for this instance of StockItem.
        /// </summary>
        public virtual string SpecialUse
        {
            get { return property.SpecialUse; }
            set
            {
                property.SpecialUse = value;
            }
        }
        
        /// <summary>
        /// Returns the property name for a position, in the same order as the positional indexer.
        /// </summary>
        public override string GetName(int index)
        {
            switch (index)
            {
                case 0: return "ListPrice";
                case 1: return "OwnPrice";
                case 2: return "ListCost";
                case 3: return "OwnCost";
                case 4: return "QuantityOnHand";
                case 5: return "IsSelected";
                case 6: return "IsStockingUnit";
                case 7: return "OpenQuantity";
                case 8: return "DesiredQuantity";
                case 9: return "OnOrderQuantity";
                case 10: return "PricePerLiter";
                case 11: return "PricePerGram";
                case 12: return "VOCDry";
                case 13: return "VOCDryMinusExempt";
                case 14: return "VOCTotal";
                case 15: return "VOCTotalMinusExempt";
                case 16: return "ContainsLead";
                case 17: return "PriceRegion";
                case 18: return "SpecialUse";
                default: return base.GetName(index - 19);
            }
        }
        /// <summary>
        /// Operator to convert from array of strings to StockItem
        /// </summary>
        public static implicit operator StockItem(string[] s)
        {
            // Starts from a fresh item out of the active map, then applies each "name=value" entry
            // through the name indexer.
            StockItem u = ObjectMap.ActiveMap.StockItem;
            foreach (string s1 in s) 
            {
                string[] sp = s1.Split('=');
                // Entries without exactly one '=' are skipped silently, including values that
                // themselves contain '='.
                if (sp.Length == 2) u[sp[0]] = sp[1];
            }
            return u;
        }
        /// <summary>
        /// Lowers OpenQuantity by the share of one container that amountUsed takes up. OpenQuantity
        /// is kept as a percentage and never goes below 0.
        /// </summary>
        public void DecreaseOpenQuantity(UniversalObject.UOM amountUsed)
        {
            Logger.LogNet.Debug("DecreaseOpenQuantity AmountUsed={0}", amountUsed);
            double sizeNumber;
            // When Size is not a number no container volume can be built, and OpenQuantity is left
            // unchanged.
            if (Double.TryParse(Size, out sizeNumber))
            {
                Logger.LogNet.Debug("Current OpenQuantity={0}", OpenQuantity);
                // The used amount is divided by one container's volume and scaled by 100. For
                // example, a ratio of 0.25 with OpenQuantity at 60 leaves 35, and a ratio of 0.8
                // leaves 0 rather than -20.
                OpenQuantity = Math.Max(0, OpenQuantity - 100 * UniversalObject.UOM.Ratio(amountUsed,
                                                UniversalObject.UOM.CreateAUOM(sizeNumber, UnitOfMeasure, "volume")));
                Logger.LogNet.Debug("New OpenQuantity={0}", OpenQuantity);
            }
        }
    }
}
