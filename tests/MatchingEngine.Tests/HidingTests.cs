using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Colorimetrics.TccDomain;
using SELROTEC.Automatchic.Domain;
using Xunit;

namespace MatchingEngine.Tests
{
    public class HidingTests
    {
        // White 0.8 / black 0.2 at four times the K/S of the product hides well: its contrast over the light and dark
        // backgrounds falls to the 0.1 limit at 0.8239 (bisection on the same K/S) and is flat at 0 at a thickness of 5.
        [Fact]
        public void HidingLayerThickness_OfAWellHidingFormula_IsWhereTheContrastReachesTheLimit()
        {
            var product = new InMemoryLoader().LoadProduct();
            var formula = InMemoryLoader.Formula(0.8, 0.2);
            var ksTable = new KSTable();
            foreach (var colorant in formula.FormulaColorants)
            {
                var ks = new KSRangeList();
                foreach (var influence in product.GetColorantByName(colorant.ColorantName).KSValues)
                {
                    ks.Add(influence.Geometry.Code, new KSRange(influence));
                }
                ks.Scale(4);
                ksTable.Add(colorant.ColorantName, ks);
            }

            var thickness = TccFactory.Get(product, PhysicalModelType.Solid).Optimizer.OptimizeHidingLayerThickness(formula, ksTable);

            Assert.Equal(0.8239, thickness, 4);
        }
    }
}
