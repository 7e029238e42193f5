// A small product profile plug-in (family 9001 with derived product 9101) in the shape of the DigitalPassports
// profiles: the tests load this assembly through MEF like DigitalPassports.dll.
using System;
using System.IO;
using System.Text;
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace ProductFramework.Tests
{
    /// <summary>
    /// Family 9001 builds its product data from the Data text instead of a file, and registers its
    /// ingredients and its one subset through the two Initialize overrides.
    /// </summary>
    public class SampleFamily : ProductFamily
    {
        // Product data in the stand-in decoder's text format: one KM model, version 1.
        internal const string Data =
            "KS\nmodel KM 1 AM6i Mass\nrange 400 100 4\nsaunderson d8 0.04 0.04 0.04 0.04\n" +
            "k W1 d8 0.1 0.1 0.1 0.1\ns W1 d8 2 2 2 2\nk K1 d8 5 5 5 5\ns K1 d8 1 1 1 1\n" +
            "required * 0 1\nrequired K1 0 0.3\nbase W1\nend\n";

        /// <summary>
        /// Data is encoded as UTF-8 into a MemoryStream, so the DecodeContext reads the model text
        /// from memory, and any edit to Data changes what the family decodes.
        /// </summary>
        public SampleFamily() : base(9001, "Sample family", "SF", new DecodeContext(new MemoryStream(Encoding.UTF8.GetBytes(Data))))
        {
        }

        protected override void InitializeIngredients()
        {
            // The codes W1, K1 and R1 are the names that DefineSubset and SampleProduct's
            // conversion factors use, so renaming one here means renaming it in both places.
            AddIngredient("W1", new IngredientInfo(IngredientType.Pigment, 4.0, ColorGroup.White, Availability.Active, 1, false, 0, 3, 0, 0, 0, "White"));
            AddIngredient("K1", new IngredientInfo(IngredientType.Pigment, 1.8, ColorGroup.Black, Availability.Active, 2, false, 0, 2, 0, 0, 0, "Black"));
            AddIngredient("R1", new IngredientInfo(IngredientType.Pigment, 1.5, ColorGroup.Red, Availability.Active, 3, false, 0, 1, 0, 0, 0, "Red"));
        }

        protected override void InitializeSubsets()
        {
            // All three family codes go into one KM subset, and K1 and W1 are passed again as the
            // last two arguments; these are the two codes the Data text also names.
            DefineSubset("Solid", new[] { "W1", "K1", "R1" }, PhysicalModel.KM, "K1", "W1");
        }
    }

    public class SampleProduct : ZENBEZAProduct
    {
        public SampleProduct() : base(9101, "Sample product", "SP")
        {
        }

        public override bool IsPrimaryDerived { get { return true; } }

        public override DateTime IntroductionDate { get { return new DateTime(2020, 1, 1); } }

        protected override void InitializeIngredients()
        {
            // Each family code gets a twin with a D suffix, and A1D is an additive with no family
            // counterpart.
            AddIngredient("W1D", new IngredientInfo(IngredientType.Pigment, 4.0, ColorGroup.White, Availability.Active, 11, false, 0, 3, 0, 0, 0, "White"));
            AddIngredient("K1D", new IngredientInfo(IngredientType.Pigment, 1.8, ColorGroup.Black, Availability.Active, 12, false, 0, 2, 0, 0, 0, "Black"));
            AddIngredient("R1D", new IngredientInfo(IngredientType.Pigment, 1.5, ColorGroup.Red, Availability.Active, 13, false, 0, 1, 0, 0, 0, "Red"));
            AddIngredient("A1D", new IngredientInfo(IngredientType.Additive, 1.0, ColorGroup.None, Availability.Active, 14, false, 0, 9, 0.1, 0, 0, "Additive"));
        }

        protected override void InitializeConversionFactors()
        {
            // Each family code maps to its D-suffixed twin with its own factor, and A1D gets no
            // factor because nothing converts into it.
            AddConversionFactor("W1", "W1D", 2.0);
            AddConversionFactor("K1", "K1D", 1.0);
            AddConversionFactor("R1", "R1D", 0.5);
        }
    }

    /// <summary>
    /// The attribute, the Name and Number overrides and SampleFamily's constructor all carry 9001
    /// and "Sample family", so changing only one of them leaves the four disagreeing.
    /// </summary>
    [ColorProductProfileFactoryInfo(9001, "Sample family")]
    public class SampleFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// The family is paired with its derived product by building a new instance of each.
        /// </summary>
        public SampleFamilyFactory() : base(new SampleFamily(), new SampleProduct())
        {
        }

        protected override string Name { get { return "Sample family"; } }

        protected override int Number { get { return 9001; } }
    }
}
