/*
 * Converts spectral reflectance readings between instrument geometries and wavelength grids:
 * MacBeth-style 20 nm readings at three geometries, BykMac and AM3 10 nm readings at 45°
 * illumination, and a single diffuse 0/8 geometry. The Diffuse8 methods validate the input and
 * fill one new geometry with values from per-wavelength formulas. The instrument-to-instrument
 * methods copy, compress or spline-interpolate each geometry, then apply a cached BernsAndPetersen
 * correction table in place. That table's grid fixes the call order: 20 nm tables are applied
 * before interpolation to 10 nm, and 10 nm tables after it. Coefficient arrays and correction
 * tables are built on first use and kept in static fields.
 */
using System;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Common.Interpolation;
using BRAMENEX.LANTALIA.Standards.BaseBEOL;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Standards.Collections;
using System.Reflection;
using System.Resources;

namespace BRAMENEX.LANTALIA.Common
{
	/// <summary>
	/// Static class with utility methods to convert measurments from different sources.
	/// It has methods to convert from MacBeth to BykMac, from BykMac to MacBeth, from
	/// BykMac or MacBeth to D65-2 and the reverse.
	/// </summary>
	public sealed class MeasurementConversion
	{
		private MeasurementConversion() { }	// private constructor prevents instantiating this class
		/// <summary>
		/// Grid for MacBeth readings and for both MacBeth tables below: 16 points from 400 to 700
		/// nm, each 20 nm apart, as Compress10To20nm fills it.
		/// </summary>
		private static readonly TRange macBethRange = TRange.Default20nm;
		/// <summary>
		/// AM3 and BykMac readings use the 31-point 10 nm grid from 400 to 700 nm. Sim75AM3params
		/// has one row per point and is indexed by the same loop counter.
		/// </summary>
		private static readonly TRange am3Range = TRange.Default10nm;
		private static readonly TRange bykMacRange = TRange.Default10nm;

		/// <summary>
		/// Cache for KMCoefMaisai20nm. It stays null until the property is first read.
		/// </summary>
		private static double[][] kmCoefMaisai20nm;
		/// <summary>
		/// Cache for Sim75AM3params, filled on first read.
		/// </summary>
		private static double[][] sim75AM3params;

		// http://www2.color.org/testcc/macbeth.pdf
		private static double[][] KMCoefMaisai20nm
		{
			get
			{
				// The table is built once and kept. It has 8 rows of 16 columns; the column is the
				// 20 nm wavelength index used by MacBeth2Diffuse8.
				if(kmCoefMaisai20nm==null)
					kmCoefMaisai20nm=new double[][]{
						new double[]{437.731, 443.626, 443.176, 438.595, 435.690, 438.153, 434.921, 429.942, 430.271, 425.515, 426.273, 419.289, 418.858, 418.917, 419.208, 417.661},
						new double[]{-0.068371, -0.048108, -0.062473, -0.052579, -0.048859, -0.057299, -0.057672, -0.056668, -0.053657, -0.059581, -0.048268, -0.061402, -0.060388, -0.055739, -0.056945, -0.052369},
						new double[]{1.16903, 0.93831, 0.97167, 0.97976, 1.02260, 1.07210, 1.03142, 1.03002, 1.06553, 1.08722, 1.05486, 1.03655, 1.03599, 1.03476, 1.12763, 1.14571},
						new double[]{0.00000, 0.16627, 0.05491, 0.09855, 0.07804, 0.00000, 0.00000, 0.00000, 0.00000, -0.05473, 0.00000, 0.00000, 0.00000, 0.00000, -0.08681, -0.10305},
						new double[]{0.00000, -1.24560e-5, 0.00000, -6.47900e-6, -8.79200e-6, -5.07500e-6, -9.54000e-7, -4.60000e-7, -5.74700e-6, -8.11000e-7, -4.35700e-6, -1.10100e-6, -1.02000e-6, -9.77000e-7, 0.00000, 0.00000},
						new double[]{-0.10005, 0.06432, 0.03892, 0.01242, 0.00000, 0.00000, 0.00628, 0.00765, 0.00000, -0.01598, -0.01570, 0.01047, -0.01906, -0.01134, -0.03049, 0.04228},
						new double[]{-0.02847, -0.12029, -0.10566, -0.09866, -0.08006, -0.14322, -0.13093, -0.10306, -0.07424, -0.13132, -0.18221, -0.09629, -0.14081, -0.15453, -0.09416, -0.02879},
						new double[]{0.00000, -8.64540e-6, 0.00000, -4.96520e-6, -7.27550e-6, -3.80260e-6, 0.00000, 0.00000, -3.60300e-6, 0.00000, -3.42410e-6, 0.00000, 0.00000, 0.00000, 0.00000, 0.00000},
					};
				// Each caller gets the same array instance, so writing into it would change every
				// later conversion.
				return kmCoefMaisai20nm;
			}
		}

		// http://rit-mcsl.org/MunsellRenotation/simulation.html
		// http://rit-mcsl.org/MunsellRenotation/AppendixG.html
		private static double[][] Sim75AM3params
		{
			get
			{
				// The table is built once and kept. It has 31 rows of 6 coefficients, one row per
				// 10 nm wavelength of am3Range.
				if(sim75AM3params==null)
					sim75AM3params=new double[][]{
						new double[]{-0.00053463, 0.19102, 0.93376, -6.6059, -7.6675, 14.149},
						new double[]{-0.00056253, 0.23366, 0.89382, -6.655, -8.0235, 14.555},
						new double[]{-2.941e-05, 0.45124, 0.66364, 1.5935, 0.72532, -2.4315},
						new double[]{0.00013778, 0.49039, 0.61105, 3.2871, 2.6411, -6.0238},
						new double[]{0.00016215, 0.50308, 0.59331, 3.1403, 2.5056, -5.7408},
						new double[]{0.00018378, 0.55776, 0.53508, 4.3276, 3.8144, -8.2364},
						new double[]{0.00016712, 0.61922, 0.47085, 5.1318, 4.7406, -9.9684},
						new double[]{0.00023858, 0.68277, 0.40019, 6.9273, 6.8477, -13.86},
						new double[]{0.00026351, 0.69707, 0.37759, 7.9179, 8.0503, -16.037},
						new double[]{0.00020001, 0.65195, 0.4171, 6.2547, 6.2623, -12.578},
						new double[]{0.00016333, 0.62027, 0.44506, 6.6772, 6.7403, -13.474},
						new double[]{0.00014927, 0.58286, 0.48152, 4.5511, 4.3644, -8.9766},
						new double[]{0.00019737, 0.57323, 0.49104, 3.5906, 3.2751, -6.9306},
						new double[]{0.00048047, 0.66818, 0.38865, 10.389, 11.043, -21.466},
						new double[]{0.00027124, 0.52912, 0.53278, 2.4677, 2.0767, -4.6065},
						new double[]{0.00041101, 0.54394, 0.51368, 4.1498, 4.0789, -8.276},
						new double[]{0.00042796, 0.52473, 0.53357, 2.6523, 2.4077, -5.1123},
						new double[]{0.00045552, 0.5328, 0.52557, 1.9817, 1.6582, -3.696},
						new double[]{0.00053264, 0.5501, 0.50702, 2.4878, 2.2629, -4.8027},
						new double[]{0.00059357, 0.56726, 0.48734, 5.5321, 5.7796, -11.347},
						new double[]{0.00067476, 0.57929, 0.47377, 3.6512, 3.6574, -7.3498},
						new double[]{0.00067748, 0.56699, 0.48724, 3.171, 3.0614, -6.2794},
						new double[]{0.00058739, 0.53034, 0.52455, 5.2682, 5.3933, -10.701},
						new double[]{0.00049913, 0.49034, 0.56673, 3.9732, 3.8674, -7.8883},
						new double[]{0.00046055, 0.47194, 0.58622, 2.7027, 2.4194, -5.1756},
						new double[]{0.00043135, 0.46943, 0.58769, 3.0945, 2.8811, -6.025},
						new double[]{0.00039953, 0.46742, 0.58989, 3.3531, 3.1798, -6.5805},
						new double[]{0.00035193, 0.45629, 0.60274, 3.1358, 2.907, -6.0931},
						new double[]{0.00035336, 0.44735, 0.6124, 2.25, 1.8984, -4.2022},
						new double[]{0.0003613, 0.43464, 0.62474, 1.9493, 1.5755, -3.5778},
						new double[]{0.00037468, 0.42533, 0.6337700000000001, 1.6753, 1.2819, -3.0095},
					};
				// The same cached instance is returned on every call, so it must not be modified.
				return sim75AM3params;
			}
		}

		/// <summary>
		/// Converts readings from MacBeth at 45°:0°/e:c to diffuse 8° raw.
		/// </summary>
		/// <param name="rmMacBeth">A parameter that represents the readings from a MacBeth spectrophotometer with geometry 45°:0°/e:c.</param>
		/// <returns>Returns measurements resulting from the conversion.</returns>
		public static ReflectionMeasurement MacBeth2Diffuse8(ReflectionMeasurement rmMacBeth)
		{
			// Uses 0.032 as the gloss value stored on the result geometry. That value is only
			// recorded; the formula does not use it.
			return MacBeth2Diffuse8(rmMacBeth,0.032);
		}

		/// <summary>
		/// Converts readings from MacBeth at 45°:0°/e:c to diffuse 8° raw.
		/// </summary>
		/// <param name="rmMacBeth">A parameter that represents the readings from a MacBeth spectrophotometer with geometry 45°:0°/e:c.</param>
		/// <param name="gloss">A parameter that represents the value of gloss.</param>
		/// <returns>Returns measurements resulting from the conversion.</returns>
		public static ReflectionMeasurement MacBeth2Diffuse8(ReflectionMeasurement rmMacBeth, double gloss)
		{
			// Throws unless exactly the three keys read below are present and each geometry is on
			// the 20 nm grid. Because of this check, the loop can index all three lists up to
			// macBethRange.Count.
			ValidateMacBeth(rmMacBeth);
			// The variable names do not follow the keys. gRef45_20 holds geometry (20,-45,0,0),
			// gRef45_65 holds (0,-45,0,0), and gRef45_15 holds (65,45,0,0). The four indexer
			// arguments follow the order light-source angle, detector angle, azimuth, diffuseness,
			// as used by Geometries.Add in Compress10To20nm.
			ReflectionGeometry gRef45_20=rmMacBeth.Geometries[20,-45,0,0];
			ReflectionGeometry gRef45_65=rmMacBeth.Geometries[0,-45,0,0];
			ReflectionGeometry gRef45_15=rmMacBeth.Geometries[65,45,0,0];
			ReflectionValueList cfRef45_20=gRef45_20.ReflectionValues;
			ReflectionValueList cfRef45_65=gRef45_65.ReflectionValues;
			ReflectionValueList cfRef45_15=gRef45_15.ReflectionValues;
			// One output value per 20 nm point. That gives 16 values, matching the 16 columns of
			// every KMCoefMaisai20nm row.
			double[] values=new double[macBethRange.Count];
			for(int i=0;i<macBethRange.Count;i++)
			{
				double ref45_20=cfRef45_20[i].Value;
				double ref45_65=cfRef45_65[i].Value;
				double ref45_15=cfRef45_15[i].Value;
				double f1,f2,f3,f4,f5;
				// The five factors are derived from the whole (0,-45) list around index i, not
				// just its value at i. Only f3, f4 and f5 enter the sum below.
				BernsAndPetersen.FactorsFor(cfRef45_65,macBethRange,i,out f1,out f2,out f3,out f4,out f5);
				// With 16 points, the gloss term is lowered only for indices 2 to 13 (440 to 660
				// nm). It is lowered by 24/84 of the (0,-45) reading. The two points at each end
				// keep f5 as returned.
				if(i>1 && i<macBethRange.Count-2) // Gloss correction Sim65 parameters
					f5+=-24.0*cfRef45_65[i].Value/84.0; // 24/84
				// The property is read on every pass. After the first pass it only returns the
				// cached array.
				double[][] km=KMCoefMaisai20nm;
				// Linear combination using column i of the 8 coefficient rows. Row 0 is a constant
				// divided by 10000. Rows 1 to 3 multiply the three readings. Rows 4 and 7 multiply
				// terms scaled by 10000 (f3, and the product of the (20,-45) and (65,45)
				// readings). Rows 5 and 6 multiply f4 and the gloss-adjusted f5.
				values[i]=(
					km[0][i]/10000.0+km[1][i]*ref45_20+km[2][i]*ref45_65+km[3][i]*ref45_15+km[4][i]*(10000*f3)+km[5][i]*f4+km[6][i]*f5+km[7][i]*10000*ref45_20*ref45_15
				);
			}

			// The result is a new measurement; the input is not changed.
			ReflectionMeasurement rmRes=new ReflectionMeasurement();
			// Its only geometry is light 0°, detector 8°, azimuth 0, diffuseness 1.
			ReflectionGeometry gD8=rmRes.Geometries.Add(0,8,0,1);
			gD8.GlossCorrection=gloss;
			// The result is always marked as including gloss, whatever gloss value is passed.
			gD8.GlossIncluded=true;
			// The computed values are stored on the same 20 nm grid as the input.
			gD8.ReflectionValues.Add(macBethRange,values);
			return rmRes;
		}

		/// <summary>
		/// Converts readings from BykMac at different geometries to diffuse 8° raw.
		/// </summary>
		/// <param name="rmBykMac">A parameter that represents the readings from a BykMac spectrophotometer at geometries that include 45°.</param>
		/// <returns>Returns measurements resulting from the conversion.</returns>
		public static ReflectionMeasurement BykMac2Diffuse8(ReflectionMeasurement rmBykMac)
		{
			// Same 0.032 default gloss as the other Diffuse8 overloads.
			return BykMac2Diffuse8(rmBykMac,0.032);
		}

		// http://rit-mcsl.org/MunsellRenotation/simulation.html
		/// <summary>
		/// Converts readings from AM3 at different geometries to diffuse 8°, raw.
		/// </summary>
		/// <param name="rmAM3">A parameter that represents the readings from a spectrophotometer that has geometries that include 45° at geometries that include 45°.</param>
		/// <returns>Returns measurements resulting from the conversion.</returns>
		public static ReflectionMeasurement AM3ToDiffuse8(ReflectionMeasurement rmAM3)
		{
			// Passes the 0.032 default gloss on to the two-argument overload.
			return AM3ToDiffuse8(rmAM3,0.032);
		}

		/// <summary>
		/// Converts readings from AM3 at different geometries to diffuse 8°, raw.
		/// </summary>
		/// <param name="rmAM3">A parameter that represents the readings from a spectrophotometer that has geometries that include 45° at geometries that include 45°.</param>
		/// <param name="gloss">A parameter that represents the value of gloss.</param>
		/// <returns>Returns measurements resulting from the conversion.</returns>
		public static ReflectionMeasurement AM3ToDiffuse8(ReflectionMeasurement rmAM3,double gloss)
		{
			// Requires geometries (45,-20), (45,0) and (45,65), at most three geometries, and the
			// 10 nm range. Only the last two are read here.
			ValidateAM3(rmAM3);
			// The list named r45_15 is read from geometry (45,0,0,0). The formula below treats it
			// as its first variable.
			ReflectionValueList r45_15=rmAM3.Geometries[45,0,0,0].ReflectionValues;
			ReflectionValueList r45_65=rmAM3.Geometries[45,65,0,0].ReflectionValues;
			// Row i of this table supplies the six coefficients for 10 nm point i.
			double[][] beta=Sim75AM3params;

			double[] values=new double[am3Range.Count];
			// Runs over the 31 points of am3Range, one coefficient row each.
			for(int i=0;i<am3Range.Count;i++)
			{
				double Rd_45_15=r45_15[i].Value;
				double Rd_45_65=r45_65[i].Value;
				double[] res=beta[i];
				// beta2 is a full quadratic in x = Rd_45_15 and y = Rd_45_65: b0 + b1·x + b2·y +
				// b3·x² + b4·y² + b5·x·y. For example, at 400 nm with x = y = 0.5, row 0 gives
				// about 0.53076.
				double beta2=res[0]+res[1]*Rd_45_15+res[2]*Rd_45_65+res[3]*Rd_45_15*Rd_45_15+res[4]*Rd_45_65*Rd_45_65+res[5]*Rd_45_15*Rd_45_65;
				// The output is the mean of the (45,0) reading and beta2, plus a fixed 0.04. In
				// the 400 nm example that is (0.5 + 0.53076)/2 + 0.04 ≈ 0.55538.
				values[i]=(Rd_45_15+beta2)/2+0.04;
			}

			// Builds the same single 0/8 geometry as the other Diffuse8 methods, here on the 10 nm
			// grid.
			ReflectionMeasurement rmRes=new ReflectionMeasurement();
			ReflectionGeometry gD8=rmRes.Geometries.Add(0,8,0,1);
			gD8.GlossCorrection=gloss;
			gD8.GlossIncluded=true;
			gD8.ReflectionValues.Add(am3Range,values);
			return rmRes;
		}

		/// <summary>
		/// Converts readings from BykMac at geometries that include 45°:0°/e:c and 45°:30°/e:c to diffuse 8°, raw.
		/// </summary>
		/// <param name="rmBykMac">A parameter that represents the readings from a BykMac spectrophotometer.</param>
		/// <param name="gloss">A parameter that represents the value of gloss.</param>
		/// <returns>Returns measurements resulting from the conversion.</returns>
		public static ReflectionMeasurement BykMac2Diffuse8(ReflectionMeasurement rmBykMac,double gloss)
		{
			// All six BykMac geometries must be present and on the 10 nm grid, although only
			// (45,0) and (45,30) are read below.
			ValidateBykMac(rmBykMac);
			ReflectionGeometry gRef45_0=rmBykMac.Geometries[45,0,0,0];
			ReflectionGeometry gRef45_30=rmBykMac.Geometries[45,30,0,0];
			ReflectionValueList cfRef45_0=gRef45_0.ReflectionValues;
			ReflectionValueList cfRef45_30=gRef45_30.ReflectionValues;
			double[] values=new double[bykMacRange.Count];
			for(int i=0;i<bykMacRange.Count;i++)
			{
				// A plain average of the two readings plus 0.04. For example, 0.30 and 0.40 give
				// 0.35 + 0.04 = 0.39. No coefficient table is involved.
				values[i]=(cfRef45_0[i].Value+cfRef45_30[i].Value)/2+0.04;
			}

			// The result has one diffuse 0/8 geometry with gloss included, on the BykMac 10 nm
			// grid.
			ReflectionMeasurement rmRes=new ReflectionMeasurement();
			ReflectionGeometry gD8=rmRes.Geometries.Add(0,8,0,1);
			gD8.GlossCorrection=gloss;
			gD8.GlossIncluded=true;
			gD8.ReflectionValues.Add(bykMacRange,values);
			return rmRes;
		}

		/// <summary>
		/// Compresses a reflection measurement from a 10nm interval to a 20 nm interval.
		/// </summary>
		/// <param name="rm10nm">A parameter that represents reflection in 10nm.</param>
		/// <returns>Returns reflection in 20nm.</returns>
		public static ReflectionMeasurement Compress10To20nm(ReflectionMeasurement rm10nm)
		{
			// Only the measurement itself is null-checked here. Each geometry's list is checked by
			// the list overload, which throws unless it is a non-empty 10 nm curve.
			if(rm10nm==null)
				throw new ArgumentNullException("rm10nm");
			// The output is a new measurement with one geometry per input geometry, in the same
			// order.
			ReflectionMeasurement rmRes=new ReflectionMeasurement();
			for(int i=0;i<rm10nm.Geometries.Count;i++)
			{
				ReflectionGeometry geo10=rm10nm.Geometries[i];
				// The angles and diffuseness are copied unchanged, so lookups that used the
				// input's geometry keys work on the result.
				ReflectionGeometry geo20=rmRes.Geometries.Add(geo10.LightSourceAngle,geo10.DetectorAngle,geo10.AzimuthAngle,geo10.DiffusenessFactor);
				geo20.GlossCorrection=geo10.GlossCorrection;
				geo20.GlossIncluded=geo10.GlossIncluded;
				// Writes directly into the new geometry's list. The list overload clears that list
				// first.
				Compress10To20nm(geo10.ReflectionValues,geo20.ReflectionValues);
			}
			return rmRes;
		}

		/// <summary>
		/// Compresses a 10nm to a 20nm interval within a given list of reflection values.
		/// </summary>
		/// <param name="r10nm">A parameter that represents a reflection value list in 10 nm.</param>
		/// <returns>Returns a reflection value list resulting from the conversion.</returns>
		public static ReflectionValueList Compress10To20nm(ReflectionValueList r10nm)
		{
			// Returns a new list, leaving r10nm unchanged.
			ReflectionValueList r20nm=new ReflectionValueList();
			Compress10To20nm(r10nm,r20nm);
			return r20nm;
		}

		/// <summary>
		/// Compresses a 10nm to a 20nm interval within a given list of reflection values.
		/// </summary>
		/// <param name="r10nm">A parameter that represents a reflection value list in 10 nm.</param>
		/// <param name="r20nm">A parameter that represents a reflection value list in 20 nm.</param>
		public static void Compress10To20nm(ReflectionValueList r10nm,ReflectionValueList r20nm)
		{
			if(r10nm==null)
				throw new ArgumentNullException("r10nm");
			// Both checks are needed: an empty curve or one on any other grid is rejected before
			// the fixed indices 0 to 30 below are read.
			if(r10nm.Range!=TRange.Default10nm || r10nm.Count==0)
				throw new ArgumentException("Curve does not have a 10nm interval","r10nm");
			// The target is cleared first, so reusing a list replaces its values instead of
			// appending to them.
			r20nm.Clear();
			// Each value is added at its explicit wavelength between BeginAdd and EndAdd, on the
			// 20 nm grid.
			r20nm.BeginAdd(TRange.Default20nm);
			// At 400 nm there is no 390 nm neighbour, so the weights are 0.75 on 400 and 0.25 on
			// 410.
			r20nm.Add(400,0.75*r10nm[0].Value+0.25*r10nm[1].Value);
			// For even i from 2 to 28, the output at 400 + (i/2)·20 nm (420 to 680 nm) weights the
			// 10 nm values at i-1, i and i+1 by 0.25, 0.5 and 0.25. For example, 0.4, 0.5 and 0.6
			// at 410, 420 and 430 nm give 0.1 + 0.25 + 0.15 = 0.5 at 420 nm.
			for(int i=2;i<29;i+=2)
				r20nm.Add(400+(i>>1)*20,0.25*r10nm[i-1].Value+0.5*r10nm[i].Value+0.25*r10nm[i+1].Value);
			// At 700 nm there is no 710 nm neighbour, so the weights mirror the 400 nm case: 0.25
			// on 690 and 0.75 on 700. In total the output has 16 points.
			r20nm.Add(700,0.25*r10nm[29].Value+0.75*r10nm[30].Value);
			r20nm.EndAdd();
		}

		/// <summary>
		/// It fills in the 10 nm intervals that are missing from a reflection value list gathered from the 20 nm interval.
		/// </summary>
		/// <param name="r20nm">A parameter that represents a reflection value list in 20nm.</param>
		/// <returns>Returns resulting interpolated 10 nm array.</returns>
		public static double[] Interpolate20to10nm(ReflectionValueList r20nm)
		{
			if(r20nm==null)
				throw new ArgumentNullException("r20nm");
			// Only a non-empty curve on the default 20 nm grid is accepted. That grid has 16
			// points, which fill x = 0 to 30 below.
			if(r20nm.Range!=TRange.Default20nm || r20nm.Count==0)
				throw new ArgumentException("Curve to interpolate from 20nm to 10nm does not have a 20nm interval","r20nm");
			// A cubic spline is run over an index axis, not over wavelength.
			CubicSpline cs=new CubicSpline(true);
			double[] valuesIn=r20nm.ToDoubleArray();
			// Control point k is placed at x = 2k, so x counts 10 nm steps from 400 nm. For
			// example, the 440 nm sample (k = 2) lands at x = 4.
			for(int i=0,wl=0;i<valuesIn.Length;i++,wl+=2)
				cs.AddControlPoint(wl,valuesIn[i]);
			// The 31 outputs are evaluated at x = 0 to 30, that is 400 to 700 nm in 10 nm steps.
			// Odd x falls between two 20 nm samples.
			double[] res=new double[31];
			for(int i=0;i<31;i++)
				res[i]=cs.GetValueAt(i);
			// The result is a raw array. Callers store it under TRange.Default10nm.
			return res;
		}

		// conversion from modified bykmac to modified macbeth
		private static BnP bnpBykMac2MacBeth;
		/// <summary>
		/// Built on the first read and then kept in the static field for later conversions.
		/// </summary>
		private static BnP BnPBykMac2MacBeth
		{
			get
			{
				if(bnpBykMac2MacBeth==null)
					bnpBykMac2MacBeth=BuildBnPByKMac2MacBeth();
				return bnpBykMac2MacBeth;
			}
		}
		/// <summary>
		/// Builds the correction table used by BykMac2MacBeth. Every row gives five coefficients
		/// for one 20 nm wavelength, and the last two are zero in all rows.
		/// </summary>
		private static BnP BuildBnPByKMac2MacBeth()
		{
			Instrument i=new Instrument("ModifiedBykMac");
			// The table is created as a child of a new Instrument, under the name and count shown.
			BnP res=i.BnP.Add("MacBeth",1);
			// Each table geometry is keyed like the MacBeth geometries that BykMac2MacBeth
			// creates: (20,-45), (0,-45) and (65,45).
			BnPGeometry geo1=res.Geometries.Add(i.Geometries.Add(20,-45,0,0));
			BnPGeometry geo2=res.Geometries.Add(i.Geometries.Add(0,-45,0,0));
			BnPGeometry geo3=res.Geometries.Add(i.Geometries.Add(65,45,0,0));
			// These rows are on the 20 nm grid, so the measurement they correct must already be
			// compressed to 20 nm.
			geo1.Values.BeginAdd(TRange.Default20nm);
			geo1.Values.Add( 400,0.000562531286475953,1.01491294652855,-0.0209035206393803,0.0,0.0);
			geo1.Values.Add( 420,0.000504464391683278,1.0155766161303,-0.00752570779937866,0.0,0.0);
			geo1.Values.Add( 440,0.00053579227312166,1.01244196083482,-0.00237287618405296,0.0,0.0);
			geo1.Values.Add( 460,-0.000499133615555442,1.00921674973562,-0.000647182552949427,0.0,0.0);
			geo1.Values.Add( 480,-0.00053452517170441,1.01023965466183,0.00311207207700573,0.0,0.0);
			geo1.Values.Add( 500,-0.000130044645611062,1.01125340191833,0.00278452438443825,0.0,0.0);
			geo1.Values.Add( 520,0.000250418477696088,1.01177002352796,-0.0026723760234418,0.0,0.0);
			geo1.Values.Add( 540,0.000424782493721917,1.00261738240416,0.00699049897435571,0.0,0.0);
			geo1.Values.Add( 560,0.000453872464783404,1.00237929838003,0.00801858928725592,0.0,0.0);
			geo1.Values.Add( 580,-0.00062695580504547,1.0025287472451,0.00242668865754041,0.0,0.0);
			geo1.Values.Add( 600,0.000202598483833781,1.00006386332267,0.00782136748855206,0.0,0.0);
			geo1.Values.Add( 620,0.000638036066809706,0.999315752282612,0.00479997898504934,0.0,0.0);
			geo1.Values.Add( 640,0.000690971310016695,0.998951378794224,-0.000106799694548265,0.0,0.0);
			geo1.Values.Add( 660,0.00107593006486858,1.00127600315861,-0.00299961876270588,0.0,0.0);
			geo1.Values.Add( 680,0.000662731904290649,0.998698558690375,-0.00898093338997223,0.0,0.0);
			geo1.Values.Add( 700,0.00061089190772252,0.995363628329826,-0.00523268978941914,0.0,0.0);
			geo1.Values.EndAdd();
			geo2.Values.BeginAdd(TRange.Default20nm);
			geo2.Values.Add( 400,-0.000211105459623333,0.834469465270964,0.200139756201632,0.0,0.0);
			geo2.Values.Add( 420,0.000566189006844473,0.969919186094832,0.0499611431397582,0.0,0.0);
			geo2.Values.Add( 440,0.000580318694505907,0.966139851528132,0.0611021577763199,0.0,0.0);
			geo2.Values.Add( 460,0.00015436043778975,0.972786717754671,0.0511630846329499,0.0,0.0);
			geo2.Values.Add( 480,0.000178223822113009,0.968639840220587,0.0601320027931494,0.0,0.0);
			geo2.Values.Add( 500,0.000340428850118869,0.969885443640411,0.0595449806732052,0.0,0.0);
			geo2.Values.Add( 520,0.000614199635271275,0.968551016592941,0.055532543084944,0.0,0.0);
			geo2.Values.Add( 540,0.000553253891788133,0.967122664277177,0.0592344860152555,0.0,0.0);
			geo2.Values.Add( 560,0.000475735872078054,0.968870230890948,0.0598132009623987,0.0,0.0);
			geo2.Values.Add( 580,7.63332723340321e-06,0.970850353919355,0.0504849359245687,0.0,0.0);
			geo2.Values.Add( 600,0.000384860449499193,0.96631060844415,0.0588092367615784,0.0,0.0);
			geo2.Values.Add( 620,0.000591178698010845,0.962880201402187,0.0658636202058397,0.0,0.0);
			geo2.Values.Add( 640,0.000557765233222068,0.962661374309094,0.0599289013778628,0.0,0.0);
			geo2.Values.Add( 660,0.000764497811041022,0.959570343862787,0.0586515044229043,0.0,0.0);
			geo2.Values.Add( 680,0.000494135900289167,0.952812344595201,0.0601065594351278,0.0,0.0);
			geo2.Values.Add( 700,0.000504711575698578,0.947970241538528,0.0650228404581593,0.0,0.0);
			geo2.Values.EndAdd();
			geo3.Values.BeginAdd(TRange.Default20nm);
			geo3.Values.Add( 400,0.00061831790001312,0.948386891182396,0.111903879219802,0.0,0.0);
			geo3.Values.Add( 420,0.000779564411645007,1.08449775004453,-0.0206900857916697,0.0,0.0);
			geo3.Values.Add( 440,0.000744753167147124,1.06591025224545,0.0070576013854155,0.0,0.0);
			geo3.Values.Add( 460,0.000579673440394836,1.07032907938928,0.00204928734497179,0.0,0.0);
			geo3.Values.Add( 480,0.000648167601171288,1.06734633106807,0.00410145385189769,0.0,0.0);
			geo3.Values.Add( 500,0.000649297981077304,1.0648040316521,0.00994554921366988,0.0,0.0);
			geo3.Values.Add( 520,0.000931528445374281,1.0684759762688,-0.00706871964916004,0.0,0.0);
			geo3.Values.Add( 540,0.000800926137299458,1.06442299424819,0.00808353991628813,0.0,0.0);
			geo3.Values.Add( 560,0.0007447760235728,1.06602247363389,0.00804873644246377,0.0,0.0);
			geo3.Values.Add( 580,0.000597346220288491,1.07014895655039,-0.0111818800693344,0.0,0.0);
			geo3.Values.Add( 600,0.000547245249327718,1.06333595046163,0.0085799555697114,0.0,0.0);
			geo3.Values.Add( 620,0.000766586328088835,1.06492918219832,0.0027697086210856,0.0,0.0);
			geo3.Values.Add( 640,0.00080694278594898,1.0664196723701,-0.00507644194354861,0.0,0.0);
			geo3.Values.Add( 660,0.000840984187320133,1.06357525331553,-0.00671855079839488,0.0,0.0);
			geo3.Values.Add( 680,0.000683198041035917,1.0588506719294,-0.00999206646204867,0.0,0.0);
			geo3.Values.Add( 700,0.000775859882498673,1.05193278814035,-0.00151157390166019,0.0,0.0);
			geo3.Values.EndAdd();
			// The return value is the BnP, not the Instrument that holds it.
			return res;
		}

		/// <summary>
		/// Converts readings from the BykMac at geometries that include 45°:0°/e:c, 45°:20°/e:c, and 45°:65°/e:c to raw MacBeth at 45°:0°/e:c.
		/// </summary>
		/// <param name="rmBykMac">A parameter that represents the readings from a BykMac spectrophotometer.</param>
		/// <returns>Returns measurements resulting from the conversion.</returns>
		public static ReflectionMeasurement BykMac2MacBeth(ReflectionMeasurement rmBykMac)
		{
			// Requires all six BykMac geometries on the 10 nm grid. Three of them are converted
			// below.
			ValidateBykMac(rmBykMac);
			// Inputs (45,-20), (45,0) and (45,65) map in order to outputs (20,-45), (0,-45) and
			// (65,45).
			ReflectionGeometry geo1=rmBykMac.Geometries[45,-20,0,0];
			ReflectionGeometry geo2=rmBykMac.Geometries[45,0,0,0];
			ReflectionGeometry geo3=rmBykMac.Geometries[45,65,0,0];
			// The output is a new measurement, so the input readings stay unchanged.
			ReflectionMeasurement rmRes=new ReflectionMeasurement();
			ReflectionGeometry geoMacBeth1=rmRes.Geometries.Add(20,-45,0,0);
			ReflectionGeometry geoMacBeth2=rmRes.Geometries.Add(0,-45,0,0);
			ReflectionGeometry geoMacBeth3=rmRes.Geometries.Add(65,45,0,0);
			// Each geometry is compressed from 10 nm to 20 nm before correction, because the
			// correction table is on the 20 nm grid.
			Compress10To20nm(geo1.ReflectionValues,geoMacBeth1.ReflectionValues);
			// The gloss settings of each input geometry carry over to its output geometry.
			geoMacBeth1.GlossCorrection=geo1.GlossCorrection;
			geoMacBeth1.GlossIncluded=geo1.GlossIncluded;
			Compress10To20nm(geo2.ReflectionValues,geoMacBeth2.ReflectionValues);
			geoMacBeth2.GlossCorrection=geo2.GlossCorrection;
			geoMacBeth2.GlossIncluded=geo2.GlossIncluded;
			Compress10To20nm(geo3.ReflectionValues,geoMacBeth3.ReflectionValues);
			geoMacBeth3.GlossCorrection=geo3.GlossCorrection;
			geoMacBeth3.GlossIncluded=geo3.GlossIncluded;
			// The correction is applied to rmRes in place, using the cached 20 nm table keyed by
			// the three MacBeth geometries.
			BernsAndPetersen.Correct(rmRes,BnPBykMac2MacBeth);
			return rmRes;
		}

		// conversion from modified macbeth to AM3
		private static BnP bnpMacBeth2AM3;
		/// <summary>
		/// Built on the first read and then kept in the static field.
		/// </summary>
		private static BnP BnPMacBeth2AM3
		{
			get
			{
				if(bnpMacBeth2AM3==null)
					bnpMacBeth2AM3=BuildBnPMacBeth2AM3();
				return bnpMacBeth2AM3;
			}
		}
		/// <summary>
		/// Builds the correction table used by MacBeth2AM3. It has three geometries keyed as AM3
		/// 45° geometries, each with 16 rows of five coefficients on the 20 nm grid.
		/// </summary>
		private static BnP BuildBnPMacBeth2AM3()
		{
			// A new Instrument owns the table under the names shown.
			Instrument i=new Instrument("ModifiedMacBeth");
			BnP res=i.BnP.Add("AM3",1);
			// The keys (45,-20), (45,0) and (45,65) match the geometries that MacBeth2AM3 adds to
			// rmIn.
			BnPGeometry geo1=res.Geometries.Add(i.Geometries.Add(45,-20,0,0));
			BnPGeometry geo2=res.Geometries.Add(i.Geometries.Add(45,0,0,0));
			BnPGeometry geo3=res.Geometries.Add(i.Geometries.Add(45,65,0,0));
			// http://rit-mcsl.org/MunsellRenotation/AppendixA.html
			geo1.Values.BeginAdd(TRange.Default20nm);
			// Each row holds a wavelength followed by five coefficients. Unlike the
			// BykMac-to-MacBeth table, the last two coefficients are not zero.
			geo1.Values.Add(400,0.0,1.016,-0.00352,0.063,-0.0076);
			geo1.Values.Add(420,-0.0005,1.012,-0.00369,0.0444,0.0549);
			geo1.Values.Add(440,0.0001,1.0021,-0.0108,0.0338,0.0336);
			geo1.Values.Add(460,0.0,1.0109,-0.00596,0.0666,0.0221);
			geo1.Values.Add(480,0.0006,1.0218,-0.01233,-0.0294,-0.0169);
			geo1.Values.Add(500,0.001,1.0369,-0.01853,0.066,-0.06);
			geo1.Values.Add(520,0.0003,1.033,-0.01439,0.0601,-0.0199);
			geo1.Values.Add(540,-0.0005,1.0122,-0.01982,0.0236,0.0117);
			geo1.Values.Add(560,-0.0002,1.0185,-0.01372,0.0244,-0.0429);
			geo1.Values.Add(580,-0.0003,1.0063,-0.0102,0.0121,0.0044);
			geo1.Values.Add(600,-0.0004,0.9973,-0.00519,0.0418,0.0043);
			geo1.Values.Add(620,-0.0002,1.0107,-0.02301,0.0367,0.0665);
			geo1.Values.Add(640,-0.0008,1.0092,-0.01442,0.064,0.0153);
			geo1.Values.Add(660,-0.0001,1.0325,-0.02008,0.1026,-0.0186);
			geo1.Values.Add(680,0.0008,1.0314,-0.01203,0.0145,-0.2095);
			geo1.Values.Add(700,0.0004,1.0339,-0.00918,-0.0778,-0.0903);
			geo1.Values.EndAdd();
			geo2.Values.BeginAdd(TRange.Default20nm);
			geo2.Values.Add(400,-0.0006,1.003,0.00452,0.1808,0.0865);
			geo2.Values.Add(420,-0.0007,0.9913,0.02066,0.0637,0.0268);
			geo2.Values.Add(440,-0.0005,1.0128,0.00253,0.0478,-0.0408);
			geo2.Values.Add(460,-0.0002,1.0199,-0.00462,0.0355,-0.0158);
			geo2.Values.Add(480,-0.0003,0.9787,-0.0024,-0.0495,0.0945);
			geo2.Values.Add(500,-0.0003,1.0192,0.00408,0.0444,-0.0307);
			geo2.Values.Add(520,-0.0004,1.0079,0.00444,0.054,0.0044);
			geo2.Values.Add(540,-0.0006,1.0037,-0.01292,0.0293,0.025);
			geo2.Values.Add(560,-0.0003,1.0111,-0.01557,0.0285,0.0013);
			geo2.Values.Add(580,-0.0003,1.016,-0.00912,0.0286,-0.0174);
			geo2.Values.Add(600,-0.0004,1.0002,-0.02455,0.065,0.0685);
			geo2.Values.Add(620,-0.0006,1.0119,0.00672,0.0231,-0.0031);
			geo2.Values.Add(640,-0.0005,1.0169,-0.01434,0.0253,0.0058);
			geo2.Values.Add(660,-0.0005,1.0254,0.00434,0.0198,-0.0248);
			geo2.Values.Add(680,-0.0004,1.0187,0.01632,-0.021,-0.0297);
			geo2.Values.Add(700,-0.0004,1.024,0.01091,-0.075,0.0011);
			geo2.Values.EndAdd();
			geo3.Values.BeginAdd(TRange.Default20nm);
			geo3.Values.Add(400,-0.0006,0.9119,0.01402,0.0012,-0.0688);
			geo3.Values.Add(420,-0.0005,0.8708,0.03975,0.1088,-0.0589);
			geo3.Values.Add(440,-0.0007,0.9278,-0.01024,0.0255,0.0178);
			geo3.Values.Add(460,-0.0006,0.9124,-0.00279,0.0676,0.0523);
			geo3.Values.Add(480,-0.0006,0.8848,0.00071,-0.0238,0.1515);
			geo3.Values.Add(500,-0.0006,0.9296,-0.00557,0.0531,-0.0091);
			geo3.Values.Add(520,-0.0008,0.9176,0.0017,0.0681,0.0283);
			geo3.Values.Add(540,-0.0007,0.9076,-0.01235,0.0315,0.0693);
			geo3.Values.Add(560,-0.0006,0.9175,-0.00879,0.0393,0.0183);
			geo3.Values.Add(580,-0.0006,0.9246,0.00467,0.0593,0.0061);
			geo3.Values.Add(600,-0.0005,0.9157,-0.00743,0.0769,0.0397);
			geo3.Values.Add(620,-0.0008,0.9339,-0.00097,0.0564,-0.0146);
			geo3.Values.Add(640,-0.0008,0.9365,0.00119,0.0347,-0.0424);
			geo3.Values.Add(660,-0.0007,0.9534,0.00292,0.086,-0.0803);
			geo3.Values.Add(680,-0.0007,0.937,0.00685,0.0521,-0.0212);
			geo3.Values.Add(700,-0.0008,0.9395,-0.00067,0.0861,-0.0492);
			geo3.Values.EndAdd();
			// Only the BnP is returned.
			return res;
		}

		/// <summary>
		/// Converts readings from the raw MacBeth at 45°:0°/e:c to the AM3 (BykMac) at 45°:-20°/e:c, 45°:0°/e:c:, and 45°:65°/e:c.
		/// </summary>
		/// <param name="rmMacBeth">A parameter that represents the readings from a MacBeth spectrophotometer.</param>
		/// <returns>Returns measurements resulting from the conversion.</returns>
		public static ReflectionMeasurement MacBeth2AM3(ReflectionMeasurement rmMacBeth)
		{
			// Requires the three MacBeth geometries on the 20 nm grid.
			ValidateMacBeth(rmMacBeth);
			ReflectionGeometry geoMacBeth1=rmMacBeth.Geometries[20,-45,0,0];
			ReflectionGeometry geoMacBeth2=rmMacBeth.Geometries[0,-45,0,0];
			ReflectionGeometry geoMacBeth3=rmMacBeth.Geometries[65,45,0,0];
			// rmIn is a 20 nm working copy under the AM3 keys, so the 20 nm table can be applied
			// before interpolation.
			ReflectionMeasurement rmIn=new ReflectionMeasurement();
			ReflectionGeometry geo1=rmIn.Geometries.Add(45,-20,0,0);
			ReflectionGeometry geo2=rmIn.Geometries.Add(45,0,0,0);
			ReflectionGeometry geo3=rmIn.Geometries.Add(45,65,0,0);
			// http://rit-mcsl.org/MunsellRenotation/AppendixB.html
			geo1.GlossCorrection=geoMacBeth1.GlossCorrection;
			geo1.GlossIncluded=geoMacBeth1.GlossIncluded;
			geo2.GlossCorrection=geoMacBeth2.GlossCorrection;
			geo2.GlossIncluded=geoMacBeth2.GlossIncluded;
			geo3.GlossCorrection=geoMacBeth3.GlossCorrection;
			geo3.GlossIncluded=geoMacBeth3.GlossIncluded;
			// The arrays are copied into new lists, so the correction below does not change the
			// MacBeth input.
			geo1.ReflectionValues.Add(TRange.Default20nm,geoMacBeth1.ReflectionValues.ToDoubleArray());
			geo2.ReflectionValues.Add(TRange.Default20nm,geoMacBeth2.ReflectionValues.ToDoubleArray());
			geo3.ReflectionValues.Add(TRange.Default20nm,geoMacBeth3.ReflectionValues.ToDoubleArray());
			// The correction changes rmIn in place, still at 20 nm.
			BernsAndPetersen.Correct(rmIn,BnPMacBeth2AM3);
			// A second measurement receives the corrected curves after they are expanded to 10 nm.
			ReflectionMeasurement rmRes=new ReflectionMeasurement();
			ReflectionGeometry geoAM31=rmRes.Geometries.Add(45,-20,0,0);
			ReflectionGeometry geoAM32=rmRes.Geometries.Add(45,0,0,0);
			ReflectionGeometry geoAM33=rmRes.Geometries.Add(45,65,0,0);
			// Gloss settings come from the original MacBeth geometries, in the same pairing as
			// before.
			geoAM31.GlossCorrection=geoMacBeth1.GlossCorrection;
			geoAM31.GlossIncluded=geoMacBeth1.GlossIncluded;
			geoAM32.GlossCorrection=geoMacBeth2.GlossCorrection;
			geoAM32.GlossIncluded=geoMacBeth2.GlossIncluded;
			geoAM33.GlossCorrection=geoMacBeth3.GlossCorrection;
			geoAM33.GlossIncluded=geoMacBeth3.GlossIncluded;
			// Each corrected 20 nm curve is spline-interpolated to 31 points on the 10 nm grid.
			// This must come after Correct, because rmIn is only at 20 nm.
			geoAM31.ReflectionValues.Add(TRange.Default10nm,Interpolate20to10nm(geo1.ReflectionValues));
			geoAM32.ReflectionValues.Add(TRange.Default10nm,Interpolate20to10nm(geo2.ReflectionValues));
			geoAM33.ReflectionValues.Add(TRange.Default10nm,Interpolate20to10nm(geo3.ReflectionValues));
			return rmRes;
		}

		// conversion from modified macbeth to modified bykmac
		private static BnP bnpMacBeth2BykMac;
		/// <summary>
		/// Built on the first read and then kept in the static field.
		/// </summary>
		private static BnP BnPMacBeth2BykMac
		{
			get
			{
				if(bnpMacBeth2BykMac==null)
					bnpMacBeth2BykMac=BuildBnPMacBeth2BykMac();
				return bnpMacBeth2BykMac;
			}
		}
		/// <summary>
		/// Builds the correction table used by MacBeth2BykMac. Unlike the other two tables, it is
		/// on the 10 nm grid, with 31 rows per geometry.
		/// </summary>
		private static BnP BuildBnPMacBeth2BykMac()
		{
			// The table belongs to a new Instrument with the names shown, keyed by the same three
			// 45° geometries as the BykMac output.
			Instrument i=new Instrument("G630");
			BnP res=i.BnP.Add("AM6i",1);
			BnPGeometry geo1=res.Geometries.Add(i.Geometries.Add(45,-20,0,0));
			BnPGeometry geo2=res.Geometries.Add(i.Geometries.Add(45,0,0,0));
			BnPGeometry geo3=res.Geometries.Add(i.Geometries.Add(45,65,0,0));
			// These are 10 nm rows, so the curves must be interpolated from 20 nm before this
			// table is applied.
			geo1.Values.BeginAdd(TRange.Default10nm);
			geo1.Values.Add(400,4.94979754011013E-05,0.980240412553938,0.00357628573446917,0.119006423904616,-0.253895846623977);
			geo1.Values.Add(410,0.000190290635581063,0.982429723691111,0.00483620866255288,0.701655117265065,-0.832260642755853);
			geo1.Values.Add(420,-7.76084521470814E-05,1.06995864663291,-0.000923815533051054,0.105955737234599,-0.304568338600046);
			geo1.Values.Add(430,-0.000287001799224903,1.00001930697321,-0.00544061652210751,0.0355729412426789,-0.0676257059264343);
			geo1.Values.Add(440,-0.000104000276669313,1.09625090942944,-0.00152223940284644,0.0443294701424308,-0.383184689857894);
			geo1.Values.Add(450,-0.000341774191039549,1.03880274713274,0.00505390496906155,0.0346579537449141,-0.168629086025847);
			geo1.Values.Add(460,1.79026071163675E-05,0.978381004195716,-0.000207714585874633,0.0496969982018973,0.0512644392985469);
			geo1.Values.Add(470,0.000484083786670828,1.05286041184853,-0.00343499312833398,0.0354161612592702,-0.213207543304339);
			geo1.Values.Add(480,0.000205864748229491,0.993147130219264,0.000397410813332982,0.0259712898968372,-0.0133662743605418);
			geo1.Values.Add(490,4.47532658884349E-05,0.994512654959609,-0.00066412473180653,0.0402124941550064,-0.0155637632991589);
			geo1.Values.Add(500,9.56210045652389E-05,1.02034053511219,-0.000677091098561812,0.0537130773295455,-0.107493467916504);
			geo1.Values.Add(510,4.48981590245651E-05,1.02737181947147,0.00390157831451751,0.0295152333732019,-0.139408195260864);
			geo1.Values.Add(520,-0.000259337428363564,1.02175865680238,0.00472868484758282,0.0508215686201512,-0.124876554482039);
			geo1.Values.Add(530,-0.000367279573954601,1.05322389009185,-0.00499135342351487,0.0525027880600806,-0.204131656540635);
			geo1.Values.Add(540,-9.71903558246395E-05,1.06819209816322,-0.00595081905315814,0.058346150957894,-0.249031032053484);
			geo1.Values.Add(550,0.000233496705441453,1.11001690644649,-0.00211795099393987,0.0388315076362995,-0.3966119552695);
			geo1.Values.Add(560,-0.000185821615028579,1.07240604288468,-0.00760297035822489,0.0359587921583582,-0.265898628434865);
			geo1.Values.Add(570,-2.0232489932546E-05,1.06391640234566,-0.0100807532564693,0.0431962094960343,-0.233803570394611);
			geo1.Values.Add(580,-0.000270228295320954,1.04792388227525,-0.00394137426016387,0.0349580339799237,-0.172923700315758);
			geo1.Values.Add(590,0.000303604586919501,1.10369852298459,-0.00132898936880385,0.0221429022870899,-0.365426267641759);
			geo1.Values.Add(600,-0.000476054394472891,1.04175295291295,-0.00508345600652761,0.0141351076988032,-0.144956066324825);
			geo1.Values.Add(610,-0.00072061271070246,1.10041212162801,-0.00421619998096059,0.0186615135992827,-0.352662555599885);
			geo1.Values.Add(620,-0.00059242524001872,1.10277842556735,-0.00174455839820222,-0.0282001386455477,-0.36277449704778);
			geo1.Values.Add(630,-0.000565964650728048,1.00204114682612,-0.000823467721848831,-0.00264944203971353,-0.00497807806767914);
			geo1.Values.Add(640,-0.000587640167936604,1.12597239002297,-0.00154685880488079,0.029659323943341,-0.43427571486227);
			geo1.Values.Add(650,-0.00106032183289657,1.050134546805,0.00310015153770498,-0.00443606525702693,-0.179784854785309);
			geo1.Values.Add(660,-0.00114996925906735,1.01980312754276,0.0100281563869603,-0.0864010578305466,-0.078154851873951);
			geo1.Values.Add(670,-0.000997418454235505,0.891334239455844,0.011858134929494,-0.0444606236478877,0.378241522629273);
			geo1.Values.Add(680,-0.000716562789854818,1.09450151286702,0.0156008375242768,-0.102944740023943,-0.330088708768338);
			geo1.Values.Add(690,-0.000792252517001519,1.00184729635978,0.0152564385731996,-0.119631790840134,0.511515246588982);
			geo1.Values.Add(700,-0.00104965489673468,1.00399102532783,0.010534283133831,1.00837732196618,0.314535088386371);
			geo1.Values.EndAdd();
			geo2.Values.BeginAdd(TRange.Default10nm);
			geo2.Values.Add(400,-0.000792576010813218,0.944704916423616,0.0541989479471745,0.275693746468032,-0.23332580522088);
			geo2.Values.Add(410,-0.0008493059006178,0.936967040533073,0.0614229782123207,0.894050610562848,-1.00483756566013);
			geo2.Values.Add(420,-0.000831218003191498,1.09976222950047,0.0241598704971848,0.210232076251778,-0.493669066265695);
			geo2.Values.Add(430,-0.000842336690629463,1.05653675099575,0.00482246658117108,0.0946510111623478,-0.308543437182284);
			geo2.Values.Add(440,-0.000390225821050798,1.13914371857945,-0.0598979802713345,0.0781749962804566,-0.385451753120582);
			geo2.Values.Add(450,-0.000323004312503275,1.083841814843,-0.0710968115245033,0.0970888229225606,-0.14445381915006);
			geo2.Values.Add(460,-0.000325423533504619,1.0191439751967,-0.0525930169534904,0.0987096629046202,0.0311870657931509);
			geo2.Values.Add(470,-0.000189489392185304,1.08164857614421,-0.0538288721700512,0.0665026412803357,-0.189903063179262);
			geo2.Values.Add(480,-0.000186211492536239,1.01650075226232,-0.062560558334174,0.0489147351724215,0.0569257707616844);
			geo2.Values.Add(490,-0.000213600486615179,1.03366910370069,-0.0617419405899271,0.0576735263352691,-0.0078763582907812);
			geo2.Values.Add(500,-0.000217108542473826,1.07127722086721,-0.0581154831320516,0.0719183333578563,-0.147113654678428);
			geo2.Values.Add(510,-0.000289847983887744,1.05831290926494,-0.0562212408908051,0.04896699124121,-0.0999911296162863);
			geo2.Values.Add(520,-0.000436619003176477,1.06669141292954,-0.0606942056906443,0.0493369699010033,-0.120602252558984);
			geo2.Values.Add(530,-0.000596016329593026,1.10156180537348,-0.0552937530969251,0.010043200899807,-0.247448369636914);
			geo2.Values.Add(540,-0.000317303064682524,1.115925917499,-0.061806535754743,0.029338530042093,-0.289223297264606);
			geo2.Values.Add(550,-0.000156726683464698,1.16679095537659,-0.0583312371261776,0.0141249497335064,-0.473000177837529);
			geo2.Values.Add(560,-0.000495369866443691,1.08716247569875,-0.0639033421149843,-0.00757355918825893,-0.186760358604683);
			geo2.Values.Add(570,-0.000573399527934705,1.06184598756707,-0.0670807352004716,-0.00378215560737263,-0.0921067317832946);
			geo2.Values.Add(580,-0.00062903948384955,1.05142124260802,-0.0600123312661835,0.00269326227030584,-0.0562931259145327);
			geo2.Values.Add(590,-0.000225088022408999,1.11724084674169,-0.0539457010690269,0.020667349638161,-0.294090012440687);
			geo2.Values.Add(600,-0.000523767966909028,1.06813294826848,-0.0577377220085188,0.0118697952111649,-0.114763347056447);
			geo2.Values.Add(610,-0.000611301647660662,1.12467473610579,-0.0615448381705634,0.000691864679479986,-0.306989899970215);
			geo2.Values.Add(620,-0.000611376766534712,1.10351741114562,-0.0697143034222946,-0.000789474900128332,-0.221827462997331);
			geo2.Values.Add(630,-0.000566947764003811,1.00251133429781,-0.0675212950058829,0.0219572064372125,0.133194181022048);
			geo2.Values.Add(640,-0.000520947894431584,1.12348579116047,-0.0628849442073644,0.0366912496459464,-0.292824027608507);
			geo2.Values.Add(650,-0.000689840852754289,1.05227994380696,-0.0607767956820794,0.0139693667746607,-0.0410062365788809);
			geo2.Values.Add(660,-0.000673306449177771,1.06132694685943,-0.0586160638796395,-0.0668973555129674,-0.0686491867289654);
			geo2.Values.Add(670,-0.000597323387497839,0.924859925459329,-0.0599156061627498,-0.0273154252480887,0.421035943896032);
			geo2.Values.Add(680,-0.000460007339839585,1.08224369707662,-0.0614579928849273,-0.0652130844653781,-0.117629138255554);
			geo2.Values.Add(690,-0.000554944106630715,1.05150813175194,-0.0659675588319272,0.167379331860017,0.965324171136614);
			geo2.Values.Add(700,-0.000674874260539117,1.05499052645836,-0.0722434211047077,1.27017131612693,0.293244886132091);
			geo2.Values.EndAdd();
			geo3.Values.BeginAdd(TRange.Default10nm);
			geo3.Values.Add(400,-0.000704786445732111,0.903984171621468,0.0479277274666038,0.0280619473432243,-0.231221489636602);
			geo3.Values.Add(410,-0.000776039061195557,0.898433675581871,0.0580079890105669,0.636166559318244,-0.698157813592403);
			geo3.Values.Add(420,-0.000611478685451308,0.998700531351363,0.0462055228613888,0.138946179750092,-0.395001780337293);
			geo3.Values.Add(430,-0.000576786388878431,0.946654953149079,0.0302619975931169,0.0453476557678982,-0.186306034850385);
			geo3.Values.Add(440,-0.00063015387019746,1.00194075633758,-0.00262560200728474,0.0139373241954895,-0.235042071267003);
			geo3.Values.Add(450,-0.00062465394886548,0.998620952636732,-0.00973625090472814,0.0254128185368464,-0.187640419343989);
			geo3.Values.Add(460,-0.000571298634284706,0.927008901679176,-0.00391058390150606,0.0481905124485524,0.0281872842771139);
			geo3.Values.Add(470,-0.000551748210911876,0.974971083861855,-0.00368265885960822,0.0387219881107309,-0.143422701446703);
			geo3.Values.Add(480,-0.000578430358300096,0.927046864525756,-0.00522395660804645,0.0221885916814837,0.0376467539930011);
			geo3.Values.Add(490,-0.000556081591602704,0.942908260388698,-0.00807211473940308,0.0182139017506187,-0.0124130635489397);
			geo3.Values.Add(500,-0.000569783420335125,0.974919066021035,-0.00932565890891183,0.0362898848323421,-0.124807009773921);
			geo3.Values.Add(510,-0.000711560459344939,0.953102548434103,-0.00170737284952195,0.0255154620459204,-0.0544094107903835);
			geo3.Values.Add(520,-0.000788137362486925,0.95940090837037,-0.00180158315490546,0.0399402596496283,-0.0722580564637665);
			geo3.Values.Add(530,-0.000749242599178778,0.976556715000765,-0.0080443970927877,0.0179455166357566,-0.127281034668925);
			geo3.Values.Add(540,-0.000698976506590414,0.985666647804572,-0.00733278631337051,0.0325706822285555,-0.160991426006249);
			geo3.Values.Add(550,-0.000770270083012208,1.03649201554475,0.00112062239377836,0.0382683989945212,-0.351862117067107);
			geo3.Values.Add(560,-0.00075449440267026,0.984321539657572,-0.00656405222509039,0.0296576669783346,-0.16335570160385);
			geo3.Values.Add(570,-0.000660276083030646,0.982773846404318,-0.00922712750471937,0.0394057081765874,-0.154228952625158);
			geo3.Values.Add(580,-0.000676872524377307,0.985951813351083,-0.00223748868201472,0.0336546217239033,-0.164117709868241);
			geo3.Values.Add(590,-0.000532173452222545,1.03912818713275,0.0035844592838511,0.0205245347780625,-0.356118459131607);
			geo3.Values.Add(600,-0.000648523598018065,0.973802557435833,-0.00215470272740051,0.00200717566680948,-0.120409551121976);
			geo3.Values.Add(610,-0.000714318705151195,1.02747409972382,-0.00125154812168844,-0.00277211146026408,-0.310608473965082);
			geo3.Values.Add(620,-0.000778341689183607,1.02097917475252,0.00378725769136254,-0.0405593423237064,-0.293486295709958);
			geo3.Values.Add(630,-0.000783821408473111,0.918372774987203,0.00561791533970989,-0.0349495592041155,0.0669151144599167);
			geo3.Values.Add(640,-0.000779937504495835,1.00316975764978,0.00571818292363771,0.0131780633193845,-0.228283451503388);
			geo3.Values.Add(650,-0.00083116564195119,0.901804910098923,0.00698238278348263,0.0250125277559532,0.130433259454853);
			geo3.Values.Add(660,-0.000812926137847277,0.907689744401472,0.00899561384029301,-0.00929295863198868,0.113292861162171);
			geo3.Values.Add(670,-0.000748839225426823,0.802451349588885,0.00962202102604438,0.057792878032084,0.487704693147545);
			geo3.Values.Add(680,-0.000657701352015079,1.01053982107553,0.0101877424764387,0.0260304129211125,-0.234043649724033);
			geo3.Values.Add(690,-0.00075896107534725,0.946754351415633,0.00470760218560454,0.103159396000672,0.472653438202464);
			geo3.Values.Add(700,-0.000877020624977627,0.950518570960868,-0.00266910459658017,1.0321035253941,0.00649750995837005);
			geo3.Values.EndAdd();
			// Only the BnP is returned.
			return res;
		}

		/// <summary>
		/// Converts readings from the raw MacBeth at 45°:0°/e:c to the BykMac 45°:20°/e:c, 45°:0°/e:c, and 45°:65°/e:c.
		/// </summary>
		/// <param name="rmMacBeth">A parameter that represents the readings from a MacBeth spectrophotometer.</param>
		/// <returns>Returns measurements resulting from the conversion.</returns>
		public static ReflectionMeasurement MacBeth2BykMac(ReflectionMeasurement rmMacBeth)
		{
			// Requires the three MacBeth geometries on the 20 nm grid.
			ValidateMacBeth(rmMacBeth);
			// Inputs (20,-45), (0,-45) and (65,45) map in order to outputs (45,-20), (45,0) and
			// (45,65).
			ReflectionGeometry geoMacBeth1=rmMacBeth.Geometries[20,-45,0,0];
			ReflectionGeometry geoMacBeth2=rmMacBeth.Geometries[0,-45,0,0];
			ReflectionGeometry geoMacBeth3=rmMacBeth.Geometries[65,45,0,0];
			ReflectionMeasurement rmRes=new ReflectionMeasurement();
			ReflectionGeometry geoBykMac1=rmRes.Geometries.Add(45,-20,0,0);
			ReflectionGeometry geoBykMac2=rmRes.Geometries.Add(45,0,0,0);
			ReflectionGeometry geoBykMac3=rmRes.Geometries.Add(45,65,0,0);
			// Gloss settings are copied pair by pair.
			geoBykMac1.GlossCorrection=geoMacBeth1.GlossCorrection;
			geoBykMac1.GlossIncluded=geoMacBeth1.GlossIncluded;
			geoBykMac2.GlossCorrection=geoMacBeth2.GlossCorrection;
			geoBykMac2.GlossIncluded=geoMacBeth2.GlossIncluded;
			geoBykMac3.GlossCorrection=geoMacBeth3.GlossCorrection;
			geoBykMac3.GlossIncluded=geoMacBeth3.GlossIncluded;
			// Here the curves are interpolated to 10 nm first, because the table applied next is
			// on the 10 nm grid.
			geoBykMac1.ReflectionValues.Add(TRange.Default10nm,Interpolate20to10nm(geoMacBeth1.ReflectionValues));
			geoBykMac2.ReflectionValues.Add(TRange.Default10nm,Interpolate20to10nm(geoMacBeth2.ReflectionValues));
			geoBykMac3.ReflectionValues.Add(TRange.Default10nm,Interpolate20to10nm(geoMacBeth3.ReflectionValues));
			// The correction is applied in place to the 10 nm result.
			BernsAndPetersen.Correct(rmRes,BnPMacBeth2BykMac);
			return rmRes;
		}

		/// <summary>
		/// Validates the MacBeth readings
		/// </summary>
		/// <param name="rmMacBeth">A parameter that represents the readings from a MacBeth spectrophotometer.</param>
		public static void ValidateMacBeth(ReflectionMeasurement rmMacBeth)
		{
			// A null measurement throws ArgumentNullException. Each later failure throws
			// ArgumentException naming the parameter.
			if(rmMacBeth==null)
				throw new ArgumentNullException("rmMacBeth");
			// Each required key is looked up by the indexer. A null result means that geometry is
			// absent.
			if(rmMacBeth.Geometries[20,-45,0,0]==null)
				throw new ArgumentException("Missing geometry 20/-45//-25","rmMacBeth");
			if(rmMacBeth.Geometries[0,-45,0,0]==null)
				throw new ArgumentException("Missing geometry 0/-45//-45","rmMacBeth");
			if(rmMacBeth.Geometries[65,45,0,0]==null)
				throw new ArgumentException("Missing geometry 65/45//110","rmMacBeth");
			// Extra geometries are rejected, so any measurement that passes holds at most three.
			if(rmMacBeth.Geometries.Count>3)
				throw new ArgumentException("More than 3geometries found","rmMacBeth");
			// The range check visits geometry indices 0, 1 and 2. Every range checked must equal
			// macBethRange, the 20 nm grid.
			for(int i=0;i<3;i++)
			{
				ReflectionGeometry geo=rmMacBeth.Geometries[i];
				// The range is compared with != against the static TRange value.
				if(geo.ReflectionValues.Range!=macBethRange)
					throw new ArgumentException(string.Format("Geometry {0} has an invalid range: {1}",geo,geo.ReflectionValues.Range),"rmMacBeth");
			}
		}

		/// <summary>
		/// Validates the AM3 (BykMac) readings
		/// </summary>
		/// <param name="rmAM3">A parameter that represents the readings from an AM3 spectrophotometer (BykMac).</param>
		public static void ValidateAM3(ReflectionMeasurement rmAM3)
		{
			// Same pattern as ValidateMacBeth, with the three 45° keys and the 10 nm grid.
			if(rmAM3==null)
				throw new ArgumentNullException("rmAM3");
			if(rmAM3.Geometries[45,-20,0,0]==null)
				throw new ArgumentException("Missing geometry 45/-20//25","rmAM3");
			if(rmAM3.Geometries[45,0,0,0]==null)
				throw new ArgumentException("Missing geometry 45/0//45","rmAM3");
			if(rmAM3.Geometries[45,65,0,0]==null)
				throw new ArgumentException("Missing geometry 45/65//110","rmAM3");
			// No more than three geometries are accepted.
			if(rmAM3.Geometries.Count>3)
				throw new ArgumentException("More than 3 geometries found","rmAM3");
			// Geometries at indices 0 to 2 must be on am3Range.
			for(int i=0;i<3;i++)
			{
				ReflectionGeometry geo=rmAM3.Geometries[i];
				if(geo.ReflectionValues.Range!=am3Range)
					throw new ArgumentException(string.Format("Geometry {0} has an invalid range: {1}",geo,geo.ReflectionValues.Range),"rmAM3");
			}
		}

		/// <summary>
		/// Validates BykMac readings
		/// </summary>
		/// <param name="rmBykMac">A parameter that represents the readings from a BykMac spectrophotometer.</param>
		public static void ValidateBykMac(ReflectionMeasurement rmBykMac)
		{
			// Same pattern as the other validators, with six 45° keys and at most six geometries.
			if(rmBykMac==null)
				throw new ArgumentNullException("rmBykMac");
			// All six keys are required, even by callers that read only two or three of them.
			if(rmBykMac.Geometries[45,-60,0,0]==null)
				throw new ArgumentException("Missing geometry 45/-60//-15","rmBykMac");
			if(rmBykMac.Geometries[45,-30,0,0]==null)
				throw new ArgumentException("Missing geometry 45/-30//15","rmBykMac");
			if(rmBykMac.Geometries[45,-20,0,0]==null)
				throw new ArgumentException("Missing geometry 45/-20//25","rmBykMac");
			if(rmBykMac.Geometries[45,0,0,0]==null)
				throw new ArgumentException("Missing geometry 45/0//45","rmBykMac");
			if(rmBykMac.Geometries[45,30,0,0]==null)
				throw new ArgumentException("Missing geometry 45/30//75","rmBykMac");
			if(rmBykMac.Geometries[45,65,0,0]==null)
				throw new ArgumentException("Missing geometry 45/65//110","rmBykMac");
			// A seventh geometry makes the input invalid.
			if(rmBykMac.Geometries.Count>6)
				throw new ArgumentException("More then 6 geometries found","rmBykMac");
			// Geometries at indices 0 to 5 must all be on bykMacRange, the 10 nm grid.
			for(int i=0;i<6;i++)
			{
				ReflectionGeometry geo=rmBykMac.Geometries[i];
				if(geo.ReflectionValues.Range!=bykMacRange)
					throw new ArgumentException(string.Format("Geometry {0} has an invalid range: {1}",geo,geo.ReflectionValues.Range),"rmBykMac");
			}
		}
	}
}
