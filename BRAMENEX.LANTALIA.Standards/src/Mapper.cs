using System;
using System.Collections;

using BRAMENEX.LANTALIA.Standards.Construction;

using BRAMENEX.LANTALIA.Standards.Collections;

namespace BRAMENEX.LANTALIA.Standards
{
	#region MAPPER
	/// <summary>
	/// Pairs each source item with the target item whose secondary key matches, and lets subclasses
	/// decide what goes into the result list for each pair.
	/// </summary>
	public abstract class MapperBase
	{
		/// <summary>
		/// These are bit flags and can be combined, for example Mandatory | EqualSort = 3.
		/// </summary>
		[Flags]
		public enum Options
		{
			None=0,
			Mandatory=1,
			EqualSort=2,
			// Names used by the callers: a cross check makes every source item mandatory;
			// families and materials need no extra handling here.
			PerformCrossCheck=Mandatory,
			DropEmptyFamilies=None,
			Material=None
		}

		/// <summary>
		/// Set by each InternalMap overload before CoreMap runs, so a mapper instance must not be
		/// used by two threads at once.
		/// </summary>
		protected BRAMENEX.LANTALIA.Standards.Construction.BusinessEntityObjectList SourceBEOL;
		protected BRAMENEX.LANTALIA.Standards.Construction.BusinessEntityObjectList TargetBEOL;

		protected static string Identify(object o)
		{
			string identity="";
			if (o is BRAMENEX.LANTALIA.Standards.Construction.DataObject) identity=((BRAMENEX.LANTALIA.Standards.Construction.DataObject)o).SecondaryKeyToString(";");
			else if (o is BRAMENEX.LANTALIA.Standards.Construction.BusinessEntityObject) identity=((BRAMENEX.LANTALIA.Standards.Construction.BusinessEntityObject)o).SecondaryKeyToString(";");
			else identity=o.ToString();
			// Builds text for error messages only, for example "Type(key1;key2)".
			return o.GetType().ToString()+"("+identity+")";
		}

		protected virtual void Map(int index, BRAMENEX.LANTALIA.Standards.Construction.BusinessEntityObject source, BRAMENEX.LANTALIA.Standards.Construction.BusinessEntityObject target, ArrayList into)
		{
			// Adds the target for each source item, or null when nothing matched and Mandatory is
			// not set, so the result lines up with the source by index.
			into.Add(target);
		}

		protected virtual object[] GetMappingKey(BRAMENEX.LANTALIA.Standards.Construction.BusinessEntityObject source)
		{
			return source.GetSecondaryKey();
		}

		protected virtual void	CoreMap(ArrayList source, bool ssorted, ArrayList target, bool tsorted, ArrayList into, Options options)
		{
			if (source==null) throw new ArgumentNullException("source");
			if (target==null) throw new ArgumentNullException("target");
			// With an empty list nothing is added to into, even when Mandatory is set.
			if (source.Count==0 || target.Count==0) return;
			// The comparer is built from the first target item, so every target must share that
			// item's key layout.
			SecondaryKeyComparer c=new SecondaryKeyComparer(target[0]);
			bool equalsorting=(options&Options.EqualSort)!=0;
			bool mandatory=(options&Options.Mandatory)!=0;
			// When the target is sorted, a binary search is used; otherwise every target is
			// scanned in order.
			if (tsorted)
			{
				int s=0;
				for (int i=0; i<source.Count; i++)
				{
					// Data Objects require an A_B producer if saved.
					DataObject d=source[i] as DataObject;
					// Business entity objects may also be mapped in which case there may be no A_B producer.
					BusinessEntityObject b=source[i] as BusinessEntityObject;
					if (d==null) 
					{
						if (b==null) throw new ApplicationException("Source list contains null value");
						d=b.dataObject;
					}
					if (b==null) 
					{
						b=d.beObject;
						// If no A_B producer exists.
						if (b==null) 
						{
							// The dataobject may have been created directly i.e. instantiated, and then
							// added to the parent, in which case we can still find the BusinessEntityObject.
							if (SourceBEOL==null || !object.ReferenceEquals(SourceBEOL.dataObjects, source)) 
								throw new ApplicationException("Missing BE for "+Identify(d));
							// Only possible when the source is the data object list of SourceBEOL,
							// so index i is the same in both lists.
							b=SourceBEOL[i];
						}
					}
					object[] key=GetMappingKey(b);
					// The search starts at s. With EqualSort and a sorted source, s moves up to
					// the last match, so later source keys are never looked up below it. Both
					// lists must be sorted with the same key order as c.
					int j=target.BinarySearch(s, target.Count-s, key, c);
					if (j>=0) 
					{
						BusinessEntityObject b0=target[j] as BusinessEntityObject;
						// If the target is a dataobject, it may have been created directly i.e. instantiated
						// and then added to the parent, in which case we can still find the BusinessEntityObject.
						if (b0==null) b0=((DataObject)target[j]).beObject;
						if (b0==null) 
						{
							// The dataobject may have been created directly i.e. instantiated, and then
							// added to the parent, in which case we can still find the BusinessEntityObject.
							if (TargetBEOL==null || !object.ReferenceEquals(TargetBEOL.dataObjects, target)) 
								throw new ApplicationException("Missing BE for "+Identify(target[0]));
							b0=TargetBEOL[j];
						}
						Map(i, b, b0, into);
						// s stays on the matched index, not one past it, so two source items with
						// the same key can both map to the same target.
						if (ssorted && equalsorting) s=j;
					} 
					else 
					{
						// Mandatory makes the first unmatched source item throw; items mapped
						// before it are already in into.
						if (mandatory) throw new ApplicationException("Can't map "+Identify(b));
						Map(i, b, null, into);
					}
				}
			}
			else
			{
				for (int i=0; i<source.Count; i++)
				{
					// Data Objects require an A_B producer if saved.
					DataObject d=source[i] as DataObject;
					// Business entity objects may also be mapped in which case there may be no A_B producer.
					BusinessEntityObject b=source[i] as BusinessEntityObject;
					if (d==null) 
					{
						if (b==null) throw new ApplicationException("Source list contains null value");
						d=b.dataObject;
					}
					if (b==null) 
					{
						b=d.beObject;
						// If no A_B producer exists.
						if (b==null) 
						{
							// The dataobject may have been created directly i.e. instantiated, and then
							// added to the parent, in which case we can still find the BusinessEntityObject.
							if (SourceBEOL==null || !object.ReferenceEquals(SourceBEOL.dataObjects, source)) 
								throw new ApplicationException("Missing BE for "+Identify(d));
							b=SourceBEOL[i];
						}
					}
					if (b==null) throw new ApplicationException("Missing BE for "+Identify(d));
					object[] key=GetMappingKey(b);
					int j=0;
					// The linear scan returns the first target with an equal key, and leaves j at
					// target.Count when nothing matches.
					for (; j<target.Count; j++)
					{
						// Again the target info must accessible through a BusinessEntityObject.
						DataObject d0=target[j] as DataObject;
						BusinessEntityObject b0=target[j] as BusinessEntityObject;
						if (d0==null) 
						{
							if (b0==null) throw new ApplicationException("Target list contains null value");
							d0=b0.dataObject;
						}
						// The key is compared through the data object, so a target given as a
						// business object is still compared on its data object.
						if (c.Compare(key, d0.GetSecondaryKey())==0)
						{
							if (b0==null) 
							{
								// The dataobject may have been created directly i.e. instantiated, and then
								// added to the parent, in which case we can still find the BusinessEntityObject.
								if (TargetBEOL==null || !object.ReferenceEquals(TargetBEOL.dataObjects, target)) 
									throw new ApplicationException("Missing BE for "+Identify(target[0]));
								b0=TargetBEOL[j];
							}
							Map(i, b, b0, into);
							break;
						}
					}
					if (j==target.Count) 
					{
						if (mandatory) throw new ApplicationException("Can't map "+Identify(b));
						Map(i, b, null, into);
					}
				}
			}
		}

		protected void				InternalMap(ArrayList source, bool ssorted, ArrayList target, bool tsorted, ArrayList into, Options options)
		{
			// Both lists are cleared so that lists left over from an earlier call can't be used to
			// look up missing business objects.
			SourceBEOL=null;
			TargetBEOL=null;
			CoreMap(source, ssorted, target, tsorted, into, options);
		}
		protected void				InternalMap(BusinessEntityObjectList source, BusinessEntityObjectList target, ArrayList into, Options options)
		{
			SourceBEOL=source;
			TargetBEOL=target;
			// Unsorted lists are sorted in place, which reorders the caller's lists as a side
			// effect.
			if (!source.SortedBySecondaryKey) source.DefaultSort();
			if (!target.SortedBySecondaryKey) target.DefaultSort();
			// The sorted flags are read again after DefaultSort, so a list that still isn't sorted
			// falls back to the linear scan.
			CoreMap(source.dataObjects, source.SortedBySecondaryKey, target.dataObjects, target.SortedBySecondaryKey, into, options);
		}
		protected void				InternalMap(ArrayList source, bool sorted, BusinessEntityObjectList target, ArrayList into, Options options)
		{
			SourceBEOL=null;
			TargetBEOL=target;
			if (!target.SortedBySecondaryKey) target.DefaultSort();
			CoreMap(source, sorted, target.dataObjects, target.SortedBySecondaryKey, into, options);
		}
		protected void				InternalMap(BusinessEntityObjectList source, ArrayList target, bool sorted, ArrayList into, Options options)
		{
			SourceBEOL=source;
			TargetBEOL=null;
			if (!source.SortedBySecondaryKey) source.DefaultSort();
			CoreMap(source.dataObjects, source.SortedBySecondaryKey, target, sorted, into, options);
		}

		protected ArrayList			InternalMap(ArrayList source, bool ssorted, ArrayList target, bool tsorted, Options options)
		{
			SourceBEOL=null;
			TargetBEOL=null;
			ArrayList l=new ArrayList();
			CoreMap(source, ssorted, target, tsorted, l, options);
			return l;
		}
		protected ArrayList			InternalMap(BusinessEntityObjectList source, BusinessEntityObjectList target, Options options)
		{
			SourceBEOL=source;
			TargetBEOL=target;
			if (!source.SortedBySecondaryKey) source.DefaultSort();
			if (!target.SortedBySecondaryKey) target.DefaultSort();
			ArrayList l=new ArrayList();
			CoreMap(source.dataObjects, source.SortedBySecondaryKey, target.dataObjects, target.SortedBySecondaryKey, l, options);
			return l;
		}
		protected ArrayList			InternalMap(ArrayList source, bool sorted, BusinessEntityObjectList target, Options options)
		{
			SourceBEOL=null;
			TargetBEOL=target;
			if (!target.SortedBySecondaryKey) target.DefaultSort();
			ArrayList l=new ArrayList();
			CoreMap(source, sorted, target.dataObjects, target.SortedBySecondaryKey, l, options);
			return l;
		}
		protected ArrayList			InternalMap(BusinessEntityObjectList source,  ArrayList target, bool sorted, Options options)
		{
			SourceBEOL=source;
			TargetBEOL=null;
			if (!source.SortedBySecondaryKey) source.DefaultSort();
			ArrayList l=new ArrayList();
			CoreMap(source.dataObjects, source.SortedBySecondaryKey, target, sorted, l, options);
			return l;
		}
	}


	/// <summary>
	/// Maps source and target using the <see cref="BusinessEntityObject.SecondaryKeyAttribute"/> as key.
	/// </summary>
	public class Mapper:MapperBase
	{
		#region CTR
		public Mapper() {}
		#endregion

		#region MAP
		/// <summary>
		/// For each source item, finds the first suitable target item.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="target"></param>
		public void					Map(ArrayList source, bool ssorted, ArrayList target, bool tsorted, ArrayList into, Options options)
		{
			InternalMap(source, ssorted, target, tsorted, into, options);
		}
		/// <summary>
		/// For each source item, finds the first suitable target item.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="target"></param>
		public void					Map(BusinessEntityObjectList source, BusinessEntityObjectList target, ArrayList into, Options options)
		{
			InternalMap(source, target, into, options);
		}
		/// <summary>
		/// For each source item, finds the first suitable target item.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="target"></param>
		public void					Map(ArrayList source, bool sorted, BusinessEntityObjectList target, ArrayList into, Options options)
		{
			InternalMap(source, sorted, target, into, options);
		}
		/// <summary>
		/// For each source item, finds the first suitable target item.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="target"></param>
		public void					Map(BusinessEntityObjectList source,  ArrayList target, bool sorted, ArrayList into, Options options)
		{
			InternalMap(source, target, sorted, into, options);
		}
 
		/// <summary>
		/// For each source item, finds the first suitable target item.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="target"></param>
		public ArrayList			Map(ArrayList source, bool ssorted, ArrayList target, bool tsorted, Options options)
		{
			return InternalMap(source, ssorted, target, tsorted, options);
		}
		/// <summary>
		/// For each source item, finds the first suitable target item.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="target"></param>
		public ArrayList			Map(BusinessEntityObjectList source, BusinessEntityObjectList target, Options options)
		{
			return InternalMap(source, target, options);
		}
		/// <summary>
		/// For each source item, finds the first suitable target item.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="target"></param>
		public ArrayList			Map(ArrayList source, bool sorted, BusinessEntityObjectList target, Options options)
		{
			return InternalMap(source, sorted, target, options);
		}
		/// <summary>
		/// For each source item, finds the first suitable target item.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="target"></param>
		public ArrayList			Map(BusinessEntityObjectList source,  ArrayList target, bool sorted, Options options)
		{
			return InternalMap(source, target, sorted, options);
		}

		#endregion MAP
	}

	/// <summary>
	/// The delegate receives the source index and a target that may be null, and adds whatever it
	/// likes to into.
	/// </summary>
	public delegate void CustomMapping(object sender, int index, BusinessEntityObject source, BusinessEntityObject target, ArrayList into);
	public class CustomMapper:Mapper
	{
		public CustomMapping UserMap;

		public CustomMapper():base() {}
		public CustomMapper(CustomMapping usermap):this() 
		{
			UserMap=usermap;
		}

		protected override void Map(int index, BusinessEntityObject source, BusinessEntityObject target, ArrayList into)
		{
			// Checked on every mapped item rather than at construction, because UserMap is a
			// public field that can change.
			if (UserMap==null) throw new ApplicationException("Missing delegate UserMap.");
			UserMap(this, index, source, target, into);
		}
	}
	/// <summary>
	/// Maps a sample's colorants to a product's colorants by name, then adds the colorant, a
	/// geometry, or a K and S list pair, depending on Layout.
	/// </summary>
	public class SampleProductMapper:MapperBase
	{
		public enum Structure
		{
			Colorants=0,
			Geometry=1,
			KandS=2,
			Custom=3,
			// K and S lists of the mapped colorants at the geometry given by GeometryKey.
			ByGeometry=KandS
		}

		public Structure Layout;
		public object[] GeometryKey;
		public BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange Range;
		public CustomMapping UserMapping;

		#region CTR
		public SampleProductMapper():base() {}
		public SampleProductMapper(Structure layout, object[] geometryKey, BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange range, CustomMapping userMapping):this()
		{
			Layout=layout;
			GeometryKey=geometryKey;
			Range=range;
			UserMapping=userMapping;
		}
		/// <summary>
		/// The chained constructor runs first and stores geometryKey before the null check throws.
		/// </summary>
		public SampleProductMapper(object[] geometryKey):this(Structure.Geometry, geometryKey, null, null) 
		{
			if (geometryKey==null) throw new ArgumentNullException("geometryKey");
		}
		public SampleProductMapper(object[] geometryKey, Structure layout):this(layout, geometryKey, null, null) 
		{
			if (geometryKey==null) throw new ArgumentNullException("geometryKey");
		}
		public SampleProductMapper(object[] geometryKey, BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange range):this(Structure.KandS, geometryKey, range, null) 
		{
			if (geometryKey==null) throw new ArgumentNullException("geometryKey");
		}
		public SampleProductMapper(CustomMapping userMapping):this(Structure.Custom, null, null, userMapping) 
		{
			if (userMapping==null) throw new ArgumentNullException("userMapping");
		}
		#endregion

		protected override void Map(int index, BRAMENEX.LANTALIA.Standards.Construction.BusinessEntityObject source, BRAMENEX.LANTALIA.Standards.Construction.BusinessEntityObject target, ArrayList into)
		{
			switch (Layout)
			{
				case Structure.Colorants:
					into.Add(target);
					break;
				case Structure.Geometry:
				case Structure.KandS:
					ProductPhysicalModelColorant pmm=target as ProductPhysicalModelColorant;
					if (pmm==null) throw new ApplicationException("Expected a ProductPhysicalModelColorant target");
					// The geometry is looked up by GeometryKey in every product colorant, so each
					// mapped colorant must have that geometry.
					ProductColorantGeometry geo=(ProductColorantGeometry)pmm.Geometries[GeometryKey];
					if (geo==null) throw new ApplicationException("Geometry not found in "+Identify(pmm));
					if (Layout==Structure.Geometry) 
					{
						into.Add(geo);
					}
					else
					{
						// Element 0 holds the K values and element 1 the S values.
						BRAMENEX.LANTALIA.Standards.Collections.ProductCharacteristicValueList[] vals=new BRAMENEX.LANTALIA.Standards.Collections.ProductCharacteristicValueList[2];
						ProductCharacteristic cK=geo.Characteristics["K"];
						ProductCharacteristic cS=geo.Characteristics["S"];
						if (cK==null) throw new ApplicationException("K characteristic not available in "+Identify(target));
						if (cS==null) throw new ApplicationException("S characteristic not available in "+Identify(target));
						// When a Range is given, both K and S must have exactly that range.
						if (Range!=null)
						{
							if (cK.Values.Range!=Range) 
								throw new ApplicationException(string.Format("Range of K characteristics of {0} in {1} is not {2}", Identify(geo), Identify(target), Range));
							if (cS.Values.Range!=Range) 
								throw new ApplicationException(string.Format("Range of S characteristics of {0} in {1} is not {2}", Identify(geo), Identify(target), Range));
						}
						vals[0]=cK.Values;
						vals[1]=cS.Values;
						into.Add(vals);
					}
					break;
				case Structure.Custom:
					// A null UserMapping throws only when an item is mapped, not when the Layout
					// is set.
					if (UserMapping==null) throw new ApplicationException("No UserMapping specified");
					UserMapping(this, index, source, target, into);
					break;
			}
		}

		protected override object[] GetMappingKey(BRAMENEX.LANTALIA.Standards.Construction.BusinessEntityObject source)
		{
			SampleColorant sc=source as SampleColorant;
			if (sc==null) throw new ApplicationException("Expected the source list to contain SampleColorants but found "+Identify(source));
			// The key is the colorant name alone, so the product colorants must be sorted or keyed
			// by a single name field.
			return new object[]{sc.Name};
		}

		public void Map(ArrayList source, bool ssorted, ArrayList target, bool tsorted, ArrayList into, Options options)
		{ InternalMap(source, ssorted, target, tsorted, into, options); }
		public void Map(SampleColorantList source, ProductPhysicalModelColorantList target, ArrayList into, Options options)
		{ InternalMap(source, target, into, options); }
		public void Map(ArrayList source, bool sorted, ProductPhysicalModelColorantList target, ArrayList into, Options options)
		{ InternalMap(source, sorted, target, into, options); }
		public void Map(SampleColorantList source, ArrayList target, bool sorted, ArrayList into, Options options)
		{ InternalMap(source, target, sorted, into, options); }

		public ArrayList Map(ArrayList source, bool ssorted, ArrayList target, bool tsorted, Options options)
		{ return InternalMap(source, ssorted, target, tsorted, options); }
		public ArrayList Map(SampleColorantList source, ProductPhysicalModelColorantList target, Options options)
		{ return InternalMap(source, target, options); }
		public ArrayList Map(ArrayList source, bool sorted, ProductPhysicalModelColorantList target, Options options)
		{ return InternalMap(source, sorted, target, options); }
		public ArrayList Map(SampleColorantList source, ArrayList target, bool sorted, Options options)
		{ return InternalMap(source, target, sorted, options); }

		public void Map(Sample sample, ProductPhysicalModel model, ArrayList into, Options options)
		{
			// Check that the formulation in the things matches the specified product.
			if (sample.Formula==null) throw new ApplicationException("No formula in the sample.");
			BRAMENEX.LANTALIA.Standards.Product product=model.Parent;
			// Product names are compared case-sensitively, and the version must match exactly.
			if (product==null || string.Compare(sample.Formula.ProductName, product.Name)!=0 || sample.Formula.ProductVersion!=product.Version)
				throw new ApplicationException("Specified product does not match the sample");
			// Map the sample to chosen geometry.
			InternalMap(sample.Formula.Colorants, model.Colorants, into, options | Options.EqualSort);
		}
		public ArrayList Map(Sample sample, ProductPhysicalModel model, Options options)
		{
			// Map the sample to the chosen geometry.
			ArrayList l=new ArrayList();
			Map(sample, model, l, options);
			return l;
		}
		public ArrayList Map(System.Collections.IEnumerable samples, ProductPhysicalModel model, Options options)
		{
			ArrayList l=new ArrayList();
			// The foreach casts each item, so a non-Sample item throws InvalidCastException. The
			// result has one list per sample, in input order.
			foreach (Sample sample in samples)
			{
				ArrayList m=new ArrayList();
				Map(sample, model, m, options);
				l.Add(m);
			}
			return l;
		}
	}
	#endregion MAPPER
}
