using System;

namespace UniversalObject
{
	/// <summary>
	/// A data type object that holds no properties beyond those of SysObject.
	/// <see cref="MSPDatatypeList">MSPDatatypeList</see>
	/// <see cref="ObjectMap">ObjectMap</see>
	/// </summary>
	[Serializable]
	public class MSPDatatype : SysObject
	{
		/// <summary>
		/// The empty list for this type comes from the active map.
		/// </summary>
		public override object EmptyList
		{
			get { return ObjectMap.ActiveMap.ListMSPDatatype; }
		}

		/// <summary>
		/// The Property contains the fields that we want written out
		/// </summary>
		[Serializable]
		private class Property
		{


			public Property(){}
		}
		Property property = new Property();
		protected MSPDatatype(){}
		#region Constructors
		/// <summary>
		/// The factory method to create a single instance of the MSPDatatype.
		/// </summary>
		/// <returns>A single instantiated instance of MSPDatatype
		/// <see cref="MSPDatatypeList">MSPDatatypeList</see>
		/// <seealso cref="ObjectMap">ObjectMap</seealso>
		/// </returns>
		public static MSPDatatype CreateMSPDatatype()
		{
			return new MSPDatatype();
		}
		#endregion Constructors

		#region Accessors
		/// <summary>
		/// With no own fields every index passes straight to SysObject unshifted, so index 0 is
		/// SysObject's index 0.
		/// </summary>
		public override object this[int index]
		{
			get
			{
				switch( index )
				{
					default: return base[index];
				}
			}
			set
			{
				switch( index )
				{
					default: base[index] = value; break;
				}
			}
		}

		/// <summary>
		/// This method accesses an individual property by name.
		/// </summary>
		/// <param name="name">The name of the property to get or set.
		/// <code>
		/// SysObject follows;
		/// </code>
		/// </param>
		/// <returns>The property value with the specified name</returns>
		public override object this[string name]
		{
			get
			{
				switch( name.ToLower() )
				{
					default: return base[name];
				}
			}
			set
			{
				switch( name.ToLower() )
				{
					default: base[name] = value; break;
				}
			}
		}
		#endregion Accessors

		/// <summary>
		/// The number of properties contained in this object
		/// </summary>
		public override int Count
		{
			// No own fields, so the count is SysObject's alone.
			get { return base.Count; }
		}

		#region Properties
		#endregion Properties

		/// <summary>
		/// Return the name of the property indicated by the index
		/// </summary>
		/// <param name="index">The index of the property</param>
		/// <returns>The textual name of the property</returns>
		public override string GetName(int index)
		{
			switch (index)
			{
				// Offset is zero because this class adds no fields before SysObject's.
				default: return base.GetName(index - 0);
			}
		}

		/// <summary>
		/// Only entries with exactly one '=' are applied; each key goes through the name indexer to
		/// SysObject.
		/// </summary>
		public static implicit operator MSPDatatype( string[] s )
		{
			MSPDatatype o = ObjectMap.ActiveMap.MSPDatatype;
			foreach( string vals in s )
			{
				string[] v = vals.Split( new char[] {'='} );
				if( v.Length == 2 )
					o[v[0]] = v[1];
			}
			return o;
		}
	}
}
