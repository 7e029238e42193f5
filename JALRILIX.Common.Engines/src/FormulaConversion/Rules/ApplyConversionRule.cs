using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Engines.FormulaConversion.Rules
{
    /// <summary>
    /// A method that attempts to apply a rule to a recipe.
    /// </summary>
    /// <param name="mix">The recipe.</param>
    /// <param name="context">The context of the rule.</param>
    /// <returns>Return true if something was found to convert.</returns>
    public delegate bool ApplyConversionRule(ref Mixture mix, RuleContext context);
}
