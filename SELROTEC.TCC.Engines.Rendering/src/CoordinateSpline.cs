using System;
using System.Collections.Generic;
using System.Linq;

namespace SELROTEC.TCC.Engines.Rendering {
	/// <summary>
	/// Implementation of ISpline using splines as defined by T for each coordinate.
	/// </summary>
	/// <typeparam name="T">The type of spline to wrap all dimensions in</typeparam>
	sealed class CoordinateSpline<T> : ICoordinateSpline where T : ISpline {
      
      /// <summary>
      /// Array containing one spline per coordinate dimension
      /// </summary>
      private ISpline[] splines;

      /// <summary>
      /// Creates a new <see cref="CoordinateSpline&lt;T&gt;"/>
      /// </summary>
      /// <param name="coordinates"><see cref="IEnumerable&lt;&gt;"/> containing the resembtivity coordinates</param>
      public CoordinateSpline(IEnumerable<KeyValuePair<Double, IEnumerable<Double>>> coordinates) : this(coordinates, null) { }

      /// <summary>
      /// Creates a new <see cref="CoordinateSpline&lt;T&gt;"/>
      /// </summary>
      /// <param name="coordinates"><see cref="IEnumerable&lt;&gt;"/> containing the resembtivity coordinates</param>
      /// <param name="splineConfig">Additional constructor arguments for each spline.</param>
      public CoordinateSpline(IEnumerable<KeyValuePair<Double, IEnumerable<Double>>> coordinates, params Object[] splineConfig) {
         // -1 marks that no coordinate has been seen yet, so the first coordinate sets the
         // dimension count.
         Int32 numberOfDimensions = -1;
         var splineID = new List<KeyValuePair<Double, List<Double>>>();
         // Convert coordinates to a list of KeyValuePair<Double, List<Double>> and check if the number
         // of coordinates is consistent for all coordinates.
         foreach (var xy in coordinates) {
            var yList = new List<Double>(xy.Value);
            // Every coordinate after the first must have the same count as the first, otherwise
            // the transpose below would index past a shorter list.
            if (numberOfDimensions != yList.Count) {
               if (numberOfDimensions == -1) {
                  numberOfDimensions = yList.Count;
               }
               else {
                  throw new ArgumentException("Not all specified coordinates have the same number of dimensions.", "coordinates");
               }
            }
            splineID.Add(new KeyValuePair<Double, List<Double>>(xy.Key, yList));
         }

         // Prepare a splinefactory for each dimension specified in the coordinates
         var xArray = new Double[splineID.Count];
         // With empty input numberOfDimensions stays -1, and creating an array of that size
         // throws.
         var yArrays = new Double[numberOfDimensions][];
         for (Int32 i = 0; i < yArrays.Length; i++) {
            yArrays[i] = new Double[xArray.Length];
         }

         // for each pair of x - y_list values (as put in the ID)
         for (Int32 i = 0; i < xArray.Length; i++) {
            xArray[i] = splineID[i].Key;
            var yList = splineID[i].Value;
            // Distribute the y's in the yList over the appropriate splineFactory.
            for (Int32 j = 0; j < yArrays.Length; j++) {
               // This transposes the data so that yArrays[j] holds dimension j for all x values,
               // in the input order.
               yArrays[j][i] = yList[j];
            }
         }

         // Eventually add the configuration of throug values and entity (T) values, but leave a hole in it to insert the yArray
         var c = (null == splineConfig) ? 0 : splineConfig.Length;
         // Slots 0 and 1 are kept for the x array and the current y array, and any extra arguments
         // follow them, so T needs a constructor that takes (double[], double[], ...extras).
         var config = new object[2 + c];
         config[0] = xArray;
         for (int i = 0; i < c; i++) {
            config[i + 2] = splineConfig[i];
         }

         // Create the actual factories using the x and yArray values.
         splines = new ISpline[numberOfDimensions];
         for (Int32 j = 0; j < yArrays.Length; j++) {
            // The same config array is reused, and only slot 1 changes for each dimension. All
            // splines share the same xArray instance.
            config[1] = yArrays[j];
            splines[j] = (ISpline) Activator.CreateInstance(typeof(T), config);
         }
      }

      /// <summary>
      /// Apply this spline to a specified <see cref="Double"/> value.
      /// </summary>
      /// <param name="x">The <see cref="Double"/> to apply</param>
      /// <returns>A <see cref="Double"/> array containing all applied dimension values</returns>
      public Double[] Apply(Double x) {
         var answer = new Double[splines.Length];
         for (Int32 i = 0; i < splines.Length; i++) {
            answer[i] = splines[i].Apply(x);
         }

         return answer;

      }
	}
}
