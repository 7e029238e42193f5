using BRAMENEX.LANTALIA.Standards.BaseBEOL;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using System.Collections;
using System.ComponentModel;

namespace BRAMENEX.LANTALIA.Standards.Collections {

	// ReflectionValueList
	//
	public class ReflectionValueList : RangedValuesList {

		#region Constructors

		public ReflectionValueList(ReflectionGeometry owner) : base(owner) {}

		public ReflectionValueList(ReflectionGeometry owner, ArrayList reflectionValues) : base(owner, reflectionValues) {}

		public ReflectionValueList() : base() {}

		public ReflectionValueList(TRange range) : base(range) {}

		public ReflectionValueList(TRange range, double[] values) : base(range, values) {}

		#endregion

		#region Methods

		protected override bool Ranged() {
			// A list with no owner is always treated as ranged; otherwise the owning geometry
			// decides.
			return owner == null || Owner.RangedReflection;
		}
		
		// Adds a RangedValue to the list, note that wavelength is the element number
		//
		protected override void AddRangedValue(int element, params double[] values) {
			// Only the first value is used; any further values are ignored.
			Add(new ReflectionValue(element, values[0]));
		}
		
		public new ReflectionValue Add(ReflectionValue rv) {
			base.Add(rv);
			return rv;
		}

		public ReflectionValue Add(int wavelength) {
			return Add(wavelength, 0);
		}
		
		public ReflectionValue Add(int wavelength, double val) {
			ReflectionValue rv = new ReflectionValue(wavelength, val);
			base.Add(rv);
			return rv;
		}
		
		protected internal override void CanSave(object sender, CancelEventArgs e) {
			base.CanSave(sender, e);
			// calculate XYZ and Lab values if needed and add it to the owner (ReflectionGeometry)
			if (Ranged() && (Count > 0)) {		// ranged and has values
				double gloss = Owner.GlossIncluded ? Owner.GlossCorrection : 0.0; // gloss correction
				ObservationSetup os = new ObservationSetup(Illuminants.D65, Observers.CIE10degree, Range);
				Owner.AddLab(os, gloss);
				Owner.AddLCh(os, gloss);
				os = new ObservationSetup(Illuminants.A, Observers.CIE10degree, Range);
				Owner.AddLab(os, gloss);
				Owner.AddLCh(os, gloss);
			}
		}

		#endregion

		#region Properties

		// Owner
		//
		public new ReflectionGeometry Owner {
			get { return (ReflectionGeometry) owner; }
		}

		public new ReflectionValue this[int index] {
			get { return (ReflectionValue) base[index]; }
		}

		public new ReflectionValue this[object wavelength] {
			get { return (ReflectionValue) base[new object[] {wavelength}]; }
		}

		protected override BusinessEntityObject MakeBusinessEntityObject(DataObject dataObject) {
			return new ReflectionValue((DataObjects.ReflectionValue) dataObject);
		}
		
		#endregion
		
		#region Methods

		public double[] ToDoubleArray() {
			double[] values = new double[Count];
			for (int i = 0; i < Count; i++)
				values[i] = this[i].Value;
			return values;
		}

		#endregion
		#region Methods

		/// <summary>
		/// Needs a defined range of at least two values, matching the observation setup's range.
		/// Each reflection is reduced by the gloss correction before weighting, e.g. 0.50 with a
		/// correction of 0.04 weighs as 0.46.
		/// </summary>
		public TXYZ XYZ(ObservationSetup os, double glossCorrection) {
			// check ranges:
			// range of the observation setup must be defined and equal to the range of the reflexions
			// the range of the reflections mube be defined
			if (Range == null)
				RangeError("Range must be defined if calculations need to be done");
			if (Range.Count < 2)
				RangeError("Not enough reflectionvalues to calculate XYZ");
			ValidateRange(false);	// check if list has valid range
			if (Range != os.Range)
				RangeError("Range of the Observation Setup doesn't correspond with the range of reflection values.");
			// do the calculations
			double[] sums = new double[3];
			// Each of the three sums is a weighted sum over wavelengths, using the setup's weights
			// indexed by position in the range, so values and weights must be in the same order.
			for(int lambdaIndex = 0; lambdaIndex < Range.Count; lambdaIndex++) {
				double refl = this[lambdaIndex].Value - glossCorrection;		// reflection at lamda with gloss correction
				for(int weightIndex = 0; weightIndex < 3; weightIndex++)
					sums[weightIndex] += refl * os.Weights[weightIndex][lambdaIndex];
			}
			return new TXYZ(sums);
		}

		public TXYZ XYZ(ObservationSetup os) {
			return XYZ(os, 0);
		}

		public TLab Lab(ObservationSetup os, double glossCorrection) {
			return XYZ(os, glossCorrection).Lab(os);
		}

		public TLab Lab(ObservationSetup os) {
			return XYZ(os).Lab(os);
		}
		
		public TLCh LCh(ObservationSetup os, double glossCorrection) {
			return XYZ(os, glossCorrection).LCh(os);
		}

		public TLCh LCh(ObservationSetup os) {
			return XYZ(os).LCh(os);
		}

		public ColorGroup ColorGroup() {
			// calculates the color group according to the algoritm provided by LANTALIA engineers. It's based on the fill
			// color. Dependent on the reflections at the blue, green and red regions. The 70% is rather arbitrary
			// (determined experimentally).
			
			if (Range == null)
				throw new RangeException("No range specified.");
			// The scan starts at 400 nm or at the range offset, so an offset above 480 leaves no
			// blue samples.
			if (Range.Offset > 480)
				throw new RangeException("Missing blue component for color group determination.");
			
			// determine mean values per color component
			int cgit = 0;					// current index (0=blue, 1=green, 2=red) into arrays
			double pv = double.MinValue;	// peak value
			double[] values = new double[3];
			int[] divisor = new int[3];
			// Index of the first element at or above 400 nm, rounded up: offset 380, step 10 gives
			// (20 + 9) / 10 = 2, i.e. 400 nm; offset 390, step 20 gives (10 + 19) / 20 = 1, i.e.
			// 410 nm.
			int lambdaIndex = Range.Offset >= 400 ? 0 : (400 - Range.Offset + Range.Step - 1) / Range.Step;
			for (int i = lambdaIndex, lambda = Range.Element(lambdaIndex); i < Range.Count && lambda <= 700; i++, lambda += Range.Step) {
				// determine the start of the color component if applicable.
				if ((lambda >= 480 && cgit == 0) || (lambda >= 600 && cgit == 1))
					cgit += 1;
				double refl = this[i].Value;
				// The peak is taken over the whole scanned 400 to 700 nm region, not per band.
				if (refl > pv)
					pv = refl;
				values[cgit] += refl;
				divisor[cgit]++;
			}
			
			int color = 0;
			// Bits are 4 for blue, 2 for green and 1 for red, shifted down one per band. Example:
			// means 0.2, 0.5 and 0.6 with a peak of 0.7 give a threshold of 0.49, so green and red
			// are set, resulting in 3.
			cgit = 4;
			double threshold = 0.7 * pv;	// 70%
			for (int i = 0; i < 3; i++) {
				int div = divisor[i];
				// Every band needs at least one sample inside the range, otherwise this throws.
				if (div == 0)
					throw new RangeException("Missing " + (i == 0 ? "blue" : (i == 1 ? "green" : "red")) + " component for color group determination.");
				if ((values[i] / div) > threshold)
					color |= cgit;
				cgit >>= 1;
			}
			return (BRAMENEX.LANTALIA.Standards.ColorDescriptors.ColorGroup) color;
		}

		#endregion
	}
}
