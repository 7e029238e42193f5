using System;
using System.Collections.Generic;
using JalriTec.Drivers.AutomatchicVision.Commands;

namespace JalriTec.Drivers.AutomatchicVision
{
    #region Public API for the diagnostic part of an AutomatchicVision device

    /// <summary>
    /// Interface of the diagnostic functions of AutomatchicVision devices.
    /// </summary>
    public interface IAutomatchicVisionDiagnostic
    {
        /// <summary>
        /// Gets the log files.
        /// </summary>
        /// <returns>The names of the log files delimited by comma on success, otherwise an empty string.</returns>
        string GetLogfiles();

        /// <summary>
        /// Deletes all log files.
        /// </summary>
        /// <returns>True on success, otherwise false.</returns>
        bool DeleteLogfiles();

        /// <summary>
        /// Gets the instrument info.
        /// </summary>
        /// <returns>The instrument info on success, otherwise null.</returns>
        AutomatchicVisionInstrument GetInstrumentInfo();

        /// <summary>
        /// Gets a list of possible commands with the command id as value.
        /// </summary>
        /// <returns>The list of possible commands on success, otherwise an empty dictionary.</returns>
        Dictionary<String, Int32> GetCommandList();

        /// <summary>
        /// Gets the description of a command.
        /// </summary>
        /// <returns>The command description on success, otherwise an empty string</returns>
        String GetCommandDescription(InstrumentCommands command);

        /// <summary>
        /// Gets the heap memory.
        /// </summary>
        /// <returns>The heap memory information.</returns>
        Int32 GetHeapMemory();

        /// <summary>
        /// Gets the battery state.
        /// </summary>
        /// <returns>The battery state.</returns>
        BatteryStateInfo GetBatteryState();

        /// <summary>
        /// Gets the register dump.
        /// </summary>
        /// <returns>The register dump on success, otherwise an empty list.</returns>
        List<int> GetRegisterDump();

        /// <summary>
        /// Deletes the register dump.
        /// </summary>
        /// <returns>true on success, otherwise false.</returns>
        bool DeleteRegisterDump();

        /// <summary>
        /// Gets the diagnosis data.
        /// </summary>
        /// <returns>The diagnosis data on success, otherwise null.</returns>
        DiagnosisDataInfo GetDiagnosisData();

        /// <summary>
        /// Gets the diagnosis file.
        /// </summary>
        /// <returns>The diagnosis file on success, otherwise null.</returns>
        DiagnosisFileInfo GetDiagnosisFile();

        /// <summary>
        /// Gets the system state.
        /// </summary>
        /// <returns>The system state on success, otherwise null.</returns>
        SystemStateInfo GetSystemState();
    }
    #endregion
}
