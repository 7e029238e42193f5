// Stand-in for the interfaces of the outside library SELROTEC.DDC.Fractal (named things, toners, layers, recipes,
// rules and ingredient providers), written from their callers.
using System;
using System.Collections.Generic;

namespace SELROTEC.DDC.Fractal
{
    public interface INamed
    {
        string Name { get; }
    }

    public interface IToner : INamed
    {
        double Concentration { get; }
    }

    public interface ILayer
    {
        float? LayerThickness { get; }
        string ProductName { get; }
        int? ProductNr { get; }
        int? ProductFamilyNr { get; }
        IEnumerable<IToner> Toners { get; }
    }

    public interface IRecipe
    {
        string Name { get; }
        DateTime Created { get; }
        string Creator { get; }
        ILayer Basecoat { get; }
        ILayer Secondcoat { get; }
        string Background { get; }
        string Remarks { get; }
    }

    /// <summary>A rule transforms a mixture (it may replace it) and tells whether it succeeded.</summary>
    public interface IRule
    {
        bool Apply(ref Mixture mix);
    }

    public interface IBaseIngredientProvider
    {
        IEnumerable<string> GetIngredients();
        bool Contains(string ingredient);
    }

    public interface IIngredientProvider : IBaseIngredientProvider
    {
        IngredientInfo GetIngredient(string ingredient);
    }
}

namespace SELROTEC.DDC.Fractal.Interfaces
{
    /// <summary>Colorant engine contract (only named by callers).</summary>
    public interface IColorantEngine
    {
    }
}
