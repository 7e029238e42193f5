using System;
using System.IO;
using System.Xml.Serialization;
using System.Data;

namespace BRAMENEX.LANTALIA.Standards.ColorDescriptors {
	/// <summary>
	/// A class to contain illuminant/observer tristimulus and white point data.
	/// </summary>
	[Serializable]
	public class ObservationSetup {

		//=============== Private properties =========================

		// the range that contains all the wavelengths for all observers 
		// and illuminants and their 'C' tristimulus curves.
		static TRange AllRange;

		// scale for the eyes response and illuminants spectral power.
		static double[,] SpectralPower;
	
		// scale for the eyes response.
		static double[,] xObservers;
		static double[,] yObservers;
		static double[,] zObservers;
	
		//=============== Public properties ===========================
        // the table of color observation coordinates contained in this class.

        /// <summary>
        /// The Range that all member arrays are conformed to.
        /// </summary>
        public readonly TRange Range;

        /// <summary>
        /// The enumeration of the model used for illumination.
        /// </summary>
		public readonly Illuminants Illuminant;

        /// <summary>
        /// The enumeration of the human eye model used (as observer).
        /// </summary>
		public readonly Observers Observer;

        /// <summary>
        /// The color weights table for this illuminant/observer combination.
        /// </summary>
		public readonly TCoordinate[] Weights;

        /// <summary>
        /// The whitepoint for this illuminant/observer combination.
        /// </summary>
		public readonly TXYZ Whitepoint;
		
		//=============== Constructors and destructors ===============

		/// <summary>
		/// Initializes a new instance of a ObservationSetup class container. Three tables of tristimulus responses and 
		/// a range for row names in the tables, modelling illumination specifics, observation specifics and interpolation spacings
		///  between the rows.
		/// </summary>
		public ObservationSetup(
			Illuminants illuminant,  Observers observer, 
			TRange range) {
				
				// The range is checked before anything else, because both the F11 branch and the
				// interpolation read its Count, Offset and Step.
				if (range==null) throw new ArgumentNullException("range");
	
				Illuminant=illuminant;
				Observer=observer;
				Range=range;
			
				switch (illuminant) {
					case Illuminants.F11 :
					case Illuminants.F11b :

						if (observer!=Observers.CIE2degree && observer!=Observers.CIE10degree)
							throw new ArgumentException("Cannot create the ObservationSetup because F11 illumimant weights are " +
								"only available for a "+
								"2° or 10° observer and not for "+
								observer.ToString()+".",
								"observer");

                        // Range comparison here uses TRange's equality operator, so a range equal
                        // in value to Default10nm or Default20nm passes even if it is another
                        // instance.
                        if (range != TRange.Default10nm && range != TRange.Default20nm)
							throw new ArgumentException("Cannot create the ObservationSetup because F11 illumimant weights are " +
								"only available for the "+TRange.Default10nm.ToString()+" and "+TRange.Default20nm.ToString()+
								" ranges and not for "+range.ToString()+".",
								"range");

                        // The F11 tables come from a resource named after the illuminant, so F11
                        // and F11b each need their own embedded XML file.
                        System.Reflection.Assembly curass = this.GetType().Assembly;
                        using (Stream weighttablestream = curass.GetManifestResourceStream(
                                "BRAMENEX.LANTALIA.Standards.ColorDescriptors.WeightTables.WeightTables_"+
								illuminant.ToString()+".xml"))
						{
					
							Weights=XMLWeightTableReader.ReadWeights(
								illuminant.ToString(),observer.ToString(), 
								weighttablestream,
								range);

                        }

						break;
					// Any other illuminant is interpolated from the static spectral tables, whose
					// first index is the enum's integer value; only A, D65 and C have data.
					default :
						// automatically generate empirical xyz-weights for this constellation.
						Weights=InterpolateWeights(illuminant,observer,range);
						break;
				}

				// The white point is the sum of the weights, so it must be computed after Weights
				// is filled and after any normalization.
				Whitepoint=CalculateWhitepoint();
		}

		public ObservationSetup(
			Illuminants illuminant, string illuminantXMLFile, 
			Observers observer, string observerXMLFile,
			TRange range, bool normalizeWeights) {
				
				// Both XML-files are required for this type of construction.
				if (illuminantXMLFile==null) throw new ArgumentNullException("illuminantXMLFile");
				if (observerXMLFile==null) throw new ArgumentNullException("observerXMLFile");

				// Also a range is required.
				if (range==null) throw new ArgumentNullException("range");
	
				// Initialize read-only members.
				Illuminant=illuminant;
				Observer=observer;
				Range=range;
			
				// The file names are compared case-insensitively, so the same path given in two
				// casings is read once through the single-file reader.
				if (String.Compare(illuminantXMLFile,observerXMLFile,true)==0) {
					// When using the same file, it should to be faster to read the weights once only.
					Weights=XMLWeightTableReader.ReadWeights(
						illuminant.ToString(),observer.ToString(),
						observerXMLFile,
						range);
				} else {
					Weights=XMLWeightTableReader.ReadWeights(
						illuminant.ToString(),illuminantXMLFile,
						observer.ToString(),observerXMLFile,
						range);
				}

				// Normalization of weights means scaling them, so the range of entire y means 100.
				if (normalizeWeights) {
					// Normalizing before the white point makes the white point's Y equal 100.
					NormalizeWeights();
				}

				// Initialize the member that depends on the colorimetry weights.
				Whitepoint=CalculateWhitepoint();
		}

		public ObservationSetup(
			Illuminants illuminant,Observers observer,string xmlFile,
			TRange range, bool normalizeWeights) : 
			this(illuminant,xmlFile,observer,xmlFile,range,normalizeWeights) {
		}

		public ObservationSetup(
			Illuminants illuminant, System.IO.Stream illuminantXmlStream, 
			Observers observer, System.IO.Stream observerXmlStream,
			TRange range, bool normalizeWeights) {
				
				// Both XML-files are required for this type of construction.
				if (illuminantXmlStream==null) throw new ArgumentNullException("illuminantXmlStream");
				if (observerXmlStream==null) throw new ArgumentNullException("observerXmlStream");

				// Also a range is required.
				if (range==null) throw new ArgumentNullException("range");
	
				// Initialize read-only members.
				Illuminant=illuminant;
				Observer=observer;
				Range=range;
			
				// This is a reference comparison: two different streams over the same data are
				// still read separately.
				if (illuminantXmlStream == observerXmlStream) {
					// When using the same file, it should to be faster to read the weights once only.
					Weights=XMLWeightTableReader.ReadWeights(
						illuminant.ToString(),observer.ToString(),
						illuminantXmlStream,
						range);

				} else {
					Weights=XMLWeightTableReader.ReadWeights(
						illuminant.ToString(),illuminantXmlStream,
						observer.ToString(),observerXmlStream,
						range);
				}

				// Normalization of weights means scaling them, so the range of entire y means 100.
				if (normalizeWeights) {
					NormalizeWeights();
				}

				// Initialize the member that depends on the colorimetry weights.
				Whitepoint=CalculateWhitepoint();
		}

		public ObservationSetup(
			Illuminants illuminant,Observers observer, System.IO.Stream xmlStream,
			TRange range, bool normalizeWeights) : 
			this(illuminant,xmlStream,observer,xmlStream,range,normalizeWeights) {
		}

		/// <summary>
		/// The static tables cover 360 to 780 in 1 nm steps (421 entries); every built-in
		/// interpolation indexes into this grid.
		/// </summary>
		static ObservationSetup() {
			AllRange=new TRange(360,1,421);
			LoadObserversAndIlluminants();
		}

		/// <summary>
		/// Weights are scaled so that the Y weights sum to 100; for example, a Y sum of 50 doubles
		/// all three tables. A zero Y sum gives infinite or NaN weights.
		/// </summary>
		private void NormalizeWeights() {
			var weightsum=0.0;
			for (var i=0;i<Range.Count;i++) {
				weightsum+=Weights[1][i];
			}
			Weights[0] *= (100.0/weightsum);
			Weights[1] *= (100.0/weightsum);
			Weights[2] *= (100.0/weightsum);
		}
	
		private TXYZ CalculateWhitepoint( ) {
			// Fewer than two wavelengths is rejected, so a white point always rests on at least
			// two rows.
			if (Range==null || Range.Count<2) throw new System.ApplicationException(
					"Not enough reflectionvalues to calculate the WhitePoint.");

			var wp=new double[3];
			for (var i=0;i<Range.Count;i++) {
				wp[0] += Weights[0][i];
				wp[1] += Weights[1][i];
				wp[2] += Weights[2][i];
			}
			return new TXYZ(wp);
		}
		
		#region Object tests
		public override bool Equals(object o) {
			if (o==null) return false; 
			if (o.GetType()!=GetType()) return false;
			return (ObservationSetup)o==this;
		}
		public static bool operator==(ObservationSetup A, ObservationSetup B) {
			if ((object)A==(object)B) return true;
			return ((object)A!=null && (object)B!=null && 
				A.Illuminant==B.Illuminant && A.Observer==B.Observer && 
				A.Weights[0].Range==B.Weights[0].Range);
		}

		
		public static bool operator!=(ObservationSetup A, ObservationSetup B) {
			return !(A==B);
		}
		
		/// <summary>
		/// Equal objects need not have equal hash codes here, so this type should not be used as a
		/// hash key.
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode ();
		}
		#endregion

		//=================== Private methods ===================

		static void LoadObserversAndIlluminants() {
			// read the XML-file into a DataSet...
			var weightTable=new WeightTables();
            using (Stream weightTableXMLResourceStream = typeof(ObservationSetup).Assembly.GetManifestResourceStream("BRAMENEX.LANTALIA.Standards.ColorDescriptors.WeightTables.WeightTables.xml")) {
				weightTable.ReadXml(weightTableXMLResourceStream,XmlReadMode.ReadSchema);
			}

			// Rows are indexed by the Illuminants value: A (0), D65 (1) and C (4).
			SpectralPower=new double[(int)Illuminants.C+1,AllRange.Count];
			for (int i=0;i<weightTable.SA.Rows.Count;i++) {
				// Each row's name is a wavelength mapped through AllRange; a wavelength outside
				// 360 to 780 makes Index fail during type initialization.
				SpectralPower[0,AllRange.Index(weightTable.SA[i].name)]=weightTable.SA[i].value;
			}
			for (int i=0;i<weightTable.SD65.Rows.Count;i++) {
				SpectralPower[1,AllRange.Index(weightTable.SD65[i].name)]=weightTable.SD65[i].value;
			}
			for (int i=0;i<weightTable.SC.Rows.Count;i++) {
				SpectralPower[(int)Illuminants.C,AllRange.Index(weightTable.SC[i].name)]=weightTable.SC[i].value;
			}
			xObservers=new double[2,AllRange.Count];
			yObservers=new double[2,AllRange.Count];
			zObservers=new double[2,AllRange.Count];

			for (int i=0;i<weightTable.X2.Rows.Count;i++) {
				xObservers[0,AllRange.Index(weightTable.X2[i].name)] = weightTable.X2[i].value;
			}
			for (int i=0;i<weightTable.Y2.Rows.Count;i++) {
				yObservers[0,AllRange.Index(weightTable.Y2[i].name)] = weightTable.Y2[i].value;
			}
			for (int i=0;i<weightTable.Z2.Rows.Count;i++) {
				zObservers[0,AllRange.Index(weightTable.Z2[i].name)] = weightTable.Z2[i].value;
			}
			for (int i=0;i<weightTable.X10.Rows.Count;i++) {
				xObservers[1,AllRange.Index(weightTable.X10[i].name)] = weightTable.X10[i].value;
			}
			for (int i=0;i<weightTable.Y10.Rows.Count;i++) {
				yObservers[1,AllRange.Index(weightTable.Y10[i].name)] = weightTable.Y10[i].value;
			}
			for (int i=0;i<weightTable.Z10.Rows.Count;i++) {
				zObservers[1,AllRange.Index(weightTable.Z10[i].name)] = weightTable.Z10[i].value;
			}
		}
		
		/// <summary>
		/// Scales A in place so its elements sum to Norm; an all-zero A divides by zero.
		/// </summary>
		static void Normalize(double[] A, ref double Norm) {
			var Som=0.0;
			for (int i=0;i<A.Length;i++) {Som+=A[i];}
			var Sca=Norm/Som;
			for (int i=0;i<A.Length;i++) {A[i] *= Sca;}
		}

		static double[] UncorrectedWeights(double[] W, double norm, TRange newRange) {
			// determine uncorrected, normalized CRT weights
			double[] const_6=new double[ newRange.Count ];
	
			int n1 = newRange.Count-1;
			// n2 is the index of the new range's first wavelength within the 1 nm grid; for offset
			// 380 it is 20.
			int n2 = (newRange.Offset-AllRange.Offset)/AllRange.Step;
	
			const_6[0]=0;
			// The end rows only take the triangular weights from one side, so they collect half as
			// much as the central rows.
			for (int m=1;m<newRange.Step;m++) {
				const_6[0] += W[ n2+m ]*(newRange.Step-m);
			}
			const_6[0] += W[n2]*newRange.Step;
			// Scaling by 6/step sets up the right-hand side for the tridiagonal solve in
			// CorrectedWeights.
			const_6[0] *= 6.0/newRange.Step;
	
			for (int n=1;n<n1;n++) {
				int k = n2+n*newRange.Step;
				const_6[n]=0;
				for (int m=1;m<newRange.Step;m++) {
					const_6[n] += ( W[k-m]+W[k+m] )*(newRange.Step-m);
				}
				const_6[n] += W[k]*newRange.Step;
				const_6[n] *= 6.0/newRange.Step;
			}
	
			const_6[ n1 ]=0;
			int k2= n2+n1*newRange.Step;
			for (int m=1;m<newRange.Step;m++) {
				const_6[ n1 ] += W[k2-m]*(newRange.Step-m);
			}
			const_6[ n1 ] += W[ k2 ]* newRange.Step;
			const_6[n1] *= 6.0/newRange.Step;
	
			Normalize(const_6,ref norm);
	
			return const_6;
		}

		/// <summary>
		/// Forward elimination then back substitution over a tridiagonal system whose diagonal
		/// factors are CorA and off-diagonals A.
		/// </summary>
		static double[] CorrectedWeights(
			double[] CorA,double[] UncorW,double[] A,double Norm,
			TRange NewRange) {
			// correct CRT weights for nonlinear interpolations
			double[] Vector2 = new double[NewRange.Count];
			Vector2[0] = UncorW[0]/CorA[0];
			int M1= NewRange.Count  -1;
			for (int m=1;m<=M1;m++) {
				Vector2[ m ] = (UncorW[m] - A[m]*Vector2[m-1])/CorA[m];
			}
			double [ ] Vector3 = new double[ NewRange.Count ];
			Vector3[ NewRange.Count - 1 ] = Vector2[ NewRange.Count - 1 ]/CorA[ NewRange.Count - 1 ];
			for (int n=M1-1; n>=0; n--) {
				Vector3[n] = (Vector2[n] - A[n+1]*Vector3[n+1])/CorA[n];
			}

			Normalize(Vector3, ref Norm);
	
			return Vector3;
		}
		
		static TCoordinate[] InterpolateWeights(
			Illuminants Illuminant, Observers Observer, TRange NewRange) {

			// Calculation of the Y-factor…
			double yFactor=0;
			for (int i=0; i < AllRange.Count; i++) {
				yFactor += SpectralPower[(int)Illuminant,i] * yObservers[(int)Observer,i];
			}

			// b scales the illuminant so that the Y tristimulus of a perfect white is 100.
			double b=100.0/yFactor;
			double c1 = 0;
			double d1 = 0;
			double e1 = 0; 
			
			double[] d2 = new double[AllRange.Count];
			double[] e2 = new double[AllRange.Count];
			double[] f2 = new double[AllRange.Count];
			for (int i=0; i < AllRange.Count; i++) {
				double k1 = SpectralPower[(int)Illuminant,i]*b;
				d2[i] = xObservers[(int)Observer,i]*k1;
				e2[i] = yObservers[(int)Observer,i]*k1;
				f2[i] = zObservers[(int)Observer,i]*k1;
				c1+=d2[i];
				d1+=e2[i];
				e1+=f2[i];
			}
	
			// The temporary range starts at the grid's first wavelength and uses the requested
			// step, so interpolation always runs over the full span before ReduceRange trims it.
			TRange TemporaryRange=new TRange(AllRange.Offset,NewRange.Step, 
				(AllRange.End - AllRange.Offset)/NewRange.Step + 1);
			
			double[] A=new double[ TemporaryRange.Count ];
			double[] B=new double[ TemporaryRange.Count ];
			// These are the factors of a tridiagonal matrix with diagonal 4, end entries 5 and
			// off-diagonals 1: A[n]^2 + B[n]^2 = 4 inside and 5 at the ends.
			A[0]=Math.Sqrt(5);
			int i1 = TemporaryRange.Count -1;
			for (int n=1;n<i1;n++) {
				B[n] = 1/A[n-1];
				A[n] = Math.Sqrt(4.0 - B[n]*B[n]);
			}
			B[i1] = 1/A[i1-1];
			A[i1] = Math.Sqrt(5.0 - B[i1]*B[i1]);
	
			// The uncorrected weights are normalized to 6 times each table's total, then
			// CorrectedWeights brings them back to the plain total.
			double[] Vector1_1 = UncorrectedWeights(d2, 6*c1, TemporaryRange);
			double[] Vector1_2 = UncorrectedWeights(e2, 6*d1, TemporaryRange);
			double[] Vector1_3 = UncorrectedWeights(f2, 6*e1, TemporaryRange);
		
			double[][] Weights=new double[3][];
			Weights[0]=CorrectedWeights(A,Vector1_1,B,c1,TemporaryRange);
			Weights[1]=CorrectedWeights(A,Vector1_2,B,d1,TemporaryRange);
			Weights[2]=CorrectedWeights(A,Vector1_3,B,e1,TemporaryRange);

			return new TCoordinate[] {
				new TCoordinate( ReduceRange(Weights[0], TemporaryRange, NewRange), NewRange),
				new TCoordinate( ReduceRange(Weights[1], TemporaryRange, NewRange), NewRange),
				new TCoordinate( ReduceRange(Weights[2], TemporaryRange, NewRange), NewRange)};
		}
	
		/// <summary>
		/// Trims the weights to outRange, adding all weights below the output start into the first
		/// entry and all weights from the last entry's position onward into the last entry, so each
		/// table's sum is unchanged.
		/// </summary>
		static double[] ReduceRange(double[] weights, TRange inRange, TRange outRange) {
			if (weights==null) throw new ArgumentNullException("weights");
			if (inRange==null) throw new ArgumentNullException("inRange");
			if (outRange==null) throw new ArgumentNullException("outRange");
			if (weights.Length != inRange.Count) throw new ArgumentException(
					 "Number of weights is inconsistent with the input range.",
					 "weights");
			if (inRange.Step != outRange.Step) throw new ArgumentException(
					 "Step size of output range doesn't match step size of input range.",
					 "outRange");
			if (outRange.Offset < inRange.Offset) throw new ArgumentException(
					 "The output range has a lower offset than the input range.",
					 "outRange");
			if (outRange.End > inRange.End) throw new ArgumentException(
					 "The output range has a higher end wavelength than the input range.",
					 "outRange");
			
			var results=new double[outRange.Count];
			// index is the input position of the output's first wavelength; with inputs from 360
			// and outputs from 380 at 10 nm steps it is 2.
			var index=(outRange.Offset - inRange.Offset)/inRange.Step;
			// First interval
			double tempsum=0;
			for (int identify = 0; identify <= index; identify++)
				tempsum += weights[identify];
			results[0]=tempsum;
			// Central intervals
			int i;
			for (i=1; i<outRange.Count-1; i++)
				results[i]=weights[i+index];
			// Last interval
			i = i + index;
			tempsum=0;
			for (; i<weights.Length; i++)
				tempsum += weights[i];
			results[results.Length-1]=tempsum;
			return results;
		}
		
		/// <summary>
		/// Observers indexes a two-entry array, so only the enum values 0 and 1 have a name.
		/// </summary>
		public override string ToString() {
			string[] Observers={"2°","10°"};
			return Illuminant.ToString()+"-"+Observers[(int)Observer];
		}
	}
}
