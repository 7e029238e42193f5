/*
 * Typed list of BnP entries owned by an Instrument. It returns BnP instead of object and finds
 * entries by target and version.
 */
using System.Collections;
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards.Collections
{
	/// <summary>
	/// Collection of BnP objects
	/// </summary>
	public class BnPList : BusinessEntityObjectList
	{

		public BnPList(Instrument owner, ArrayList bnp) : base(owner, bnp)
		{
		}

        public BnP Add(BnP item)
        {
            base.Add(item);
            return item;
        }

		public BnP Add(string target, int version)
		{
			// Builds a new BnP from target and version, adds it to the list, and returns the same
			// instance that was added.
			BnP	s	=	new BnP(target, version);
			base.Add(s);
			return s;
		}

		protected override BusinessEntityObject MakeBusinessEntityObject(DataObject dataObject)
		{
			return new BnP((DataObjects.BnP)dataObject);
		}

		public BnP this[int index]
			{
				get
				{
					return (BnP)base[index];
				}
			}

		public BnP this[string target, int version]
			{
				get
					{
						// Target comes before version in the key array passed to the base lookup.
						return (BnP)this[new object[]{target, version}];
					}
			}

		public Instrument Owner
			{
				get
					{
						return (Instrument)owner;
					}
			}
	}
}
