/*
 * Holds one repair work order as 22 fields kept in a private nested Property object and exposed
 * through virtual properties. The same fields can be reached by position through the int indexer
 * or by name through the string indexer, and GetName turns a position into the name that reaches
 * the same field. Positions past 21 and names that match no case are passed on to SysObject. When
 * written through either indexer, text fields go through Conversion.Convert.ToString,
 * NumberOfPanels through ToInt32, and the three paint objects are cast. The implicit conversion
 * from a string array takes a work order from the active map and feeds each well-formed
 * "name=value" pair into the name indexer.
 */
using System;
using BaseObject;
using PaintObject;
using UniversalObject;

using Conversion;


namespace caldafen
{
    #region UniversalDataIO
    #endregion



    /// <summary>
    /// A repair work order. Its fields can be reached by position or by name, and anything past its
    /// own fields is passed on to SysObject.
    /// </summary>
    [Serializable]
    public class WorkOrder : UniversalObject.SysObject
    {
        /// <summary>
        /// Returns the ListWorkOrder member of the active map, the same member WorkOrderList's
        /// implicit conversion from a single WorkOrder appends to.
        /// </summary>
        public override object EmptyList
        {
            get { return ObjectMap.ActiveMap.ListWorkOrder; }
        }

        /// <summary>
        /// All field values live in this nested object. The public properties only read and write
        /// it.
        /// </summary>
        WorkOrder.Property property = new WorkOrder.Property();

        /// <summary>
        /// Marked Serializable because the property field is serialized together with the
        /// Serializable WorkOrder that holds it.
        /// </summary>
        [Serializable]
        class Property
        {
            /// <summary>
            /// Text fields start as string.Empty rather than null, so when WorkOrderSorter calls
            /// ToString on a field of a new work order it gets empty text and does not throw.
            /// </summary>
            public string AccountGUID = string.Empty;
            public string WorkProviderGUID = string.Empty;
            public string Number = string.Empty;
            public string Status = string.Empty;
            public string VehicleMake = string.Empty;
            public string VehicleModel = string.Empty;
            /// <summary>
            /// VehicleYear is text, so WorkOrderSorter's ComplexCompare parses it as a number,
            /// which puts "2009" before "2010" and also puts "999" before "2010".
            /// </summary>
            public string VehicleYear = string.Empty;
            public string LicensePlate = string.Empty;
            /// <summary>
            /// Nothing here checks that DueDate, CreateDate or CloseDate parse as dates. Any string
            /// can be stored, and the sorter only treats a pair of values as dates when both parse.
            /// </summary>
            public string DueDate = string.Empty;
            /// <summary>
            /// Price is text. The numeric sorter parses it as a double, while the alpha sorter
            /// compares it as characters.
            /// </summary>
            public string Price = string.Empty;
            public string CreateDate = string.Empty;
            public string CloseDate = string.Empty;
            public string RGBColor = string.Empty;
            public string Customer = string.Empty;
            public string VehicleIdentificationNumber = string.Empty;
            public string VehicleColorCode = string.Empty;
            public string RepairType = string.Empty;
            /// <summary>
            /// The only numeric field. Every other scalar is kept as text, including dates, price
            /// and year.
            /// </summary>
            public int NumberOfPanels = 0;
            /// <summary>
            /// A Notes value that contains '=' cannot arrive through the string[] conversion,
            /// because that pair splits into three parts and is skipped.
            /// </summary>
            public string Notes = string.Empty;
            /// <summary>
            /// These defaults are taken from the active PaintObject map when each work order is
            /// created.
            /// </summary>
            public PaintObject.Brand Brand = PaintObject.ObjectMap.ActiveMap.Brand;
            public PaintObject.UsageResult MainColor = PaintObject.ObjectMap.ActiveMap.UsageResult;
            public PaintObject.UsageResultList RelatedColors = PaintObject.ObjectMap.ActiveMap.ListUsageResult;
        }

        #region constructors

        /// <summary>
        /// In C# the property field initializer runs before base() is called, so the nested
        /// Property already exists if the SysObject constructor reaches any overridden member such
        /// as Count or an indexer.
        /// </summary>
        protected WorkOrder()
            : base()
        {
        }

        /// <summary>
        /// The only public way to construct a work order in this class, since the constructor is
        /// protected. Each call gets its own Property object with fresh defaults.
        /// </summary>
        public static WorkOrder CreateWorkOrder()
        {
            return new WorkOrder();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Positions 0 to 21 are this class's own fields. Higher positions go to the base with 22
        /// subtracted, so position 22 is the base's position 0. This indexer, the name indexer,
        /// GetName and Count must keep the same order and total.
        /// </summary>
        public override object this[int index]
        {
            // Each case reads through the virtual property, not the Property field, so a subclass
            // that overrides a property also changes what this indexer returns.
            get
            {
                switch (index)
                {

                    // The cases must stay contiguous from 0 to 21. A missing case would send that
                    // position to the base with 22 subtracted, giving a negative base position.
                    case 0:
                        return this.AccountGUID;

                    case 1:
                        return this.WorkProviderGUID;

                    case 2:
                        return this.Number;

                    case 3:
                        return this.Status;

                    case 4:
                        return this.VehicleMake;

                    case 5:
                        return this.VehicleModel;

                    case 6:
                        return this.VehicleYear;

                    case 7:
                        return this.LicensePlate;

                    case 8:
                        return this.DueDate;

                    case 9:
                        return this.Price;

                    case 10:
                        return this.CreateDate;

                    case 11:
                        return this.CloseDate;

                    case 12:
                        return this.RGBColor;

                    case 13:
                        return this.Customer;

                    case 14:
                        return this.VehicleIdentificationNumber;

                    case 15:
                        return this.VehicleColorCode;

                    case 16:
                        return this.RepairType;

                    case 17:
                        // Returned boxed as an int, not as text like the neighbouring fields.
                        return this.NumberOfPanels;

                    case 18:
                        return this.Notes;

                    case 19:
                        return this.Brand;

                    case 20:
                        return this.MainColor;

                    case 21:
                        return this.RelatedColors;

                    // A negative index also lands here. For example, -1 reaches base position -23.
                    default:
                        // Example: position 25 reads base position 3.
                        return base[index - 22];
                }
            }
            // Text fields go through Conversion.Convert.ToString. The three object fields are cast
            // directly, so a value of another type throws InvalidCastException.
            set
            {
                // As in the getter, every case writes through the virtual property setter, so
                // subclass overrides also apply to writes by position.
                switch (index)
                {

                    case 0:
                        this.AccountGUID = Conversion.Convert.ToString(value);
                        break;

                    case 1:
                        this.WorkProviderGUID = Conversion.Convert.ToString(value);
                        break;

                    case 2:
                        this.Number = Conversion.Convert.ToString(value);
                        break;

                    case 3:
                        this.Status = Conversion.Convert.ToString(value);
                        break;

                    case 4:
                        this.VehicleMake = Conversion.Convert.ToString(value);
                        break;

                    case 5:
                        this.VehicleModel = Conversion.Convert.ToString(value);
                        break;

                    case 6:
                        this.VehicleYear = Conversion.Convert.ToString(value);
                        break;

                    case 7:
                        this.LicensePlate = Conversion.Convert.ToString(value);
                        break;

                    case 8:
                        this.DueDate = Conversion.Convert.ToString(value);
                        break;

                    case 9:
                        this.Price = Conversion.Convert.ToString(value);
                        break;

                    case 10:
                        this.CreateDate = Conversion.Convert.ToString(value);
                        break;

                    case 11:
                        this.CloseDate = Conversion.Convert.ToString(value);
                        break;

                    case 12:
                        this.RGBColor = Conversion.Convert.ToString(value);
                        break;

                    case 13:
                        this.Customer = Conversion.Convert.ToString(value);
                        break;

                    case 14:
                        this.VehicleIdentificationNumber = Conversion.Convert.ToString(value);
                        break;

                    case 15:
                        this.VehicleColorCode = Conversion.Convert.ToString(value);
                        break;

                    case 16:
                        this.RepairType = Conversion.Convert.ToString(value);
                        break;

                    case 17:
                        // Goes through Conversion.Convert.ToInt32, so a value it cannot convert
                        // fails here.
                        this.NumberOfPanels = Conversion.Convert.ToInt32(value);
                        break;

                    case 18:
                        this.Notes = Conversion.Convert.ToString(value);
                        break;

                    case 19:
                        this.Brand = (PaintObject.Brand)value;
                        break;

                    case 20:
                        this.MainColor = (PaintObject.UsageResult)value;
                        break;

                    case 21:
                        this.RelatedColors = (PaintObject.UsageResultList)value;
                        break;

                    default:
                        // Uses the same 22 offset as the getter, so writing position 22 sets base
                        // position 0 and a value written at one position can be read back at that
                        // position.
                        base[index - 22] = value;
                        break;
                }
            }
        }

        /// <summary>
        /// Names are matched without regard to case, so "Price" and "PRICE" reach the same field.
        /// Unknown names go to the base unchanged.
        /// </summary>
        public override object this[string name]
        {
            get
            {
                // ToLower follows the current culture. A null name throws here.
                switch (name.ToLower())
                {

                    // Every case label must be all lowercase, because it is compared with the
                    // lowered name. A label with a capital letter would never match.
                    case "accountguid":
                        return this.AccountGUID;

                    case "workproviderguid":
                        return this.WorkProviderGUID;

                    case "number":
                        return this.Number;

                    case "status":
                        return this.Status;

                    case "vehiclemake":
                        return this.VehicleMake;

                    case "vehiclemodel":
                        return this.VehicleModel;

                    case "vehicleyear":
                        return this.VehicleYear;

                    case "licenseplate":
                        return this.LicensePlate;

                    case "duedate":
                        return this.DueDate;

                    case "price":
                        return this.Price;

                    case "createdate":
                        return this.CreateDate;

                    case "closedate":
                        return this.CloseDate;

                    case "rgbcolor":
                        return this.RGBColor;

                    case "customer":
                        return this.Customer;

                    case "vehicleidentificationnumber":
                        return this.VehicleIdentificationNumber;

                    case "vehiclecolorcode":
                        return this.VehicleColorCode;

                    case "repairtype":
                        return this.RepairType;

                    // Returns the boxed int, the same as position 17, so callers that expect text
                    // must convert it.
                    case "numberofpanels":
                        return this.NumberOfPanels;

                    case "notes":
                        return this.Notes;

                    case "brand":
                        return this.Brand;

                    case "maincolor":
                        return this.MainColor;

                    case "relatedcolors":
                        return this.RelatedColors;

                    // The caller's name is passed on with its original casing, not the lowered
                    // copy used for the switch.
                    default:
                        return base[name];
                }
            }
            set
            {
                // Must list the same names as the getter, or a value could be written under a name
                // it cannot be read back from.
                switch (name.ToLower())
                {

                    case "accountguid":
                        this.AccountGUID = Conversion.Convert.ToString(value);
                        break;

                    case "workproviderguid":
                        this.WorkProviderGUID = Conversion.Convert.ToString(value);
                        break;

                    case "number":
                        this.Number = Conversion.Convert.ToString(value);
                        break;

                    case "status":
                        this.Status = Conversion.Convert.ToString(value);
                        break;

                    case "vehiclemake":
                        this.VehicleMake = Conversion.Convert.ToString(value);
                        break;

                    case "vehiclemodel":
                        this.VehicleModel = Conversion.Convert.ToString(value);
                        break;

                    case "vehicleyear":
                        this.VehicleYear = Conversion.Convert.ToString(value);
                        break;

                    case "licenseplate":
                        this.LicensePlate = Conversion.Convert.ToString(value);
                        break;

                    case "duedate":
                        this.DueDate = Conversion.Convert.ToString(value);
                        break;

                    case "price":
                        this.Price = Conversion.Convert.ToString(value);
                        break;

                    case "createdate":
                        this.CreateDate = Conversion.Convert.ToString(value);
                        break;

                    case "closedate":
                        this.CloseDate = Conversion.Convert.ToString(value);
                        break;

                    case "rgbcolor":
                        this.RGBColor = Conversion.Convert.ToString(value);
                        break;

                    case "customer":
                        this.Customer = Conversion.Convert.ToString(value);
                        break;

                    case "vehicleidentificationnumber":
                        this.VehicleIdentificationNumber = Conversion.Convert.ToString(value);
                        break;

                    case "vehiclecolorcode":
                        this.VehicleColorCode = Conversion.Convert.ToString(value);
                        break;

                    case "repairtype":
                        this.RepairType = Conversion.Convert.ToString(value);
                        break;

                    case "numberofpanels":
                        // This is the only name whose value is converted to a number. The other
                        // names store text, except the three paint object fields, which are cast.
                        this.NumberOfPanels = Conversion.Convert.ToInt32(value);
                        break;

                    case "notes":
                        this.Notes = Conversion.Convert.ToString(value);
                        break;

                    case "brand":
                        // A string cannot be cast to these paint types, so a "Brand=..." pair from
                        // the string[] conversion throws InvalidCastException here instead of
                        // being skipped.
                        this.Brand = (PaintObject.Brand)value;
                        break;

                    case "maincolor":
                        this.MainColor = (PaintObject.UsageResult)value;
                        break;

                    case "relatedcolors":
                        this.RelatedColors = (PaintObject.UsageResultList)value;
                        break;

                    // Like the getter, passes the original name, so the base sees exactly what the
                    // caller wrote.
                    default:
                        base[name] = value;
                        break;
                }
            }
        }

        /// <summary>
        /// 22 own fields plus those of the base. This must match the highest case in the indexers
        /// and GetName.
        /// </summary>
        public override int Count
        {
            // Example: if the base reports 5 fields, Count is 27 and positions 0 to 26 are valid
            // for the int indexer and GetName.
            get { return 22 + base.Count; }
        }

        /// <summary>
        /// These setters store the value as given, with no conversion or check, so null assigned
        /// here stays null and replaces the empty-string default.
        /// </summary>
        public virtual string AccountGUID
        {
            get { return property.AccountGUID; }
            set { property.AccountGUID = value; }
        }

        public virtual string WorkProviderGUID
        {
            get { return property.WorkProviderGUID; }
            set { property.WorkProviderGUID = value; }
        }

        public virtual string Number
        {
            get { return property.Number; }
            set { property.Number = value; }
        }

        public virtual string Status
        {
            get { return property.Status; }
            set { property.Status = value; }
        }

        public virtual string VehicleMake
        {
            get { return property.VehicleMake; }
            set { property.VehicleMake = value; }
        }

        public virtual string VehicleModel
        {
            get { return property.VehicleModel; }
            set { property.VehicleModel = value; }
        }

        public virtual string VehicleYear
        {
            get { return property.VehicleYear; }
            set { property.VehicleYear = value; }
        }

        public virtual string LicensePlate
        {
            get { return property.LicensePlate; }
            set { property.LicensePlate = value; }
        }

        public virtual string DueDate
        {
            get { return property.DueDate; }
            set { property.DueDate = value; }
        }

        public virtual string Price
        {
            get { return property.Price; }
            set { property.Price = value; }
        }

        public virtual string CreateDate
        {
            get { return property.CreateDate; }
            set { property.CreateDate = value; }
        }

        public virtual string CloseDate
        {
            get { return property.CloseDate; }
            set { property.CloseDate = value; }
        }

        public virtual string RGBColor
        {
            get { return property.RGBColor; }
            set { property.RGBColor = value; }
        }

        public virtual string Customer
        {
            get { return property.Customer; }
            set { property.Customer = value; }
        }

        public virtual string VehicleIdentificationNumber
        {
            get { return property.VehicleIdentificationNumber; }
            set { property.VehicleIdentificationNumber = value; }
        }

        public virtual string VehicleColorCode
        {
            get { return property.VehicleColorCode; }
            set { property.VehicleColorCode = value; }
        }

        public virtual string RepairType
        {
            get { return property.RepairType; }
            set { property.RepairType = value; }
        }

        /// <summary>
        /// Any int is accepted, including zero and negative values. No range is enforced here or in
        /// the indexers.
        /// </summary>
        public virtual int NumberOfPanels
        {
            get { return property.NumberOfPanels; }
            set { property.NumberOfPanels = value; }
        }

        public virtual string Notes
        {
            get { return property.Notes; }
            set { property.Notes = value; }
        }

        public virtual PaintObject.Brand Brand
        {
            get { return property.Brand; }
            set { property.Brand = value; }
        }

        public virtual PaintObject.UsageResult MainColor
        {
            get { return property.MainColor; }
            set { property.MainColor = value; }
        }

        public virtual PaintObject.UsageResultList RelatedColors
        {
            get { return property.RelatedColors; }
            set { property.RelatedColors = value; }
        }



        #endregion

        #region Name for Numbers


        /// <summary>
        /// Gives the field name for each position. The names match the ones the name indexer
        /// accepts, so a position can be turned into a name and read back.
        /// </summary>
        public override string GetName(int index)
        {
            // Example: GetName(9) returns "Price", and this["Price"] reads the same field as
            // this[9]. A new case added here needs matching cases in both indexers and a matching
            // change to Count.
            switch (index)
            {

                case 0:
                    return "AccountGUID";

                case 1:
                    return "WorkProviderGUID";

                case 2:
                    return "Number";

                case 3:
                    return "Status";

                case 4:
                    return "VehicleMake";

                case 5:
                    return "VehicleModel";

                case 6:
                    return "VehicleYear";

                case 7:
                    return "LicensePlate";

                case 8:
                    return "DueDate";

                case 9:
                    return "Price";

                case 10:
                    return "CreateDate";

                case 11:
                    return "CloseDate";

                case 12:
                    return "RGBColor";

                case 13:
                    return "Customer";

                case 14:
                    return "VehicleIdentificationNumber";

                case 15:
                    return "VehicleColorCode";

                case 16:
                    return "RepairType";

                case 17:
                    return "NumberOfPanels";

                case 18:
                    return "Notes";

                case 19:
                    return "Brand";

                case 20:
                    return "MainColor";

                case 21:
                    return "RelatedColors";

                default:
                    // Uses the same 22 offset as the indexers.
                    return base.GetName(index - 22);
            }
        }

        #endregion

        #region casting operarators

        /// <summary>
        /// Builds a work order from "name=value" pairs, such as "Price=120". An entry with no '='
        /// or with more than one '=' is skipped, so a value that contains '=' is dropped. Later
        /// pairs overwrite earlier ones for the same field.
        /// </summary>
        public static implicit operator WorkOrder(string[] s)
        {
            // The object comes from the active map, not from the protected constructor.
            WorkOrder o = ObjectMap.ActiveMap.WorkOrder;
            // An empty array leaves the map object's fields as they were. A null array throws at
            // the foreach.
            foreach (string r in s)
            {
                // "Price=120" gives ["Price", "120"], and "Price=" gives ["Price", ""], which sets
                // Price to empty text. "Status" alone gives one part and is skipped.
                string[] v = r.Split('=');
                // The parts are not trimmed. " Price=120" yields the name " price", which matches
                // no case and is passed to the base indexer.
                if (v.Length == 2)
                {
                    // Goes through the name indexer, so an unknown name reaches the base indexer.
                    o[v[0]] = v[1];
                }
            }
            // Returns the same object read from ActiveMap.WorkOrder, with the pairs written into
            // it.
            return o;
        }



        #endregion
    }
}
