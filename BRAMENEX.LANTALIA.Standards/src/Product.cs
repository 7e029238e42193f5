/*
 * Wraps a DataObjects.Product record as a business entity. Constructors either build a new record
 * or load one by id, and the property setters check their input, write through to the record and
 * flag the entity as modified. Save and SaveTo persist the record. Static wrappers delete or
 * search by id or name without needing an instance, and Load turns the first Search hit into a
 * loaded Product. Colorants and PhysicalModels expose child lists fetched through the base class,
 * and ProductColorant and ProductPhysicalModel point back here through their Parent properties.
 */
using System;
using System.Data;
using BRAMENEX.LANTALIA.Dal;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards {
    public class Product : BusinessEntityObject {
        // Constructors -----------------------------------------------------------
        public Product(string name, short version, string shortname, DateTime date) : this(name, version, shortname, date, "", "") { ; }
        
        /// <summary>
        /// Each value goes through its property setter, so invalid input throws from the
        /// constructor. The first failing field stops it, checked in the order Name, Version,
        /// Shortname, Date. LocationCode and AddedBy read value.Length with no null check, so both
        /// must be non-null.
        /// </summary>
        public Product(string name, short version, string shortname, DateTime date, string locationCode, string addedBy) : base(new DataObjects.Product()) {
            this.Name = name;
            this.Version = version;
            this.Shortname = shortname;
            this.Date = date;
            
            this.LocationCode = locationCode;
            this.AddedBy = addedBy;
        }
        
        /// <summary>
        /// Builds the entity around a data object created from a record id. The second overload
        /// also passes the connection to use.
        /// </summary>
        public Product(int id) : base(new DataObjects.Product(id)) { }
        public Product(IDbConnection connection, int id) : base(new DataObjects.Product(connection, id)) { }
        
        // Internals and helpers----
        internal Product(DataObjects.Product product):base(product) { }

        // Public methods ---------------------------------------------------------
        public void Save() { product.Save(); }
        public void SaveTo(IDbConnection connection) { product.SaveTo(connection); }
        /// <summary>
        /// Copies the underlying record and wraps the copy through the internal constructor, so the
        /// result is a separate Product.
        /// </summary>
        public Product Copy() { return new Product(this.product.Copy()); }
        public void Delete() { base.InternalDelete(); }
        /// <summary>
        /// Appends the version only when it is not 1. Name "Alpha" with Version 2 gives "Alpha(2)",
        /// Version 1 gives "Alpha", and Version 0 gives "Alpha(0)".
        /// </summary>
        public override string ToString() { 
            if (this.Version != 1) {
                return String.Format("{0}({1})", this.Name, this.Version);
            }
            return this.Name; 
        }

        // Bem: public static wrappers ----
        public static void Delete(int id) {
            // Passes the data-object type so DataObject can delete by id without loading a Product
            // first. The overloads below add a connection, an array of ids, or both.
            DataObject.Delete(typeof(DataObjects.Product), id);
        }

        public static void Delete(IDbConnection connection, int id) {
            DataObject.Delete(connection, typeof(DataObjects.Product), id);
        }

        public static void Delete(int[] ids) {
            DataObject.Delete(typeof(DataObjects.Product), ids);
        }

        public static void Delete(IDbConnection connection, int[] ids) {
            DataObject.Delete(connection, typeof(DataObjects.Product), ids);
        }

        /// <summary>
        /// Returns the data layer's Hashtable unchanged. Load treats its keys as int record ids.
        /// </summary>
        public static System.Collections.Hashtable Search(string name) {
            return BRAMENEX.LANTALIA.Standards.DataObjects.Product.Search(name);
        }

        public static System.Collections.Hashtable Search(IDbConnection connection, string name) {
            return DataObjects.Product.Search(connection, name);
        }

        public static System.Collections.Hashtable Search(string name, short version) {
            return DataObjects.Product.Search(name, version);
        }

        public static bool Exist(IDbConnection connection, string name, short version) {
            return DataObjects.Product.Exist(connection, name, version);
        }
        
        public static System.Collections.Hashtable Search(IDbConnection connection, string name, short version) {
            return DataObjects.Product.Search(connection, name, version);
        }

        /// <summary>
        /// Same as the overload below, run on DalComponents.DefaultConn.
        /// </summary>
        public static Product Load(string name, short version) {
            
            return Load(DalComponents.DefaultConn, name, version);
        }

        public static Product Load(IDbConnection connection, string name, short version) {
            System.Collections.Hashtable products = DataObjects.Product.Search(connection, name, version);
            
            // Returns on the first entry, or null when nothing matches. Hashtable enumeration
            // order is not defined, so if several records share the name and version, which one is
            // returned is not fixed. The match is reloaded by id on the same connection.
            foreach (System.Collections.DictionaryEntry entry in products) { return new Product(connection, (int)entry.Key); }
            return null;
        }

        /// <summary>
        /// Both reconnection methods pass straight through to the underlying data object.
        /// </summary>
        public IDbConnection RecreateConnection() {
            return base.dataObject.RecreateConnection();
        }

        public void DisposeReconnection() {
            base.dataObject.DisposeReconnection();
        }
        
        // Private properties -----------------------------------------------------
        private BRAMENEX.LANTALIA.Standards.DataObjects.Product product {
            // The cast holds because every constructor hands the base a DataObjects.Product.
            get { return (BRAMENEX.LANTALIA.Standards.DataObjects.Product)base.dataObject; }
        }

        // Public properties ------------------------------------------------------
        public ProductColorantList Colorants {
            // Each list is fetched through GetChildList, keyed by the list type and the child
            // data-object type.
            get { return (ProductColorantList)base.GetChildList(typeof(ProductColorantList), typeof(Colorant)); }
        }

        public ProductPhysicalModelList PhysicalModels {
            get { return (ProductPhysicalModelList)base.GetChildList(typeof(ProductPhysicalModelList), typeof(PhysicalModel)); }
        }

        /// <summary>
        /// Null throws ArgumentNullException, and an empty string or one over 50 characters throws
        /// ArgumentException (50 is accepted, 51 is not). Assigning the current value changes
        /// nothing. A change calls SetModified(true), as Version does; Shortname, Date,
        /// LocationCode and AddedBy pass false.
        /// </summary>
        public string Name { 
            get { return product.ProductName; }
            set {
                if (value == null) {
                    throw new System.ArgumentNullException("Name", "Product name can't be null");
                }
                if (value.Length == 0 || value.Length > 50){
                    throw new System.ArgumentException("Product name can't be empty or longer than 50 characters", "Name");
                }
                if (product.ProductName != value) {
                    base.SetModified(true);
                    product.ProductName = value;
                }
            }
        }
        
        /// <summary>
        /// Any short is accepted. Only a change calls SetModified.
        /// </summary>
        public short Version {
            get { return product.ProductVersion; }
            set {
                if (product.ProductVersion != value) {
                    base.SetModified(true);
                    product.ProductVersion = value;
                }
            }
        }
        
        /// <summary>
        /// Same null and 1–50 length rules as Name.
        /// </summary>
        public string Shortname {
            get { return product.ProductShortname; }
            set {
                if (value == null) {
                    throw new System.ArgumentNullException("Shortname", "Shortname can't be null");
                }
                if (value.Length == 0 || value.Length > 50) {
                    throw new System.ArgumentException("Shortname can't be empty or longer than 50 characters", "Shortname");
                }
                if (product.ProductShortname != value) {
                    base.SetModified(false);
                    product.ProductShortname = value;
                }
            }
        }
        
        /// <summary>
        /// No validation; only a changed value is written.
        /// </summary>
        public DateTime Date {
            get { return product.ProductDate; }
            set {
                if (product.ProductDate != value) {
                    base.SetModified(false);
                    product.ProductDate = value;
                }
            }
        }
        
        /// <summary>
        /// Empty is allowed; only lengths over 50 are rejected. A null value throws on the Length
        /// check.
        /// </summary>
        public string LocationCode {
            get { return product.LocationCode; }
            set {
                if (value.Length > 50) {
                    throw new System.ArgumentException("LocationCode can't longer than 50 characters", "LocationCode");
                }
                if (product.LocationCode != value) {
                    base.SetModified(false);
                    product.LocationCode = value;
                }
            }
        }
        
        /// <summary>
        /// Same rules as LocationCode.
        /// </summary>
        public string AddedBy {
            get { return product.AddedBy; }
            set {
                if (value.Length > 50) {
                    throw new System.ArgumentException("AddedBy name can't be longer than 50 characters", "AddedBy");
                }
                if (product.AddedBy != value) {
                    base.SetModified(false);
                    product.AddedBy = value;
                }
            }
        }
    }
}
