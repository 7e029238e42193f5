// Stand-in for AN.InstrumentManager.Common (client side of the outside Instrument Manager program, not available):
// the work list shapes it exchanges and the proxy. The Instrument Manager program itself is not here, so the proxy
// cannot reach it: every call fails as the WCF client does when its endpoint is not listening.
using System;
using System.Collections.Generic;
using AN.InstrumentManager.Common.Contracts;
using AN.InstrumentManager.Common.DataEntities;

namespace AN.InstrumentManager.Common.Contracts
{
    public interface IReflection
    {
        int GeometryCode { get; }
        IEnumerable<double> ReflectionValues { get; }
    }

    public interface IMeasurement
    {
        IEnumerable<IReflection> Reflections { get; }
        DateTime TimeStamp { get; }
    }

    public interface IWorklistRecord
    {
        string Name { get; }
        IMeasurement Measurement { get; }
        string Carmake { get; }
        bool CoarsenessDefined { get; }
        int Coarseness { get; }
        string ColorCode { get; }
    }

    public interface IWorklist
    {
        string WorklistName { get; }
        string InstrumentID { get; }
        IEnumerable<IWorklistRecord> WorklistRecords { get; }
    }
}

namespace AN.InstrumentManager.Common.DataEntities
{
    public class ClientRegistrationData
    {
        public string ClientName { get; set; }
    }

    public class SyncWorklistData
    {
        public IWorklist Worklist { get; set; }
        public string SerialNumber { get; set; }
    }

    public class WorklistRecord : IWorklistRecord
    {
        public int WorklistRecordID { get; set; }
        public string InstrumentID { get; set; }
        public string Name { get; set; }
        public string Carmake { get; set; }
        public int Coarseness { get; set; }
        public bool Synchronized { get; set; }
        public bool CoarsenessDefined { get; set; }
        public string ColorCode { get; set; }
        public bool Measured { get; set; }
        public IMeasurement Measurement { get; set; }
    }

    public class Worklist : IWorklist
    {
        public string WorklistName { get; set; }
        public string InstrumentID { get; set; }
        public List<WorklistRecord> WorklistRecords { get; set; }
        IEnumerable<IWorklistRecord> IWorklist.WorklistRecords { get { return WorklistRecords; } }
    }
}

namespace AN.InstrumentManager.Common.Proxies
{
    public static class InstrumentManagerProxy
    {
        private static Exception NotListening()
        {
            return new InvalidOperationException("The Instrument Manager (AN.InstrumentManager.UI) is not listening.");
        }

        public static void Register(string clientName, string culture, Action<ClientRegistrationData> callback, string arguments) { throw NotListening(); }
        public static void UnregisterClient() { throw NotListening(); }
        public static void ShowNotification(string message, bool isError) { throw NotListening(); }
        public static void ExitInstrumentManager() { throw NotListening(); }
        public static void GetWorklist(string device, Action<SyncWorklistData> callback) { throw NotListening(); }
        public static void SetWorklist(string device, Worklist worklist, Action<bool> callback) { throw NotListening(); }
    }
}
