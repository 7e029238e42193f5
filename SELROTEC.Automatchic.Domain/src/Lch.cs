using System;

namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// Lchp domain entity
    /// </summary>
    [Serializable]
    public class Lch
    {                 
        /// <summary>
        /// Gets or sets the L component.
        /// </summary>
        /// <value>The L.</value>
        public Double L { get; set; }

        /// <summary>
        /// Gets or sets the C component.
        /// </summary>
        /// <value>The C.</value>
        public Double C { get; set; }

        /// <summary>
        /// Gets or sets the H component.
        /// </summary>
        /// <value>The H.</value>
        public Double H { get; set; }

        #region constructor
        /// <summary>
        /// All components start at 0.
        /// </summary>
        public Lch() 
        {
        }
        #endregion
    }
}
