/*
 * Converts multi-angle reflection measurements into a new measurement with one gloss-included
 * geometry. The MacBeth path checks for three geometries on the 20 nm range, derives
 * per-wavelength difference terms from the 45-degree set through BernsPetersen, and combines them
 * with the three reflectance sets through the fixed KMcoefMaiSai20nm table. The BykMac path checks
 * for six geometries on the 10 nm range and averages two of them with a fixed offset. Each
 * conversion has a one-argument overload that passes a gloss correction of 0.032, and the class
 * keeps no state beyond read-only static tables.
 */
using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using System;

namespace BRAMENEX.LANTALIA.Common
{
	/// <summary>Conversion functions from TCC3 into the Diffuse-8 / L&amp;Wx data format.</summary>
	public sealed class Maisai
	{
		#region Construction

		/// <summary>
		/// Private so that no instance can be created; every member of the class is static.
		/// </summary>
		private Maisai()
		{
		}
		#endregion

		#region MacBeth

		/// <summary>
		/// Converts a MacBeth 2005 measurement to a Diffuse 8 measurement.
		/// </summary>
		[Obsolete("Use MeasurementConversion.MacBeth2Diffuse8 instead")]
		public static ReflectionMeasurement MacBeth(ReflectionMeasurement reflectionMeasurement)
		{
			// Supplies the default gloss correction of 0.032 for the converted geometry.
			return Maisai.MacBeth(reflectionMeasurement, 0.032);
		}

		[Obsolete("Use MeasurementConversion.MacBeth2Diffuse8 instead")]
		public static ReflectionMeasurement MacBeth(ReflectionMeasurement reflectionMeasurement, double gloss)
		{
			// Checks run in order: null, geometry count, per-geometry range, then presence of each
			// needed geometry, so the first failing rule decides the exception.
			if (reflectionMeasurement == null)
				throw new ArgumentNullException("reflectionMeasurement");
			// Exactly three geometries are required; the range loop below indexes 0 to 2 and
			// relies on this count.
			if (reflectionMeasurement.Geometries.Count != 3)
				throw new ArgumentException("The number of geometries was not equal to 3.", "reflectionMeasurement");
			for (int index = 0; index < 3; ++index)
			{
				ReflectionGeometry geometry = reflectionMeasurement.Geometries[index];
				// Every geometry must use the 20 nm range, because the per-wavelength loop indexes
				// all three lists and the coefficient rows with one shared index.
				if ((geometry.ReflectionValues.Range != Maisai.macBethRange))
					throw new ArgumentException(string.Format("Geometry {0} has an invalid range: {1}", (object) geometry, (object) geometry.ReflectionValues.Range), "reflectionMeasurement");
			}
			// Geometries are looked up by a four-angle key; the null checks below treat a key with
			// no match as a missing geometry.
			ReflectionGeometry geometry25 = reflectionMeasurement.Geometries[20.0, -45.0, 0.0, 0.0];
			ReflectionGeometry geometry45 = reflectionMeasurement.Geometries[0.0, -45.0, 0.0, 0.0];
			ReflectionGeometry geometry110 = reflectionMeasurement.Geometries[65.0, 45.0, 0.0, 0.0];
			if (geometry25 == null)
				throw new ArgumentException("No 25-degree geometry present in measurement.", "reflectionMeasurement");
			if (geometry45 == null)
				throw new ArgumentException("No 45-degree geometry present in measurement.", "reflectionMeasurement");
			if (geometry110 == null)
				throw new ArgumentException("No 110-degree geometry present in measurement.", "reflectionMeasurement");
			ReflectionValueList r25 = geometry25.ReflectionValues;
			ReflectionValueList r45 = geometry45.ReflectionValues;
			ReflectionValueList r110 = geometry110.ReflectionValues;
			double[] coefDLS;
			double[] coefDLSS;
			// Only the 45-degree values feed the difference terms; the results are aligned index
			// for index with the range.
			Maisai.BernsPetersen(geometry45.ReflectionValues, out coefDLS, out coefDLSS);
			double[] numArray = new double[Maisai.macBethRange.Count];
			for (int index = 0; index < Maisai.macBethRange.Count; ++index)
			{
				double num1 = r25[index].Value;
				double num2 = r45[index].Value;
				double num3 = r110[index].Value;
				// Each output value is an intercept (row 0 divided by 10000) plus weighted terms
				// in num1, num2, num3, num2(1−num2), the two difference terms and num1·num3, with
				// the scaled products multiplied by 10000. At index 0, for example, the intercept
				// alone is 437.731 / 10000 = 0.0437731.
				numArray[index] = Maisai.KMcoefMaiSai20nm[0][index] / 10000.0 + Maisai.KMcoefMaiSai20nm[1][index] * num1 + Maisai.KMcoefMaiSai20nm[2][index] * num2 + Maisai.KMcoefMaiSai20nm[3][index] * num3 + Maisai.KMcoefMaiSai20nm[4][index] * (10000.0 * num2 * (1.0 - num2)) + Maisai.KMcoefMaiSai20nm[5][index] * coefDLS[index] + Maisai.KMcoefMaiSai20nm[6][index] * coefDLSS[index] + Maisai.KMcoefMaiSai20nm[7][index] * 10000.0 * num1 * num3;
			}
			// The result is a new measurement holding one geometry, so the input measurement is
			// left unchanged.
			ReflectionMeasurement reflectionMeasurement1 = new ReflectionMeasurement();
			ReflectionGeometry reflectionGeometry1 = reflectionMeasurement1.Geometries.Add(0.0, 8.0, 0.0, 1.0);
			// The caller's gloss value is stored on the output geometry and flagged as included.
			reflectionGeometry1.GlossCorrection = gloss;
			reflectionGeometry1.GlossIncluded = true;
			// The output keeps the 20 nm range, one value per wavelength as computed above.
			reflectionGeometry1.ReflectionValues.Add(Maisai.macBethRange, numArray);
			return reflectionMeasurement1;
		}
		#endregion

		#region byk-mac

		/// <summary>
		/// Converts a byk-mac measurement to a Diffuse 8 measurement.
		/// </summary>
		[Obsolete("Use MeasurementConversion.BykMac2Diffuse8 instead")]
		public static ReflectionMeasurement BykMac(ReflectionMeasurement reflectionMeasurement)
		{
			// Supplies the same default gloss correction of 0.032 as the MacBeth overload.
			return Maisai.BykMac(reflectionMeasurement, 0.032);
		}

		[Obsolete("Use MeasurementConversion.BykMac2Diffuse8 instead")]
		public static ReflectionMeasurement BykMac(ReflectionMeasurement reflectionMeasurement, double gloss)
		{
			if (reflectionMeasurement == null)
				throw new ArgumentNullException("reflectionMeasurement");
			// Exactly six geometries are required before each is checked for the 10 nm range.
			if (reflectionMeasurement.Geometries.Count != 6)
				throw new ArgumentException("The number of geometries was not equal to 6.", "reflectionMeasurement");
			for (int index = 0; index < 6; ++index)
			{
				ReflectionGeometry geometry = reflectionMeasurement.Geometries[index];
				if ((geometry.ReflectionValues.Range != Maisai.bykMacRange))
					throw new ArgumentException(string.Format("Geometry {0} has an invalid range: {1}", (object) geometry, (object) geometry.ReflectionValues.Range), "reflectionMeasurement");
			}
			// Only the two geometries with these angle keys are used; the other four are validated
			// but not read.
			ReflectionGeometry reflectionGeometry1 = reflectionMeasurement.Geometries[45.0, 0.0, 0.0, 0.0];
			ReflectionGeometry reflectionGeometry2 = reflectionMeasurement.Geometries[45.0, 30.0, 0.0, 0.0];
			if (reflectionGeometry1 == null)
				throw new ArgumentException("No 45-degree geometry present in measurement.", "reflectionMeasurement");
			if (reflectionGeometry2 == null)
				throw new ArgumentException("No 75-degree geometry present in measurement.", "reflectionMeasurement");
			ReflectionValueList reflectionValues1 = reflectionGeometry1.ReflectionValues;
			ReflectionValueList reflectionValues2 = reflectionGeometry2.ReflectionValues;
			double[] numArray = new double[Maisai.bykMacRange.Count];
			for (int index = 0; index < Maisai.bykMacRange.Count; ++index)
				numArray[index] = (reflectionValues1[index].Value + reflectionValues2[index].Value) / 2.0 + 0.04;
			ReflectionMeasurement reflectionMeasurement1 = new ReflectionMeasurement();
			ReflectionGeometry reflectionGeometry3 = reflectionMeasurement1.Geometries.Add(0.0, 8.0, 0.0, 1.0);
			reflectionGeometry3.GlossCorrection = gloss;
			reflectionGeometry3.GlossIncluded = true;
			reflectionGeometry3.ReflectionValues.Add(Maisai.bykMacRange, numArray);
			return reflectionMeasurement1;
		}
		#endregion

		#region Berns-Petersen

		/// <summary>
		/// Fills two arrays, one entry per wavelength, with weighted five-point combinations of
		/// neighbouring reflectances: coefDLS uses a first-difference stencil and coefDLSS a
		/// second-difference stencil, each divided by 84.
		/// </summary>
		private static void BernsPetersen(ReflectionValueList reflectionSet, out double[] coefDLS, out double[] coefDLSS)
		{
			int count = reflectionSet.Range.Count;
			coefDLSS = new double[count];
			coefDLS = new double[count];
			for (int index = 0; index < reflectionSet.Range.Count; ++index)
			{
				// The switch keys on the wavelength, not the index, so the stencil chosen depends
				// on where the sample lies in the range.
				switch (reflectionSet[index].WaveLength)
				{
				// At 400 and 420 nm there are not two samples below, so fixed one-sided stencils
				// over samples 0 to 4 are used.
				case 400:
					coefDLS[index] = ((((double) (-125.0 * (double) reflectionSet[0].Value + 136.0 * (double) reflectionSet[1].Value)) + 48.0 * (double) reflectionSet[2].Value) - 88.0 * (double) reflectionSet[3].Value + 29.0 * (double) reflectionSet[4].Value) / 84.0;
					coefDLSS[index] = ((((double) (108.0 * (double) reflectionSet[0].Value - 180.0 * (double) reflectionSet[1].Value)) - 24.0 * (double) reflectionSet[2].Value) + 156.0 * (double) reflectionSet[3].Value - 60.0 * (double) reflectionSet[4].Value) / 84.0;
					continue;
				case 420:
					coefDLS[index] = (-38.0 * reflectionSet[0].Value - 2.0 * reflectionSet[1].Value + 24.0 * reflectionSet[2].Value + 26.0 * reflectionSet[3].Value - 10.0 * reflectionSet[4].Value) / 84.0;
					coefDLSS[index] = (66.0 * reflectionSet[0].Value - 96.0 * reflectionSet[1].Value - 24.0 * reflectionSet[2].Value + 72.0 * reflectionSet[3].Value - 18.0 * reflectionSet[4].Value) / 84.0;
					continue;
				// At 680 and 700 nm there are not two samples above, so fixed one-sided stencils
				// over samples 11 to 15 are used; this implies a 16-sample range.
				case 680:
					coefDLS[index] = (10.0 * reflectionSet[11].Value - 26.0 * reflectionSet[12].Value - 24.0 * reflectionSet[13].Value + 2.0 * reflectionSet[14].Value + 38.0 * reflectionSet[15].Value) / 84.0;
					coefDLSS[index] = (-18.0 * reflectionSet[11].Value + 72.0 * reflectionSet[12].Value - 24.0 * reflectionSet[13].Value - 96.0 * reflectionSet[14].Value + 66.0 * reflectionSet[15].Value) / 84.0;
					continue;
				case 700:
					coefDLS[index] = (-29.0 * reflectionSet[11].Value + 88.0 * reflectionSet[12].Value - 48.0 * reflectionSet[13].Value - 136.0 * reflectionSet[14].Value + 125.0 * reflectionSet[15].Value) / 84.0;
					coefDLSS[index] = (-60.0 * reflectionSet[11].Value + 156.0 * reflectionSet[12].Value - 24.0 * reflectionSet[13].Value - 180.0 * reflectionSet[14].Value + 108.0 * reflectionSet[15].Value) / 84.0;
					continue;
				// Interior wavelengths use a centred stencil over index−2 to index+2; at index 5
				// it reads samples 3 to 7, with weights 7, −56, 0, 56, −7 for coefDLS.
				default:
					coefDLS[index] = ((7.0 * (double) reflectionSet[index - 2].Value - 56.0 * (double) reflectionSet[index - 1].Value + 56.0 * (double) reflectionSet[index + 1].Value) - 7.0 * (double) reflectionSet[index + 2].Value) / 84.0;
					coefDLSS[index] = ((double) (24.0 * (double) reflectionSet[index - 2].Value - 12.0 * (double) reflectionSet[index - 1].Value - 24.0 * (double) reflectionSet[index].Value - 12.0 * (double) reflectionSet[index + 1].Value + 24.0 * (double) reflectionSet[index + 2].Value) / 84.0);
					continue;
				}
			}
		}
		#endregion

		#region Members

		/// <summary>
		/// Eight rows of 16 coefficients, one per 20 nm wavelength; row k multiplies the k-th term
		/// of the MacBeth sum, and zero entries drop that term at that wavelength.
		/// </summary>
		private static readonly double[][] KMcoefMaiSai20nm = new double[][]
		{
			new double[]
			{
				437.731,
				443.626,
				443.176,
				438.595,
				435.69,
				438.153,
				434.921,
				429.942,
				430.271,
				425.515,
				426.273,
				419.289,
				418.858,
				418.917,
				419.208,
				417.661
			},
			new double[]
			{
				-0.068371,
				-0.048108,
				-0.062473,
				-0.052579,
				-0.048859,
				-0.057299,
				-0.057672,
				-0.056668,
				-0.053657,
				-0.059581,
				-0.048268,
				-0.061402,
				-0.060388,
				-0.055739,
				-0.056945,
				-0.052369
			},
			new double[]
			{
				1.16903,
				0.93831,
				0.97167,
				0.97976,
				1.0226,
				1.0721,
				1.03142,
				1.03002,
				1.06553,
				1.08722,
				1.05486,
				1.03655,
				1.03599,
				1.03476,
				1.12763,
				1.14571
			},
			new double[]
			{
				0d,
				0.16627,
				0.05491,
				0.09855,
				0.07804,
				0d,
				0d,
				0d,
				0d,
				-0.05473,
				0d,
				0d,
				0d,
				0d,
				-0.08681,
				-0.10305
			},
			new double[]
			{
				0d,
				-1.2456E-05,
				0d,
				-6.479E-06,
				-8.792E-06,
				-5.075E-06,
				-9.54E-07,
				-4.6E-07,
				-5.747E-06,
				-8.11E-07,
				-4.357E-06,
				-1.101E-06,
				-1.02E-06,
				-9.77E-07,
				0d,
				0d
			},
			new double[]
			{
				-0.10005,
				0.06432,
				0.03892,
				0.01242,
				0d,
				0d,
				0.00628,
				0.00765,
				0d,
				-0.01598,
				-0.0157,
				0.01047,
				-0.01906,
				-0.01134,
				-0.03049,
				0.04228
			},
			new double[]
			{
				-0.02847,
				-0.12029,
				-0.10566,
				-0.09866,
				-0.08006,
				-0.14322,
				-0.13093,
				-0.10306,
				-0.07424,
				-0.13132,
				-0.18221,
				-0.09629,
				-0.14081,
				-0.15453,
				-0.09416,
				-0.02879
			},
			new double[]
			{
				0d,
				-8.6454E-06,
				0d,
				-4.9652E-06,
				-7.2755E-06,
				-3.8026E-06,
				0d,
				0d,
				-3.603E-06,
				0d,
				-3.4241E-06,
				0d,
				0d,
				0d,
				0d,
				0d
			}
		};
		/// <summary>
		/// Used both to validate the MacBeth input geometries and to label the output values.
		/// </summary>
		private static readonly TRange macBethRange = TRange.Default20nm;
		/// <summary>
		/// Used both to validate the BYK-mac input geometries and to label the output values.
		/// </summary>
		private static readonly TRange bykMacRange = TRange.Default10nm;
		#endregion
	}
}
