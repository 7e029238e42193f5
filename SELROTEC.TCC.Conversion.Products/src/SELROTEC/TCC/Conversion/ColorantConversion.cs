/*
 * Holds the value types of the conversion tables: a row that pairs a source colorant with a target
 * colorant and a colour strength factor, and name-and-number entries for colorants and products.
 * Each value is set once in its constructor and has no public setter.
 */
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion
{
    /// <summary>
    /// One row of a conversion table: source colorant, target colorant and the colour strength
    /// factor in percent.
    /// </summary>
    public class ColorantConversion : IColorantConversion
    {
        /// <summary>
        /// The factor defaults to 100, which keeps amounts. Apply divides by factor/100 and Invert
        /// multiplies by it, so a factor of 50 turns 2.0 into 4.0 and back into 2.0.
        /// </summary>
        public ColorantConversion(string sourceColorantName, int sourceColorantNumber, string targetColorantName, int targetColorantNumber, double conversionFactor = 100.0)
        {
            this.SourceColorant = new ColorantEntry(sourceColorantName, sourceColorantNumber);
            this.TargetColorant = new ColorantEntry(targetColorantName, targetColorantNumber);
            this.ConversionFactor = conversionFactor;
        }

        public IColorantEntry SourceColorant { get; private set; }

        public IColorantEntry TargetColorant { get; private set; }

        public double ConversionFactor { get; private set; }
    }

    /// <summary>
    /// The conversion table looks colorants up by Name only, ignoring case, so Number is carried
    /// into the converted formula but not used for matching.
    /// </summary>
    public class ColorantEntry : IColorantEntry
    {
        public ColorantEntry(string name, int number)
        {
            this.Name = name;
            this.Number = number;
        }

        public string Name { get; private set; }

        public int Number { get; private set; }
    }

    public class ProductEntry : IProductEntry
    {
        public ProductEntry(string name, int number)
        {
            this.Name = name;
            this.Number = number;
        }

        public string Name { get; private set; }

        public int Number { get; private set; }
    }
}
