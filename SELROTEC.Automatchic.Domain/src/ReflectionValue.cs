/*
 * Pairs a whole-number wavelength with the reflectance measured there; the parameterless
 * constructor leaves both at zero for serializers to fill.
 */
namespace SELROTEC.Automatchic.Domain
{
    #region

    using System;

    #endregion

    [Serializable()]
    public class ReflectionValue
    {
        #region Constructors and Destructors

        public ReflectionValue()
        {
        }

        public ReflectionValue(int wavelength, double reflection)
        {
            this.Wavelength = wavelength;
            this.Reflection = reflection;
        }

        #endregion

        #region Public Properties

        public int Wavelength { get; set; }

        public double Reflection { get; set; }


        #endregion
    }
}
