namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    /// <summary>
    /// A command that can be executed against the instrument.
    /// </summary>
    internal interface ICommand
    {
        /// <summary>
        /// Runs the command against the instrument.
        /// </summary>
        void Execute();
    }
}
