/*
 * Typed wrapper over CollectionBase that stores formulation filters; Add appends, so filters keep
 * the order in which they were added.
 */
using System.Collections;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters
{
    public class FormulationFilterList : CollectionBase
    {
        public IFormulationFilter this[int index]
        {
            get { return (IFormulationFilter)List[index]; }
        }

        public void Add(IFormulationFilter filter)
        {
            List.Add(filter);
        }
    }
}
