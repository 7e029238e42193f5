using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// Measurement class, combining multiple reflection curves.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(Reflection))]
    public class Measurement
    {
        /// <summary>
        /// Gets or sets the date the measurement was made.
        /// </summary>
        public DateTime MeasureDate { get; set; }

        /// <summary>
        /// Gets or sets the reflections.
        /// </summary>
        public List<Reflection> Reflections { get; set; }

        /// <summary>
        /// Gets or sets the type of the instrument.
        /// </summary>
        public InstrumentType InstrumentType { get; set; }

        /// <summary>
        /// Gets or sets the coarseness.
        /// </summary>
        public double Coarseness { get; set; }
        
        /// <summary>
        /// Gets or sets the diffuse coarseness.
        /// </summary>
        public double DiffuseCoarseness { get; set; }
        
        /// <summary>
        /// Gets or sets the glint25.
        /// </summary>
        public double Glint25 { get; set; }

        /// <summary>
        /// Gets or sets the glint45.
        /// </summary>
        public double Glint45 { get; set; }
        
        /// <summary>
        /// Gets or sets the glint75.
        /// </summary>
        public double Glint75 { get; set; }

        /// <summary>
        /// Returns the first reflection whose geometry code matches, or null. It throws if
        /// Reflections is null or a reflection has no Geometry.
        /// </summary>
        public Reflection this[int geometrycode]
        {
            get
            {
                foreach (var reflection in Reflections)
                {
                    if (geometrycode == reflection.Geometry.Code)
                    {
                        return reflection;
                    }
                }
                return null;
            }
        }
    }
    
}
