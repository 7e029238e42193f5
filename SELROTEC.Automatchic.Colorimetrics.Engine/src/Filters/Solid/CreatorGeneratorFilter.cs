/*
 * Builds starting candidates for solid formulation from scratch; the incoming candidate is not
 * used. The first candidate holds only the subset's white and black colorants. Then, for each
 * combination of one, two and three eligible solid colorants, a candidate is built from fresh
 * white and black entries plus that combination. Every candidate is marked for optimization,
 * targets the context's target measurement and is returned with code 0. Eligible colorants are the
 * subset's solid colorants that have solid KS data; they are filtered once and cached on the
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    public sealed class CreatorGeneratorFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// Cache of eligible solid colorants. It stays null until GetSolidColorants first runs, and
        /// it is reused on every later call.
        /// </summary>
        private List<Colorant> _solidColorants;

        public CreatorGeneratorFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
            _solidColorants = null;
        }

        private List<Colorant> GetSolidColorants()
        {
            if (_solidColorants != null)
            {
                return _solidColorants;
            }

            _solidColorants = new List<Colorant>();
            var subsetColorants = MethodContext.Subset.GetSolidColorants();

            foreach (var colorant in subsetColorants)
            {
                if (colorant.HasKsSolid) //Somente pigmentos que realmente podem compor as formulas
                {
                    _solidColorants.Add(colorant);
                }
            }
            return _solidColorants;
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            var candidates = new List<CandidateResult>();

            //adiciona formula com branco e preto puro
            var white = MethodContext.Subset.WhiteColorant;
            var black = MethodContext.Subset.BlackColorant;
            var whiteColorant = new FormulaColorant(white.ColorantType) { ColorantName = white.ColorantName, ColorantNumber = white.ColorantNr };
            // No concentration is set here, so the entries keep whatever default FormulaColorant
            // gives them until optimization.
            var blackColorant = new FormulaColorant(black.ColorantType) { ColorantName = black.ColorantName, ColorantNumber = black.ColorantNr };

            var colorants1 = new List<FormulaColorant> { whiteColorant, blackColorant };
            var candidate1 = new Candidate
            {
                Optimize = true,
                IsSolidFormula = true,
                CreationDate = DateTime.Now,
                Formulas = { new Formula { FormulaColorants = colorants1 } },
                OptimizationTarget = MethodContext.TargetMeasurement
            };
            candidates.Add(new CandidateResult(candidate1, 0));

            // Chained assignment: the product number goes onto the first candidate and is reused
            // for every combination candidate below.
            var productNumber = candidate1.ProductNumber = MethodContext.Product.ProductNr;

            //para cada combinação possivel de toner com a dupla branco/preto puro
            for (var size = 1; size <= 3; size++)
            {
                // The total number of candidates is one plus the combinations that
                // CombinationCollection yields for sizes 1, 2 and 3.
                var combinations = new CombinationCollection(GetSolidColorants(), size);

                foreach (Colorant[] colorants in combinations)
                {
                    var tickets = new List<FormulaColorant>();
                    // White and black are created anew for each combination, so a concentration
                    // change made to one candidate's colorant does not reach another candidate.
                    var white2Colorant = new FormulaColorant(white.ColorantType) { ColorantName = white.ColorantName, ColorantNumber = white.ColorantNr };
                    var black2Colorant = new FormulaColorant(black.ColorantType) { ColorantName = black.ColorantName, ColorantNumber = black.ColorantNr };

                    tickets.Add(white2Colorant);
                    tickets.Add(black2Colorant);

                    for (var i = 0; i < colorants.Length; i++)
                    {
                        var colorant = colorants[i];
                        var formulaColorant = new FormulaColorant(colorant.ColorantType) { ColorantName = colorant.ColorantName, ColorantNumber = colorant.ColorantNr };
                        tickets.Add(formulaColorant);
                    }

                    var candidate2 = new Candidate
                    {
                        Optimize = true,
                        IsSolidFormula = true,
                        ProductNumber = productNumber,
                        CreationDate = DateTime.Now,
                        Formulas = { new Formula { FormulaColorants = new List<FormulaColorant>(tickets) } },
                        OptimizationTarget = MethodContext.TargetMeasurement
                    };
                    candidates.Add(new CandidateResult(candidate2, 0));
                }
            }

            return candidates.ToArray();
        }
    }
}
