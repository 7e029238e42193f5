/*
 * Keeps a typed list of SampleColorant entries keyed by name and number and owned by a
 * SampleFormula. Add overloads build a colorant, with or without a number, and return it after
 * base.Add. The name-only indexer looks the colorant up with number 0.
 */
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using System.Collections;

namespace BRAMENEX.LANTALIA.Standards.Collections {

	// SampleColorantList
	//
	public class SampleColorantList : BusinessEntityObjectList {

		#region Constructors

		public SampleColorantList(BusinessEntityObject owner, ArrayList colorants) : base(owner, colorants) {}

		#endregion

		#region Methods

		public new SampleColorant Add(SampleColorant be) {
			base.Add(be);
			return be;
		}

		public SampleColorant Add(string name, double concentration) {
			SampleColorant sc= new SampleColorant(name, concentration);
			base.Add(sc);
			return sc;
		}

		public SampleColorant Add(string name, int nr, double concentration) {
			SampleColorant sc= new SampleColorant(name, nr, concentration);
			base.Add(sc);
			return sc;
		}

		public void Remove(SampleColorant be) {
			base.Remove(be);
		}

		#endregion

		#region Properties

		// Owner
		//
		public new SampleFormula Owner {
			get { return (SampleFormula) owner; }
		}

		public new SampleColorant this[int index] {
			get { return (SampleColorant) base[index]; }
		}

		public SampleColorant this[string name] {
			// The name-only lookup uses number 0, so it finds only a colorant stored under (name,
			// 0).
			get { return (SampleColorant) this[new object[] {name, 0}]; }
		}

		public SampleColorant this[string name, int nr] {
			// The key is name then number; an int is boxed into the array, matching the int stored
			// by the numbered Add.
			get { return (SampleColorant) this[new object[] {name, nr}]; }
		}

		protected override BusinessEntityObject MakeBusinessEntityObject(DataObject dataObject) {
			return new SampleColorant((BRAMENEX.LANTALIA.Standards.DataObjects.SampleColorant) dataObject);
		}

		#endregion

	}
}
