using System;
using System.Linq;
using SELROTEC.TCC.Conversion;
using SELROTEC.TCC.Conversion.Interfaces;
using SELROTEC.TCC.Conversion.Products;
using Xunit;

namespace Conversion.Tests
{
    public class ConversionTests
    {
        private static Imitation Single(params object[] nameNumberConcentration)
        {
            Formula formula = new Formula();
            for (int i = 0; i < nameNumberConcentration.Length; i += 3)
                formula.AddColorant((string)nameNumberConcentration[i], (int)nameNumberConcentration[i + 1], (double)nameNumberConcentration[i + 2]);
            return new Imitation { FirstLayerFormula = formula };
        }

        private static IFormulaColorant Colorant(IImitation imitation, string name)
        {
            return imitation.Firstcoat.Colorants.Single(c => c.ColorantName == name);
        }

        // Job: apply a product conversion to a formula (Bribemex 2K table: 00 -> 11 at 110.011, 242 -> 21 at 90.009).
        [Fact]
        public void Apply_ConvertsEachColorantByItsStrengthFactor()
        {
            IConversionHandler handler = new Bribemex2K();
            Imitation formula = Single("00", 32, 0.6, "242", 35, 0.4);

            IImitation converted = handler.Apply(formula);

            Assert.Equal(1, Colorant(converted, "11").ColorantNumber);
            Assert.Equal(60.0 / 110.011, Colorant(converted, "11").Concentration, 6);
            Assert.Equal(40.0 / 90.009, Colorant(converted, "21").Concentration, 6);
            Assert.True(((Imitation)converted).ConversionApplied);
            Assert.Equal("00", formula.FirstLayerFormula.Colorants[0].ColorantName);
        }

        // Job: invert a converted formula back to the other product.
        [Fact]
        public void Invert_GivesBackTheOriginalFormula()
        {
            IConversionHandler handler = new Bribemex2K();

            IImitation back = handler.Invert(handler.Apply(Single("00", 32, 0.6, "242", 35, 0.4)));

            Assert.Equal(32, Colorant(back, "00").ColorantNumber);
            Assert.Equal(0.6, Colorant(back, "00").Concentration, 9);
            Assert.Equal(0.4, Colorant(back, "242").Concentration, 9);
        }

        // Job: the compatibility check refuses a formula with a colorant the handler does not know,
        // and converting such a formula ends in a ConversionException.
        [Fact]
        public void UnknownColorant_IsIncompatibleAndApplyThrows()
        {
            IConversionHandler handler = new Bribemex2K();
            Imitation converted = (Imitation)handler.Apply(Single("00", 32, 1.0));
            Assert.True(handler.IsCompatible(converted));

            converted.FirstLayerFormula.AddColorant("XYZ", 999, 0.1);
            Assert.False(handler.IsCompatible(converted));

            ConversionException error = Assert.Throws<ConversionException>(() => ((IConversionHandler)new BribemexWBNA()).Apply(Single("666", 44, 0.5, "XYZ", 999, 0.5)));
            Assert.Contains("XYZ", error.Message);
        }

        // Job: list the handlers and their conversion tables.
        [Fact]
        public void AllHandlers_ListTheirConversions()
        {
            IConversionHandler[] handlers = typeof(Bribemex2K).Assembly.GetTypes()
                .Where(t => typeof(IConversionHandler).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => (IConversionHandler)Activator.CreateInstance(t)).ToArray();

            Assert.True(handlers.Length >= 130);
            Assert.All(handlers, h => Assert.NotNull(h.MotherProduct.Name));
            Assert.All(handlers.Where(h => !(h.Specification ?? "").Contains("EasyDose")), h => Assert.NotEmpty(h.GetAll()));
            IConversionHandler bribemex = handlers.OfType<Bribemex2K>().Single();
            Assert.Equal("11", bribemex.ApplyAll("00").Single().Name);
            Assert.Equal("00", bribemex.InvertAll("11").Single().Name);
            Assert.Null(bribemex.ApplyAll("XYZ"));
        }

        // Rule: the Bribemex WB NA binder 10 is (12 - colorant-weighted binder factor) percent, and Invert takes it out again.
        [Fact]
        public void BribemexWBNA_AddsBinderByWeightedFactorAndInvertRemovesIt()
        {
            IConversionHandler handler = new BribemexWBNA();
            Imitation formula = Single("666", 44, 0.5, "744", 34, 0.5);

            IImitation converted = handler.Apply(formula);

            double c02 = 0.5 * 100 / 95, c22 = 0.5 * 100 / 91;
            double binder = (12.0 - (c02 * 15.0 + c22 * 1.5) / (c02 + c22)) * 0.01;
            Assert.Equal(binder / (1 + binder), Colorant(converted, "10").Concentration, 9);
            Assert.Equal(1.0, converted.Firstcoat.Colorants.Sum(c => c.Concentration), 9);

            IImitation back = handler.Invert(converted);
            Assert.Equal(new[] { "666", "744" }, back.Firstcoat.Colorants.Select(c => c.ColorantName));
            Assert.Equal(0.5, Colorant(back, "666").Concentration, 9);
        }

        // Rule: above a 0.48 share of S2000 + 2KMAT the S2000 -> S80 factor is 66.67 instead of 80.769.
        [Fact]
        public void Superthane2KS80_UsesTheHighShareFactorAboveThreshold()
        {
            IConversionHandler handler = new Superthane2KS80();

            IImitation high = handler.Apply(Single("S2000", 14, 0.5, "01", 1, 0.5));
            IImitation low = handler.Apply(Single("S2000", 14, 0.4, "01", 1, 0.6));

            double s80 = 50 / 66.67;
            Assert.Equal(s80 / (s80 + 0.5), Colorant(high, "S80").Concentration, 9);
            s80 = 40 / 80.769;
            Assert.Equal(s80 / (s80 + 0.6), Colorant(low, "S80").Concentration, 9);
        }

        // Rule: Autowave MM -> Bribemex WBMM, then EasyDose swaps the smallest tint (<= 0.01) for its pre-diluted one (x 9.1);
        // Invert undoes both and keeps the proportions; the primer code is mapped on the way.
        [Fact]
        public void BribemexWBMMEasyDoseFromAWMM_SwapsSmallTintAndInvertsBack()
        {
            IConversionHandler handler = new BribemexWBMMEasyDoseFromAWMM();
            Imitation formula = Single("342", 6, 0.005, "666", 44, 0.995);
            formula.PrimerCode = "CBP001";

            IImitation converted = handler.Apply(formula);

            double c48 = 0.5 / 91 * 9.1, c02 = 99.5 / 95;
            Assert.Equal(72, Colorant(converted, "9002").ColorantNumber);
            Assert.Equal(c48 / (c48 + c02), Colorant(converted, "9002").Concentration, 9);
            Assert.Equal("W---ADV", converted.PrimerCode);

            IImitation back = handler.Invert(converted);
            Assert.Equal(0.005 / 0.995, Colorant(back, "342").Concentration / Colorant(back, "666").Concentration, 9);
        }

        // Rule: the Autowave EasyDose handlers map a CBP primer code to its shade code, and Invert maps the shade back to a CBP code.
        [Fact]
        public void AutowaveEasyDose_MapsThePrimerCodeAndInvertsIt()
        {
            foreach (IConversionHandler handler in new IConversionHandler[] { new AutowaveMMEasyDose(), new AutowaveMM2EasyDose() })
            {
                Imitation formula = Single("342", 6, 0.005, "666", 44, 0.995);
                formula.PrimerCode = "CBP013";

                IImitation converted = handler.Apply(formula);

                Assert.Equal("G---ADV", converted.PrimerCode);
                Assert.Equal("CBP013", handler.Invert(converted).PrimerCode);
            }
        }

        // Rule: GripGard Satin Gloss adds B60HG only to a flat layer of its own kind, so an effect layer with much B610 still totals 1.
        [Fact]
        public void GripgardSatinGlossOld_EffectLayerWithFlatSolidTonerTotalsOne()
        {
            IImitation converted = new GripgardEFxLV_SGOld().Apply(Single("B681M", 37, 0.3, "B610", 51, 0.7));

            Assert.DoesNotContain(converted.Firstcoat.Colorants, c => c.ColorantName == "B60HG");
            Assert.Equal(1.0, converted.Firstcoat.Colorants.Sum(c => c.Concentration), 9);
        }

        // Rule: EasyDose leaves a formula alone when its smallest colorant cannot be swapped.
        [Fact]
        public void BribemexWBMMEasyDose_SkipsWhenSmallestColorantIsNotConvertible()
        {
            IImitation converted = new BribemexWBMMEasyDose().Apply(Single("48", 22, 0.005, "02", 1, 0.99, "03", 2, 0.004));

            Assert.False(((Imitation)converted).ConversionApplied);
            Assert.Equal(0.005, Colorant(converted, "48").Concentration, 9);
        }

        // Rule: a Daltelor WB Plus formula holding W7236 belongs to the W7236 handler only.
        [Fact]
        public void DaltelorWbPlus_W7236FormulasGoToTheTempHandlerOnly()
        {
            Imitation w7236 = Single("W7236", 1, 0.3, "W1002", 349, 0.7);

            Assert.False(((IConversionHandler)new DaltelorWbPlus()).IsCompatible(w7236));
            Assert.True(((IConversionHandler)new DaltelorWbPlusTempW7236()).IsCompatible(w7236));
        }
    }
}
