// Stand-in for SELROTEC.DDC.Fractal.IngredientInfo and IngredientGroup of the outside library (not available):
// the data a product keeps per ingredient (type, density, colour group, availability, number, binder data).
namespace SELROTEC.DDC.Fractal
{
    public class IngredientInfo
    {
        public IngredientInfo(IngredientType type, double density, ColorGroup group, Availability availability, int number)
        {
            Type = type;
            Density = density;
            Group = group;
            Availability = availability;
            Number = number;
        }

        public IngredientInfo(IngredientType type, double density, ColorGroup group, Availability availability, int number, string comment)
            : this(type, density, group, availability, number)
        {
            Description = comment;
        }

        public IngredientInfo(IngredientType type, double density, ColorGroup group, Availability availability, int number,
            bool isOption, double value6, double sequenceNumber, double additiveFraction, double value9, double binderRatio, string description)
            : this(type, density, group, availability, number, description)
        {
            SequenceNumber = sequenceNumber;
            AdditiveFraction = additiveFraction;
            BinderRatio = binderRatio;
        }

        public IngredientInfo(IngredientType type, double density, int group, Availability availability, int number,
            bool isOption, double value6, double sequenceNumber)
            : this(type, density, (ColorGroup)group, availability, number)
        {
            SequenceNumber = sequenceNumber;
        }

        public IngredientType Type { get; private set; }
        public double Density { get; private set; }
        public ColorGroup Group { get; private set; }
        public Availability Availability { get; private set; }
        public int Number { get; private set; }
        public string Description { get; private set; }
        public double SequenceNumber { get; private set; }
        public double AdditiveFraction { get; private set; }
        public double BinderRatio { get; private set; }

        public override string ToString()
        {
            return string.Format("{0} ({1}, {2})", Description, Type, Group);
        }
    }

    /// <summary>Colour groups under the names used for ingredient grouping.</summary>
    public static class IngredientGroup
    {
        public const ColorGroup White = ColorGroup.White;
        public const ColorGroup Black = ColorGroup.Black;
    }

    /// <summary>Matching of IngredientType / RuleFlags values: bit members match by bits, the others by equality.</summary>
    public static class FractalFlags
    {
        public static bool Matches(IngredientType type, IngredientType filter)
        {
            if (filter == IngredientType.All)
                return true;
            if ((long)type < 0 || (long)filter < 0)
                return type == filter;
            return (type & filter) != 0;
        }
    }
}
