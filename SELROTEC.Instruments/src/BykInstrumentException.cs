/*
 * Exception carrying two error pairs: the DLL-level code and message, stored in the base
 * InstrumentException and exposed again as DllErrorCode and DllErrorMsg, plus a separate
 * unit-level code and message kept in this class.
 */
using SELROTEC.Automatchic.Common.Exception;

namespace SELROTEC.Instruments
{
    public class BykInstrumentException : InstrumentException
    {
        private readonly int m_unitErrorCode;
        private readonly string m_unitErrorMsg = string.Empty;

        public BykInstrumentException(int dllErrorCode, string dllErrorMsg, int unitErrorCode, string unitErrorMsg)
            : base(dllErrorCode, dllErrorMsg)
        {
            m_unitErrorCode = unitErrorCode;
            m_unitErrorMsg = unitErrorMsg;
        }

        public int UnitErrorCode
        {
            get { return m_unitErrorCode; }
        }

        public string UnitErrorMsg
        {
            get { return m_unitErrorMsg; }
        }

        public int DllErrorCode
        {
            get { return ErrorCode; }
        }

        public string DllErrorMsg
        {
            get { return Message; }
        }
    }
}
