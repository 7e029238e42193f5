/*
 * Static helpers that keep weighting factors as named dimensions on reflection objects. A single
 * weight may be stored on a measurement, a geometry or a reflection value, and it defaults to 1.0
 * when absent; any other object type throws. A geometry may also carry a three-element dLCH weight
 * array, which defaults to {1,1,1}.
 */
using System;
using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Optimizers
{
	public sealed class Weights
	{
		public const string DIMENSIONNAME_WEIGHT = "Weight";
		public const string DIMENSIONNAME_LCHWEIGHTS = "LCHWeights";

		/// <summary>
		/// Private constructor, so no instances can be created outside the class.
		/// </summary>
		private Weights(){}

		public static double GetWeight(BusinessEntityObject obj)
		{
			if (! ((obj is ReflectionMeasurement) || (obj is ReflectionGeometry) || (obj is ReflectionValue))) 
				throw new ApplicationException("Can't get a weightfactor for a " + obj.GetType().Name);
			object weight = obj.GetDimension(DIMENSIONNAME_WEIGHT);
			// The stored dimension is unboxed as a double, so it must have been stored as one, as
			// SetWeight does.
			if (weight != null) return (double)weight;
			return 1.0;
		}

		public static void SetWeight(BusinessEntityObject obj,double weight)
		{
			if (! ((obj is ReflectionMeasurement) || (obj is ReflectionGeometry) || (obj is ReflectionValue))) 
				throw new ApplicationException("Can't set a weightfactor for a " + obj.GetType().Name);
			obj.SetDimension(DIMENSIONNAME_WEIGHT,false,weight);
		}

		public static double[] GetLCHWeights(ReflectionGeometry rg)
		{
			object obj = rg.GetDimension(DIMENSIONNAME_LCHWEIGHTS);
			double[] result;
			if(obj == null) result = new double[]{1,1,1};
			else 
			{
				// A clone is returned, so callers that change the array leave the stored weights
				// unchanged. Any length other than three throws.
				result = (double[])((double[])obj).Clone();
				if (result.Length != 3) throw new ApplicationException("Invalid dLCH weightfactors in geometry " + rg.ToString());
			}
			return result;
		}

		public static void SetLCHWeights(ReflectionGeometry rg,double[] weights)
		{
			if(weights.Length != 3) throw new ApplicationException("Invalid dLCH weightfactors for geometry " + rg.ToString());
			rg.SetDimension(DIMENSIONNAME_LCHWEIGHTS,false,weights);
		}
	}
}
