using System;

namespace SELROTEC.Automatchic.Common.Exception
{
    /// <summary>
    /// Base of the Automatchic errors; carries an error code beside the message (0 when none is given).
    /// </summary>
    [Serializable]
    public class AutomatchicException : System.Exception
    {
        private readonly int m_errorCode;

        public AutomatchicException(string msg)
            : base(msg)
        {
        }

        public AutomatchicException(int errorCode, string msg)
            : base(msg)
        {
            m_errorCode = errorCode;
        }

        public int ErrorCode
        {
            get { return m_errorCode; }
        }
    }
}
