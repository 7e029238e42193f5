using System.ComponentModel;

namespace SELROTEC.TCC.CVD.Common.Descriptor
{
    /// <summary>
    /// Represents the perceived magnitude of hue.
    /// </summary>
    public sealed class ChromaDescriptor : ColorDescriptor
    {
        /// <summary>
        /// The magnitude of the chroma.
        /// </summary>
        public Chroma Chroma { get { return this.chroma; } }
        /// <summary>
        /// N is the default, but the constructor always overwrites it.
        /// </summary>
        private readonly Chroma chroma = Chroma.N;

        /// <summary>
        /// The converter is taken from the enum's TypeConverter attribute, which makes it the
        /// localized enum converter.
        /// </summary>
        private readonly TypeConverter chromaTypeConverter = TypeDescriptor.GetConverter(typeof(Chroma));

        /// <summary>
        /// Creates a ChromaDescriptor for analysis using the language strings.
        /// </summary>
        /// <param name="level">The magnitude of chroma.</param>
        public ChromaDescriptor(Chroma level)
        {
            chroma = level;
        }

        /// <summary>
        /// A string describing the chroma.
        /// </summary>
        /// <returns>A string describing the chroma.</returns>
        public override string ToString()
        {
            return chroma.ToString();
        }

        /// <summary>
        /// The dependency property descriptor object.
        /// </summary>
        public override object DescriptorPropertyObjectType
        { 
            get
            {
                // The value goes through its name and back through the converter, so an enum name
                // that the converter does not accept fails here rather than at construction.
                return this.chromaTypeConverter.ConvertFromString(this.ToString());
            }
        }
    }

    /// <summary>
    /// Represents the perceived angle of hue.
    /// </summary>
    public sealed class HueDescriptor : ColorDescriptor
    {
        private readonly HueDirection hue;
        /// <summary>
        /// The angle of the hue.
        /// </summary>
        public HueDirection Hue { get { return this.hue; } }

        /// <summary>
        /// This resolves to the converter declared on HueDirection, so the round trip in
        /// DescriptorPropertyObjectType uses the same mapping as the enum.
        /// </summary>
        private readonly TypeConverter hueDirectionTypeConverter = TypeDescriptor.GetConverter(typeof(HueDirection));

        /// <summary>
        /// Creates a HueDescriptor for analysis using the language strings.
        /// </summary>
        /// <param name="level">The angle of the hue.</param>
        public HueDescriptor(HueDirection level)
        {
            hue = level;
        }

        /// <summary>
        /// A string describing the hue angle.
        /// </summary>
        /// <returns>A string describing the hue angle.</returns>
        public override string ToString()
        {
            return hue.ToString();
        }

        /// <summary>
        /// The dependency property descriptor object.
        /// </summary>
        public override object DescriptorPropertyObjectType
        {
            get
            {
                // The result depends on the converter parsing ToString output. Renaming a
                // HueDirection member changes which name is parsed.
                return this.hueDirectionTypeConverter.ConvertFromString(this.ToString());
            }
        }
    }

    /// <summary>
    /// Represents the perceived lightness.
    /// </summary>
    public sealed class LightnessDescriptor : ColorDescriptor
    {
        /// <summary>
        /// The lightness.
        /// </summary>
        public Lightness Lightness { get { return this.lightness; } }
        /// <summary>
        /// N is the default, but the constructor always replaces it.
        /// </summary>
        private readonly Lightness lightness = Lightness.N;

        private readonly TypeConverter lightnessTypeConverter = TypeDescriptor.GetConverter(typeof(Lightness));

        /// <summary>
        /// Creates a LightnessDescriptor for analysis using the language strings.
        /// </summary>
        /// <param name="level">The lightness.</param>
        public LightnessDescriptor(Lightness level)
        {
            lightness = level;
        }

        /// <summary>
        /// A string describing the lightness.
        /// </summary>
        /// <returns>A string describing the lightness.</returns>
        public override string ToString()
        {
            return lightness.ToString();
        }

        /// <summary>
        /// The dependency property descriptor object.
        /// </summary>
        public override object DescriptorPropertyObjectType
        {
            get
            {
                // A combined flags value gives a comma-separated name, and that whole string is
                // handed to the converter.
                return this.lightnessTypeConverter.ConvertFromString(this.ToString());
            }
        }
    }

    /// <summary>
    /// Stores and represents a type of color to describe using the language strings in this library.
    /// </summary>
    /// <see cref="SELROTEC.TCC.CVD.Common.Lightness"/>
    /// <see cref="SELROTEC.TCC.CVD.Common.HueDirection"/>
    /// <see cref="SELROTEC.TCC.CVD.Common.Chroma"/>
    abstract public class ColorDescriptor 
    {
        /// <summary>
        /// Subclasses must override this. Their output is fed back into their own converters, so it
        /// has to stay a parsable enum name.
        /// </summary>
        abstract public override string ToString();

        /// <summary>
        /// Each subclass returns the converted form of its enum value.
        /// </summary>
        abstract public object DescriptorPropertyObjectType { get; }
    }
}
