namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// Delegate used for the <see cref="AutomatchicVisionDriver.ConnectToDeviceCompleted"/> event.
    /// </summary>
    /// <param name="args">The <see cref="CommandExecutionEventArgs"/> instance containing the event data.</param>
    public delegate void InstrumentConnectionHandler(CommandExecutionEventArgs args);
}
