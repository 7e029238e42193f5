/*
 * Holds optional lightness, chroma and texture levels, left null until set, plus a list of hue
 * directions.
 */
using System.Collections.Generic;
using SELROTEC.TCC.CVD.Common;

namespace SELROTEC.TCC.CVD.Control
{
    internal class DescriptorClass
    {
        public DescriptorClass()
        {
            // Created empty so callers can add directions; the private setter stops the list being
            // replaced from outside.
            HueDirections = new List<HueDirection>();
        }

        public Lightness? Lightness { get; set; }
        public Chroma? Chroma { get; set; }
        public List<HueDirection> HueDirections { get; private set; }
        public Texture? Texture { get; set; }
    }
}
