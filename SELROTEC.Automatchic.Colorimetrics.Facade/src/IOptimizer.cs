/*
 * Declares the optimisation calls. Each takes a Formula and a KSTable; the three that return bool
 * also take a per-colorant-name Bounds map and a target Measurement, while the hiding layer
 * thickness call returns a double.
 */
using SELROTEC.Automatchic.Domain;
using System.Collections.Generic;

namespace SELROTEC.Automatchic.Colorimetrics.Facade
{
    public interface IOptimizer
    {
        bool OptimizeLCH(Formula formula, DataDefinition.KSTable ksTable, Dictionary<string, DataDefinition.Bounds> boundsTable, Measurement target);
        bool OptimizeReflection(Formula formula, DataDefinition.KSTable ksTable, Dictionary<string, DataDefinition.Bounds> boundsTable, Measurement target);
        bool OptimizeCombinedMethods(Formula formula, DataDefinition.KSTable ksTable, Dictionary<string, DataDefinition.Bounds> boundsTable, Measurement target, string whiteColorantName, string blackColorantName);
        double OptimizeHidingLayerThickness(Formula formula, DataDefinition.KSTable ksTable);
    }
}
