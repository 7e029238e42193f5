namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// Class with information on a particular color ranking.
    /// Different classes are used in different languages.
    /// </summary>
    public class ColorRanking
    {
        /// <summary>
        /// Gets or sets the ranking.
        /// </summary>
        /// <value>The ranking.</value>
        public int Ranking { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [allow optimize].
        /// </summary>
        /// <value><c>true</c> if [allow optimize]; otherwise, <c>false</c>.</value>
        public bool AllowOptimize { get; set; }

        /// <summary>
        /// Gets or sets the classification.
        /// </summary>
        /// <value>The classification.</value>
        public string Classification { get; set; }

        /// <summary>
        /// Gets or sets the stars.
        /// </summary>
        /// <value>The stars.</value>
        public int Stars { get; set; }

		/// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // May return null when no classification is set.
            return Classification;
        }
    }
}
