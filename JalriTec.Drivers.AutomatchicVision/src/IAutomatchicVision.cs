using System;
using System.Collections.Generic;

namespace JalriTec.Drivers.AutomatchicVision
{
    #region Public API for AutomatchicVision device

    /// <summary>
    /// Interface of AutomatchicVision devices.
    /// </summary>
    public interface IAutomatchicVision : IDisposable
    {

        /// <summary>
        /// Determines if the instrument is connected
        /// </summary>
        bool IsConnected();

        /// <summary>
        /// Determines if the instrument is busy with talking to the instrument.
        /// Bascially this translates to: "Are there any pending tasks?"
        /// </summary>
        bool IsBusy { get; }

        /// <summary>
        /// Connects to an AutomatchicVision device.
        /// </summary>
        /// <param name="connection">The connection to use.</param>
        void Connect(AutomatchicVisionConnection connection);

        /// <summary>
        /// Gets a List of <see cref="AutomatchicVisionConnection" /> objects which can be
        /// used to connect to supported instruments.
        /// </summary>
        /// <param name="reScan">True, to rescan connection, false to use the scanned info from the previous rescan.</param>
        IEnumerable<AutomatchicVisionConnection> GetInstruments(bool reScan);

        /// <summary>
        /// Gets the firmware version of the instrument.
        /// </summary>
        string GetFirmwareVersion();

        /// <summary>
        /// Gets the version info of the instrument.
        /// </summary>
        InstrumentVersionInfo GetVersionInfo();

        /// <summary>
        /// Sets the date and time of the instrument.
        /// </summary>
        /// <param name="datetime">The date and time to set</param>
        bool SetDateTime(DateTime datetime);

        /// <summary>
        /// Gets the date and time of the instrument.
        /// </summary>
        DateTime GetDateTime();

        /// <summary>
        /// Sets the pin check status of the instrument.
        /// </summary>
        /// <param name="enable">true to enable pin checking on instrument true</param>
        bool SetPinCheck(bool enable);

        /// <summary>
        /// Gets the pin check status of the instrument.
        /// </summary>
        bool GetPinCheck();

        /// <summary>
        /// Gets the pin status info of the instrument.
        /// </summary>
        PinStatusInfo GetPinStatus();

        /// <summary>
        /// Performs a white calibration of the instrument.
        /// <para>Depending on the context (synchronous, asynchronous) it might take some time,
        /// till this command returns.</para>
        /// </summary>
        /// <returns>true on success, otherwise false.</returns>
        bool PerformWhiteCalibration();

        /// <summary>
        /// Gets the calibration status of the instrument.
        /// <para>True, if instrument is calibrated.</para>
        /// </summary>
        /// <returns>True, if instrument is calibrated.</returns>
        bool GetCalibrationState();

        /// <summary>
        /// Gets the calibration interval.
        /// </summary>
        /// <returns>The calibration interval in days.</returns>
        int GetCalibrationInterval();

        /// <summary>
        /// Gets the calibration info of the instrument.
        /// </summary>
        /// <returns>The calibration information(channel, spectral information, temperature, dark counts) on success, otherwise null.</returns>
        CalibrationInfo GetCalibrationDetails();

        /// <summary>
        /// Sets the calibration interval of the instrument.
        /// </summary>
        /// <param name="days">The interval in days. must be greater than or equal to 0</param>
        /// <returns>true on success, otherwise false.</returns>
        bool SetWhiteCalibrationInterval(Int32 days);

        /// <summary>
        /// Perform a green tile check. Check must have previously been setup using SetGreenMaster.
        /// <para>Depending on the context (synchronous, asynchronous) it might take some time,
        /// till this command returns.</para>
        /// </summary>
        /// <returns>true on success, otherwise false.</returns>
        bool PerformGreenTileCheck();
        
        /// <summary>
        /// Gets the green tile check measurement.
        /// </summary>
        Measurement GetGreenTileCheckMeasurement();

        /// <summary>
        /// Sets the green tile check interval.
        /// </summary>
        /// <param name="days">use 0 tp disable.</param>
        /// <returns>true on success, otherwise false.</returns>
        bool SetGreenTileCheckInterval(Int32 days);

        /// <summary>
        /// Gets the green tile check interval.
        /// </summary>
        /// <returns>The interval in days.</returns>
        Int32 GetGreenTileCheckInterval();

        /// <summary>
        /// Reads a lightstamp from the green tile window and transfers the values into the instruments EEPROM.
        /// </summary>
        /// <returns>true on success, otherwise false.</returns>
        bool SetGreenMaster();

        /// <summary>
        /// Sets the green tile check tolerances to the default values.
        /// </summary>
        /// <returns>true on success, otherwise false.</returns>
        bool SetGreenTileCheckTolerances();

        /// <summary>
        /// Sets the outlier tolerance.
        /// </summary>
        /// <param name="channel25First">The channel25 first allowed value.</param>
        /// <param name="channel45First">The channel45 first allowed value.</param>
        /// <param name="channel110First">The channel110 first allowed value.</param>
        /// <param name="channel25Second">The channel25 second allowed value.</param>
        /// <param name="channel45Second">The channel45 second allowed value.</param>
        /// <param name="channel110Second">The channel110 second allowed value.</param>
        /// <returns>true on success, otherwise false.</returns>
        bool SetOutlierTolerance(float channel25First = 3f, float channel45First = 2.5f, float channel110First = 1.5f, float channel25Second = 6f, float channel45Second = 3f, float channel110Second = 1f);

        /// <summary>
        /// Deletes the car make list from instrument.
        /// Warning: It must not be empty while the communication with the instrument.
        /// </summary>
        /// <returns>true on success, otherwise false.</returns>
        bool DeleteCarMakeList();

        /// <summary>
        /// Transfers the car make list from instrument.
        /// Warning: It must not be empty while the communication with the instrument.
        /// </summary>
        /// <returns>The current carmake list on success, otherwise an empty lists.</returns>
        List<String> TransferCarmakeListFromDevice();

        /// <summary>
        /// Transfers the car make list to instrument.
        /// </summary>
        /// <param name="carmakes">The carmakes</param>
        /// <returns>true on success, otherwise false.</returns>
        bool TransferCarmakeListToDevice(List<String> carmakes);

        /// <summary>
        /// Performs a measurement.
        /// </summary>
        Measurement Measure();

        /// <summary>
        /// Measures the surface temperature of the instrument.
        /// </summary>
        Double MeasureSurfaceTemperature();

        /// <summary>
        /// Sets the switch off time.
        /// </summary>
        /// <param name="seconds">The seconds till the instrument goes into idle stage.</param>
        /// <returns>true on success, otherwise false.</returns>
        bool SetSwitchOffTime(Int32 seconds);

        /// <summary>
        /// Gets the switch off time.
        /// </summary>
        /// <returns>The presently set switch off time in seconds.</returns>
        Int32 GetSwitchOffTime();

        /// <summary>
        /// Transfers the worklist to instrument.
        /// Note: Every app will have a default worklist. Custom worklists should only be transferred
        /// if requested by the user..
        /// </summary>
        /// <param name="cleanBeforeTransfer">if the worklist should be cleaned before new records are transferred</param>
        /// <param name="worklist">The worklist to upload .</param>
        /// <returns>true on success, otherwise false.</returns>
        bool TransferWorklistToDevice(WorkList worklist, bool cleanBeforeTransfer = true);

        /// <summary>
        /// Transfers the worklist from instrument.
        /// Strores the worklist in WorkListValue.
        /// Note: Every app will have a default worklist. Custom worklists should only be transferred
        /// if requested by the user.
        /// </summary>
        /// <param name="allMeasurementsAtOnce">if set to true <c>all measurements at once</c>.</param>
        /// <returns>The current worklist on success, otherwise an empty worklist.</returns>
        WorkList TransferWorklistFromDevice(bool allMeasurementsAtOnce = false);

        /// <summary>
        /// Deletes worklist
        /// </summary>
        bool DeleteWorkList(bool restoreDefaults);

        /// <summary>
        /// Retrieves measure value for a specified worklistRecordId
        /// </summary>
        /// <param name="workListRecordId">
        /// WorkListRecordId obtained from workList
        /// </param>
        Measurement GetMeasurementByWorkListRecordID(int workListRecordId);

        /// <summary>
        /// Retrieves measure values for a specified workListRecord
        /// </summary>
        /// <param name="workListRecord">
        /// WorkListRecord obtained from workList
        /// </param>
        Measurement GetMeasurementByWorkListRecordID(WorkListRecord workListRecord);
    }
    #endregion
}
