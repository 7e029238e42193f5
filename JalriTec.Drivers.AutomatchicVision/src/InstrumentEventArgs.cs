using System;

namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// Represents the event arguments used to expose a changed event.
    /// </summary>
    public class InstrumentEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstrumentEventArgs"/> class.
        /// </summary>
        /// <param name="connection">The AutomatchicVision instrument.</param>
        public InstrumentEventArgs(AutomatchicVisionConnection connection)
        {
            // The setter is protected internal, so the connection can be replaced by derived or
            // in-assembly code after construction.
            Connection = connection;
        }

        /// <summary>
        /// Gets the AutomatchicVision connection.
        /// </summary>
        public AutomatchicVisionConnection Connection
        {
            get;
            protected internal set;
        }
    }
}
