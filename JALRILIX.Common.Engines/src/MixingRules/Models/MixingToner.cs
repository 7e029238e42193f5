using System.Diagnostics;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Engines.MixingRules.Models
{
    /// <summary>
    ///   Represents a toner is mixing engine.
    /// </summary>
    [DebuggerDisplay("{Name}:{Concentration}")]
    public class MixingToner : IToner, INamed
    {
        #region Constructors

        /// <summary>
        ///   Creates a new instance of the <see cref="MixingToner" /> class.
        /// </summary>
        /// <remarks>
        ///   Used for serialization.
        /// </remarks>
        public MixingToner()
        {
        }

        /// <summary>
        ///   Creates a new instance of the <see cref="MixingToner" /> class.
        /// </summary>
        /// <param name="name">The name/code of the toner.</param>
        /// <param name="concentration">The concentration of the toner.</param>
        /// <param name="inStock">
        ///   This is indicates the toner is in stock (i.e selectable). The default value is <value>true</value>.
        /// </param>
        public MixingToner(string name, double concentration, bool inStock = true)
        {
            // Name is not checked here. A null or duplicate name is stored as given.
            Name = name;
            Concentration = concentration;
            // InStock defaults to true, so a toner built without this argument counts as
            // selectable. SequenceNumber is not set here and stays 0 until assigned.
            InStock = inStock;
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        ///   Gets or sets the name/code of the toner.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///   Gets or sets the concentration of the toner.
        /// </summary>
        public double Concentration { get; set; }
        /// <summary>
        /// Gets or sets a value indicating if the toner is in stock or not.
        /// </summary>
        public bool InStock { get; set; }

        /// <summary>
        /// Gets or sets an optional property specifying the toner's position in the list it originated from.
        /// </summary>
        public int SequenceNumber { get; set; }

        #endregion Public Properties
    }
}
