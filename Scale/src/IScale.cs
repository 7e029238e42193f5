/*
 * Declares what callers use from a scale: taring, reading the weight, setting a target weight,
 * checking the connection, error text, closing, serial number and firmware version.
 */
namespace Scale
{
    public interface IScale : System.IDisposable
    {
        string Tare();

        string ReadWeight();

        string SetTargetWeight(string tw, string msg);

        string AbsoluteTare();

        bool IsConnected();

        string GetErrorMessage(int errorCode);

        void DoClose();

        string SerialNumber
        {
            get;
        }

        string FirmwareVersion
        {
            get;
        }

    }
}
