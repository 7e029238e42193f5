/*
 * Keeps a typed list of SampleColorantCoVariance entries keyed by colorant name alone. Add returns
 * the entry it added, and lookup and removal by name pass a one-element key array to the inherited
 * members. The Owner property casts the owner to SampleColorant, although the constructor accepts
 * any BusinessEntityObject.
 */
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using System.Collections;

namespace BRAMENEX.LANTALIA.Standards.Collections {

	// SampleColorantCoVarianceList
	//
	public class SampleColorantCoVarianceList : BusinessEntityObjectList {

		#region Constructors

		public SampleColorantCoVarianceList(BusinessEntityObject owner, ArrayList colorantCoVariances) : base(owner, colorantCoVariances) {}

		#endregion

		#region Methods

		public new SampleColorantCoVariance Add(SampleColorantCoVariance be) {
			base.Add(be);
			return be;
		}

		public SampleColorantCoVariance Add(string colorant, double covariance) {
			SampleColorantCoVariance sCCV = new SampleColorantCoVariance(colorant, covariance);
			base.Add(sCCV);
			return sCCV;
		}

		public void Remove(string colorantName) {
			// The key is a single-element array holding only the colorant name.
			Remove(new object[] {colorantName});
		}

		public void Remove(SampleColorantCoVariance be) {
			base.Remove(be);
		}

		#endregion

		#region Properties

		// Owner
		//
		public new SampleColorant Owner {
			// Throws InvalidCastException if the owner given to the constructor is not a
			// SampleColorant.
			get { return (SampleColorant) owner; }
		}

		public SampleColorantCoVariance this[string colorantName] {
			get { return (SampleColorantCoVariance) this[new object[] {colorantName}]; }
		}

		public new SampleColorantCoVariance this[int index] {
			get { return (SampleColorantCoVariance) base[index]; }
		}

		protected override BusinessEntityObject MakeBusinessEntityObject(DataObject dataObject) {
			return new SampleColorantCoVariance((BRAMENEX.LANTALIA.Standards.DataObjects.SampleColorantCoVariance) dataObject);
		}

		#endregion
	}
}
