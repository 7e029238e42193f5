/*
 * Holds a status flag and three pin flags. Only this assembly can create it, and the values cannot
 * change afterwards.
 */
namespace JalriTec.Drivers.AutomatchicVision
{
    public class PinStatusInfo
    {
        internal PinStatusInfo(bool status, bool pin1, bool pin2, bool pin3)
        {
            StatusOk = status;
            Pin1 = pin1;
            Pin2 = pin2;
            Pin3 = pin3;
        }

        public bool StatusOk { get; private set; }
        public bool Pin1 { get; private set; }
        public bool Pin2 { get; private set; }
        public bool Pin3 { get; private set; }

    }
}
