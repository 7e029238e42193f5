/*
 * Drives the colour-matching engines on the in-memory loader. Each target is predicted from a
 * known toner mix, so the expected answer is known in advance. A test then runs a bank search,
 * generate or correction job, or calls an optimizer or filter directly, and checks the formulas
 * that come back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.Automatchic.Colorimetrics.Engine;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Engine.ProductProfile;
using SELROTEC.Automatchic.Colorimetrics.TccDomain;
using SELROTEC.Automatchic.Domain;
using Xunit;
using Bounds = SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition.Bounds;

namespace MatchingEngine.Tests
{
    /// <summary>The engine jobs run through FormulationEngineFactory on the in-memory product and bank.</summary>
    public class EngineTests
    {
        [Fact]
        public void SolidBankSearchFindsTheMatchingBankFormulaFirst()
        {
            // Three bank formulas. The final assertion expects the first, 0.9/0.1, to carry
            // ImitationId 1 and to rank first, as it lies closest to the 0.88/0.12 mix the target
            // is predicted from.
            var loader = new InMemoryLoader(new[] { 0.9, 0, 0.1, 0 }, new[] { 0.7, 0, 0, 0.3 }, new[] { 0.5, 0.5, 0, 0 });
            var target = loader.Predict(InMemoryLoader.Formula(0.88, 0, 0.12, 0));

            var engine = FormulationEngineFactory.CreateBankSearchEngine(new BankSearchDetails(target, 10, loader));
            var results = engine.Execute();

            Assert.NotEmpty(results);
            Assert.Equal(1, results[0].ImitationId);
        }
        [Fact]
        public void SolidGenerateMakesAFormulaWithTheRedToner()
        {
            var loader = new InMemoryLoader();
            // The target is predicted from 0.85 of the first toner and 0.15 of red, so a formula
            // that matches it needs red well above the 0.05 the assertion asks for.
            var target = InMemoryLoader.AsAm3(loader.Predict(InMemoryLoader.Formula(0.85, 0, 0.15, 0)));

            var results = FormulationEngineFactory.CreateGenerateEngine(new GenerateDetails(target, 10, loader)).Execute();

            Assert.NotEmpty(results);
            Assert.Contains(results[0].Formulas[0].FormulaColorants, c => c.ColorantName == "R" && c.Concentration > 0.05);
        }

        [Fact]
        public void SolidGenerateDropsTheCandidatesWhoseOptimisationFails()
        {
            // With BrokenToner set, the test still expects results, but none that use a colorant
            // named X.
            var loader = new InMemoryLoader { BrokenToner = true };
            var target = InMemoryLoader.AsAm3(loader.Predict(InMemoryLoader.Formula(0.85, 0, 0.15, 0)));

            var results = FormulationEngineFactory.CreateGenerateEngine(new GenerateDetails(target, 10, loader)).Execute();

            Assert.NotEmpty(results);
            Assert.DoesNotContain(results, r => r.Formulas[0].FormulaColorants.Any(c => c.ColorantName == "X"));
        }

        [Fact]
        public void SolidCorrectionMovesTheFormulaTowardsTheTarget()
        {
            var loader = new InMemoryLoader();
            var original = InMemoryLoader.Formula(0.9, 0, 0.1, 0);
            // The correction input's panel measurement is predicted from its own 0.9/0.1 formula.
            // The only gap to close is therefore the one between that mix and the 0.85/0.15
            // target.
            loader.CorrectionInput = new Imitation { ImitationId = 7, ProductNumber = InMemoryLoader.ProductNr, IsSolidFormula = true, Formulas = { original }, Panel = new Panel { Measurement = InMemoryLoader.AsAm3(loader.Predict(original)) } };
            var target = InMemoryLoader.AsAm3(loader.Predict(InMemoryLoader.Formula(0.85, 0, 0.15, 0)));

            var results = FormulationEngineFactory.CreateCorrectionEngine(new CorrectionDetails(target, loader)).Execute();

            Assert.NotEmpty(results);
            var red = results[0].Formulas[0].FormulaColorants.Single(c => c.ColorantName == "R");
            // Red starts at 0.1 and the target's red is 0.15. Requiring more than 0.12 checks that
            // the correction moved part of the way rather than leaving the formula unchanged.
            Assert.True(red.Concentration > 0.12, "red " + red.Concentration);
        }

        [Fact]
        public void OptimizersPutTheOnlyTonerLeftAtFullStrengthWhenTheFirstIsBoundToZero()
        {
            var product = new InMemoryLoader().LoadProduct();
            var solid = TccFactory.Get(product, PhysicalModelType.Solid).Optimizer;
            var effect = TccFactory.Get(product, PhysicalModelType.Effect).Optimizer;
            // W is bound to exactly zero and R may range from 0 to 1. With the concentrations
            // expected to total one, the only result the assertion accepts is W 0, R 1, and each
            // optimizer must also report success.
            var bounds = new Dictionary<string, Bounds> { { "W", new Bounds(0, 0) }, { "R", new Bounds(0, 1) } };

            foreach (var optimize in new Func<Formula, bool>[]
                { f => solid.OptimizeLCH(f, null, bounds, null), f => solid.OptimizeReflection(f, null, bounds, null), f => effect.OptimizeLCH(f, null, bounds, null) })
            {
                // A fresh formula for each optimizer, since the assertion reads the concentrations
                // back from the object passed in.
                var formula = InMemoryLoader.Formula(0.9, 0, 0.1, 0);
                Assert.True(optimize(formula));
                Assert.Equal(new[] { 0.0, 1.0 }, formula.FormulaColorants.Select(c => c.Concentration));
            }
        }

        [Fact]
        public void FiltersLeaveTheFormulaAsItIsWhenNoTonerCanTakeTheRemainderWithinItsBounds()
        {
            var loader = new InMemoryLoader();
            var target = InMemoryLoader.AsAm3(loader.Predict(InMemoryLoader.Formula(0.85, 0, 0.15, 0)));
            // The method is created and initialised only to serve as the context the filters read.
            // It is never executed.
            var method = ProfileFactory.CreateProfile(InMemoryLoader.ProductNr, PhysicalModelType.Solid).GetGenerateMethod(new GenerateDetails(target, 10, loader));
            method.Initialize();
            var context = (IMethodContext<IDataLoader>)method;

            foreach (var filter in new IFormulationFilter[] { new NormalizationRoundingFilter(context), new NormalizationFilter(context), new SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid.OptimizerPreparationFilter(context) })
            {
                var formula = InMemoryLoader.Formula(0.5, 0, 0.42, 0);
                formula.FormulaColorants.Add(new FormulaColorant(ColorantType.GlossCorrector) { ColorantName = "G", Concentration = 0.03 });
                var candidate = new Candidate { Formulas = { formula } };
                // W and R sit at their upper bounds and G is fixed at 0.03, so the colorants total
                // 0.95. The 0.05 remainder fits under no bound, so each filter is expected to
                // leave W and R at 0.5 and 0.42.
                candidate.CandidateBoundsMap = new Dictionary<string, Bounds> { { "W", new Bounds(0, 0.5) }, { "R", new Bounds(0, 0.42) }, { "G", new Bounds(0.03, 0.03) } };

                filter.ExecuteFilter(candidate);

                Assert.Equal(new[] { 0.5, 0.42 }, candidate.Formulas[0].FormulaColorants.Where(c => c.ColorantName != "G").Select(c => c.Concentration));
            }
        }

        [Fact]
        public void CorrectionStartingCopyOfAnOwnColorStaysThatOwnColor()
        {
            // Own-colour flag, id, multi-layer flag and filter level are given non-default values,
            // so the assertions can tell a copied field from one left at its default.
            var own = new Imitation { ProductNumber = InMemoryLoader.ProductNr, IsSolidFormula = true, IsOwnColor = true, OwnColorID = "OWN-1", IsMultiLayer = true, FilterLevel = 2, Formulas = { InMemoryLoader.Formula(0.9, 0, 0.1, 0) } };

            var copy = Imitation.Copy(own);

            Assert.True(copy.IsOwnColor);
            Assert.Equal("OWN-1", copy.OwnColorID);
            Assert.True(copy.IsMultiLayer);
            Assert.Equal(2, copy.FilterLevel);
        }
    }
}
