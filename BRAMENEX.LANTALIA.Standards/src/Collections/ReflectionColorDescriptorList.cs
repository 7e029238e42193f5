/*
 * Typed list of reflection color descriptors keyed by descriptor name and owned by a
 * ReflectionColorDescriptorSetting. The shorter Add overloads fill in default arguments and end in
 * Add(name, val), which builds the descriptor and then appends it through the base Add. Name
 * lookup and Remove pass the name to the base as a one-element object array.
 */
using System.Collections;
using CRSB = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CRSC = BRAMENEX.LANTALIA.Standards.Construction;
using CRSD = BRAMENEX.LANTALIA.Standards.DataObjects;
using CRSCD = BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Standards.Collections
{	
	public class ReflectionColorDescriptorList : CRSC.BusinessEntityObjectList
	{
		public ReflectionColorDescriptorList (ReflectionColorDescriptorSetting owner, ArrayList ReflectionColorDescriptorsList) : base (owner, ReflectionColorDescriptorsList) { }

		public ReflectionColorDescriptor Add(ReflectionColorDescriptor be)
		{
			base.Add(be);
			return be;
		}

		public ReflectionColorDescriptor Add ()
		{
			// Supplies an empty name and a value of 0.0.
			return Add ("", 0.0 );
		}
		public ReflectionColorDescriptor Add (string name )
		{
			return Add (name, 0.0 );
		}
		public ReflectionColorDescriptor Add (string name, double val)
		{
			// Name and Value are set before base.Add, so the descriptor already carries its key
			// when it enters the list.
			ReflectionColorDescriptor be = new ReflectionColorDescriptor ();
			be.Name = name;
			be.Value = val;
			base.Add (be);
			return be;
		}

		public void Remove(ReflectionColorDescriptor be)
		{
			base.Remove(be);
		}

		public void Remove (string colorDescriptorName)
		{
			Remove (new object[] {colorDescriptorName});
		}

		public ReflectionColorDescriptor this[int index]
		{
			get
			{
				return (ReflectionColorDescriptor) base[index];
			}
		}
		public ReflectionColorDescriptor this[string colorDescriptorName]
		{
			get
			{
				return (ReflectionColorDescriptor) this[new object[] {colorDescriptorName} ];
			}
		}

		protected override CRSC.BusinessEntityObject MakeBusinessEntityObject (CRSC.DataObject dataObject)
		{
			// The DataObject must be a DataObjects.ReflectionColorDescriptors, or the cast throws.
			return new ReflectionColorDescriptor ((CRSD.ReflectionColorDescriptors) dataObject);
		}
		public ReflectionColorDescriptorSetting Owner
		{
			get
			{
				return (ReflectionColorDescriptorSetting) owner;
			}
		}
	}
}
