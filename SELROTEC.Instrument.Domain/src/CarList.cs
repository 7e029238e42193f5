using System.Collections.ObjectModel;

namespace SELROTEC.Instrument.Domain
{
   /// <summary>
    /// This Class Represent a car list.
   /// </summary>
    public class CarList
    {
        /// <summary>
        /// Gets the car list records.
        /// </summary>
        /// <value>
        /// The car list records.
        /// </value>
        public Collection<CarListRecord> CarListRecords
        {
            // The collection is created once and never replaced, so callers add or remove records
            // through this reference and never see null.
            get { return _carListRecords; }
        }

        /// <summary>
        /// Holding the list of car list Records.
        /// </summary>
        private readonly Collection<CarListRecord> _carListRecords = new Collection<CarListRecord>();
          
    }
}
