using System;

namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// AutomatchicVision connection exception.
    /// </summary>
    [Serializable]
    public class AutomatchicVisionException : ApplicationException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AutomatchicVisionException"/> class.
        /// </summary>
        protected AutomatchicVisionException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutomatchicVisionException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public AutomatchicVisionException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutomatchicVisionException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="e">The e.</param>
        public AutomatchicVisionException(string message, Exception e)
            : base(message, e)
        {
        }
    }
}
