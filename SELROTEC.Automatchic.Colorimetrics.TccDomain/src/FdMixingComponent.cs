/*
 * Turns a domain FormulaColorant into a mixing component that keeps its name and caps its
 * concentration at 1.
 */
using System;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain
{
    class FdMixingComponent : MixingComponent
    {
        public FdMixingComponent(FormulaColorant colorant)
        {
            Name = colorant.ColorantName;
            Concentration = Math.Min(colorant.Concentration, 1d);
        }
    }
}
