using System;
using System.Collections;
using System.Data;
using BRAMENEX.LANTALIA.Standards.Construction;

// The following is to avoid problems with the build scripts. Do not change.
using DEV=BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards
{
	/// <summary>
	/// Represents an instrument which can report K&amp;S values.
	/// </summary>
	/// <remarks>
	/// <para>It contains the geometry from which K&amp;S values are reported, optionally B&amp;P 
	/// </para>
	/// </remarks>
	public class Instrument:BRAMENEX.LANTALIA.Standards.Construction.BusinessEntityObject
	{
		/// <summary>
		/// Typed view of the shared data object; every property below reads and writes through it.
		/// </summary>
		private DEV.Instrument instrument { get { return (DEV.Instrument)dataObject; } }

		#region BASIC PROPERTIES
		/// <summary>
		/// Gets the name for the instrument.
		/// </summary>
		public string Name 
		{ 
			get { return instrument.Name; } 
			set 
			{ 
				// A null name is rejected before the length check, so the ArgumentException below
				// only covers empty names and names longer than 50 characters.
				if (value==null) throw new ArgumentNullException("Name", "Instrument name can't be null");
				if (value.Length==0 || value.Length>50) 
					throw new ArgumentException("The Instrument name must be between 1 and 50 characters");
				if (instrument.Name!=value)
				{
					// Renaming calls SetModified(true), while remarks call SetModified(false).
					SetModified(true);
					instrument.Name=value;
				}
			}
		}

		/// <summary>
		/// Gets/sets the remarks for the instrument.
		/// </summary>
		public string Remarks 
		{ 
			get { return instrument.Remarks; } 
			set 
			{ 
				// Remarks may be empty but never null.
				if (value==null) throw new ArgumentNullException("Remarks", "Remarks can't be null");
				if (instrument.Remarks!=value)
				{
					SetModified(false);
					instrument.Remarks=value;
				}
			}
		}

		#endregion BASIC PROPERTIES

		#region LISTS

		/// <summary>
		/// An ordered list of <see cref="InstrumentGeometry"/> objects, the geometries from which K&amp;S 
		/// values are reported. Useful in conjuntion with <see cref="TColorDescriptors.KandS.IKandSDescriptor.GetProjectFromK"/>.
		/// </summary>
		/// <remarks>The geometries are the only required information.</remarks>
		public BRAMENEX.LANTALIA.Standards.Collections.InstrumentGeometryList Geometries 
		{ 
			// The list is fetched from the base class by list type and element type; the cast
			// holds only if GetChildList builds a list of the type it is asked for.
			get { return (BRAMENEX.LANTALIA.Standards.Collections.InstrumentGeometryList)GetChildList(typeof(BRAMENEX.LANTALIA.Standards.Collections.InstrumentGeometryList), typeof(DEV.InstrumentGeometry)); } 
		}

		/// <summary>
		/// An ordered list of <see cref="BnP"/> objects.
		/// </summary>
		/// <remarks>
		/// <para>Each <see cref="InstrumentGeometry"/> in the <see cref="Geometries"/> list 
		/// must have a <see cref="BRAMENEX.LANTALIA.Standards.BnP"/> object associated with it which contains
		/// all the B&amp;P values necessary to calculate K&amp;S values from spectral reflectance
		/// values.</para>
		/// </remarks>
		public Collections.BnPList BnP
		{
			get { return (BRAMENEX.LANTALIA.Standards.Collections.BnPList)GetChildList(typeof(BRAMENEX.LANTALIA.Standards.Collections.BnPList), typeof(DEV.BnP)); } 
		}
		#endregion LISTS

		#region CTR
		/// <summary>
		/// Instantiates an <see cref="Instrument"/> object.
		/// </summary>
		/// <param name="name"></param>
		public Instrument(string name):base(new BRAMENEX.LANTALIA.Standards.DataObjects.Instrument())
		{
			// The name goes through the property setter, so a null, empty or over-long name throws
			// before the object can be used.
			Name=name;
		}

		/// <summary>
		/// Instantiates an <see cref="Instrument"/> object.
		/// </summary>
		/// <remarks>
		/// The object will be loaded from the default N&amp;R database using an 
		/// <see cref="BRAMENEX.LANTALIA.Standards.LoadStrategies.ImmediateLoad"/> strategy with 
		/// <see cref="BRAMENEX.LANTALIA.Standards.LoadStrategies.ImmediateLoad.ImmediateLoadOptions.InitialSpan"/>.
		/// </remarks>
		/// <param name="id"></param>
		public Instrument(int id):base(new BRAMENEX.LANTALIA.Standards.DataObjects.Instrument(id))
		{
		}

		/// <summary>
		/// Instantiates an <see cref="Instrument"/> object.
		/// </summary>
		/// <remarks>
		/// The object will be loaded from the specified database using an 
		/// <see cref="BRAMENEX.LANTALIA.Standards.LoadStrategies.ImmediateLoad"/> strategy with 
		/// <see cref="BRAMENEX.LANTALIA.Standards.LoadStrategies.ImmediateLoad.ImmediateLoadOptions.InitialSpan"/>.
		/// </remarks>
		/// <param name="id"></param>
		public Instrument(IDbConnection connection, int id):base(new BRAMENEX.LANTALIA.Standards.DataObjects.Instrument(connection, id))
		{
		}

		
		/// <summary>
		/// Wraps a data object that already exists, for example one made by Copy or found by a
		/// mapper, without reloading it.
		/// </summary>
		protected internal Instrument(DEV.Instrument dataobject):base(dataobject) {}
		#endregion CTR

		/// <summary>
		/// Performs transactional updating on the <see cref="Instrument"/>.
		/// </summary>
		public void Save()
		{
			instrument.Save();
		}

		/// <summary>
		/// Creates a deep copy of this <see cref="Instrument"/>.
		/// </summary>
		/// <returns></returns>
		public new Instrument Copy()
		{
			return new Instrument(instrument.Copy());
		}

		/// <summary>
		/// Called to delete the specified instrument.
		/// </summary>
		public new void Delete()
		{
			// The instance Delete hides the base member, and the static Delete overloads below
			// remove records by id instead.
			InternalDelete();
		}

		#region STATIC METHODS
		/// <summary>
		/// Deletes the instrument from the default N&amp;R database. GeometrySetID must belong 
		/// to an instrument that is not associated with a product, otherwise a <see cref="DataAccessLayer.DALException"/> 
		/// will be generated.
		/// </summary>
		/// <param name="id"></param>
		public static void Delete(int id)
		{
			DataObject.Delete(typeof(BRAMENEX.LANTALIA.Standards.DataObjects.Instrument), id);
		}
		/// <summary>
		/// Deletes the instrument from the specified N&amp;R data base. GeometrySetID must belong 
		/// to an instrument that is not associated with a product, otherwise a <see cref="DataAccessLayer.DALException"/> 
		/// will be generated.
		/// </summary>
		/// <param name="id"></param>
		public static void Delete(IDbConnection connection, int id)
		{
			DataObject.Delete(connection, typeof(BRAMENEX.LANTALIA.Standards.DataObjects.Instrument), id);
		}
		/// <summary>
		/// Deletes the instruments specified from the default N&amp;R database. GeometrySetIDs must belong 
		/// to an instruments that is not associated with a product, otherwise a <see cref="DataAccessLayer.DALException"/> 
		/// will be generated.
		/// </summary>
		/// <param name="ids"></param>
		public static void Delete(int[] ids)
		{
			DataObject.Delete(typeof(BRAMENEX.LANTALIA.Standards.DataObjects.Instrument), ids);
		}
		/// <summary>
		/// Deletes the instruments specified from the specified N&amp;R data base. GeometrySetIDs must belong 
		/// to an instruments that is not associated with a product, otherwise a <see cref="DataAccessLayer.DALException"/> 
		/// will be generated.
		/// </summary>
		/// <param name="ids"></param>
		public static void Delete(IDbConnection connection, int[] ids)
		{
			DataObject.Delete(connection, typeof(BRAMENEX.LANTALIA.Standards.DataObjects.Instrument), ids);
		}

		/// <summary>
		/// Takes the first entry the search returns; with several matches, Hashtable order decides
		/// which one loads. Returns null when the search gives null or an empty table.
		/// </summary>
		public static Instrument Load(string name)
		{
			Hashtable h=Search(name);
			if (h!=null)
				foreach (DictionaryEntry de in h)
					return new Instrument((int)de.Key);
			return null;
		}
		/// <summary>
		/// Searches for instruments in the default N&amp;R database.
		/// </summary>
		/// <remarks>The search is exact, no wild cards can be specified.</remarks>
		/// <param name="name"></param>
		/// <returns>A <see cref="Hashtable"/> keyed by InstrumentID with the value of the instrument name.</returns>
		public new static Hashtable Search(string name)
		{
			return BRAMENEX.LANTALIA.Standards.DataObjects.Instrument.Search(name);
		}
		/// <summary>
		/// Searches for instruments in the specified N&amp;R database.
		/// </summary>
		/// <remarks>The search is exact, no wild cards can be specified.</remarks>
		/// <param name="name"></param>
		/// <returns>A <see cref="Hashtable"/> keyed by InstrumentID with the value of the instrument name.</returns>
		public new static Hashtable Search(IDbConnection connection, string name)
		{
			return BRAMENEX.LANTALIA.Standards.DataObjects.Instrument.Search(connection, name);
		}
		#endregion STATIC METHODS

		/// <summary>
		/// Hands out the data object's reconnection; call DisposeReconnection once the caller is
		/// done with it.
		/// </summary>
		public IDbConnection RecreateConnection() { return dataObject.RecreateConnection(); }
		public void DisposeReconnection() { dataObject.DisposeReconnection(); }
	}
}
