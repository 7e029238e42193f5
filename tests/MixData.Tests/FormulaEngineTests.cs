/*
 * Runs PaintObject.Formula's calculations on objects built in memory through ObjectMap.ActiveMap,
 * with no database. The tests cover normalising weights, splitting a base amount by the hardener
 * ratio, target and one-litre cost, VOC, business-rule additions, list sorting and
 * culture-independent script output. Each test builds colorants through the Colorant helper and
 * checks the results against hand-worked numbers.
 */
using PaintObject;
using Xunit;

namespace MixData.Tests
{
    /// <summary>
    /// The mixing engine of PaintObject.Formula, which needs no database.
    /// </summary>
    public class FormulaEngineTests
    {
        /// <summary>
        /// Builds a colorant whose name doubles as its ingredient number. Specific gravity is
        /// passed as text because the property takes a string.
        /// </summary>
        private static FormulaColorant Colorant(string name, double weightPct, string sg)
        {
            FormulaColorant fc = ObjectMap.ActiveMap.FormulaColorant;
            fc.Name = name;
            fc.IngredientNr = name;
            fc.WeightPct = weightPct;
            fc.SpecificGravity = sg;
            return fc;
        }

        [Fact]
        public void BaseIngredientsNormalizeColorantsAndSplitTheLiterByTheRatio()
        {
            Formula f = ObjectMap.ActiveMap.Formula;
            f.Colorants.Add(Colorant("A", 30, "1.0"));
            f.Colorants.Add(Colorant("B", 20, "1.0"));
            // 2 parts color to 1 part hardener (of the color)
            f.Ratio.ProductRatio = 2;
            RTSIngredient hardener = ObjectMap.ActiveMap.RTSIngredient;
            hardener.Name = "H";
            hardener.RatioAmount = 1;
            hardener.OfModifiedAComponent = true;
            hardener.SpecificGravity = "1.0";
            f.Ratio.Ingredients.Add(hardener);

            // Weights 30 and 20 normalise to 60 and 40 percent. The assertions imply a 1000 g base
            // at specific gravity 1.0, split 2:1 into 666.67 g of colour and 333.33 g of hardener.
            // A then gets 0.6 × 666.67 = 400 g and B gets 0.4 × 666.67 = 266.67 g.
            f.CalculateBaseIngredients();

            Assert.Equal(60, f.Colorants[0].WeightPct, 6);
            Assert.Equal(40, f.Colorants[1].WeightPct, 6);
            Assert.Equal(400, f.Colorants[0].BaseGrams, 3);
            Assert.Equal(2000.0 / 3 * 0.4, f.Colorants[1].BaseGrams, 3);
            Assert.Equal(1000.0 / 3, hardener.BaseGrams, 3);
        }

        [Fact]
        public void TargetCostIsZeroWhenAnIngredientHasNoPrice()
        {
            Formula f = ObjectMap.ActiveMap.Formula;
            FormulaColorant a = Colorant("A", 50, "1.0");
            a.TargetGrams = 100;
            a.PricePerGram = 0.02;
            FormulaColorant b = Colorant("B", 50, "1.0");
            b.TargetGrams = 50;
            b.PricePerGram = 0.1;
            f.Colorants.Add(a);
            f.Colorants.Add(b);
            // 100 g at 0.02 plus 50 g at 0.1 gives 2 + 5 = 7.
            Assert.Equal(7.0, f.CalculateTargetCost(), 6);

            b.PricePerGram = 0;
            // With B unpriced, the total is 0 rather than A's 2, so one missing price voids the
            // whole cost.
            Assert.Equal(0, f.CalculateTargetCost());
        }

        [Fact]
        public void OneLiterCostPricesAProductIngredientListedAsColorantOnce()
        {
            Formula f = ObjectMap.ActiveMap.Formula;
            FormulaColorant p = Colorant("P", 100, "1.0");
            p.PricePerGram = 0.01;
            f.Colorants.Add(p);
            // P is both the only colorant and the ratio's product ingredient. Expecting 10 rather
            // than 20 checks that it is priced once.
            f.Ratio.ProductIngredient.Name = "P";
            f.Ratio.ProductIngredient.SpecificGravity = "1.0";
            f.Ratio.ProductIngredient.PricePerGram = 0.01;

            // one litre of P: 1000 g at 0.01 per gram
            Assert.Equal(10.0, f.CalculateOneLiterCost(false), 6);
        }

        [Fact]
        public void VocIsVolumeTimesVocTotalOfWhatWasPoured()
        {
            Formula f = ObjectMap.ActiveMap.Formula;
            FormulaColorant a = Colorant("A", 100, "1.25");
            a.ActualGrams = 1000;
            a.VOCTotal = 420;
            f.Colorants.Add(a);
            // The application seeds the measures at start-up; the VOC is given in grams.
            if (!UniversalObject.Measure.Measures.Exists(m => m.Singular == "Gram"))
            {
                // Measure.Measures is a static list shared across tests, hence the Exists guard
                // before adding the gram.
                UniversalObject.Measure gram = UniversalObject.ObjectMap.ActiveMap.Measure;
                gram.Name = gram.Singular = "Gram";
                gram.Plural = "Grams";
                gram.TypeOfMeasure = "Mass";
                gram.ConversionToBase = 1;
                UniversalObject.Measure.Measures.Add(gram);
            }
            // 1000 g / 1.25 = 800 ml at 420 g/l
            Assert.Equal(336, f.CalculateVOC().Units, 6);
        }

        [Fact]
        public void BusinessRuleAddsTheBinderAndThinnerOfTheProductLine()
        {
            FormulaColorantList family = ObjectMap.ActiveMap.ListFormulaColorant;
            foreach (string n in new[] { "U100", "F100", "U280", "U99" })
                family.Add(Colorant(n, 0, "1.0"));
            Formula f = ObjectMap.ActiveMap.Formula;

            // The second argument holds name:amount pairs separated by semicolons. The assertions
            // expect the family's U280 and U99 to be added and U100 to receive 80 as its actual
            // grams.
            f.AdjustForBusinessRules("UTE10409", "U100:80;F100:20", family, true, false, false);

            Assert.NotNull(f.Colorants.Find(c => c.Name == "U280"));
            Assert.NotNull(f.Colorants.Find(c => c.Name == "U99"));
            Assert.Equal(80, f.Colorants.Find(c => c.Name == "U100").ActualGrams);
        }

        [Fact]
        public void FormulaVersionDatesSortOldestFirstLikeNumbers()
        {
            FormulaList list = ObjectMap.ActiveMap.ListFormula;
            foreach (string v in new[] { "2021-03-01", "2019-05-01", "2020-01-15" })
            {
                Formula f = ObjectMap.ActiveMap.Formula;
                f.Version = v;
                list.Add(f);
            }

            // The versions were added out of order, so the sort has to move them; the expected
            // array is oldest first.
            list.Sort(new FormulaList.FormulaSorter("Version"));

            Assert.Equal(new[] { "2019-05-01", "2020-01-15", "2021-03-01" }, list.ConvertAll(x => x.Version).ToArray());
        }

        [Fact]
        public void FamilyAndFleetSortersPutTheEarlierDateFirstWhenAscending()
        {
            Family earlyFamily = ObjectMap.ActiveMap.Family, lateFamily = ObjectMap.ActiveMap.Family;
            earlyFamily.Message = "2026-03-02";
            lateFamily.Message = "2026-03-20";
            FleetCompanyDetail earlyFleet = ObjectMap.ActiveMap.FleetCompanyDetail, lateFleet = ObjectMap.ActiveMap.FleetCompanyDetail;
            earlyFleet.FleetGroup = "2026-03-02";
            lateFleet.FleetGroup = "2026-03-20";

            Assert.True(new FamilyList.FamilySorter("Message").Compare(earlyFamily, lateFamily) < 0);
            // A leading minus on the property name reverses the order, so the same pair compares
            // the other way.
            Assert.True(new FamilyList.FamilySorter("-Message").Compare(earlyFamily, lateFamily) > 0);
            Assert.True(new FleetCompanyDetailList.FleetCompanyDetailSorter("FleetGroup").Compare(earlyFleet, lateFleet) < 0);
        }

        [Fact]
        public void PageScriptWritesDecimalsWithAPointUnderACommaCulture()
        {
            FormulaColorant fc = Colorant("A", 12.5, "1.0");
            System.Globalization.CultureInfo saved = System.Threading.Thread.CurrentThread.CurrentCulture;
            // German formatting writes decimals with a comma, so 12.5 would come out as 12,5 if
            // the script followed the thread culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.Contains("c.WeightPct = 12.5;", fc.JavaScriptInit("c"));
            }
            finally
            {
                // Restored in finally, so later tests on this thread keep their culture even if
                // the assertion fails.
                System.Threading.Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
