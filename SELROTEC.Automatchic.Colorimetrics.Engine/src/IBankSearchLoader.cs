/*
 * Extends the data loader with two bank-search queries. Each takes a target measurement, Lab
 * thresholds and a maximum delta and returns imitations; the raw one also takes a candidate count.
 * Coarseness settings are exposed as well.
 */
using System.Collections;
using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine
{
    public interface IBankSearchLoader : IDataLoader
    {
        List<Imitation> ExecuteBankSearch(Measurement targetMeasurement, IDictionary labThresholds, double maxDelta);

        List<Imitation> ExecuteRawBankSearch(Measurement targetMeasurement, IDictionary labThresholds, double maxDelta, int nrOfCandidates);

        int Coarseness { get; set; }

        bool IgnoreCoarseness { get; set; }
    }
}
