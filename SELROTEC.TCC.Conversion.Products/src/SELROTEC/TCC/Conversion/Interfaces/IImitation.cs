using System.Collections.Generic;

namespace SELROTEC.TCC.Conversion.Interfaces
{
    /// <summary>
    /// A colour formula of a product line: one or two coats and the primer code.
    /// </summary>
    public interface IImitation
    {
        IFormula Firstcoat { get; }
        /// <summary>Null for a single-coat imitation.</summary>
        IFormula Secondcoat { get; }
        string PrimerCode { get; }
    }

    public interface IFormula
    {
        IList<IFormulaColorant> Colorants { get; }
    }

    public interface IFormulaColorant
    {
        string ColorantName { get; set; }
        int ColorantNumber { get; set; }
        double Concentration { get; set; }
    }
}
