using JalriTec.Drivers.AutomatchicVision.Commands;
using System;

namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// Represents an exception, which occurs when there is an error executing a command
    /// against the instrument
    /// </summary>
    public class AutomatchicVisionCommandExecutionException : AutomatchicVisionException
    {
        /// <summary>
        /// Gets the instrument command.
        /// </summary>
        /// <value>The instrument command.</value>
        public InstrumentCommands InstrumentCommand
        {
            // The command that failed, so callers can tell which request caused the error.
            get;
            private set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutomatchicVisionCommandExecutionException"/> class.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="message">The message.</param>
        /// <param name="exception">The exception.</param>
        public AutomatchicVisionCommandExecutionException(InstrumentCommands command, string message, Exception exception = null)
            : base(message, exception)
        {
            // The inner exception defaults to null when the failure did not come from another
            // exception.
            InstrumentCommand = command;
        }
    }
}
