using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.ComponentModel;
using System.Text;

namespace BRAMENEX.LANTALIA.Standards.Construction
{
	/// <summary>
	/// This is the base class for business entitity objects.
	/// It will normally be derrived by an application specific BEO.
	/// This class holds the DataObject allowing the BEO to mark itself as dirty or deleted and enabling DBAccess to load data.
	/// </summary>
	public abstract class BusinessEntityObject
	{
		/// <summary>
		/// The DataObject holds persistence, parent, ID and dimensions; every property here reads
		/// through it, so it is never null after construction.
		/// </summary>
		protected internal DataObject dataObject;
		/// <summary>
		/// Child lists keyed by their list Type, created lazily by GetChildList; stays null until
		/// the first child list is requested.
		/// </summary>
		protected ListDictionary children;
		

		// Info about the current status of the object (Loading, Normal or Copying0
		protected ObjectState state = ObjectState.Loading;

		/// <summary>
		/// The possible states of a business entity object.
		/// </summary>
		public enum ObjectState : int
		{
			/// <summary>
			/// The object is in normal use
			/// </summary>
			Normal = 0,
			/// <summary>
			/// The object is being loaded
			/// </summary>
			Loading = 1,
			/// <summary>
			/// The object is being copied
			/// </summary>
			Copying = 2,
		}

		/// <summary>
		/// Gets the current state of the object. 
		/// </summary>
		/// <seealso cref="ObjectState"/>
		[Browsable(false)]
		public ObjectState State { get { return state; } }
		
		// Provides a way for user objects to tag onto a BEO some other data.
		private object tag;

		/// <summary>
		/// Allows an application specific object to be stored with this BEO.
		/// </summary>
		[Browsable(false)]
		public object Tag { get { return tag; } set { tag = value; } }

		


		/// <summary>
		/// Gets the Persistence state of the object.
		/// This state shows whether an object is Read from the database, New, Updated or Deleted.
		/// </summary>
		/// <seealso cref="PersistenceState"/>
		[Browsable(false)]
		public virtual PersistenceState Persistence { get { return dataObject.Persistence; } } 

		/// <summary>
		/// Gets whether or not the object is currently new. New objects must be saved via the database using DBAccess.SaveDataChanges()
		/// </summary>
		[Browsable(false)]
		public bool IsNew { get { return Persistence == PersistenceState.New; } } 

		/// <summary>
		/// Gets whether or not the object is marked to be deleted when next saved using DBAccess.SaveDataChanges()
		/// </summary>
		[Browsable(false)]
		public bool IsDeleted { get { return Persistence == PersistenceState.Deleted; } } 

		/// <summary>
		/// Gets whether or not the object is dirty and requires saving via the database using DBAccess.SaveDataChanges()
		/// </summary>
		[Browsable(false)]
		public virtual bool IsDirty
		{ 
			// Recursive: a BEO is dirty if it or any child in any loaded child list is not
			// Existing, so lists never loaded are not checked.
			get
			{ 
				//if the dataobject has a Persistance then it is obviously dirty
				if (Persistence != PersistenceState.Existing)
					return true;

				//if it doesn't let if there no children don't bother checking them
				if (children == null)
					return false;

				//if any of the children lists are dirty (or new or deleted) then return true.
				foreach (DictionaryEntry c in children)
					foreach (BusinessEntityObject be in (BusinessEntityObjectList)c.Value)
						if (be.IsDirty)
							return true;

				//if everything else returned false then I can only return false.
				return false;
			}
		}


		/// <summary>
		/// Gets the parent BEO if has one.
		/// Null is returned if no parent exists.
		/// </summary>
		[Browsable(false)]
		protected BusinessEntityObject Parent 
		{
			get
			{
				// Resolves the parent BEO through the DataObject tree rather than holding a direct
				// reference, so it follows any SetParent on the DataObject.
				DataObject parent = dataObject.Parent;
				if (parent == null)
					return null;

				// Association DataObjects may lack their own BEO; this branch covers the ordinary
				// case where the parent already has one.
				if (parent.beObject != null)
					return parent.beObject;

				BusinessEntityObject pbe = null;
				
				//if the parent is an Association one step up the DO tree...
				//gets the BEO now as this returns as the BEO then it will work when normal
				//if it is being loaded so the BEL can't find the BEO
				if (parent is Association && parent.Parent != null)
					pbe = parent.Parent.beObject;

				// Only an Association parent with a grandparent can supply a BEO here; any other
				// case asserts and then returns null.
				Trace.Assert(pbe != null, string.Format("Can't find the parent for {0}.", GetType().Name));
				
				return pbe;
			}
		}

		
		//get the ID from the data object
		/// <summary>
		/// This ID is allocated when the underlying data is loaded.
		/// It should not normally need to be used - it is intended to keep track of an object when deep copying.
		/// An object is deep copied when duplicating an object or when serializing to a remote sever.
		/// </summary>
		[Browsable(false)]
		public int ID { get { return dataObject.ID; } } 

		

		/// <summary>
		/// Standard contructor.  You must pass the data object from the classes call to the parent BEO.
		/// </summary>
		/// <param name="dataObject">The underlying data object for this <c>BusinessEntityObject</c></param>
		protected BusinessEntityObject(DataObject dataObject)
		{
			// The BEO cannot work without its DataObject, since nearly every member dereferences
			// it.
			if (dataObject == null)			
				throw new ArgumentNullException("dataObject");
			
			this.dataObject = dataObject;
			// Registers this BEO on the DataObject so list indexers reuse it instead of building a
			// second BEO for the same data.
			dataObject.beObject = this;
			
			//now it is loaded the new state is normal
			UpdateState(ObjectState.Normal);

			// Call ParentChanged to notify this about the initial parent.
			if (dataObject.Parent != null)
				ParentChanged();
		}


		// Called to notify this that the parent has changed (even though this has just been created)
		// Override if required.
		// Never do anything I unless you really have to!
		// When the Parent changes the state will always be Loading or normal.
		// The new parent can be determined from the Parent property of the BEO or the dataObject.Parent.
		// The dataObject can also be used to determine the old parent,
		// but it is an replaced with an identical DataObject which pretends to be the same old parent
		// Try to do all processing from the new parent so it will work when the State is Loading.
		// If you need to do something to the old parent first check the State of the BEO
		internal protected virtual void ParentChanged()
		{}


		/// <summary>
		/// Updates the state of this BEO.
		/// </summary>
		internal void UpdateState(ObjectState state)
		{
			this.state = state;
		}
		


		// A request has been made to delete the BEO (directly or by Parent)
		// If multiple objects are linked with Associations then passing the delete to the Parent
		// can get complicated.  In this case set the deleted flag in all of the associated BEOs.
		internal protected virtual void InternalDelete()
		{
			// Only marks the DataObject deleted; the item stays in its list and IsDeleted becomes
			// true.
			dataObject.Delete();
		}


		/// <summary>
		/// Signifies that the BEO has been modified.
		/// Normally Derrived classes don't worry about this, it is done automatically in the 
		/// properties and indexers.
		/// Dimensions need to call <c>SetModified</c> themselves if persistable.
		/// </summary>
		/// <param name="secondaryKey">
		/// True indicates that a primary key has changed resulting in the BEO having to re-sort its parent's children.		
		/// </param>
		protected virtual void SetModified(bool secondaryKey)
		{
			// set the state of the data object to modified
			dataObject.SetModified();

			// Key changes invalidate the parent's sorted list, so the next lookup or insert
			// re-sorts before binary searching.
			if (secondaryKey)
				SecondaryKeyChanged();
		}		

		/// <summary>
		/// Allows dimensions to be added to the BEO.
		/// Dimensions allow other data which is not part of the main stucture in the BEO to be associated with the BEO.
		/// Dimensions are stored as key/value pairs.
		/// Values can be set up be persistable and read/write.
		/// </summary>
		/// <param name="name">the dimension name</param>
		/// <param name="persistable">
		///	Can this value be saved into the underlying data store?
		///	NB. only simple make cause the date layer to break!
		/// </param>
		/// <param name="value">The value to store</param>
		public void SetDimension(string name, bool persistable, object value)
		{ 
			
			// this could be a change to the underlying data so call SetModified
			if (persistable)
				SetModified(false);
			
			// The third argument false selects a non-public dimension, matching GetDimension,
			// which reads with false.
			dataObject.SetDimension(name, persistable, false, value);
		}
		
		/// <summary>
		/// Retrieves the value of a dimension previously stored with <c>SetDimension</c>
		/// </summary>
		/// <param name="name">The name of the dimension</param>
		/// <returns>The stored value, or <c>null</c> if it cannot be found</returns>
		public object GetDimension(string name)
		{
			// Reads the non-public dimension set; GetPublicDimension reads the public one with the
			// same name.
			return dataObject.GetDimension(name, false);
		}

		/// <summary>
		/// Retrieves the value of a dimension previously stored with <c>SetDimension</c>
		/// </summary>
		/// <param name="name">The name of the dimension</param>
		/// <param name="def">The default value if the dimension does not exist</param>
		/// <returns>The stored value, or <c>def</c> if it cannot be found</returns>
		public object GetDimension(string name, object def)
		{
			return dataObject.GetDimension(name, false, def);
		}
		
		/// <summary>
		/// Retrieves the value of a public dimension.
		/// </summary>
		/// <param name="name">The dimension name</param>
		/// <returns>The value of the dimension. Null if the dimension doesn't exist.</returns>
		public object GetPublicDimension(string name)
		{
			return dataObject.GetDimension(name, true);
		}

		/// <summary>
		/// Retrieves the value of a public dimension.
		/// </summary>
		/// <param name="name">The dimension name</param>
		/// <param name="def">The default value if the dimension does not exist</param>
		/// <returns>The value of the dimension. The default value if the dimension doesn't exist.</returns>
		/// <example>
		/// <code>
		/// SupplierDA supDA = StandardsConfig.Create().SupplierDA;
		/// SupplierNoDA nosDA = StandardsConfig.Create().SupplierNoDA;
		/// foreach(CodesSupplier cs in codesSup)
		/// {
		///		supDA.Connection = nosDA.Connection;
		///		SupplierNoList result = nosDA.SelectNos(cs.SupplierCode + "%");
		///		int index = result.IndexOfSecondaryKey(cs.SupplierCode);
		///		if (result.Count > 0)
		///		{
		///			string name = (string) (result[index].GetPublicDimension("SupplierName") ?? "N/K");
		///			supplier.Name = name;
		///		}
		///	}
		/// </code>
		/// </example>
		public object GetPublicDimension(string name, object def)
		{
			return dataObject.GetDimension(name, true, def);
		}

		/// <summary>
		/// Deletes a dimension
		/// </summary>
		/// <param name="name">The dimension name</param>
		public void DeleteDimension(string name)
		{
			// Marks the object modified even when the dimension was not persistable, unlike
			// SetDimension.
			SetModified(false);
			dataObject.DeleteDimension(name, false);
		}

		/// <summary>
		/// Gets the number of dimensions
		/// </summary>
		public int DimensionCount { get { return dataObject.dimensions.Count; } }

		/// <summary>
		/// The Dimensions of this business entity object
		/// </summary>
		/// <returns>Dimension items of this business entity object</returns>
		/// <example>
		/// <code>
		/// ClaimType claimType = //...
		/// foreach(DimensionItem di in claimType.Dimensions())
		///		if (di.Name != null &amp;&amp; di.Public)
		///			//....
		/// </code>
		/// </example>
		public IEnumerable<DimensionItem> Dimensions()
		{
			foreach(DimensionItem di in dataObject.dimensions)
				yield return di;
		}




		// gets the child list from the data structure creating it if it doesn;t exist already
		protected internal BusinessEntityObjectList GetChildList(Type beolType, Type doType)
		{
			// Lists are cached per list type; the first request loads the DataObjects of doType
			// from the data layer.
			if (children == null || !(children.Contains(beolType)))
			{
				// This local shadows the children field; the field is referenced below with
				// this.children.
				ArrayList children = dataObject.LoadChildMember(doType);

				// create a new child list using reflection and initialising it to the children we got
				// we want to call the constructor that is protected internal to avoid
				// the creation of a second BEO for the data objects in the children list
				// this is ok since we know that the children have not been instantiated
				// yet. for this to work the class that is dynamically called must have a constructor that
				// is both public and accessible (protected is not enough).
				BusinessEntityObjectList bel = (BusinessEntityObjectList) Activator.CreateInstance(beolType, 
					new object[] { this, children });

				// The dictionary is created on first use so BEOs without child lists cost nothing
				// extra.
				if (this.children == null)
					this.children = new ListDictionary();

				this.children.Add(beolType, bel);
				return bel;
			}
			else
				return (BusinessEntityObjectList) children[beolType];
		}

		/// <summary>
		/// This primary key of the BEO.
		/// </summary>
		/// <seealso cref="BusinessEntityObject.SecondaryKeyToString"/>
		public object[] GetSecondaryKey()
		{
			return dataObject.GetSecondaryKey();
		}

		// Call when a primary key was changed.
		// you should first call the SetModified method fro this object
		protected void SecondaryKeyChanged()
		{
			// first see if we are not deleted or don't have a parent
			if (dataObject.Parent == null || dataObject.Persistence == PersistenceState.Deleted)
				return;

			// now if we have children
			// we have to get the BEO from the parent - should be fast since we are the parent's child

			// here the problem is that this is an Association and Associations can not hold Associations
			// as children. so if our dataObject is an Association we should go up one more to find the whole structure
			// this is what we will use then to look for the relevant List
			Type t = dataObject.GetType();
			
			// Associations cannot hold Associations as children, so when the parent is an
			// Association the owning lists sit on the grandparent BEO.
			foreach(DictionaryEntry be in (dataObject.Parent is Association) ? 
				dataObject.Parent.Parent.beObject.children : dataObject.Parent.beObject.children)
			{
				// we will set the list state but we won't bother with sorting the list since it might be expensive
				BusinessEntityObjectList bel = (BusinessEntityObjectList) be.Value;
				// The matching list is found by the DataObject type of its first item; an empty
				// list can never match, and only the first matching list is flagged.
				if (bel.Count > 0)
					if (bel[0].dataObject.GetType() == t)
					{
						// Only clears the sorted flag; the sort is deferred to the next search,
						// insert or Validate.
						bel.SetState(BusinessEntityObjectList.ListState.SortedBySecondaryKey, false);
						// if we don't sort the list no one else will bother either
						dataObject.Parent.Invalidate();
						// Stops after the first list holding this type, as a BEO belongs to one
						// list.
						return;
					}
			}
		}



		/// <summary>
		/// Re-sorts any child list whose sorted flag was cleared, e.g. after SecondaryKeyChanged.
		/// </summary>
		internal protected virtual void Validate()
		{
			if (children != null)
				foreach (DictionaryEntry be in children)
				{
					BusinessEntityObjectList bel = (BusinessEntityObjectList)be.Value;
					if (!bel.SortedBySecondaryKey)
						bel.DefaultSort();
				}
		
		}


		/// <summary>
		/// Loads all of the list in this BEO.
		/// Using the DBReader any attempt to access the list will load them anyway,
		/// in other cases this method my be useful.
		/// <seealso cref="DaReader"/>
		/// </summary>
		public void LoadAll()
		{
			dataObject.LoadAll();
		}


		/// <summary>
		/// <para>Loads all of the list in this BEO using the given connection.
		/// Using the DBReader any attempt to access the list will load them anyway,
		/// in other cases this method my be useful.</para>
		/// <para>DONT USE IT OUTSIDE THE FRAMEWORK</para>
		/// </summary>
		/// <param name="connection">The db connection to use for loading</param>
		/// <seealso cref="DaReader"/>
		public void LoadAll(IDbConnection connection)
		{
			dataObject.LoadAll(connection);
		}

		

		/// <summary>
		/// absolute path of this business entity object by id
		/// </summary>
		public string PathByID()
		{
			StringBuilder path = new StringBuilder();
			BusinessEntityObject owner = this;
			
			// Walks up via Parent to the root, so the path reads leaf first: for a line 7 under
			// order 3 it is \Line(7)\Order(3).
			do
			{
				path.Append(@"\");
				path.Append(owner.GetType().Name);
				path.Append("(");
				path.Append(owner.dataObject.ID);
				path.Append(")");
				owner = owner.Parent;
			}
			while (owner != null);

			return path.ToString();
		}

		/// <summary>
		/// absolute path of this business entity object by secondary key
		/// </summary>
		public string PathBySecondaryKey(string seperator)
		{
			StringBuilder path = new StringBuilder();
			BusinessEntityObject owner = this;
			
			// Same walk as PathByID but each segment shows the secondary key joined by the given
			// separator.
			do
			{
				path.Append(@"\");
				path.Append(owner.GetType().Name);
				path.Append("(");
				path.Append(owner.dataObject.SecondaryKeyToString(seperator));
				path.Append(")");
				owner = owner.Parent;
			}
			while (owner != null);

			return path.ToString();
		}


		/// <summary>
		/// This method generates a string representation of the object using the secondary key.
		/// It should only be used for debugging.  If performance is at all a requirement for your
		/// software then you should not be using this method since it is quite slow and has to use reflection
		/// to determin types at runtime ...
		/// You should use it for debugging since it is always up to date and does not require effort to maintain.
		/// Normally it will be better to use your own <c>ToString()</c> implementation which can convert objects
		/// to strings in a more efficient manner.
		/// </summary>
		/// <param name="seperator"> string seperator </param>
		public string SecondaryKeyToString(string seperator)
		{
			return dataObject.SecondaryKeyToString(seperator);
		}


		/// <summary>
		/// Converts this BEO to a string.  If the BEO has only one object in it's secondary key then returns that
		/// key converted to a string.  If there is more than one object will use <c>SecondaryKeyToString</c> with
		/// a semicolon to seperate each key value.
		/// </summary>
		/// <returns>A string representation of the BEO</returns>
		/// <seealso cref="BusinessEntityObject.SecondaryKeyToString"/>
		public override string ToString()
		{
			object[] key = GetSecondaryKey();
			
			// A null key falls back to the type name from object.ToString; a single-part key is
			// printed without separators.
			if (key == null)
				return base.ToString();
			else if (key.Length == 1)
				return key[0].ToString();
			else
				return SecondaryKeyToString(";");
		}
	}
}
