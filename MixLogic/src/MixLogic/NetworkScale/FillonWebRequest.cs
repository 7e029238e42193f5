/*
 * Each public call builds one method's body through FillonJsonBuilder and returns what Send
 * returns; Send posts the body and stores the reply. Callers should read ResultData only after a
 * true result, because a failed call leaves an earlier call's reply in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace MixLogic.NetworkScale
{
    /// <summary>
    /// One JSON-RPC 2.0 call (built with FillonJsonBuilder) posted to the Fillon DaisyWheel at
    /// http://{CommunicationsPort}/; the reply text is kept in ResultData for FillonDaisyWheel to
    /// read ("Q", "P", "S", "M", "I"). A call returns false when the scale cannot be reached.
    /// </summary>
    public class FillonWebRequest
    {
        private readonly string _address;

        public string ResultData { get; private set; }

        public FillonWebRequest(string address)
        {
            _address = address;
        }

        /// <summary>
        /// Toner objects are separated by commas, with none after the last. Two toners give
        /// {C,W,T},{C,W,T}, and an empty list gives "T":[].
        /// </summary>
        public bool AddJob(int id, string identifier, string name, string product, string brand, List<FillonJsonToner> toners)
        {
            var json = new FillonJsonBuilder();
            json.AppendStart(id, "AddJob");
            json.Append("I", identifier, ",");
            json.Append("N", name, ",");
            json.Append("Pr", product, ",");
            json.Append("B", brand, ",");
            json.Append("\"T\":[");
            for (int i = 0; i < toners.Count; i++)
            {
                json.Append("{");
                json.Append("C", toners[i].Color, ",");
                json.Append("W", toners[i].Weight, ",");
                // Tolerance is a toner's last field, so no separator follows it.
                json.Append("T", toners[i].Tolerance);
                json.Append(i < toners.Count - 1 ? "}," : "}");
            }
            json.AppendClose("]");
            return Send(json);
        }

        public bool GetJobInfo(int id, string identifier)
        {
            var json = new FillonJsonBuilder();
            json.AppendStart(id, "GetJobInfo");
            json.Append("I", identifier);
            json.AppendClose();
            return Send(json);
        }

        public bool IsThereAJobInProgress(int id)
        {
            var json = new FillonJsonBuilder();
            json.AppendStart(id, "IsThereAJobInProgress");
            json.AppendClose();
            return Send(json);
        }

        public bool DeleteJob(int id, string identifier)
        {
            var json = new FillonJsonBuilder();
            json.AppendStart(id, "DeleteJob");
            json.Append("I", identifier);
            json.AppendClose();
            return Send(json);
        }

        /// <summary>
        /// Logs the URL and body first, then the reply. Any exception, including a WebException for
        /// an error status from GetResponse, is logged and turned into false.
        /// </summary>
        private bool Send(FillonJsonBuilder json)
        {
            string url = string.Format("http://{0}/", _address);
            Logger.LogNet.Info("Fillon Url={0} PostData={1}", url, json);
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/json; charset=UTF-8";
                // The writer is disposed before GetResponse so the body is complete. It writes
                // UTF-8 without a byte order mark, which matches the content type.
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(json.ToString());
                }
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream(), Encoding.UTF8))
                {
                    ResultData = reader.ReadToEnd();
                }
                Logger.LogNet.Info("Fillon ResultData={0}", ResultData);
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                return false;
            }
        }
    }
}
