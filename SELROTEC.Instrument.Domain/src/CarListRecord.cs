namespace SELROTEC.Instrument.Domain
{
    public class CarListRecord
    {
        /// <summary>
        /// Neither argument is checked; a null name or duplicate id is stored as given.
        /// </summary>
        public CarListRecord(int id, string name)
        {
            RecordName = name;
            RecordNoId = id;
        }

        /// <summary>
        ///  get or set record Id
        /// </summary>
        public int RecordNoId { get; set; }
  
        /// <summary>
        /// get or set record Name 
        /// </summary>
        public string RecordName { get; set; }
    }
}
