using SELROTEC.Automatchic.Domain;
using SELROTEC.Instrument.Domain;
  

namespace SELROTEC.Instruments
{
    /// <summary>
    /// Defines methods through which client can access the AM3 measurement device.
    /// </summary>
    public interface IInstrument : ICalibrate, IStatus, IMeasure, System.IDisposable
    {

       #region IInstrument

       /// <summary>
       /// Returns the amount of items in the worklist
       /// </summary>
       /// <returns></returns>
       int GetWorkListItemsCount();

        /// <summary>
        /// Transfers the worklist from the instrument to the PC
        /// </summary>
        /// <returns></returns>
       WorkList TransferWorklistFromDevice();

        /// <summary>
        /// Transfers Worklist from PC to instrument
        /// </summary>
        /// <param name="workList">The worklist to transfer</param>
        void TransferWorklistToDevice(WorkList workList);

        /// <summary>
        /// Clears the worklist on the current device
        /// </summary>
        void ClearWorkListOnDevice();

        /// <summary>
        /// Uploads the given carlist to the current device
        /// </summary>
        /// <param name="carList">The carlist defintion</param>
        void TransferCarlistToDevice(CarList carList);

        /// <summary>
        /// Removes the carlist from the device
        /// </summary>
        void ClearCarListOnDevice();

        /// <summary>
        /// Load language specific command definitions
        /// </summary>
        /// <param name="fileName">language specific command file path</param>
        void LoadLanguageFile(string fileName);

        #endregion

    }
}
