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

        public IngredientInfo(IngredientType type, double density, int group, Availability availability, int number)
            : this(type, density, (ColorGroup)group, availability, number)
        {
        }

        /// <summary>The common form: flag, five values (the 2nd is the sequence number, the 3rd the additive fraction,
        /// the 5th the binder ratio) and the description.</summary>
        public IngredientInfo(IngredientType type, double density, ColorGroup group, Availability availability, int number,
            bool isOption, double value6, IngredientValue sequenceNumber, double additiveFraction, double value9, double binderRatio, string description = null)
            : this(type, density, group, availability, number, description)
        {
            SequenceNumber = sequenceNumber.Value;
            AdditiveFraction = additiveFraction;
            BinderRatio = binderRatio;
        }

        public IngredientInfo(IngredientType type, double density, int group, Availability availability, int number,
            bool isOption, double value6, IngredientValue sequenceNumber, double additiveFraction, double value9, double binderRatio, string description = null)
            : this(type, density, (ColorGroup)group, availability, number, isOption, value6, sequenceNumber, additiveFraction, value9, binderRatio, description)
        {
        }

        /// <summary>The common form with one or two extra values before the description.</summary>
        public IngredientInfo(IngredientType type, double density, ColorGroup group, Availability availability, int number,
            bool isOption, double value6, IngredientValue sequenceNumber, double additiveFraction, double value9, double binderRatio, double value11, string description)
            : this(type, density, group, availability, number, isOption, value6, sequenceNumber, additiveFraction, value9, binderRatio, description)
        {
        }

        public IngredientInfo(IngredientType type, double density, ColorGroup group, Availability availability, int number,
            bool isOption, double value6, IngredientValue sequenceNumber, double additiveFraction, double value9, double binderRatio, double value11, double value12, string description)
            : this(type, density, group, availability, number, isOption, value6, sequenceNumber, additiveFraction, value9, binderRatio, description)
        {
        }

        /// <summary>The common form without the binder ratio.</summary>
        public IngredientInfo(IngredientType type, double density, ColorGroup group, Availability availability, int number,
            bool isOption, double value6, IngredientValue sequenceNumber, double additiveFraction, double value9, string description)
            : this(type, density, group, availability, number, isOption, value6, sequenceNumber, additiveFraction, value9, 0, description)
        {
        }

        /// <summary>The common form with the description after the sequence number, then binder ratio and two values.</summary>
        public IngredientInfo(IngredientType type, double density, ColorGroup group, Availability availability, int number,
            bool isOption, double value6, IngredientValue sequenceNumber, string description, double binderRatio, double value11, double value12)
            : this(type, density, group, availability, number, isOption, value6, sequenceNumber, 0, 0, binderRatio, description)
        {
        }

        /// <summary>Five values and a description.</summary>
        public IngredientInfo(IngredientType type, double density, ColorGroup group, Availability availability, int number,
            double value5, double value6, double value7, double value8, double value9, string description)
            : this(type, density, group, availability, number, description)
        {
        }

        /// <summary>Two values and a name.</summary>
        public IngredientInfo(IngredientType type, double density, ColorGroup group, Availability availability, double value4, double value5, string name)
            : this(type, density, group, availability, 0, name)
        {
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

    /// <summary>A numeric ingredient value that callers also give as a dispense profile or lot control setting.</summary>
    public struct IngredientValue
    {
        public IngredientValue(double value)
        {
            Value = value;
        }

        public double Value { get; private set; }

        public static implicit operator IngredientValue(double value) { return new IngredientValue(value); }
        public static implicit operator IngredientValue(DispenseProfiles value) { return new IngredientValue((double)value); }
        public static implicit operator IngredientValue(LotControl value) { return new IngredientValue((double)value); }
        public static implicit operator IngredientValue(OpacityType value) { return new IngredientValue((double)value); }
    }

    /// <summary>Colour groups under the names used for ingredient grouping.</summary>
    public static class IngredientGroup
    {
        public const ColorGroup White = ColorGroup.White;
        public const ColorGroup Black = ColorGroup.Black;
        public const ColorGroup BlackToner = ColorGroup.Black;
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
