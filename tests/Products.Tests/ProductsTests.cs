/*
 * Loads the product profiles through DcppFactory and checks family lookups, ingredient data and
 * formula conversion. Each test gets the factory from Dcpp(), which initializes it from the
 * directory of DcppFactory's assembly. Toners of a family product are converted into a derived
 * product by number, and some engines invert the result. Other cases expect an engine or check to
 * refuse, either with an exception or with false.
 */
using System.IO;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.Automatchic.DCPP;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Data;
using Xunit;

namespace Products.Tests
{
    /// <summary>The product profiles of DigitalPassports.dll, loaded from bin/ as SELROTEC.Automatchic.DCPP loads them.</summary>
    public class ProductsTests
    {
        /// <summary>
        /// Takes the shared instance from Instance() and points Initialize at the folder where
        /// DcppFactory's assembly was loaded, so the profiles come from beside it.
        /// </summary>
        private static DcppFactory Dcpp()
        {
            var dcpp = DcppFactory.Instance();
            dcpp.Initialize(Path.GetDirectoryName(typeof(DcppFactory).Assembly.Location));
            return dcpp;
        }

        [Fact]
        public void DcppFactoryFindsEveryFamilyOfDigitalPassports()
        {
            var dcpp = Dcpp();
            ProductFamily family;

            // At least 100 families must be found.
            Assert.True(dcpp.FamilyProducts.Count() >= 100);
            Assert.True(dcpp.TryGetFamilyProduct(1147, out family));
            Assert.True(dcpp.TryGetFamilyProduct(1171, out family));
            Assert.True(dcpp.TryGetFamilyProductByDerivedProductNumber(375, out family));
            // family holds the result of the last lookup, the family of derived product 375.
            Assert.Equal("Autowave MM 2.0 Family", family.Name);
        }

        [Fact]
        public void FamilyAndProductLookUpIngredientsAndSettings()
        {
            ZENBEZAProduct watRbase;
            ProductFamily family;
            Assert.True(Dcpp().TryGetDerivedProduct(375, out watRbase));
            Assert.True(Dcpp().TryGetFamilyProductByDerivedProductNumber(375, out family));

            // Ingredient "600" of the family is a mix lacquer and is also the family's binder
            // ingredient.
            Assert.Equal(IngredientType.MixLacquer, family.GetIngredient("600").Type);
            Assert.Contains("S900", watRbase.GetIngredients());
            Assert.Equal("600", family.GetFormulationSettings().BinderIngredient);
        }

        [Fact]
        public void FormulaConvertsToDerivedProductAndBack()
        {
            ZENBEZAProduct watRbase;
            ProductFamily family;
            Assert.True(Dcpp().TryGetDerivedProduct(375, out watRbase));
            Assert.True(Dcpp().TryGetFamilyProductByDerivedProductNumber(375, out family));
            var engine = watRbase.GetConversionHandlers().First().CreateFormulaConversionEngine();
            // Two family toners at 0.25 and 0.75, together 1.0.
            var mix = new Mixture(new Toner(family, "00", 0.25), new Toner(family, "266", 0.75));
            // Only a basecoat layer: family number first, then derived product number.
            var recipe = new Recipe("R1", new Layer(null, mix, family.Number, watRbase.Number), null, "test", System.DateTime.Now, null, null, null);

            var converted = engine.Convert(recipe);
            // Names map in order, "00" to "S900" and "266" to "S106", and the last concentration
            // stays 0.75 to six places.
            Assert.Equal(new[] { "S900", "S106" }, converted.Basecoat.Toners.Select(t => t.Name));
            Assert.Equal(0.75, converted.Basecoat.Toners.Last().Concentration, 6);

            var inverted = engine.Invert(converted);
            // Inverting restores the family's toner names in the same order.
            Assert.Equal(new[] { "00", "266" }, inverted.Basecoat.Toners.Select(t => t.Name));
        }

        /// <summary>
        /// Builds a one-layer recipe, or two layers when secondcoat is given; both layers use the
        /// same family and product numbers.
        /// </summary>
        private static Recipe Recipe(ZENBEZAProduct product, ProductFamily family, Mixture basecoat, Mixture secondcoat = null)
        {
            return new Recipe("R1", new Layer(null, basecoat, family.Number, product.Number),
                secondcoat == null ? null : new Layer(null, secondcoat, family.Number, product.Number), "test", System.DateTime.Now, null, null, null);
        }

        [Fact]
        public void EasyDoseCheckAcceptsARecipeOnlyWhenAPresentCoatHoldsADilutedToner()
        {
            ZENBEZAProduct autowave;
            ProductFamily family;
            Assert.True(Dcpp().TryGetDerivedProduct(54, out autowave));
            Assert.True(Dcpp().TryGetFamilyProductByDerivedProductNumber(54, out family));
            // Single throws unless exactly one handler has the EasyDose specification.
            var engine = autowave.GetConversionHandlers().Single(h => h.MultiProfileSpecification == "EasyDose").CreateFormulaConversionEngine();
            var plain = new Mixture(new Toner(autowave, "338NS", 1.0));
            var easyDose = new Mixture(new Toner(autowave, "338NS", 0.96), new Toner(autowave, "1001", 0.04));

            // A single toner at 1.0 in the only coat is refused.
            Assert.False(engine.IsCompatibleWithDerived(Recipe(autowave, family, plain)));
            // The diluted 0.96 / 0.04 mix as basecoat makes the two-coat recipe acceptable, with
            // the plain mix as second coat.
            Assert.True(engine.IsCompatibleWithDerived(Recipe(autowave, family, easyDose, plain)));
        }

        [Fact]
        public void GlossCorrectorRefusesAFormulaWhoseMainTonerIsInNeitherBasket()
        {
            ZENBEZAProduct dtm;
            ProductFamily family;
            Assert.True(Dcpp().TryGetDerivedProduct(143, out dtm));
            Assert.True(Dcpp().TryGetFamilyProductByDerivedProductNumber(143, out family));
            var engine = dtm.GetConversionHandlers().First().CreateFormulaConversionEngine();
            var mix = new Mixture(new Toner(family, "B60C", 0.6), new Toner(family, "B615", 0.4));

            // Convert throws ConversionNotPossibleException for these two toners.
            Assert.Throws<ConversionNotPossibleException>(() => engine.Convert(Recipe(dtm, family, mix)));
        }

        // Rule: Zalneno 326 back conversion on the GK41-1110 path takes a GJ50-0002 down to what a family formula without
        // GJ50-0002 gives (0.02 - 0.455 * 0.02 = 0.0109) and refuses less, which would give the family a negative GJ50-0002.
        [Fact]
        public void Zalneno326BackConversionRefusesGJ50BelowWhatAFamilyFormulaGives()
        {
            ZENBEZAProduct s326;
            ProductFamily family;
            Assert.True(Dcpp().TryGetDerivedProduct(310, out s326));
            Assert.True(Dcpp().TryGetFamilyProductByDerivedProductNumber(310, out family));
            var engine = s326.GetConversionHandlers().First().CreateFormulaConversionEngine();

            // A round trip through Convert and Invert keeps GJ50-1001 at 0.02 to nine places.
            var back = engine.Invert(engine.Convert(Recipe(s326, family, new Mixture(new Toner(family, "GK46-2403", 0.98), new Toner(family, "GJ50-1001", 0.02)))));
            Assert.Equal(0.02, back.Basecoat.Toners.Single(t => t.Name == "GJ50-1001").Concentration, 9);

            // GJ50-0002 at 0.01 is below the bound given above, so Invert must throw
            // NotSupportedException. The four concentrations sum to 1.00.
            var derived = new Mixture(new Toner(s326, "GJ50-1001", 0.01), new Toner(s326, "GJ50-0002", 0.01), new Toner(s326, "GK41-1110", 0.93), new Toner(s326, "GK69-1900", 0.05));
            Assert.Throws<System.NotSupportedException>(() => engine.Invert(Recipe(s326, family, derived)));
        }

        [Theory]
        [InlineData(12, "Q878NW")]
        [InlineData(110, "338NS")]
        [InlineData(498, "H822N-CJS-724")]
        [InlineData(498, "PDS5B-02050(J)")]
        [InlineData(503, "H822N-CJS-724")]
        [InlineData(503, "PDS5B-02050(J)")]
        [InlineData(65, "50-CJS-10149")]
        [InlineData(499, "H822N-CJS-724")]
        [InlineData(502, "PDS5B-02050(J)")]
        public void RegisteredTonerOfTheFamilyConvertsToItselfInTheDerivedProduct(int productNumber, string toner)
        {
            ZENBEZAProduct derived;
            ProductFamily family;
            Assert.True(Dcpp().TryGetDerivedProduct(productNumber, out derived));
            Assert.True(Dcpp().TryGetFamilyProductByDerivedProductNumber(productNumber, out family));

            // The family toner goes in paired with the derived product's first ingredient, and the
            // result must still list the toner by its own name.
            var converted = derived.Convert(new Ingredients(family, toner, derived.GetIngredients().First()));

            Assert.NotNull(converted);
            Assert.Contains(toner, converted.GetIngredients());
        }

        [Theory]
        [InlineData(129, "5A281")]
        [InlineData(406, "ZM26-1103")]
        [InlineData(312, "GJ50-910H")]
        [InlineData(313, "GJ50-9309")]
        [InlineData(706, "728-0122")]
        [InlineData(706, "728-0123")]
        public void RegisteredTonerConvertsToItselfAloneInTheDerivedProduct(int productNumber, string toner)
        {
            ZENBEZAProduct derived;
            ProductFamily family;
            Assert.True(Dcpp().TryGetDerivedProduct(productNumber, out derived));
            Assert.True(Dcpp().TryGetFamilyProductByDerivedProductNumber(productNumber, out family));

            // The toner alone goes in, and the result must hold exactly that one toner.
            var converted = derived.Convert(new Ingredients(family, toner));

            Assert.NotNull(converted);
            Assert.Equal(new[] { toner }, converted.GetIngredients());
        }
    }
}
