/*
 * Keeps a typed list of ReflectionColorDescriptorSetting entries for one ReflectionGeometry, on
 * top of BusinessEntityObjectList. Every Add overload ends in base.Add and returns the entry it
 * added, so callers can keep working with it. The overloads that take Illuminants and Observers
 * turn them into their enum names with ToString, and so do the key lookups, which keeps entries
 * added through enums and through strings on the same key. Lookup and removal by key pass a
 * four-part key array to the inherited members: illuminant, observer, gloss correction, weight
 * table description. Entries loaded from storage are wrapped through MakeBusinessEntityObject.
 */
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using System.Collections;

namespace BRAMENEX.LANTALIA.Standards.Collections {

	// ReflectionColorDescriptorSettingList
	//
	public class ReflectionColorDescriptorSettingList : BusinessEntityObjectList {

		#region Constructors

		public ReflectionColorDescriptorSettingList(ReflectionGeometry owner, ArrayList reflectionColorDescriptorSettingsList) : base(owner, reflectionColorDescriptorSettingsList) {}

		public ReflectionColorDescriptorSettingList() : base(null) {}

		#endregion

		#region Methods

		public new ReflectionColorDescriptorSetting Add(ReflectionColorDescriptorSetting be) {
			base.Add(be);
			return be;
		}

		public ReflectionColorDescriptorSetting Add() {
			ReflectionColorDescriptorSetting rcds = new ReflectionColorDescriptorSetting();
			base.Add(rcds);
			return rcds;
		}

		/// <summary>
		/// With no description given, the weight table description is stored as an empty string, so
		/// a later lookup must pass "" to match it.
		/// </summary>
		public ReflectionColorDescriptorSetting Add(Illuminants illuminant, Observers observer, double gloss) {
			return Add(illuminant.ToString(), observer.ToString(), gloss, "");
		}

		public ReflectionColorDescriptorSetting Add(string illuminant, string observer, double gloss) {
			return Add(illuminant, observer, gloss, "");
		}

		public ReflectionColorDescriptorSetting Add(Illuminants illuminant, Observers observer, double gloss, string description) {
			return Add(illuminant.ToString(), observer.ToString(), gloss, description);
		}

		public ReflectionColorDescriptorSetting Add(string illuminant, string observer, double gloss, string description) {
			ReflectionColorDescriptorSetting rcds = new ReflectionColorDescriptorSetting();
			// The new setting is added to the list first and filled in afterwards, and the same
			// instance is returned.
			base.Add(rcds);
			rcds.Illuminant = illuminant;
			rcds.Observer = observer;
			rcds.GlossCorrection = gloss;
			rcds.WeightTableDescription = description;
			return rcds;
		}

		public void Remove(ReflectionColorDescriptorSetting be) {
			base.Remove(be);
		}

		public void Remove(Illuminants illuminant, Observers observer, double glossCorrection, string weightTableDescription) {
			// The key order must be illuminant, observer, gloss correction, description, matching
			// the indexers; the enum values are turned into their names so they match entries
			// added with either overload.
			Remove(new object[] {illuminant.ToString(), observer.ToString(), glossCorrection, weightTableDescription});
		}

		public void Remove(string illuminant, string observer, double glossCorrection, string weightTableDescription) {
			Remove(new object[] {illuminant, observer, glossCorrection, weightTableDescription});
		}

		#endregion

		#region Properties

		// Owner
		//
		public new ReflectionGeometry Owner {
			get { return (ReflectionGeometry) owner; }
		}

		public new ReflectionColorDescriptorSetting this[int index] {
			get { return (ReflectionColorDescriptorSetting) base[index]; }
		}

		public ReflectionColorDescriptorSetting this[Illuminants illuminant, Observers observer, double glossCorrection, string weightTableDescription] {
			// Looks up by the same four-part key as Remove; the enum arguments are turned into
			// strings first.
			get { return (ReflectionColorDescriptorSetting) this[new object[] {illuminant.ToString(), observer.ToString(), glossCorrection, weightTableDescription}]; }
		}

		public ReflectionColorDescriptorSetting this[string illuminant, string observer, double glossCorrection, string weightTableDescription] {
			get { return (ReflectionColorDescriptorSetting) this[new object[] {illuminant, observer, glossCorrection, weightTableDescription}]; }
		}

		protected override BusinessEntityObject MakeBusinessEntityObject(DataObject dataObject) {
			// The data object must be a ReflectionColorDescriptorSettings; any other type makes
			// the cast throw InvalidCastException.
			return new ReflectionColorDescriptorSetting((ReflectionColorDescriptorSettings) dataObject);
		}

		#endregion

	}
}
