using System;
using System.IO;
using System.Text;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Collections;
using System.Threading;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;

using BRAMENEX.LANTALIA.Dal;
using BRAMENEX.LANTALIA.Standards.Helpers;


namespace BRAMENEX.LANTALIA.Standards.Construction
{
  /// <summary>
  /// Collection of dimension items used by ObjectDimensions class.
  /// </summary>
  class DimensionCollection : IEnumerable
  {
    const string PUBLIC = "_PUBLIC_";
    Hashtable dimensions;

    #region Properties
    /// <returns>Returns the number of items in the collection</returns>
    public int Count
    {
      get
      {
        return dimensions.Count;
      }
    }

    public bool Empty
    {
      get
      {
        return Count == 0;
      }
    }

    /// <returns>Returns the DimensionItem with the specified name and publicly visible or not</returns>
    public DimensionItem this[string name, bool isPublic]
    {
      get
      {
        return Get(name, isPublic);
      }
    }

    /// <returns>Returns the DimensionItem at the specified index</returns>
    public DimensionItem this[int index]
    {
      get
      {
        return GetAt(index);
      }
    }
    #endregion

    #region Constructor
    public DimensionCollection()
    {
      dimensions = new Hashtable();
    }
    #endregion

    #region Methods
    /// <summary>
    /// Adds a dimension item to the collection.
    /// </summary>
    /// <param name="dimItem">Dimension item to be added to the collection</param>
    public void Add(DimensionItem dimItem)
    {
      if (Contains(dimItem))
        throw new DimensionException("Dimension item with same name and public flag already exists in collection.");

      dimensions.Add(GetKey(dimItem), dimItem);
    }

    /// <summary>
    /// Removes a dimension item from the collection.
    /// </summary>
    /// <param name="dimItem">Dimension item to be removed from the collection</param>
    public void Remove(DimensionItem dimItem)
    {
      if (!Contains(dimItem))
        throw new DimensionException("Can't find the dimension item to be removed.");

      dimensions.Remove(GetKey(dimItem));
    }

    /// <summary>
    /// Removes a dimension item from the collection. This items was not 
    /// necessarily retrived from the database so it needs to be identified
    /// by its name and public flag.
    /// </summary>
    /// <param name="name">Name of the dimension item to be removed</param>
    /// <param name="isPublic">Whether or not the dimension item is publicly visible</param>
    public void Remove(string name, bool isPublic)
    {
      DimensionItem dimItem = Get(name, isPublic);
      Remove(dimItem);
    }

    /// <summary>
    /// Creates a new dimension item or modifies an existing one.
    /// </summary>
    /// <param name="name">Name of the dimension item to be modified</param>
    /// <param name="isPublic">Whether or not the dimension item is publicly visible</param>
    /// <param name="val">Value of the dimension item to be modified</param>
    public void Set(string name, bool persistable, bool isPublic, object val)
    {
      if (!Contains(name, isPublic))
      {
        // for dimensions with a non-null value, create a new dimension item
        if (val != null)
        {
          DimensionItem newDimItem = new DimensionItem(
            name.ToUpper(),
            persistable,
            isPublic,
            val);
          newDimItem.IsNew = true;
          Add(newDimItem);
        }
      }
      else // modify the current dimension item
      {
        DimensionItem dimItem = Get(name, isPublic);
        dimItem.Value = val;
      }
    }

    /// <summary>
    /// Retrieves a dimension item based on its index in the collection.
    /// </summary>
    /// <param name="index">Index of the dimension item to be retrived</param>
    /// <returns>Returns the DimensionItem at the specified index</returns>
    public DimensionItem GetAt(int index)
    {
      string[] keys = new string[dimensions.Count];
      dimensions.Keys.CopyTo(keys, 0);
      return (DimensionItem)dimensions[keys[index]];
    }

    /// <summary>
    /// Retrieves a dimension item based on its name and public flag.
    /// </summary>
    /// <param name="name">Name of the dimension item to be retrieved</param>
    /// <param name="isPublic">Whether or not the dimension item to be retrieved is publicly visible</param>
    /// <returns>Returns the DimensionItem with the specified name and publicly visible or not</returns>
    public DimensionItem Get(string name, bool isPublic)
    {
      string key = GetKey(name, isPublic);

      return (DimensionItem)dimensions[key];
    }

    /// <summary>
    /// Checks to see if a dimension item is present in the collection based on 
    /// its name and public flag.
    /// </summary>
    /// <param name="name">Name of the dimension item</param>
    /// <param name="isPublic">Whether or not the dimension item is publicly visible</param>
    /// <returns>Returns true if the specified dimension item is present in the collection</returns>
    public bool Contains(string name, bool isPublic)
    {
      string key = GetKey(name, isPublic);

      return dimensions[key] != null;
    }

    /// <summary>
    /// Checks to see if a dimension item is present in the collection.
    /// </summary>
    /// <param name="dimItem">Dimension item to check</param>
    /// <returns>Returns true if the specified dimension item is present in the collection</returns>
    public bool Contains(DimensionItem dimItem)
    {
      string key = GetKey(dimItem);

      return dimensions.ContainsKey(key);
    }

    /// <summary>
    /// Removes all dimension items in the collection.
    /// </summary>
    public void Clear()
    {
      dimensions.Clear();
    }

    /// <summary>
    /// Removes all dimension items marked for removtal.
    /// </summary>
    public void RemoveMarkedDimensions()
    {
      DimensionItem[] removed = GetDimensionsMarkedForRemoval();
      foreach (DimensionItem dimItem in removed)
        Remove(dimItem);
    }

    /// <summary>
    /// Unmarks all dimension items marked for insertion.
    /// </summary>
    public void UnmarkInsertedDimensions()
    {
      DimensionItem[] removed = GetDimensionsMarkedForInsertion();
      foreach (DimensionItem dimItem in removed)
        dimItem.IsNew = false;
    }

    /// <summary>
    /// Unmarks all dimension items marked for update.
    /// </summary>
    public void UnmarkUpdatedDimensions()
    {
      DimensionItem[] removed = GetDimensionsMarkedForUpdate();
      foreach (DimensionItem dimItem in removed)
        dimItem.IsUpdated = false;
    }

    /// <summary>
    /// Returns a collection of dimension items marked for removal. 
    /// Returns empty array if there are no such items.
    /// </summary>
    public DimensionItem[] GetDimensionsMarkedForRemoval()
    {
      ArrayList arlDimItem = new ArrayList();
      foreach (DimensionItem dimItem in this)
        if (dimItem.IsDeleted)
          arlDimItem.Add(dimItem);
      DimensionItem[] result = new DimensionItem[arlDimItem.Count];
      arlDimItem.CopyTo(result);
      return result;
    }

    /// <summary>
    /// Returns a collection of dimension items marked for insertion. 
    /// Returns empty array if there are no such items.
    /// </summary>
    public DimensionItem[] GetDimensionsMarkedForInsertion()
    {
      ArrayList arlDimItem = new ArrayList();
      foreach (DimensionItem dimItem in this)
        if (dimItem.IsNew)
          arlDimItem.Add(dimItem);
      DimensionItem[] result = new DimensionItem[arlDimItem.Count];
      arlDimItem.CopyTo(result);
      return result;
    }

    /// <summary>
    /// Returns a collection of dimension items marked for update. 
    /// Returns empty array if there are no such items.
    /// </summary>
    public DimensionItem[] GetDimensionsMarkedForUpdate()
    {
      ArrayList arlDimItem = new ArrayList();
      foreach (DimensionItem dimItem in this)
        if (dimItem.IsUpdated)
          arlDimItem.Add(dimItem);
      DimensionItem[] result = new DimensionItem[arlDimItem.Count];
      arlDimItem.CopyTo(result);
      return result;
    }
    #endregion

    #region IEnumerable implementation

    /// <summary>
    /// Implements IEnumerable interface.
    /// </summary>
    /// <returns>Returns an enumerator for the collection</returns>
    public IEnumerator GetEnumerator()
    {
      return new DimensionCollectionEnumerator(this);
    }

    /// <summary>
    /// Implements IEnumerator.
    /// </summary>
    class DimensionCollectionEnumerator : IEnumerator
    {
      IDictionaryEnumerator dimensions;

      public DimensionCollectionEnumerator(DimensionCollection dimensions)
      {
        this.dimensions = dimensions.dimensions.GetEnumerator();
      }
      #region IEnumerator implementation
      #region Properties
      public object Current
      {
        get
        {
          return ((DictionaryEntry)dimensions.Current).Value;
        }
      }
      #endregion

      #region Methods
      public bool MoveNext()
      {
        return dimensions.MoveNext();
      }

      public void Reset()
      {
        dimensions.Reset();
      }
      #endregion
      #endregion
    }
    #endregion

    #region Ancilliary methods

    /// <summary>
    /// Creates a cloned copy of the Dimension Collection object.
    /// </summary>
    /// <returns>Returns a copy of this collection</returns>
    public DimensionCollection Copy()
    {
      DimensionCollection collection = new DimensionCollection();
      foreach (DimensionItem dimItem in this)
        collection.Add(dimItem.Copy());
      return collection;
    }

    /// <summary>
    /// Copies the content of this collection in a destination collection.
    /// </summary>
    /// <param name="dest">Destination collection</param>
    public void CopyTo(DimensionCollection dest)
    {
      foreach (DimensionItem dimItem in this)
        dest.Add(dimItem.Copy());
    }

    /// <summary>
    /// Returns a key for the specified dimension item.
    /// </summary>
    /// <param name="dimItem">Dimension item for which key needs to be returned</param>
    /// <returns>Returns the hash key for the specified DimensionItem</returns>
    static string GetKey(DimensionItem dimItem)
    {
      return GetKey(dimItem.Name, dimItem.IsPublic);
    }

    /// <summary>
    /// Returns a key for the specified dimension item.
    /// </summary>
    /// <param name="name">Name of the dimension item for which key needs to be returned</param>
    /// <param name="isPublic">Whether or not the dimension item for which key needs to be returned is publicly visible</param>
    /// <returns>Returns the hash key for the DimensionItem with the specified name and publicly visible or not</returns>
    static string GetKey(string name, bool isPublic)
    {
      string key = name.ToUpper();
      if (isPublic)
        key += PUBLIC;
      return key;
    }


    #endregion
  }

  /// <summary>
  /// Lets the formatter build only the colour descriptors (TLab, TLCh and their kin, alone or in
  /// arrays) that class-valued dimensions hold; stored text naming any other type is not read.
  /// </summary>
  internal sealed class DimensionValueBinder : SerializationBinder
  {
    public override Type BindToType(string assemblyName, string typeName)
    {
      Type type = Type.GetType(typeName + ", " + assemblyName);
      if (type == null || type.Assembly != typeof(ColorDescriptors.TLab).Assembly || type.Namespace != typeof(ColorDescriptors.TLab).Namespace)
        throw new SerializationException("Not a dimension value type: " + typeName + ", " + assemblyName);
      return type;
    }
  }

  /// <summary>
  /// A single named dimension value of a data object.
  /// </summary>
  public class DimensionItem
  {
    string name;
    bool isPersistable;
    bool isPublic;
    object val;
    bool isNew;
    bool isUpdated;
    bool isDeleted;
    bool isDeserialized;
    string valueType;

    internal static Encoding encoding = Encoding.UTF8;
    internal static IFormatter formatter = new SoapFormatter { Binder = new DimensionValueBinder() };

    #region Properties
    /// <summary>
    /// Property to specify the name of the dimension
    /// </summary>
    public string Name
    {
      get
      {
        return name;
      }
    }	

    /// <summary>
    /// Property that specify whether or not the dimension should be saved
    /// </summary>
    public bool Persistable
    {
      get
      {
        return isPersistable;
      }

      internal set
      {
        isPersistable = value;
      }
    }	
	
    /// <summary>
    /// Specifies if the dimension is visible outside the DataObject. This means that if the
    /// data object is transferred between servers, the dimension would be transferred as well.
    /// </summary>
    public bool IsPublic
    {
      get
      {
        return isPublic;
      }
    }
	
	
    /// <summary>
    /// Property to specify the value of the dimension. 
    /// </summary>
    public object Value
    {
      get
      {
        if (!isDeserialized)
          DeserializeValue();

        return val;
      }
      set
      {
        if (!object.Equals(val, value) && !isNew)
          IsUpdated = true;

        val = value;
        isDeserialized = true;
        if (value != null) 
          valueType = value.GetType().FullName;
        
        // if the value is null, consider the dimension deleted
        isDeleted = (value == null);
      }
    }
	
    /// <summary>
    /// Identifies if the dimension was created since it was loaded.
    /// </summary>
    public bool IsNew
    {
      get
      {
        return isNew;
      }

      internal set
      {
        isNew = value;

        // if it's new it can't be deleted
        if (isNew) isDeleted = false;
      }
    }	
	
    /// <summary>
    /// Identifies if the dimension was updated any any way since it was loaded.
    /// </summary>
    public bool IsUpdated
    {
      get
      {
        return isUpdated;
      }

      internal set
      {
        isUpdated = value;
      }
    }	
	
    /// <summary>
    /// Identifies if the dimension is marked for deletion.
    /// </summary>
    public bool IsDeleted
    {
      get
      {
        return isDeleted;
      }

      internal set
      {
        isDeleted = value;

        // if it's deleted it can't be new
        if (isDeleted) IsNew = false;
      }
    }	

    /// <summary>
    /// Returns the type of the value of the dimension.
    /// </summary>
    public string ValueType
    {
      get
      {
        return valueType;
      }
    }
    #endregion

    #region Constructors

    /// <summary>
    /// Dimension value constructor.
    /// </summary>
    /// <param name="name">Name of the dimension</param>
    /// <param name="isPublic">Specifies if the dimension is visible outside the DataObject.</param>
    /// <param name="val">Value of the dimension.</param>
    public DimensionItem(string name, bool isPersistable, bool isPublic, object val)
    {
      this.name = name;
      this.isPersistable = isPersistable;
      this.isPublic = isPublic;
      this.val = val;
      this.isDeserialized = true;

      if (val != null)
        valueType = val.GetType().FullName;
    }

    /// <summary>
    /// Dimension internal constructor.
    /// </summary>
    /// <param name="name">Name of the dimension</param>
    /// <param name="isPublic">Specifies if the dimension is visible outside the DataObject.</param>
    /// <param name="val">String value of a serialized object</param>
    /// <param name="valueType">Full name of the type of the value behind the serialized object</param>
    public DimensionItem(string name, bool isPersistable, bool isPublic, string val, string valueType)
    {
      this.name = name;
      this.isPersistable = isPersistable;
      this.isPublic = isPublic;
      this.val = val; // string here hard serialized object as serialization occurs from database and text box
      this.valueType = valueType;
    }
    #endregion

    /// <summary>
    /// When a dimension is retrieved from a database, it is in serialized form and then the
    /// serialized object needs to be saved in val property and actual value needs to be de-serailied.
    /// This method takes care of doing just that.
    /// </summary>
    public void DeserializeValue()
    {
      if (isDeserialized)
        throw new DimensionException("Dimension item has already been deserialized");

      // reconstitute original object
      string sRep = (string)val;
      Type type = null;
      try 
      {
        type = Type.GetType(valueType);
      }
      catch (System.TypeLoadException)
      { 
      }

      if (type == typeof(DateTime))
      {
        long lTicks = Int64.Parse(sRep, CultureInfo.InvariantCulture);
        val = new DateTime(lTicks);
        isDeserialized = true;
      }
      else if (type != null && type.IsValueType)
      {
        BindingFlags flags = BindingFlags.Static|BindingFlags.Public;

        Type[] paramTypes = {typeof(string), typeof(IFormatProvider)};
        MethodInfo parser;
        parser =  type.GetMethod("Parse", flags, null, paramTypes, null);
        if (parser != null)
          val = parser.Invoke(null, new object[] {sRep, CultureInfo.InvariantCulture});
        else if (type.IsEnum)
          val = Enum.Parse(type, sRep);
        else
        {
          parser = type.GetMethod("Parse", flags, null, new Type[] {typeof(string)}, null);
          val = parser.Invoke(null, new object[] {sRep});
        }
        isDeserialized = true;
      }
      else if (type == typeof(string))
      {
        val = sRep;
        isDeserialized = true;
      }
      else // types we can label as "classes"
      { 
        Stream ms = new MemoryStream();

        // This works as encoding.GetBytes uses masking to remove the
        // first two bytes raised by XML Encoding...
        byte[] arrBytes = encoding.GetBytes(sRep);
        ms.Write(arrBytes, 0, arrBytes.Length);
        // return to beginning os stream
        ms.Seek(0, SeekOrigin.Begin);
        
        try
        {
          val = formatter.Deserialize(ms);
          isDeserialized = true;
        }
        catch (Exception)
        {
        }
        
        ms.Close();
      } 
    }

    /// <summary>
    /// Restores the value in serialized form 
    /// </summary>
    /// <returns>string representation of dimension's value</returns>
    public string GetSerializedValue()
    {
      if (!isDeserialized)
        return (string)val;

      Type type = val.GetType();

      if (type == typeof(DateTime))
      {
        DateTime time = (DateTime)val;
        long lTicks = time.Ticks;
        return lTicks.ToString(CultureInfo.InvariantCulture);
      }
      else if (type.IsValueType)
      {
        BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
        Type[] paramTypes = {typeof(IFormatProvider)};

        return (string)type.GetMethod("ToString", flags, null, paramTypes, null).Invoke(val, new object[] {CultureInfo.InvariantCulture});
      }
      else if (type == typeof(string))
      {
        return (string)val;
      }
      else
      {
        Stream ms = new MemoryStream();
        formatter.Serialize(ms, val);
        ms.Seek(0, SeekOrigin.Begin);
        
        byte[] arrBytes = new byte[ms.Length];
        ms.Read(arrBytes, 0, (int)ms.Length);
        ms.Close();

        return encoding.GetString(arrBytes);
      }
    }

    /// <summary>
    /// Creates a cloned copy of the Dimension Item. If the Value object
    /// is clonable it will create a value-copy, otherwise it will just copy
    /// the references.
    /// </summary>
    /// <returns>Clone of dimension item</returns>
    internal DimensionItem Copy()
    {
      object cloned = null;
      if (val is ICloneable)
        cloned = (val as ICloneable).Clone();
      else
        cloned = val;

      DimensionItem item = null;
      if (isDeserialized)
        item = new DimensionItem(name, isPersistable, IsPublic, cloned);
      else
        item = new DimensionItem(name, isPersistable, IsPublic, (string)cloned, valueType);
      item.IsNew = true;
      if (isDeleted)
        item.IsDeleted = true;

      return item;
    }
  }

  /// <summary>
  /// Provides dimensions functionality to Data Objects.
  /// </summary>
  public class ObjectDimensions
  {
    internal const String DIMENSIONS = "Dimensions";

    /// <summary>
    /// Collection of dimention items.
    /// </summary>
    internal DimensionCollection dimensions = new DimensionCollection();

    static Hashtable selectCMDCache = new Hashtable();

    #region Constructor
    protected ObjectDimensions()
    {
    }
    #endregion

    internal void ClearDimensions()
    {
      dimensions.Clear();
    }

    public object GetDimension(string dimensionName, bool isPublic)
    {
      DimensionItem item = dimensions[dimensionName, isPublic];
      if (item != null) return item.Value;
      return null;
    }

    public object GetDimension(string dimensionName, bool isPublic, object def)
    {
      DimensionItem item = dimensions[dimensionName, isPublic];
      if (item != null) return item.Value;
      return def;
    }

    public void SetDimension(string dimensionName, bool isPersistable, bool isPublic, object dimensionValue)
    {
      dimensions.Set(dimensionName, isPersistable, isPublic, dimensionValue);
    }

    public void DeleteDimension(string dimensionName, bool isPublic)
    {
      dimensions[dimensionName, isPublic].IsDeleted = true;
    }

    public int DimensionCount
    {
      get
      {
        return dimensions.Count;
      }
    }

    public System.Collections.Generic.IEnumerable<DimensionItem> Dimensions()
    {
      foreach (DimensionItem item in dimensions)
        yield return item;
    }
    
    /// <summary>
    /// This method loads up the dimensions of this object.
    /// </summary>
    /// <param name="connection">Connection to use when getting the dimensions</param>
    /// <param name="transaction">Transaction that is active for this transaction (can be null)</param>
    public void LoadDimensions(IDbConnection connection, IDbTransaction transaction)
    {
      // Check whether or not dimensions are meant/configured to be supported for this DataObject
      if (ReflectionHelper.NoDimensions(GetType()))
        return;

      dimensions.Clear();
      try
      {
        // Wait for other threads to finish.
        Monitor.Enter(typeof(ObjectDimensions));
        try
        {
          IDbCommand cmdGetDims = CreateSelectCommand(connection, ((DataObject)this).ID);
          cmdGetDims.Transaction = transaction;
          IDataReader reader = DalOperations.ExecuteReader(cmdGetDims);
          while (reader.Read())
          {
            // WARNING: HARDCODED persistable here
            dimensions.Add(new DimensionItem(reader.GetString(0), true, reader.GetInt16(1) != 0, reader.GetString(2), reader.GetString(3)));
          }
          reader.Close();
        }
        finally
        {
          Monitor.Exit(typeof(ObjectDimensions));
        }
      }
      catch (Exception e)
      {
        throw new DimensionException("Error retrieving Dimensions: " + e.Message, e);
      }
    }

    /// <summary>
    /// Saves the dimensions of a DataObject.
    /// </summary>
    /// <param name="transaction">Transaction to use</param>
    /// <param name="fakeNew">Save data as if objects were new and dimensions don't contain all data</param> 
    protected virtual void Save(NotifyingTransaction transaction, bool fakeNew)
    {
      // Check whether or not dimensions are meant/configured to be supported for this DataObject
      if (ReflectionHelper.NoDimensions(GetType()))
        return;

      if (dimensions.Empty) return;

      try
      {
        // Save the dimensions
        IDbCommand cmd = null;
        bool _new = false;

        foreach (DimensionItem item in dimensions)
        {
          cmd = null;
          if (item.IsDeleted)
          {
            if (!fakeNew)
              cmd = CreateDeleteCommand(transaction, ((DataObject)this).ID, item.Name, item.IsPublic);
            _new = true;
          }
          else
          {
            string serializedValue = item.GetSerializedValue();

            if (item.IsNew || fakeNew)
            {
              cmd = CreateInsertCommand(transaction, ((DataObject)this).ID, item.Name, item.IsPublic, serializedValue, item.ValueType);
              _new = item.IsNew;
            }
            else
            {
              cmd = CreateUpdateCommand(transaction, ((DataObject)this).ID, item.Name, item.IsPublic, serializedValue, item.ValueType);
            }
          }

          if (cmd != null)
            DalOperations.ExecuteNonQuery(cmd);
        }

        // This gets a bit complicated, we use the transaction object to notify us that its
        // actually finished, so that we can manage the updating
        if (_new)
          transaction.Committed += new System.EventHandler(CommitTransaction);
      }
      catch (Exception e)
      {
        throw new DimensionException("Error saving the dimensions: " + e.Message, e);
      }
    }

    // Called once the transaction has committed to clean up the marked dimensions
    void CommitTransaction(object sender, System.EventArgs e)
    {
      dimensions.RemoveMarkedDimensions();
      dimensions.UnmarkInsertedDimensions();
    }

    private IDbCommand CreateInsertCommand(NotifyingTransaction transaction, int id, string name, bool isPublic, string serializedDimensionValue, string typeFullname)
    {
      IDbCommand cmd = transaction.Connection.CreateCommand();
      cmd.Transaction = transaction.Transaction;

      // get class name
      string className = ReflectionHelper.GetStandard(GetType()).Name;

      // get numeric representation of public flag
      int iPublic = isPublic ? 1 : 0;

      // build insert command
      StringBuilder sb = new StringBuilder("INSERT INTO ");
      sb.Append(className).Append(DIMENSIONS);
      sb.Append(" (").Append(className).Append("ID, DimensionName, DimensionPublic, DimensionValue, DimensionType) ");
      sb.Append("VALUES(@ID, @DimensionName, @DimensionPublic, @DimensionValue, @DimensionType)");

      // set command text
      cmd.CommandText = sb.ToString();

      IDataParameter param;

      // create ID parameter
      param = cmd.CreateParameter();
      param.ParameterName = "@ID";
      param.Value = id;
      cmd.Parameters.Add(param);

      // create DimensionName parameter
      param = cmd.CreateParameter();
      param.ParameterName = "@DimensionName";
      param.Value = name;
      cmd.Parameters.Add(param);

      // create DimensionPublic parameter
      param = cmd.CreateParameter();
      param.ParameterName = "@DimensionPublic";
      param.Value = iPublic;
      cmd.Parameters.Add(param);

      // create DimensionValue parameter
      param = cmd.CreateParameter();
      param.ParameterName = "@DimensionValue";
      param.Value = serializedDimensionValue;
      cmd.Parameters.Add(param);

      // create DimensionType parameter
      param = cmd.CreateParameter();
      param.ParameterName = "@DimensionType";
      param.Value = typeFullname;
      cmd.Parameters.Add(param);

      return cmd;
    }

    IDbCommand CreateSelectCommand(IDbConnection conn, int id)
    {
      // get class name
      Type classToModify = ReflectionHelper.GetStandard(GetType());

      // if using normal conn type, cache the select command
      if (DalComponents.DefaultConn.GetType() == conn.GetType() && selectCMDCache.Contains(classToModify))
      {
        IDbCommand preparedSelectCommand = (IDbCommand)selectCMDCache[classToModify];

        // attach appropriate connection to command
        preparedSelectCommand.Connection = conn;

        // set appropriate ID
        ((IDbDataParameter)preparedSelectCommand.Parameters[0]).Value = id;

        // return the cached and validated command ready for execution
        return preparedSelectCommand;
      }

      // get class name
      string className = classToModify.Name;

      // create new select command
      IDbCommand cmd = conn.CreateCommand();
      // build select command text
      StringBuilder sb = new StringBuilder("SELECT DimensionName, DimensionPublic, DimensionValue, DimensionType FROM ");
      sb.Append(className).Append(DIMENSIONS);
      sb.Append(" WHERE ").Append(className).Append("ID = @ID");

      // set command text
      cmd.CommandText = sb.ToString();

      // create parameter to be added to command. The value will need to be set for every execution
      IDataParameter param = cmd.CreateParameter();
      param.ParameterName = "@ID";
      param.Value = id;
      // add parameter to command
      cmd.Parameters.Add(param);

      // if in normal conn type, cache command
      if (DalComponents.DefaultConn.GetType() == conn.GetType())
        selectCMDCache.Add(classToModify, cmd);

      // return command with appropriate connection attached (ID parameter value already set).
      return cmd;
    }

    private IDbCommand CreateUpdateCommand(NotifyingTransaction transaction, int id, string dimensionName, bool isPublic, string serializedDimensionValue, string typeFullname)
    {
      IDbCommand cmd = transaction.Connection.CreateCommand();
      cmd.Transaction = transaction.Transaction;

      // get class name
      string className = ReflectionHelper.GetStandard(GetType()).Name;

      // get numeric representation of public flag
      int iPublic = isPublic ? 1 : 0;

      // build update command
      StringBuilder sb = new StringBuilder("UPDATE ");
      sb.Append(className).Append(DIMENSIONS);
      sb.Append(" SET DimensionValue = @DimensionValue, DimensionType = @DimensionType ");
      sb.Append("WHERE ").Append(className).Append("ID = @ID AND DimensionName = @DimensionName AND DimensionPublic = @DimensionPublic");

      // set command text
      cmd.CommandText = sb.ToString();

      IDataParameter param;

      // create DimensionValue parameter
      param = cmd.CreateParameter();
      param.ParameterName = "@DimensionValue";
      param.Value = serializedDimensionValue;
      cmd.Parameters.Add(param);

      // create DimensionType parameter
      param = cmd.CreateParameter();
      param.ParameterName = "@DimensionType";
      param.Value = typeFullname;
      cmd.Parameters.Add(param);

      // create ID parameter
      param = cmd.CreateParameter();
      param.ParameterName = "@ID";
      param.Value = id;
      cmd.Parameters.Add(param);

      // create DimensionName parameter
      param = cmd.CreateParameter();
      param.ParameterName = "@DimensionName";
      param.Value = dimensionName;
      cmd.Parameters.Add(param);

      // create DimensionPublic parameter
      param = cmd.CreateParameter();
      param.ParameterName = "@DimensionPublic";
      param.Value = iPublic;
      cmd.Parameters.Add(param);

      return cmd;
    }

    private IDbCommand CreateDeleteCommand(NotifyingTransaction transaction, int id, string name, bool isPublic)
    {
      IDbCommand cmd = transaction.Connection.CreateCommand();
      cmd.Transaction = transaction.Transaction;

      // get class name
      string className = ReflectionHelper.GetStandard(GetType()).Name;

      // get numeric representation of public flag
      int iPublic = isPublic ? 1 : 0;

      // build delete command
      StringBuilder sb = new StringBuilder("DELETE FROM ");
      sb.Append(className).Append(DIMENSIONS);
      sb.Append(" WHERE ").Append(className).Append("ID = @ID AND DimensionName = @DimensionName AND DimensionPublic = @DimensionPublic");

      // set command text
      cmd.CommandText = sb.ToString();

      IDataParameter param;

      // create ID parameter
      param = cmd.CreateParameter();
      param.ParameterName = "@ID";
      param.Value = id;
      cmd.Parameters.Add(param);

      // create DimensionName parameter
      param = cmd.CreateParameter();
      param.ParameterName = "@DimensionName";
      param.Value = name;
      cmd.Parameters.Add(param);

      // create DimensionPublic parameter
      param = cmd.CreateParameter();
      param.ParameterName = "@DimensionPublic";
      param.Value = iPublic;
      cmd.Parameters.Add(param);

      return cmd;
    }
  }
}
