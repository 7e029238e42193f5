using System;
using System.Windows.Forms;
using Scale;

namespace ScaleTest
{
    /// <summary>
    /// The PC mixing scale of the workstation, opened through the Scale drivers: "Mettler" scales by the
    /// Mettler serial driver, every other brand (Ixtera PMA models) by the PMA7500 driver. The pages reach it
    /// through WorkStationInfo (ScaleInit, ReadScale, SetTargetWeight, TestScale...).
    /// </summary>
    public class Form1 : Form
    {
        private IScale _scale;

        public Form1()
        {
            Text = "Scale Test";
            ShowInTaskbar = false;
        }

        public bool InitScale(string port, string brand, string model)
        {
            Logger.LogNet.Info("InitScale Port={0} Brand={1} Model={2}", port, brand, model);
            try
            {
                _scale = string.Compare(brand, "Mettler", true) == 0 ? (IScale)new Mettler(port) : new PMA7500(port, model);
                if (_scale.IsConnected())
                    return true;
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
            CloseScale();
            return false;
        }

        public string ReadWeight()
        {
            return _scale.ReadWeight();
        }

        public string AbsoluteTare()
        {
            return _scale.AbsoluteTare();
        }

        public string SetTargetWeight(string tw, string ingredient)
        {
            return _scale.SetTargetWeight(tw, ingredient);
        }

        public string GetSerialNumber()
        {
            return _scale.SerialNumber;
        }

        public string GetFirmwareVersion()
        {
            return _scale.FirmwareVersion;
        }

        public void CloseScale()
        {
            if (_scale == null) return;
            try
            {
                _scale.Dispose();
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
            _scale = null;
        }

        /// <summary>
        /// Opens the scale, reads one weight and closes it again. Returns "serial\tfirmware\tsuccessful",
        /// or "\t\t" and the reason when the scale does not answer.
        /// </summary>
        public string TestScale(string port, string brand, string model)
        {
            if (!InitScale(port, brand, model))
                return "\t\tnot connected";
            try
            {
                var weight = ReadWeight();
                double value;
                if (!double.TryParse(weight.Trim(), out value))
                    return "\t\t" + weight;
                return GetSerialNumber() + "\t" + GetFirmwareVersion() + "\tsuccessful";
            }
            finally
            {
                CloseScale();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                CloseScale();
            base.Dispose(disposing);
        }
    }
}
