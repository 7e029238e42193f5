using System.Drawing;

namespace SELROTEC.Instruments
{
    /// <summary>
    /// Supplies a combined image of the measurements for drivers that support it.
    /// </summary>
    public interface ITexture
    {
        /// <summary>
        /// Creates an image depending on the instrument driver 
        /// implementations which have more than one geometry eg 0/45 geometry
        /// or multiple measurement points eg 25,45 and 110 degrees along with 
        /// an image of the sphere of each geometry
        /// </summary>
        /// <returns>A image object with all measurements and spheres</returns>
        Image GetImage();
    }
}
