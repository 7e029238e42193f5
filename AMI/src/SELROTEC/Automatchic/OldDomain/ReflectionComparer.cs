/*
 * Orders Reflection objects by Geometry.ResultingAngle, smallest first.
 */
using System.Collections.Generic;

namespace SELROTEC.Automatchic.OldDomain
{
    public class ReflectionComparer<T> : IComparer<T> where T : Reflection
    {
        #region IComparer<T> Members

        public int Compare(T x, T y)
        {
            // For angles 45 and 15 this returns 1, so x sorts after y; a null reflection or null
            // Geometry throws NullReferenceException.
            if (x.Geometry.ResultingAngle > y.Geometry.ResultingAngle)
                return 1;
            else if (x.Geometry.ResultingAngle < y.Geometry.ResultingAngle)
                return -1;
            else
                return 0;
        }

        #endregion
    }
}
