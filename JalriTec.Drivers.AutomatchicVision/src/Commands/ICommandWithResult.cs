namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    /// <summary>
    /// A command that provides a result after execution.
    /// </summary>
    /// <typeparam name="T">The type of the result.</typeparam>
    internal interface ICommandWithResult<out T> : ICommand
    {
        /// <summary>
        /// Covariant, so a command with a more derived result type can be used where a base result
        /// type is expected.
        /// </summary>
        T Result { get; }
    }
}
