using System.Linq;
using SELROTEC.Automatchic.Colorimetrics.Engine;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Domain;
using Xunit;

namespace MatchingEngine.Tests
{
    /// <summary>The engine jobs run through FormulationEngineFactory on the in-memory product and bank.</summary>
    public class EngineTests
    {
        [Fact]
        public void SolidBankSearchFindsTheMatchingBankFormulaFirst()
        {
            var loader = new InMemoryLoader(new[] { 0.9, 0, 0.1, 0 }, new[] { 0.7, 0, 0, 0.3 }, new[] { 0.5, 0.5, 0, 0 });
            var target = loader.Predict(InMemoryLoader.Formula(0.88, 0, 0.12, 0));

            var engine = FormulationEngineFactory.CreateBankSearchEngine(new BankSearchDetails(target, 10, loader));
            var results = engine.Execute();

            Assert.NotEmpty(results);
            Assert.Equal(1, results[0].ImitationId);
        }
    }
}
