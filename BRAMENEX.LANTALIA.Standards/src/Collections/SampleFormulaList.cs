/*
 * Keeps a typed list of SampleFormula entries owned by a Sample. Add builds a formula from a
 * product name and a short version. Lookup uses a two-part key of product name and version.
 * Removal by key uses a three-part key of product name, physical model name and version.
 */
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using System.Collections;

namespace BRAMENEX.LANTALIA.Standards.Collections {

	// SampleFormulaList
	//
	public class SampleFormulaList : BusinessEntityObjectList {

		#region Constructors

		public SampleFormulaList(BusinessEntityObject owner, ArrayList formulas) : base(owner, formulas) {}

		#endregion

		#region Methods

		public new SampleFormula Add(SampleFormula be) {
			base.Add(be);
			return be;
		}

		public SampleFormula Add(string product, short version) {
			SampleFormula sf = new SampleFormula(product, version);
			base.Add(sf);
			return sf;
		}

		public void Remove(SampleFormula be) {
			base.Remove(be);
		}

		public void Remove(string productName, string physicalModelName, short version) {
			// Removal takes a three-part key with the physical model name in the middle, unlike
			// the two-part key of the indexer.
			Remove(new object[] {productName, physicalModelName, version});
		}

		#endregion

		#region Properties

		// Owner
		//
		public new Sample Owner {
			get { return (Sample) owner; }
		}

		public SampleFormula this[string productName, short version] {
			// The version must be a short, so the boxed value in the key array is a short.
			get { return (SampleFormula) this[new object[] {productName, version}]; }
		}

		public new SampleFormula this[int index] {
			get { return (SampleFormula) base[index]; }
		}

		protected override BusinessEntityObject MakeBusinessEntityObject(DataObject dataObject) {
			return new SampleFormula((BRAMENEX.LANTALIA.Standards.DataObjects.SampleFormula) dataObject);
		}

		#endregion

	}
}
