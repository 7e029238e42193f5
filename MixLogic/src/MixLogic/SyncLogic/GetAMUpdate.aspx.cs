using System;
using MixLogicData;

using AppObject;

namespace MixLogic.SyncLogic
{
    internal partial class GetAMUpdate : AppObject.AppPage, AppObject.IUIPage
    {
        private string _returnValue = "";

        public int ld_blocknumber
        {
            get
            {
                // An empty block number means 0. A non-numeric one throws, and Load catches and
                // logs it.
                return (this["blocknumber"] != "") ? Convert.ToInt32(this["blocknumber"]) : 0;
            }
        }

        protected override void Load()
        {
            base.Load();

            string status = "Information";
            string descr = string.Empty;

            try
            {
                string Region = this["AMRegionCode"];
                string CurVerString = this["AMVersionNumber"];

                 ColorData mgr = new ColorData();

                 int CurVerNum;
                 // A version that does not parse is treated as 0.
                 int.TryParse(CurVerString, out CurVerNum);
                this._returnValue = mgr.AMUpdateScript(Region, CurVerNum, this.ld_blocknumber);

                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    // The reply is the script as UTF-16LE bytes, gzip-compressed, then
                    // Base64-encoded. A client has to undo those steps in reverse order.
                    this._returnValue = this.CompressIt(this._returnValue, ms);
                }
            }
            catch (Exception e)
            {
                Logger.LogNet.Exception(e);
                descr = e.Message + e.StackTrace;
                status = "Error";
            }
            finally
            {
                // The payload is not logged; "n/a" is written instead.
                MixLogicData.ColorData.GetPaintData("").WriteToSyncLog(this["Account_number"], "GetAMUpdate", "Request for Automatchic Update", this.PostedData, "n/a", status, descr);
            }
        }

        /// <summary>
        /// The GZipStream has to be closed before ToArray so all compressed data is written.
        /// Closing it also closes ms, and ToArray still works on a closed MemoryStream.
        /// </summary>
        private string CompressIt(string str, System.IO.MemoryStream ms)
        {
            System.IO.Compression.GZipStream gzipOut = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress);

            //turn the string into a byte array
            byte[] tmp = System.Text.Encoding.Unicode.GetBytes(str);
            //write the byte array to the GZipStream to compress the data into the MemoryStream
            gzipOut.Write(tmp, 0, tmp.Length);
            //have to flush the buffer so everything is written to the MemoryStream
            gzipOut.Flush();
            //close the GZipStream
            gzipOut.Close();

            //now get the compressed bytes and return them as a Base64 string
            tmp = ms.ToArray();
            return Convert.ToBase64String(tmp);
        }

        public XHTML.IDocument Render()
        {
            XHTML.TextDocument doc = new XHTML.TextDocument();
            doc.Text = this._returnValue;
            return doc;
        }
    }
}
