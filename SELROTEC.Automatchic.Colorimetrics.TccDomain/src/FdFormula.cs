/*
 * Implements the facade's Formula as an ordered list of MixingComponent. The list is filled either
 * from a domain formula or through the Added methods. Colorants arriving as FormulaColorant are
 * kept only when solid, metallic, pearl or desorienter, and become FdMixingComponent. A
 * MixingComponent passed in directly is appended without filtering. The indexer and Count read the
 * list by position in insertion order.
 */
using System.Collections.Generic;

using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using SELROTEC.Automatchic.Domain;
using Formula = BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Formula;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain
{
    class FdFormula : Formula
    {
        private readonly List<MixingComponent> _mixingComponents;

        public override MixingComponent this[int index]
        {
            get { return _mixingComponents[index]; }
        }

        protected sealed override void Add(MixingComponent component)
        {
            _mixingComponents.Add(component);
        }

        /// <summary>
        /// Returns whether the colorant was accepted. A rejected colorant is skipped silently, so
        /// callers that ignore the result lose it without notice.
        /// </summary>
        public bool Added(FormulaColorant colorant)
        {
            //we're working only with non transparents
            if (colorant.IsSolid() ||
                colorant.IsMetallic() ||
                colorant.IsPearl() ||
                colorant.IsDesorienter())
            {
                Add(new FdMixingComponent(colorant));
                return true;
            }

            return false;

        }

        /// <summary>
        /// Appends any component as given, bypassing the colorant filter.
        /// </summary>
        public void Added(MixingComponent colorant)
        {
            _mixingComponents.Add(colorant);
        }

        public override int Count
        {
            get { return _mixingComponents.Count; }
        }

        /// <summary>
        /// this() runs first and creates the list that Add uses below.
        /// </summary>
        public FdFormula(Domain.Formula formula)
            : this()
        {
            foreach (FormulaColorant item in formula.FormulaColorants)
            {
                //we're working only with non transparents
                if (item.IsSolid() || item.IsMetallic() || item.IsPearl() || item.IsDesorienter())
                {
                    Add(new FdMixingComponent(item));
                }
            }
        }

        public FdFormula()
        {
            _mixingComponents = new List<MixingComponent>();
        }
    }
}
