using System;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Represents a KSMap made with K/S (opacity/dispersion) coefficients.
    /// </summary>
    [Serializable]
    public class Diffuse8KSMap : KSMap
    {
        #region Construction

        /// <summary>
        /// Initializes an instance of <c>KSMap</c>.
        /// </summary>
        /// <param name="range"></param>
        public Diffuse8KSMap(WaveLengthRange range)
            : base(DefaultGeometries, range)
        {

        }
        /// <summary>
        /// Deserializes an instance of <c>KSMap</c>.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected Diffuse8KSMap(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// Called by the Clone() method to initialize a cloned instance.
        /// </summary>
        /// <param name="other"></param>
        protected Diffuse8KSMap(Diffuse8KSMap other)
            : base(other)
        {

        }
        #endregion



        #region Properties

        /// <summary>
        /// Gets an array of the standard geometries used to measure KSMap sample curves.
        /// </summary>
        public static Geometry[] DefaultGeometries
        {
            get
            {
                // The same static array instance is returned on every call and is shared with
                // Geometry.Diffuse8Geometries and every map built from it, so writing into it
                // changes the geometries for all of them.
                return Geometry.Diffuse8Geometries;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Creates a new instance of <c>KSMap</c> that is the same as this instance.
        /// </summary>
        /// <returns></returns>
        public override KSMap Clone()
        {
            // Goes through the protected copy constructor so the clone keeps the Diffuse8KSMap
            // type instead of becoming a plain KSMap.
            return new Diffuse8KSMap(this);
        }
        #endregion
    }
}
