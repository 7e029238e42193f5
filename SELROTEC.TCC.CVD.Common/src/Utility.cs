using System;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Standards.Collections;

namespace SELROTEC.TCC.CVD.Common
{
    /// <summary>
    /// An utility for handling special CVD tasks as measurement transformation and classification.
    /// </summary>
    public static class Utility
    {
        #region Fields

        private static readonly Object _lock = new Object();
        private static Geometry _bmMin15;//BykMacM15Neg;//-15°
        private static Geometry _bmPlus15;//BykMacM15Pos; //15°
        private static Geometry _bm25; //=BykMac25
        private static Geometry _bm45;//=BykMac45
        private static Geometry _bm75;//=BykMac75 
        private static Geometry _bm110;//=BykMac110
        private static ObservationSetup _os;
        #endregion Fields

        #region Methods

        /// <summary>
        /// Calculates the angle.
        /// </summary>
        /// <param name="divisor">The divisor of this calculation.</param>
        /// <param name="divider">The divider of this calculation.</param>
        /// <returns></returns>
        public static Double CalculateAngle(double divisor, double divider)
        {
            // Returns the direction of the vector (divisor, divider) in degrees within [0, 360).
            // When both are zero the result stays 0.
            double angle = 0F;
            // The zero-divisor case is handled first so that Atan never sees a division by zero.
            // Its sign then chooses 90 or 270.
            if (divisor == 0F)
            {
                if (divider > 0F)
                {
                    //Rotated 90 degrees cw
                    angle = 90F;
                }
                if (divider < 0F)
                {
                    //Rotated 90 degrees ccw
                    angle = 270F;
                }
            }
            else
            {
                // Atan only yields (−90, 90), so the quadrant is corrected below. For example (1,
                // −1) gives −45 + 360 = 315, (−1, 1) gives −45 + 180 = 135, and (−1, −1) gives 45
                // + 180 = 225.
                angle = 180D / Math.PI * Math.Atan(divider / divisor);
                if (divisor > 0F)
                {
                    //Q1 or Q4
                    if (divider == 0F)
                    {
                        //Rotated 0 degrees
                        angle = 0F;
                    }
                    else if (divider < 0F)
                    {
                        //Q4
                        angle += 360F;
                    }
                }
                else
                {
                    //Q2 or Q3
                    if (divider == 0F)
                    {
                        //Rotated 180 degrees
                        angle = 180F;
                    }
                    else
                    {
                        //Q2 or Q3
                        angle += 180F;
                    }
                }
            }
            return angle;
        }

        #endregion Methods

        /// <summary>
        /// -15° cvd geometry (lazy loaded)
        /// </summary>
        public static Geometry BMMin15
        {
            get
            {
                // All getters share one lock, so each lazy field is assigned at most once. After
                // that every caller gets the same instance.
                lock (_lock)
                {
                    return _bmMin15 ?? (_bmMin15 = Geometry.BykMac15Neg);
                }

            }
        }

        /// <summary>
        /// +15° cvd geometry (lazy loaded)
        /// </summary>
        public static Geometry BMPlus15
        {
            get
            {
                lock (_lock)
                {
                    return _bmPlus15 ?? (_bmPlus15 = Geometry.BykMac15Pos);
                }
            }
        }

        /// <summary>
        /// 25° cvd geometry (lazy loaded)
        /// </summary>
        public static Geometry BM25
        {
            get
            {
                lock (_lock)
                {
                    return _bm25 ?? (_bm25 = Geometry.BykMac25);
                }
            }
        }

        /// <summary>
        /// 45° cvd geometry (lazy loaded)
        /// </summary>
        public static Geometry BM45
        {
            get
            {
                lock (_lock)
                {
                    return _bm45 ?? (_bm45 = Geometry.BykMac45);
                }
            }
        }

        /// <summary>
        /// 75° cvd geometry (lazy loaded)
        /// </summary>
        public static Geometry BM75
        {
            get
            {
                lock (_lock)
                {
                    return _bm75 ?? (_bm75 = Geometry.BykMac75);
                }
            }
        }

        /// <summary>
        /// 110° cvd geometry (lazy loaded)
        /// </summary>
        public static Geometry BM110
        {
            get
            {
                lock (_lock)
                {
                    return _bm110 ?? (_bm110 = Geometry.BykMac110);
                }
            }
        }

        /// <summary>
        /// cvd observation setup (lazy loaded)
        /// </summary>
        public static ObservationSetup OS
        {
            get
            {
                lock (_lock)
                {
                    // The observation setup is D65 illuminant, CIE 1931 2° observer and a 10 nm
                    // range. It is used for every XYZ, Lab and LCh conversion in
                    // CVDMeasurementDecorated.
                    return _os ?? (_os = new ObservationSetup(Illuminants.D65, Observers.CIE1931_2deg, TRange.Default10nm));
                }
            }
        }
    }
}
