/*
 * Wraps a collection of domain reflections as FdReflectionCurve objects, one per reflection in
 * enumeration order. Depending on the constructor, each curve either derives its own range with
 * gloss 0 or shares a range supplied by the caller.
 */
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using System.Collections;
using System.Collections.Generic;
using Reflection=SELROTEC.Automatchic.Domain.Reflection;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain
{
    class FdReflectionCurves
    {
        public FdReflectionCurves(ICollection<Reflection> reflections)
            : this(reflections, 0d)
        {
        }

        private readonly List<FdReflectionCurve> _reflections = new List<FdReflectionCurve>();

        private FdReflectionCurves(ICollection<Reflection> reflections, double gloss)
        {

            foreach (Reflection item in reflections)
            {
                _reflections.Add(new FdReflectionCurve(item, gloss));
            }
        }

        /// <summary>
        /// Takes a non-generic ICollection. The foreach casts each element to Reflection, so an
        /// element of any other type throws InvalidCastException.
        /// </summary>
        public FdReflectionCurves(ICollection reflections, WaveLengthRange range)
        {
            foreach (Reflection item in reflections)
            {
                _reflections.Add(new FdReflectionCurve(item, range, 0d));
            }
        }

        /// <summary>
        /// Returns a new array on each call, so callers can change it without affecting this list.
        /// </summary>
        public FdReflectionCurve[] ToArray()
        {
            return _reflections.ToArray();
        }
    }
}
