/*
 * Sorts reflections by their geometry's resulting angle, smallest first; equal angles compare as
 * zero.
 */
namespace SELROTEC.Automatchic.Domain
{
    #region

    using System.Collections.Generic;

    #endregion

    public class ReflectionComparer<T> : IComparer<T> where T : Reflection
    {
        /// <summary>
        /// Both arguments and their Geometry must be non-null, since all are dereferenced.
        /// </summary>
        public int Compare(T x, T y)
        {
            if(x.Geometry.ResultingAngle > y.Geometry.ResultingAngle)
            {
                return 1;
            }

            if (x.Geometry.ResultingAngle < y.Geometry.ResultingAngle)
            {
                return -1;
            }

            return 0;
        }
    }
}
